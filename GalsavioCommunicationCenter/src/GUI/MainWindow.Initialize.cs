using System;
using System.Collections;
using System.Windows;
using Galsavio.Communication.Center.Core;
using Galsavio.Communication.Center.Utility;

namespace Galsavio.Communication.Center.GUI
{
    public sealed partial class MainWindow
    {
        /// <summary>
        /// Logs the configuration errors App passed in and closes the splash screen on its own
        /// thread.
        /// </summary>
        private void Initialize()
        {
            if (_configurationErrors != null)
            {
                foreach (DictionaryEntry error in _configurationErrors)
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, "Configuration: " + error.Key + " " + error.Value, null));
            }

            LoadingScreen splash = App.Load;
            if (splash != null)
                splash.Dispatcher.BeginInvoke(new Action(splash.Close));
        }

        /// <summary>
        /// Keeps the bounds the window had when it was hidden to the tray, so that closing it from
        /// the tray saves them.
        /// </summary>
        private void MainWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(bool)e.NewValue && IsLoaded)
            {
                CurrentStatus.Instance.Point_X = (int)this.Left;
                CurrentStatus.Instance.Point_Y = (int)this.Top;
                CurrentStatus.Instance.Height = (int)this.Height;
                CurrentStatus.Instance.Width = (int)this.Width;
            }
        }
    }
}
