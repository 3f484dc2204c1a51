/*
 * Stand-in for the Windows Script Host shell (COM IWshRuntimeLibrary), with only the members the
 * installer calls. SpecialFolders maps the shell's folder names onto Environment's folders; where
 * this machine has none (Mono on Linux has no all-users desktop or programs menu) the folder is
 * the folder of that name in the user's home, created when missing. A shortcut is saved as a text
 * file holding its target and description (not the Windows shell-link format).
 */
namespace IWshRuntimeLibrary
{
    using System;
    using System.IO;

    public interface WshShell
    {
        WshSpecialFolders SpecialFolders { get; }
        object CreateShortcut(string pathLink);
    }

    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Description { get; set; }
        void Save();
    }

    public class WshShellClass : WshShell
    {
        public WshSpecialFolders SpecialFolders
        {
            get { return new WshSpecialFolders(); }
        }

        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    public class WshSpecialFolders
    {
        public object Item(ref object index)
        {
            Environment.SpecialFolder folder;
            switch (index.ToString())
            {
                case "AllUsersDesktop": folder = Environment.SpecialFolder.CommonDesktopDirectory; break;
                case "AllUsersPrograms": folder = Environment.SpecialFolder.CommonPrograms; break;
                case "Desktop": folder = Environment.SpecialFolder.DesktopDirectory; break;
                case "Programs": folder = Environment.SpecialFolder.Programs; break;
                default: throw new ArgumentException("Unknown special folder: " + index);
            }

            string path = Environment.GetFolderPath(folder);
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), index.ToString());
            Directory.CreateDirectory(path);
            return path;
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string _pathLink;

        public WshShortcut(string pathLink)
        {
            _pathLink = pathLink;
        }

        public string TargetPath { get; set; }
        public string Description { get; set; }

        public void Save()
        {
            File.WriteAllLines(_pathLink, new[] { TargetPath, Description });
        }
    }
}
