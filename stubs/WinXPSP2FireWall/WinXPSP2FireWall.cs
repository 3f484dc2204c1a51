/*
 * Stand-in for the Windows firewall wrapper the installer uses to let the Galsavio Communication
 * Center Service through the firewall. This machine has no Windows firewall: the stand-in keeps
 * the authorized applications of this process in a list, with only the members the installer calls.
 */
namespace InstallHelper
{
    using System;
    using System.Collections.Generic;

    public class WinXPSP2FireWall
    {
        private Dictionary<string, string> _authorizedApplications;

        public void Initialize()
        {
            _authorizedApplications = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public void IsAppEnabled(string imageFileName, ref bool enabled)
        {
            if (_authorizedApplications == null)
                throw new InvalidOperationException("The firewall is not initialized");
            enabled = _authorizedApplications.ContainsKey(imageFileName);
        }

        public void AddApplication(string imageFileName, string name)
        {
            if (_authorizedApplications == null)
                throw new InvalidOperationException("The firewall is not initialized");
            _authorizedApplications[imageFileName] = name;
        }
    }
}
