/*
 * Holds every program setting as a public read-write property so that XmlSerializer can write and
 * read the object whole. ServerConfigurationManager.CreateServerConfiguration returns an instance
 * that is either read from the file or built from defaults, and Save writes it back to the same
 * path. The property initializers are the defaults for a fresh object and also for any element
 * missing from a read file, because the serializer constructs the object first and then sets only
 * the elements it finds.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DataContractLibrary
{
    /// <summary>
    /// The program's settings, kept as XML in UserSettings.xml beside the program.
    /// </summary>
    public class ServerConfiguration
    {
        public string ImportPath { get; set; }
        public string ExportPath { get; set; }
        public string ClientAutoUpdatePath { get; set; }
        public string FirmwarePath { get; set; }
        public string ClientLogFilesPath { get; set; }
        public string LogFilePath { get; set; }
        /// <summary>
        /// Both string defaults are member names of the LogLevel and LogFileSize enums in Logger.
        /// </summary>
        public string LogLevel { get; set; } = "Error";
        public string LogFileSize { get; set; } = "TwoMb";

        /// <summary>"USB" for direct connection, "WIFI" for TCP/IP.</summary>
        public string CommunicationType { get; set; } = "USB";
        /// <summary>
        /// This is the port a new configuration gets, and the one a read file keeps when it has no
        /// element for it.
        /// </summary>
        public int ServerPort { get; set; } = 8221;
        public string ServerIP { get; set; }
        public bool IsShutDown { get; set; }

        public string GalsavioLicenseServerProxy { get; set; }
        public int GalsavioLicenseServerProxyPort { get; set; } = -1;
        public string GalsavioLicenseServerProxyUser { get; set; }
        public string GalsavioLicenseServerProxyPassword { get; set; }
        public string GalsavioLicenseServerProxyDomain { get; set; }

        public bool StartMinimized { get; set; }
        public bool DisableStartup { get; set; }
        public bool DisablePopup { get; set; }
        public bool DeleteClientLogFiles { get; set; }
        public bool CheckForUpdatesAtStartup { get; set; } = true;
        public bool IsAutoStartEnabled { get; set; }
        public bool UsePasswordProtection { get; set; }
        public string Password { get; set; }
        public bool UseParameterForImportFiles { get; set; }
        public bool UseParameterForExportFiles { get; set; }

        public bool RunFileProcessBefore { get; set; }
        public bool RunFileProcessBetween { get; set; }
        public bool RunFileProcessAfter { get; set; }
        public string RunProcessBeforePath { get; set; }
        public string RunProcessBetweenPath { get; set; }
        public string RunProcessAfterPath { get; set; }
        /// <summary>
        /// The lists start out empty, so a new configuration, or a file without these elements,
        /// gives empty lists rather than null.
        /// </summary>
        public List<RegisteredListener> RegisteredRunProcessBeforeListeners { get; set; } = new List<RegisteredListener>();
        public List<RegisteredListener> RegisteredRunProcessBetweenListeners { get; set; } = new List<RegisteredListener>();
        public List<RegisteredListener> RegisteredRunProcessAfterListeners { get; set; } = new List<RegisteredListener>();

        /// <summary>Problems found while loading the file; not saved.</summary>
        [XmlIgnore]
        public List<DictionaryEntry> ValidationErrors { get; set; }

        /// <summary>
        /// Replaces the whole file at ServerConfigurationManager.FilePath with this object.
        /// File.Create truncates an existing file and throws when the program folder cannot be
        /// written.
        /// </summary>
        public void Save()
        {
            using (var stream = File.Create(ServerConfigurationManager.FilePath))
                new XmlSerializer(typeof(ServerConfiguration)).Serialize(stream, this);
        }
    }

    public class RegisteredListener
    {
        public string ListenerName { get; set; }
        public string Action { get; set; }
    }
}
