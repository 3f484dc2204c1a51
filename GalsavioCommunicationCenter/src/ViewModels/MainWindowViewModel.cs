using System;
using System.Collections.Generic;
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.Core.ViewModels;
using Galsavio.Communication.Center.Utility;
using Galsavio.Communication.Center.ViewModel;

namespace Galsavio.Communication.Center.ViewModels
{
    /// <summary>
    /// The main window's view model. It hosts the Monitor, DeviceManagement and SettingsView
    /// views: Monitor lists MonitoredServices, SettingsView is bound to Settings.
    /// </summary>
    public sealed class MainWindowViewModel : ViewModelBase, IDisposable
    {
        private bool _isBusy;

        public MainWindowViewModel()
        {
            this.Settings = new SettingsViewModel();
        }

        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                _isBusy = value;
                this.OnPropertyChanged("IsBusy");
            }
        }

        public SettingsViewModel Settings { get; private set; }

        public List<ServiceState> MonitoredServices { get; private set; }

        /// <summary>
        /// Runs on a pool thread while the spinner turns; sets the data the hosted views show.
        /// </summary>
        public void Initialize()
        {
            this.MonitoredServices = ServiceUtility.MonitoredServices;
            this.OnPropertyChanged("MonitoredServices");
        }

        /// <summary>
        /// The program may not close while the views are still being prepared.
        /// </summary>
        public bool CanExitCurrentPage()
        {
            return !this.IsBusy;
        }

        public void ExecuteSupportHelp()
        {
            ServiceProvider.Resolve<IUIVisualizerService>().ShowDialog("SupportHelpPopup", this);
        }

        /// <summary>
        /// Holds no resources of its own.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
