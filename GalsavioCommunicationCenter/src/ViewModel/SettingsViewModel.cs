/*
 * Settings page view model. Its commands save the shared ServerConfiguration, replace it with a
 * newly created one, or write a chosen file path into one of its properties by name. Config reads
 * the static field on every get, so a replacement shows up after the change notification.
 */
using System.Collections.Generic;
using System.Windows.Input;
using DataContractLibrary;
using Galsavio.Communication.Center.Core;
using Galsavio.Communication.Center.Core.ViewModels;
using Galsavio.Communication.Center.Utility;
using Microsoft.Win32;

namespace Galsavio.Communication.Center.ViewModel
{
    /// <summary>
    /// SettingsView edits Config, the shared configuration, directly. Apply saves it; Cancel
    /// reloads the saved one.
    /// </summary>
    public sealed class SettingsViewModel : ViewModelBase
    {
        public SettingsViewModel()
        {
            this.IpAddresses = new List<string>(ServerInformation.GetAvailableIPAddresses(true));
            this.ApplyCommand = new RelayCommand(x => this.Config.Save());
            this.CancelCommand = new RelayCommand(x => this.Cancel());
            this.BrowseCommand = new RelayCommand(x => this.Browse((string)x));
        }

        public ServerConfiguration Config
        {
            get { return ServerConfiguration; }
        }

        public List<string> IpAddresses { get; private set; }

        public ICommand ApplyCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        /// <summary>
        /// The parameter names the path property of Config that the chosen file goes to.
        /// </summary>
        public ICommand BrowseCommand { get; private set; }

        private void Cancel()
        {
            // Assigns the static field shared by all view models, so later reads through any of
            // them get the new object; the notification makes the view rebind to it.
            ServerConfiguration = ServerConfigurationManager.CreateServerConfiguration();
            this.OnPropertyChanged("Config");
        }

        private void Browse(string propertyName)
        {
            // CheckFileExists is false, so a path that does not exist yet can still be chosen.
            var dialog = new OpenFileDialog { CheckFileExists = false };
            // The command parameter must name a public property of ServerConfiguration that takes
            // a string, because the value is set by reflection.
            if (dialog.ShowDialog() == true)
                typeof(ServerConfiguration).GetProperty(propertyName).SetValue(this.Config, dialog.FileName);
        }
    }
}
