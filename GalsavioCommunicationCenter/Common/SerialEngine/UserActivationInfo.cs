namespace Galsavio.Communication.Center.SerialEngine
{
    /// <summary>
    /// The kinds of licence. Names starting with Pro, Standard or Enterprise allow parameters
    /// for import and export files.
    /// </summary>
    public enum LicenseType
    {
        Standard,
        Professional,
        Enterprise,
        Lite,
        USB,
        OfflineLicense,
        LegacyLicense
    }

    /// <summary>What the licence file holds.</summary>
    public class UserActivationInfo
    {
        public bool IsTrial { get; set; }
        public bool IsVolumeLicense { get; set; }
        public bool IsFirstTime { get; set; }
        public string MachineID { get; set; }
        public string AlternativMachineID { get; set; }
        public string LicenseKey { get; set; }
        public string ActivationKey { get; set; }
        public LicenseType LicenseType { get; set; }
        public string CurrentInstalledVersion { get; set; }
    }
}
