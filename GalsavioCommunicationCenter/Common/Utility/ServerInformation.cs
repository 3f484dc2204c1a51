using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;

namespace Galsavio.Communication.Center.Utility
{
    public static class ServerInformation
    {
        /// <summary>The addresses of this machine, IPv4 only when asked.</summary>
        public static IEnumerable<string> GetAvailableIPAddresses(bool onlyIPv4)
        {
            return Dns.GetHostAddresses(Dns.GetHostName())
                .Where(a => !onlyIPv4 || a.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.ToString());
        }

        /// <summary>ActiveSync / Windows Mobile Device Center registers WCESCOMM.EXE.</summary>
        public static bool IsActiveSyncInstalled
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\WCESCOMM.EXE"))
                    return key != null;
            }
        }
    }

    public static class WMDCRegeditKeys
    {
        private const string WindowsCEServicesKey = "SOFTWARE\\Microsoft\\Windows CE Services";

        /// <summary>
        /// Writes the Windows Mobile Device Center values the program needs; values already
        /// there are kept unless overwrite is set.
        /// </summary>
        public static void SetDefaultWMDCKeys(bool overwrite)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WindowsCEServicesKey))
            {
                if (overwrite || key.GetValue("GuestOnly") == null)
                    key.SetValue("GuestOnly", 1, RegistryValueKind.DWord);
                if (overwrite || key.GetValue("AllowLSP") == null)
                    key.SetValue("AllowLSP", 0, RegistryValueKind.DWord);
            }
        }
    }
}
