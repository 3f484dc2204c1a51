using System.ComponentModel;
using System.Windows;
using DataContractLibrary;
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.ServiceImplementation;
using Hardcodet.Wpf.TaskbarNotification;

namespace Galsavio.Communication.Center.Core.ViewModels
{
    /// <summary>
    /// Base of the view models. The static values are shared by all of them; MainWindow sets them
    /// before it creates its view model.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the IUIVisualizerService from the start, so App can register its windows.
        /// </summary>
        public static readonly ServiceProvider ServiceProvider = new ServiceProvider();

        public static TaskbarIcon TaskBarIcon;
        public static ServerConfiguration ServerConfiguration;
        public static Window ParentWindow;
        public static string MainExecuteablePath;

        static ViewModelBase()
        {
            ServiceProvider.Add(typeof(IUIVisualizerService), new UIVisualizerService());
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
