using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Galsavio.Communication.Center.GalsavioLicenseServer;

namespace Galsavio.Communication.Center.License
{
    /// <summary>A plugin of the licence that lies in the program folder.</summary>
    public class InstalledPluginInformation
    {
        public string InstallationPath { get; set; }
        public bool IsWindowsService { get; set; }
        public string ServiceControllerName { get; set; }
    }

    /// <summary>The plugins that the licence server grants a licence, and which of them are installed.</summary>
    public class PluginLicenseHandler
    {
        private readonly string _machineId;
        private readonly string _licenseKey;
        private readonly bool _isVolumeLicense;
        private readonly IWebProxy _proxy;

        public PluginLicenseHandler(string machineId, string licenseKey, bool isVolumeLicense) : this(machineId, licenseKey, isVolumeLicense, null)
        {
        }

        public PluginLicenseHandler(string machineId, string licenseKey, bool isVolumeLicense, IWebProxy proxy)
        {
            _machineId = machineId;
            _licenseKey = licenseKey;
            _isVolumeLicense = isVolumeLicense;
            _proxy = proxy;
        }

        /// <summary>Module IDs of the plugins that the licence server grants.</summary>
        public List<string> AvailablePluginInformations { get; private set; }

        public List<InstalledPluginInformation> InstalledPlugins { get; private set; }

        /// <summary>
        /// Asks the licence server for the licence's plugins; a granted plugin counts as
        /// installed when its "[module].dll" lies in the program folder, as a Windows service
        /// when it is a "...ServicePlugin".
        /// </summary>
        public void InitializePluginLicenses()
        {
            using (GalsavioLicenseServerSoapClient client = CreateClient(_proxy))
                AvailablePluginInformations = client.GetPluginInformation(_machineId, _licenseKey).ToList();

            string folder = Path.GetDirectoryName(typeof(PluginLicenseHandler).Assembly.Location);
            InstalledPlugins = AvailablePluginInformations
                .Select(module => Path.Combine(folder, module + ".dll"))
                .Where(File.Exists)
                .Select(path => new InstalledPluginInformation
                {
                    InstallationPath = path,
                    IsWindowsService = path.EndsWith("ServicePlugin.dll", StringComparison.OrdinalIgnoreCase),
                    ServiceControllerName = Path.GetFileNameWithoutExtension(path)
                })
                .ToList();
        }

        /// <summary>The client of the licence server's endpoint "GalsavioLicenseServer.GalsavioLicenseServerSoap", through the proxy when one is given.</summary>
        internal static GalsavioLicenseServerSoapClient CreateClient(IWebProxy proxy)
        {
            var client = new GalsavioLicenseServerSoapClient("GalsavioLicenseServer.GalsavioLicenseServerSoap");
            var binding = client.Endpoint.Binding as BasicHttpBinding;
            Uri address = client.Endpoint.Address.Uri;
            if (proxy != null && binding != null && !proxy.IsBypassed(address))
            {
                binding.UseDefaultWebProxy = false;
                binding.ProxyAddress = proxy.GetProxy(address);
            }
            return client;
        }
    }
}
