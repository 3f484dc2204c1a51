using System;
using System.IO;
using System.Xml.Serialization;

namespace Galsavio.Communication.Center.Core
{
    /// <summary>
    /// The main window's last bounds, kept in CurrentStatus.xml beside the program. -1 means
    /// nothing was saved.
    /// </summary>
    public class CurrentStatus
    {
        private static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CurrentStatus.xml");
        private static CurrentStatus _instance;

        public int Width { get; set; } = -1;
        public int Height { get; set; } = -1;
        public int Point_X { get; set; } = -1;
        public int Point_Y { get; set; } = -1;

        /// <summary>
        /// Read from the file on first use; a missing or unreadable file gives -1 everywhere.
        /// </summary>
        public static CurrentStatus Instance
        {
            get
            {
                if (_instance == null)
                {
                    try
                    {
                        using (var stream = File.OpenRead(FilePath))
                            _instance = (CurrentStatus)new XmlSerializer(typeof(CurrentStatus)).Deserialize(stream);
                    }
                    catch (Exception)
                    {
                        _instance = new CurrentStatus();
                    }
                }
                return _instance;
            }
        }

        public void Save()
        {
            using (var stream = File.Create(FilePath))
                new XmlSerializer(typeof(CurrentStatus)).Serialize(stream, this);
        }
    }
}
