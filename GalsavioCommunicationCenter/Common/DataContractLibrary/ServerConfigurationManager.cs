using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DataContractLibrary
{
    public static class ServerConfigurationManager
    {
        internal static string FilePath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(ServerConfiguration).Assembly.Location), "UserSettings.xml"); }
        }

        /// <summary>
        /// Loads UserSettings.xml, or starts from defaults when there is none. A file that
        /// cannot be read gives the defaults with the reason in ValidationErrors.
        /// </summary>
        public static ServerConfiguration CreateServerConfiguration()
        {
            if (!File.Exists(FilePath))
                return new ServerConfiguration();

            try
            {
                using (var stream = File.OpenRead(FilePath))
                    return (ServerConfiguration)new XmlSerializer(typeof(ServerConfiguration)).Deserialize(stream);
            }
            catch (Exception ex)
            {
                return new ServerConfiguration { ValidationErrors = new List<DictionaryEntry> { new DictionaryEntry(FilePath, ex.Message) } };
            }
        }
    }
}
