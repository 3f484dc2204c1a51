/*
 * The installer's start: does what Windows Installer does with InstallHelper.dll and no more.
 * Usage: InstallerStart.exe install|uninstall [key=value ...]
 * The keys are the custom action's parameters (ALLUSERS, DESKTOP_SHORTCUT, email, name,
 * organization, activationtype, license, proxyserver, ...); assemblypath defaults to this folder's
 * InstallHelper.dll, written as Windows Installer writes it; ALLUSERS and DESKTOP_SHORTCUT default
 * to 1, as for a per-machine install with the desktop shortcut.
 */
namespace InstallHelper
{
    using System;
    using System.Collections;
    using System.Configuration.Install;
    using System.IO;

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || (args[0] != "install" && args[0] != "uninstall"))
            {
                Console.Error.WriteLine("Usage: InstallerStart.exe install|uninstall [key=value ...]");
                return 2;
            }

            Installer1 installer = new Installer1();
            installer.Context = new InstallContext();
            installer.Context.Parameters["assemblypath"] = Path.GetDirectoryName(typeof(Installer1).Assembly.Location) + "\\InstallHelper.dll";
            installer.Context.Parameters["ALLUSERS"] = "1";
            installer.Context.Parameters["DESKTOP_SHORTCUT"] = "1";
            for (int i = 1; i < args.Length; i++)
            {
                int separator = args[i].IndexOf('=');
                if (separator > 0)
                    installer.Context.Parameters[args[i].Substring(0, separator)] = args[i].Substring(separator + 1);
            }

            IDictionary state = new Hashtable();
            try
            {
                if (args[0] == "uninstall")
                {
                    installer.Uninstall(state);
                }
                else
                {
                    try
                    {
                        installer.Install(state);
                    }
                    catch
                    {
                        installer.Rollback(state);
                        throw;
                    }
                    installer.Commit(state);
                }
            }
            catch (Exception exception)
            {
                for (Exception inner = exception; inner != null; inner = inner.InnerException)
                    Console.Error.WriteLine(inner.Message);
                return 1;
            }

            Console.WriteLine(args[0] + " completed");
            return 0;
        }
    }
}
