using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Galsavio.Communication.Center.SerialEngine
{
    /// <summary>
    /// Reads and writes the licence file "[name]_Setup.dbf" in the program folder and computes
    /// the machine IDs and activation keys that the licence is checked against.
    /// </summary>
    public class SerialEngine
    {
        private readonly string _filePath;

        public SerialEngine(string name)
        {
            _filePath = Path.Combine(Path.GetDirectoryName(typeof(SerialEngine).Assembly.Location), name + "_Setup.dbf");
        }

        /// <summary>The licence of this machine, or null when there is none.</summary>
        public UserActivationInfo ReadHiddenFile()
        {
            if (!File.Exists(_filePath))
                return null;

            using (var stream = File.OpenRead(_filePath))
                return (UserActivationInfo)new XmlSerializer(typeof(UserActivationInfo)).Deserialize(stream);
        }

        public void WriteHiddenFile(UserActivationInfo info)
        {
            if (File.Exists(_filePath))
                File.SetAttributes(_filePath, FileAttributes.Normal);

            using (var stream = File.Create(_filePath))
                new XmlSerializer(typeof(UserActivationInfo)).Serialize(stream, info);

            File.SetAttributes(_filePath, FileAttributes.Hidden);
        }

        /// <summary>Clears the first-run flag once the licence has been checked.</summary>
        public void UpdateIsFirstTimeBool(UserActivationInfo info)
        {
            info.IsFirstTime = false;
            WriteHiddenFile(info);
        }

        /// <summary>Derived from the machine's name and processor count.</summary>
        public string GenerateMachineID()
        {
            return Hash(Environment.MachineName + "|" + Environment.ProcessorCount);
        }

        /// <summary>Derived from the network adapters' hardware addresses.</summary>
        public string GenerateAlternativMachineID()
        {
            return Hash(string.Join("|", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .OrderBy(a => a)));
        }

        /// <summary>The activation key that belongs to a machine ID and licence type.</summary>
        public string GenerateActivationKey(string machineId, LicenseType licenseType)
        {
            return Hash(machineId + "|" + licenseType);
        }

        /// <summary>First 16 bytes of the SHA-256 hash, as four groups of hexadecimal digits.</summary>
        private static string Hash(string text)
        {
            using (var sha = SHA256.Create())
            {
                string hex = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text)), 0, 16).Replace("-", string.Empty);
                return string.Join("-", Enumerable.Range(0, 4).Select(i => hex.Substring(i * 8, 8)));
            }
        }
    }
}
