using Microsoft.Win32;

namespace Galsavio.Communication.Center.Core.Process
{
    /// <summary>
    /// Starts the program at logon through a value under the current user's Run key. The
    /// registry calls may throw SecurityException.
    /// </summary>
    public static class AutoStart
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string ValueName = "Galsavio Communication Center";

        public static bool IsAutostartEnabled
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RunKey))
                    return key != null && key.GetValue(ValueName) != null;
            }
        }

        public static void SetAutostart(string executablePath, bool enable)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (enable)
                    key.SetValue(ValueName, "\"" + executablePath + "\"");
                else
                    key.DeleteValue(ValueName, false);
            }
        }
    }
}
