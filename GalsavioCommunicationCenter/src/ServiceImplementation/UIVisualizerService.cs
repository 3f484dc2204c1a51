using System;
using System.Collections.Generic;
using System.Windows;
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.Core.ViewModels;

namespace Galsavio.Communication.Center.ServiceImplementation
{
    /// <summary>
    /// Implements IUIVisualizerService with WPF windows. A dialog is owned by the main window
    /// while that window is visible.
    /// </summary>
    public sealed class UIVisualizerService : IUIVisualizerService
    {
        private readonly Dictionary<string, Type> _windows = new Dictionary<string, Type>();

        public void Register(string key, Type windowType)
        {
            _windows[key] = windowType;
        }

        public bool? ShowDialog(string key, object viewModel)
        {
            var window = (Window)Activator.CreateInstance(_windows[key]);
            window.DataContext = viewModel;
            if (ViewModelBase.ParentWindow != null && ViewModelBase.ParentWindow.IsVisible)
                window.Owner = ViewModelBase.ParentWindow;
            return window.ShowDialog();
        }
    }
}
