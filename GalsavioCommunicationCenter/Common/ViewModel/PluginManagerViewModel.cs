using Galsavio.Communication.Center.License;

namespace Galsavio.Communication.Center.ViewModel
{
    /// <summary>Holds the plugin licences for the plugin manager.</summary>
    public class PluginManagerViewModel
    {
        public PluginLicenseHandler PluginLicenseHandler { get; set; }
    }
}
