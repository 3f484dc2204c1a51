using System;

namespace Galsavio.Communication.Center.Core.ServiceInterfaces
{
    /// <summary>
    /// Shows windows by key, so view models need not know the window types.
    /// </summary>
    public interface IUIVisualizerService
    {
        void Register(string key, Type windowType);

        /// <summary>
        /// Shows the window registered under key as a modal dialog with viewModel as its
        /// DataContext and returns its DialogResult.
        /// </summary>
        bool? ShowDialog(string key, object viewModel);
    }
}
