/*
 * LoadPluginLicenses must run before InstallAllPlugins, because InstallAllPlugins reads the module
 * list that the first call fills on the view model's handler.
 */
using System.IO;
using System.Net;
using Galsavio.Communication.Center.GalsavioLicenseServer;
using Galsavio.Communication.Center.SerialEngine;
using Galsavio.Communication.Center.Utility;
using Galsavio.Communication.Center.ViewModel;

namespace Galsavio.Communication.Center.License
{
    public static class PluginLicenseHelper
    {
        /// <summary>Fills the view model's handler with the plugins that the licence server grants this licence.</summary>
        public static void LoadPluginLicenses(IWebProxy proxy, PluginManagerViewModel viewModel, UserActivationInfo info)
        {
            // The handler is stored before the server is asked, so a failed call leaves it in
            // place with null lists.
            viewModel.PluginLicenseHandler = new PluginLicenseHandler(info.MachineID, info.LicenseKey, info.IsVolumeLicense, proxy);
            viewModel.PluginLicenseHandler.InitializePluginLicenses();
        }

        /// <summary>Downloads every granted plugin from the licence server into the folder as "[module].dll".</summary>
        public static void InstallAllPlugins(string currentDirectory, PluginManagerViewModel viewModel, UserActivationInfo info)
        {
            // One client serves all the downloads and is disposed after the loop.
            using (GalsavioLicenseServerSoapClient client = PluginLicenseHandler.CreateClient(null))
            {
                foreach (string module in viewModel.PluginLicenseHandler.AvailablePluginInformations)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Installing plugin " + module, null));
                    // Each download replaces any file of that name. A failure throws and ends the
                    // loop, and the modules already written stay in place.
                    File.WriteAllBytes(Path.Combine(currentDirectory, module + ".dll"), client.DownloadGalsavioPlugin(info.LicenseKey, info.MachineID, module));
                }
            }
        }
    }
}
