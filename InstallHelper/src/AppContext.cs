/*
 * Values that the installer takes from its command line and hands to its dialogs:
 * Installer1 sets the proxy settings, ConfigurationForm stores them with the configuration.
 */
namespace InstallHelper
{
    /// <summary>
    /// Installer-wide proxy settings.
    /// </summary>
    public static class AppContext
    {
        public static string ProxyAddress { get; set; }
        public static string ProxyPort { get; set; }
        public static string ProxyUser { get; set; }
        public static string ProxyPassword { get; set; }
        public static string ProxyDomain { get; set; }
    }
}
