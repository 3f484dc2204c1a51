/*
 * Runs as a custom installer action that sets up the application on install and tears it down on
 * uninstall. Install collects shortcut and autostart choices, either from a settings dialog or
 * from command-line parameters, and creates the shortcuts. It then activates a license
 * interactively through forms or unattended from parameters, grants the built-in Users group
 * access to the install directory and license file, registers the service executable with the
 * firewall, adjusts registry values, auto-installs plugins and can start the service and
 * application. Context.Parameters carries the inputs and also serves as shared state: the settings
 * dialog writes createDesktopIcon and autostartOnInstallCompleted there for later helpers to read.
 * The install directory is re-derived from the assemblypath parameter on every use. Uninstall
 * removes shortcuts and the license file, reports non-trial licenses to the license server,
 * uninstalls plugin services and deletes the directory's files.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.Win32;
using Galsavio.Communication.Center.License;
using Galsavio.Communication.Center.SerialEngine;
using Galsavio.Communication.Center.Utility;
using IWshRuntimeLibrary;
using InstallHelper.com.galsavio.www1;
using Galsavio.Communication.Center.ViewModel;
using System.Text.RegularExpressions;
using File = System.IO.File;

namespace InstallHelper
{
    /// <summary>
    /// RunInstaller(true) lets the installer tools (InstallUtil or a setup custom action) create
    /// this class and call its Install, Commit, Rollback and Uninstall overrides.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        /// <summary>
        /// Caches the executing assembly's path for ShortcutTarget; it stays null until the first
        /// access fills it.
        /// </summary>
        private string _location;
        /// <summary>
        /// Caches the text computed by ShortcutDescription; null means it has not been computed
        /// yet.
        /// </summary>
        private string _description;

        #region General

        #region Constructor and Private Helpers

        /// <summary>
        /// Only creates the designer container; the real work happens in the overrides, which the
        /// framework calls once Context holds the install parameters.
        /// </summary>
        public Installer1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Treats the run as unattended when any one of these six parameters is non-empty. For
        /// example, passing only /email=x makes the run unattended, and RunUnattendedInstall then
        /// rejects it for the other missing required values. Install calls this twice, once to skip
        /// the settings dialog and once to choose the activation path, and both calls read the same
        /// parameters.
        /// </summary>
        private bool IsUnattendedInstall()
        {
            if (!string.IsNullOrEmpty(Context.Parameters["email"]))
                return true;
            if (!string.IsNullOrEmpty(Context.Parameters["name"]))
                return true;
            if (!string.IsNullOrEmpty(Context.Parameters["organization"]))
                return true;
            if (!string.IsNullOrEmpty(Context.Parameters["activationtype"]))
                return true;
            if (!string.IsNullOrEmpty(Context.Parameters["license"]))
                return true;
            if (!string.IsNullOrEmpty(Context.Parameters["activationkey"]))
                return true;

            return false;
        }

        /// <summary>
        /// Copies proxyserver and proxyserverport into AppContext so other code reading AppContext
        /// sees the same values. For example, proxyserver=proxyhost with proxyserverport=3128 gives
        /// a WebProxy for proxyhost:3128. With an address but a missing or unparsable port, 8080 is
        /// used. With no address it returns the system default from WebProxy.GetDefaultProxy.
        /// </summary>
        private IWebProxy GetProxy()
        {
            AppContext.ProxyAddress = Context.Parameters["proxyserver"];
            AppContext.ProxyPort = Context.Parameters["proxyserverport"];
            if (!string.IsNullOrEmpty(AppContext.ProxyAddress))
            {
                int portNo = 8080;
                if (!string.IsNullOrEmpty(AppContext.ProxyPort))
                {
                    try
                    {
                        // Convert.ToInt32 throws on text such as "abc" or on values outside Int32;
                        // the empty catch then leaves portNo at 8080.
                        portNo = Convert.ToInt32(AppContext.ProxyPort);
                    }
                    catch { }
                }

                return new WebProxy(AppContext.ProxyAddress, portNo);
            }

            return WebProxy.GetDefaultProxy();
        }

        /// <summary>
        /// Follows the same pattern as GetProxy, copying proxyuser, proxypass and proxydomain into
        /// AppContext. It builds a NetworkCredential only when both user and password are
        /// non-empty, and adds the domain only if one is given. Otherwise it returns null, which
        /// callers assign straight to Credentials, so no explicit proxy credentials are used.
        /// </summary>
        private ICredentials GetProxyCredentials()
        {
            AppContext.ProxyUser = Context.Parameters["proxyuser"];
            AppContext.ProxyPassword = Context.Parameters["proxypass"];
            AppContext.ProxyDomain = Context.Parameters["proxydomain"];

            if (!string.IsNullOrEmpty(AppContext.ProxyUser) && !string.IsNullOrEmpty(AppContext.ProxyPassword))
            {
                if (string.IsNullOrEmpty(AppContext.ProxyDomain))
                    return new NetworkCredential(AppContext.ProxyUser, AppContext.ProxyPassword);

                return new NetworkCredential(AppContext.ProxyUser, AppContext.ProxyPassword, AppContext.ProxyDomain);
            }

            return null;
        }

        /// <summary>
        /// Points the shared Logger singleton at a log file in the root of the system drive,
        /// logging from Debug level up, with the size limit given by LogFileSize.FiveMb. Install,
        /// Commit, Rollback and Uninstall each call this themselves.
        /// </summary>
        private void InitializeLogger()
        {
            // ExpandEnvironmentVariables yields, for example, "C:"; the appended backslash makes
            // Path.Combine build "C:\" plus the file name rather than a drive-relative path.
            ILogSettings logSettings = new LogSettings(Path.Combine(Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\", "Galsavio Communication Center InstallLog.txt"), LogLevel.Debug, LogFileSize.FiveMb);
            Logger.Instance.SetLogSettings(logSettings);
            Logger.Instance.Attach(new LogToFile(logSettings));
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs these steps in order: settings dialog (interactive only), shortcuts, logger,
        /// license activation when no license file exists yet, permissions, firewall, registry,
        /// plugin auto-install and optional autostart. An InstallException thrown from any of these
        /// makes the installer framework fail the install and roll it back.
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            // Only the unattended branch sets this to true, and it is passed on to
            // AutoInstallPlugins.
            var uninstallIfErrors = false;

            // base.Install runs any nested installers before the custom steps below.
            base.Install(stateSaver);

            if(!IsUnattendedInstall())
            {
                using (ConfigurateInstallationSettingsForm installationSettingsForm = new ConfigurateInstallationSettingsForm())
                {
                    if(installationSettingsForm.ShowDialog() == DialogResult.OK)
                    {
                        // Stores the choices as bool.ToString() text ("True" or "False") so
                        // ShouldCreateDesktopShortcut and AutostartOnInstallCompleted can parse
                        // them back with bool.TryParse. In unattended runs these keys hold
                        // whatever was passed on the command line, if anything.
                        Context.Parameters["createDesktopIcon"] = installationSettingsForm.CreateShortcuts.ToString();
                        Context.Parameters["autostartOnInstallCompleted"] = installationSettingsForm.Autostart.ToString();
                    }
                    else
                        throw new InstallException("User interopted Galsavio Communication Center license activation\n\nGalsavio Communication Center is being uninstalled");
                }
            }

            // Shortcuts are created before InitializeLogger runs, so problems inside
            // HandleCreateShortcuts are not written to the log file; its missing-parameter
            // exceptions still abort the install.
            HandleCreateShortcuts();
            InitializeLogger();

            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Starting Install...", null));

            #region Trial or normal install

            // If the license file already exists in the install directory, activation is skipped
            // entirely. SetAccessPermissionsOnFile below requires that file to exist by the time
            // it runs, whichever path created it.
            if(!File.Exists(Path.Combine(CurrentDirectory, "DCS_Setup.dbf")))
            {
                if(IsUnattendedInstall())
                {
                    uninstallIfErrors = true;
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Running unattented install", null));
                    RunUnattendedInstall(stateSaver);
                }
                else
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Running normal install", null));
                    using(InstallationForm installationForm = new InstallationForm(CurrentDirectory, false))
                    {
                        // Proxy settings come from the install parameters, the same source used
                        // for plugin licensing and the uninstall report.
                        installationForm.Proxy = GetProxy();
                        installationForm.Credentials = GetProxyCredentials();

                        // Any result other than OK, including closing the form, aborts the install
                        // with an InstallException.
                        if (installationForm.ShowDialog() != DialogResult.OK)
                            throw new InstallException("User interopted Galsavio Communication Center license activation\n\nGalsavio Communication Center is being uninstalled");
                    }

                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Show Configuration form", null));

                    using (ConfigurationForm configurationForm = new ConfigurationForm(
                        CurrentDirectory))
                    {
                        // TopMost keeps the configuration form above the installer window. Its
                        // dialog result is not checked, so closing it does not abort the install.
                        configurationForm.TopMost = true;
                        configurationForm.ShowDialog();
                    }
                }
            }

            #endregion

            // These steps run on every install path and come after activation, because the file
            // step needs the license file to be present.
            SetAccessPermissionsOnDirectory();
            SetAccessPermissionsOnFile();
            SetFirewall();

            try
            {
                // Sets GuestOnly to 1 only if this HKLM key already exists; Uninstall sets it back
                // to 0. Failures here or in SetDefaultWMDCKeys are logged, and the install
                // continues.
                RegistryKey oKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows CE Services", true);
                if(oKey != null)
                {
                    oKey.SetValue("GuestOnly", 1);
                    oKey.Close();
                }
                WMDCRegeditKeys.SetDefaultWMDCKeys(true);
            }
            catch (Exception ex)
            {
                //Not critical
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, ex.Message, ex));
            }

            // Plugin installation comes after activation because it reads the stored activation
            // info through SerialEngine.ReadHiddenFile.
            AutoInstallPlugins(uninstallIfErrors);

            // Reads autostartOnInstallCompleted, set either by the settings dialog or on the
            // command line; a missing or unparsable value means no autostart.
            if (AutostartOnInstallCompleted())
                HandleAutostartApplication();

            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Install Completed", null));
        }

        /// <summary>
        /// Starts the service if it is not already running, then launches the desktop executable if
        /// the file exists. The inner catch logs a service start failure but still lets the
        /// executable launch. The outer catch logs failures from Process.Start, so neither failure
        /// aborts the install.
        /// </summary>
        private void HandleAutostartApplication()
        {
            try
            {
                try
                {
                    if (ServiceUtility.GalsavioCommunicationCenterServiceStatus != ServiceControllerStatus.Running)
                        ServiceUtility.StartGalsavioCommunicationCenterService();
                }
                catch (Exception exception)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, exception.Message, exception));
                }

                if(File.Exists(Path.Combine(CurrentDirectory, "Galsavio Communication Center.exe")))
                    Process.Start(Path.Combine(CurrentDirectory, "Galsavio Communication Center.exe"));
            }
            catch (Exception exception)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, "Unable to autostart application: " + Path.Combine(CurrentDirectory, "Galsavio Communication Center.exe"), exception));
            }
        }

        /// <summary>
        /// Installs every plugin the license server offers for the current license. It returns
        /// early with a warning for a trial license, or when no file matching *Plugin.dll is found
        /// in the install directory. The service must start first; if it cannot, an
        /// InstallException aborts the whole install.
        /// </summary>
        private void AutoInstallPlugins(bool isUnattended)
        {
            var isTrial = false;
            // Reads the stored activation info; its IsTrial flag decides whether to continue, and
            // the whole object is passed on to plugin licensing.
            UserActivationInfo oActivationInfo = new SerialEngine("DCS").ReadHiddenFile();

            isTrial = oActivationInfo.IsTrial;
            if (isTrial)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Warning, "It is not possible to auto install plugins with a trial version", null));
                return;
            }

            // The pattern matches names such as "FooPlugin.dll". Directory.GetFiles returns an
            // empty array when nothing matches, so the Length test is the one that applies.
            var foundPlugins = Directory.GetFiles(CurrentDirectory, "*Plugin.dll");

            if (foundPlugins == null || foundPlugins.Length == 0)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Warning, "No plugins found to install.", null));
                return;
            }

            try
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Warning, "Starting Galsavio Communication Center Service.", null));
                // Starts the service without checking its status first, unlike
                // HandleAutostartApplication.
                ServiceUtility.StartGalsavioCommunicationCenterService();
            }
            catch (Exception exception)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, "It is not possible to auto install plugins due to Galsavio Communication Service could not start", exception));
                throw new InstallException("It is not possible to start Galsavio Communication Center Service.\n\nCould not auto install plugins", exception);
            }

            var viewModel = new PluginManagerViewModel();

            //Try to apply proxy settings
            var proxy = GetProxy();
            // The credentials are attached to the proxy object because LoadPluginLicenses receives
            // only the proxy. A null from GetProxyCredentials leaves no explicit credentials set.
            proxy.Credentials = GetProxyCredentials();

            //get all available plugin license and potentially install theese
            PluginLicenseHelper.LoadPluginLicenses(proxy, viewModel, oActivationInfo);

            // LoadPluginLicenses fills viewModel.PluginLicenseHandler. A null or empty
            // AvailablePluginInformations means there is nothing to install, and that is only
            // logged.
            if (viewModel.PluginLicenseHandler.AvailablePluginInformations != null && viewModel.PluginLicenseHandler.AvailablePluginInformations.Count > 0)
            {
                PluginLicenseHelper.InstallAllPlugins(CurrentDirectory, viewModel, oActivationInfo);
            }
            else
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Warning, "Galsavio LicenseServer return - No available plugins for this license", null));
            }
        }

        #region Firewall

        /// <summary>
        /// Adds the service executable to the firewall's allowed applications unless IsAppEnabled
        /// reports it is already enabled. Any failure, including in Initialize, is logged and the
        /// install continues.
        /// </summary>
        private void SetFirewall()
        {
            try
            {
                WinXPSP2FireWall firewall = new WinXPSP2FireWall();
                firewall.Initialize();

                bool isEnabled = false;
                // isEnabled starts false, so the application is added whenever the call does not
                // set the flag to true.
                firewall.IsAppEnabled(Path.Combine(CurrentDirectory, "Galsavio Communication Center Service.exe"), ref isEnabled);
                if(!isEnabled)
                    firewall.AddApplication(Path.Combine(CurrentDirectory, "Galsavio Communication Center Service.exe"), "Galsavio Communication Center Service");
            }
            catch (Exception exception)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, "It was not possible to set firewall: " + exception.Message, exception));
            }
        }

        #endregion

        #region Unattended Install

        /// <summary>
        /// Validates the command-line parameters and activates without user interaction. Required
        /// parameters are activationtype, name, email (which must match the pattern below) and
        /// organization; license is also required unless activationtype is "trial". Every
        /// exception, including the ArgumentExceptions for bad input, is logged and rethrown as an
        /// InstallException, so the framework rolls the install back.
        /// </summary>
        private void RunUnattendedInstall(IDictionary stateSaver)
        {
            try
            {
                #region variables

                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Starting Unattended install", null));
                string activationType = Context.Parameters["activationtype"];
                string license = Context.Parameters["license"];
                string activationKey = Context.Parameters["activationkey"];
                string userEmail = Context.Parameters["email"];
                string userName = Context.Parameters["name"];
                string userOrganization = Context.Parameters["organization"];

                #endregion

                #region precheck

                if (string.IsNullOrEmpty(activationType))
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Activation type missing", null));
                    throw new ArgumentException(
                        "The Activation type is a required parameter\n" + 
                        " for an unattended install of the Galsavio Communication Center\n\n" + 
                        "Please contact us for further information\n\nGalsavio Communication Center is being uninstalled");
                }

                if (string.IsNullOrEmpty(userName))
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Name is missing", null));
                    throw new ArgumentException(
                        "The Name is a required parameter\n" + 
                        " for an unattended install of the Galsavio Communication Center\n\n" +
                        "Please contact us for further information\n\nGalsavio Communication Center is being uninstalled");
                }

                if (string.IsNullOrEmpty(userEmail))
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Email is missing", null));
                    throw new ArgumentException(
                        "The Email is a required parameter\n" +
                        " for an unattended install of the Galsavio Communication Center\n\n" +
                        "Please contact us for further information\n\nGalsavio Communication Center is being uninstalled");
                }

                Regex regEx = new Regex(@"\w+([-+,']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
                Match match = regEx.Match(userEmail);
                if (!match.Success)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Invalid Email-Address", null));
                    throw new ArgumentException("The Email entered was not valid\n\nGalsavio Communication Center is being uninstalled");
                }

                if (string.IsNullOrEmpty(userOrganization))
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Organization is missing", null));
                    throw new ArgumentException(
                        "The Organization is a required parameter for an unattended install of the Galsavio Technologies A/S Communication Center\n" +
                        "Please contact us for further information\n\nGalsavio Communication Center is being uninstalled");
                }

                // Strips dashes before the empty check and activation, so "ABCD-EFGH-IJKL" becomes
                // "ABCDEFGHIJKL".
                if (license != null)
                    license = license.Replace("-", string.Empty);

                #endregion

                var isActivated = false;

                // ToLower makes the test case-insensitive, so "Trial" and "TRIAL" also take this
                // branch; the trial path needs no license key.
                if (activationType.ToLower() == "trial")
                {
                    #region trial

                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Starting Trial installation", null));

                    using (InstallationForm installationForm = new InstallationForm(userName, userOrganization, userEmail, CurrentDirectory, true))
                    {
                        installationForm.Proxy = GetProxy();
                        installationForm.Credentials = GetProxyCredentials();

                        // Calls the trial button handler directly instead of showing the form, so
                        // trial activation runs without user input. The form is only constructed
                        // and then disposed.
                        installationForm.btn_Trial_Click(this, EventArgs.Empty);
                        isActivated = installationForm.IsActivated;
                    }

                    #endregion

                    // Returns right after the trial attempt, so the isActivated check near the end
                    // of the method applies only to the activate path.
                    return;
                }

                // Any activation type other than trial needs a license key, checked here after the
                // dashes have been removed.
                if (string.IsNullOrEmpty(license))
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "LicenseKey is missing", null));
                    throw new ArgumentException(
                        "The License is a required parameter\n" +
                        " for an unattended install of the Galsavio Communication Center\n\n" +
                        "Please contact us for further information\n\nGalsavio Communication Center is being uninstalled");
                }

                // "activate" is the only other accepted value. Anything else, such as "upgrade",
                // reaches the else branch and aborts.
                if (activationType.ToLower() == "activate")
                {
                    #region activate

                    using (InstallationForm installationForm = new InstallationForm(userName, userOrganization, userEmail, CurrentDirectory, true))
                    {
                        installationForm.Proxy = GetProxy();
                        installationForm.Credentials = GetProxyCredentials();

                        Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Activating", null));
                        // Activation runs with the dash-free key, and its outcome is read from
                        // IsActivated right afterwards.
                        installationForm.ActiveGalsavioComCenter(license);
                        isActivated = installationForm.IsActivated;

                        using (ConfigurationForm configForm = new ConfigurationForm(CurrentDirectory))
                        {
                            // Applies the configuration without showing the form; the form is
                            // disposed right after.
                            configForm.InitializeUnattendedConfiguration();
                        }

                        Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Activation result: " + isActivated, null));
                    }

                    #endregion
                }
                else
                    throw new ArgumentException("Galsavio Communication Center installer could not\n determine Activation Type parameter.\n\nPlease contact us for further information\n\nGalsavio Communication Center is being uninstalled");

                // A failed activation throws here, and the catch below turns that into an
                // InstallException.
                if (!isActivated)
                    throw new ArgumentException("User interrupted the installation for Galsavio Communication Center\nPlease contact us for further information\n\nGalsavio Communication Center is being uninstalled");
                

                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Install Completed", null));
            }
            catch (Exception exception)
            {
                #region handle exception
                // The original exception is logged and then kept as the InnerException of the
                // InstallException the framework receives.
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, exception.Message, exception));
                throw new InstallException("Galsavio Communication Center is being uninstalled", exception);
                #endregion
            }
        }

        #endregion

        #region Security

        /// <summary>
        /// Grants the built-in Users group, identified by its well-known SID so the group name's
        /// language does not matter, full control over the license file. It scans the install
        /// directory for a file name ending in DCS_Setup.dbf (case-insensitive) and stops at the
        /// first match. If no such file exists, an InstallException aborts the install. Any other
        /// error, such as access denied when writing the ACL, only shows a message box and lets the
        /// install continue.
        /// </summary>
        private void SetAccessPermissionsOnFile()
        {
            var currentFileName = string.Empty;
            try
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Setting Access Permissions on File", null));
                DirectoryInfo dirInfo = new DirectoryInfo(CurrentDirectory);
                foreach(FileInfo file in dirInfo.GetFiles())
                {
                    if(file.FullName.EndsWith("DCS_Setup.dbf", StringComparison.InvariantCultureIgnoreCase))
                    {
                        SecurityIdentifier sid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                        FileSecurity fileSecurity = file.GetAccessControl();
                        // AddAccessRule changes only the in-memory FileSecurity; nothing takes
                        // effect until SetAccessControl writes it back to the file.
                        fileSecurity.AddAccessRule(new FileSystemAccessRule(sid, FileSystemRights.FullControl, AccessControlType.Allow));
                        file.SetAccessControl(fileSecurity);
                        Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Setting Access Permissions on File complemeted", null));
                        return;
                    }
                }

                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, "Unable to locate the licensefile: " + currentFileName, null));
                throw new InstallException("Internal Error F2992b\n\nGalsavio Communication Center is being uninstalled");
            }
            catch (InstallException installException)
            {
                // InstallExceptions are logged and rethrown unchanged so the general handler below
                // cannot turn them into a message box.
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, installException.Message, installException));
                throw;
            }
            catch (Exception exception)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, exception.Message, exception));
                MessageBox.Show("It was not possible to set the File Security settings for the file: " + currentFileName + "\nPlease contact your System Administrator to fix this", "Galsavio Communication Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Derives the install directory from the assemblypath parameter by removing the
        /// "\InstallHelper.dll" suffix. For example, "C:\Program Files\App\InstallHelper.dll" gives
        /// "C:\Program Files\App". It is recomputed on every access, and when the parameter is
        /// missing, GetParameter yields "" and so does this property.
        /// </summary>
        private string CurrentDirectory
        {
            get { 
                string dirName = GetParameter("assemblypath");
                return dirName.Replace("\\InstallHelper.dll", "");
            }
        }

        /// <summary>
        /// set access permissions on the filesystem
        /// </summary>
        private void SetAccessPermissionsOnDirectory()
        {
            var dirName = string.Empty;
            try
            {                
                // Recomputes the same path as CurrentDirectory; dirName is declared outside the
                // try so the error message below can show it.
                string assemblyPath = GetParameter("assemblypath");
                dirName = assemblyPath.Replace("\\InstallHelper.dll", "");
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Setting Access Permissions on CurrentDirectory", null));                
                DirectoryInfo dInfo = new DirectoryInfo(dirName);
                SecurityIdentifier np = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);
                DirectorySecurity dSecurity = dInfo.GetAccessControl();
                // The first rule gives full control on the directory itself. The next rule uses
                // InheritOnly with object and container inheritance, so it applies only to files
                // and subfolders inside the directory.
                dSecurity.AddAccessRule(new FileSystemAccessRule(np, FileSystemRights.FullControl, AccessControlType.Allow));
                dSecurity.AddAccessRule(new FileSystemAccessRule(np, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Setting Access Permissions on CurrentDirectory Completed", null));
            }
            catch (Exception exception)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, exception.Message, exception));
                // A failure does not abort the install; the user is told to have the permissions
                // set by an administrator.
                MessageBox.Show("It was not possible to set the Directory Security settings for the directory: " + dirName + "Please contact your System Administrator to fix this", "Galsavio Communication Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }
        #endregion      


        /// <summary>
        /// Runs after every installer has succeeded and only reinitializes the logger after the
        /// base commit.
        /// </summary>
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
            InitializeLogger();
        }

        /// <summary>
        /// Runs when Install fails and removes the shortcuts that HandleCreateShortcuts may already
        /// have created.
        /// </summary>
        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
            DeleteShortcuts();
            InitializeLogger();
        }

        /// <summary>
        /// Returns the trimmed parameter value, or an empty string when the key is missing or its
        /// value is null. For example, " C:\App\InstallHelper.dll " becomes
        /// "C:\App\InstallHelper.dll". Any failure is logged and turned into an ArgumentException
        /// that names the key.
        /// </summary>
        private string GetParameter(string parameterKey)
        {
            try
            {
                if (Context.Parameters[parameterKey] == null)
                    return string.Empty;

                return Context.Parameters[parameterKey].Trim();                
            }
            catch (Exception exception)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, exception.Message, exception));
                throw new ArgumentException("Galsavio Communication Center was not able to get parameter: " + parameterKey);
            }
        }

        /// <summary>
        /// Runs these steps in order: shortcuts, logger, read license state, delete the license
        /// file, reset the registry value, report to the license server (non-trial only), uninstall
        /// plugin services, then delete the directory's files and the Backup folder. The license
        /// state is read first and used later by the server report and the plugin step. Most steps
        /// log or swallow their errors so the remaining steps still run.
        /// </summary>
        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            DeleteShortcuts();
            InitializeLogger();

            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Uninstalling Galsavio Communication Center", null));

            UserActivationInfo currentLicenseState = null;

            try
            {
                SerialEngine serialEngine = new SerialEngine("DCS");
                // If the read fails, currentLicenseState stays null, and the server report below
                // is skipped.
                currentLicenseState = serialEngine.ReadHiddenFile();
            }
            catch(Exception)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Could not read license file while uninstalling", null));
            }

            if (File.Exists(Path.Combine(CurrentDirectory, "DCS_Setup.dbf")))
            {
                try
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Deleting License...", null));
                    File.Delete(Path.Combine(CurrentDirectory, "DCS_Setup.dbf"));
                }
                catch (Exception exception)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, exception.Message, exception));
                }
            }

            try
            {
                RegistryKey oKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows CE Services", true);
                if(oKey != null)
                {
                    // Sets GuestOnly back to 0, reversing the value Install wrote; any error is
                    // ignored.
                    oKey.SetValue("GuestOnly", 0);
                    oKey.Close();
                }
            }
            catch {}

            if(currentLicenseState != null && !currentLicenseState.IsTrial)
            {
                // Reads the installed executable's version from its assembly metadata; that
                // version is sent along with the uninstall report.
                AssemblyName assemblyName = Assembly.LoadFile(Path.Combine(CurrentDirectory, "Galsavio Communication Center.exe")).GetName();
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Uninstalling Galsavio Communication Center @ Galsavio License Server", null));

                string uninstallInfo = currentLicenseState.MachineID + "|" + currentLicenseState.LicenseKey + "|" + currentLicenseState.ActivationKey + "|" + assemblyName.Version.ToString();
                uninstallInfo = Encryption.Encrypt(uninstallInfo);

                try
                {
                    using (GalsavioLicenseServer licenseServer = new GalsavioLicenseServer())
                    {
                        licenseServer.Proxy = GetProxy();
                        licenseServer.Credentials = GetProxyCredentials();
                        licenseServer.UninstallGalsavioCommunicationCenter(uninstallInfo);
                        Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Uninstalling Galsavio Communication Center @ Galsavio License Server Completed", null));
                    }
                }
                catch (Exception exception)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, exception.Message, exception));
                    // Messages containing "DC_ERROR" in any case (checked via ToUpper) are only
                    // logged; all other errors also show a message box. Uninstall continues either
                    // way.
                    if (!exception.Message.ToUpper().Contains("DC_ERROR"))
                        MessageBox.Show("Unknown error occured while uninstalling Galsavio Com Center License", "Galsavio Communication Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            try
            {
                // A plugin service is uninstalled when its executable still exists and the service
                // is registered. Any exception from building or initializing the handler ends this
                // step silently, and uninstall moves on to deleting files.
                PluginLicenseHandler pluginLicenseHandler = new PluginLicenseHandler(currentLicenseState.MachineID, currentLicenseState.LicenseKey, currentLicenseState.IsVolumeLicense);
                pluginLicenseHandler.InitializePluginLicenses();

                if (pluginLicenseHandler.InstalledPlugins != null && pluginLicenseHandler.InstalledPlugins.Count > 0)
                {
                    foreach (InstalledPluginInformation pluginLicense in pluginLicenseHandler.InstalledPlugins)
                    {
                        if (pluginLicense.IsWindowsService)
                        {
                            try
                            {
                                if (File.Exists(pluginLicense.InstallationPath)
                                    && ServiceUtility.VerifyServiceExist(pluginLicense.ServiceControllerName))
                                {
                                    // Each plugin has its own empty catch, so one failing service
                                    // does not stop the rest.
                                    ServiceUtility.UninstallService(pluginLicense.InstallationPath, pluginLicense.ServiceControllerName);
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }

            #region Delete files

            try
            {
                // Deletes only the top-level files of the install directory, each in its own try
                // so a locked file does not stop the others. Subdirectories other than Backup are
                // left in place.
                var files = new DirectoryInfo(CurrentDirectory).GetFiles();

                foreach (FileInfo file in files)
                {
                    try
                    {
                        File.Delete(file.FullName);
                    }
                    catch {}
                }
            }
            catch {}

            try
            {
                if (Directory.Exists(Path.Combine(CurrentDirectory, "Backup")))
                {
                    // The true argument deletes Backup recursively, together with everything
                    // inside it.
                    Directory.Delete(Path.Combine(CurrentDirectory, "Backup"), true);
                }
            }
            catch { }

            #endregion
        }

        #endregion

        #region Shortcuts

        #region Properties

        /// <summary>
        /// Gets the fully qualified path to the application executable.
        /// </summary>
        private string ShortcutTarget
        {
            get
            {
                // The executable is expected next to this installer assembly. For example, a
                // location of "C:\App\InstallHelper.dll" makes the target the application
                // executable in "C:\App".
                if (_location == null)
                    _location = Assembly.GetExecutingAssembly().Location;
                FileInfo fileInfo = new FileInfo(_location);
                return fileInfo.Directory.FullName + "\\Galsavio Communication Center.exe";
            }
        }

        /// <summary>
        /// Gets the name of the shortcut.
        /// </summary>
        private string ShortcutName
        {
            get { return "Galsavio Communication Center"; }
        }

        /// <summary>
        /// Gets the description to use for the shortcut.
        /// </summary>
        private string ShortcutDescription
        {
            get
            {
                // Computed once and then cached. It uses the assembly's AssemblyDescription and
                // falls back to "Launch " plus ShortcutName when the text is blank or the
                // attribute is absent; in that case attributes[0] throws and the empty catch
                // handles it.
                if (_description == null)
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();

                    try
                    {
                        object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                        AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)attributes[0];
                        _description = description.Description;
                    }
                    catch { }

                    if (_description == null || _description.Trim() == string.Empty)
                        _description = "Launch " + ShortcutName;
                }

                return _description;
            }
        }

        #endregion

        #region Methods

        #region CheckParameters

        /// <summary>
        /// Defaults to false: a missing, empty or unparsable value such as "yes" disables
        /// autostart. "true" in any case enables it, because bool.TryParse ignores case.
        /// </summary>
        private bool AutostartOnInstallCompleted()
        {
            string autostartAppParameter = Context.Parameters["autostartOnInstallCompleted"];
            if (string.IsNullOrEmpty(autostartAppParameter)) 
                return false;

            var autostartOnInstallCompleted = false;
            if (bool.TryParse(autostartAppParameter, out autostartOnInstallCompleted))
                return autostartOnInstallCompleted;

            return false;
        }

        /// <summary>
        /// Has the opposite default from AutostartOnInstallCompleted: a missing, empty or
        /// unparsable value creates the desktop shortcut. Only a value that parses as false
        /// suppresses it.
        /// </summary>
        private bool ShouldCreateDesktopShortcut()
        {
            string desktopShortcutParameter = Context.Parameters["createDesktopIcon"];
            if (string.IsNullOrEmpty(desktopShortcutParameter)) 
                return true;

            var createDesktopShortcut = false;
            if (bool.TryParse(desktopShortcutParameter, out createDesktopShortcut))
                return createDesktopShortcut;

            return true;
        }
        #endregion

        /// <summary>
        /// Requires the ALLUSERS and DESKTOP_SHORTCUT keys to be present, though their values may
        /// be empty, and throws otherwise, which aborts Install. A non-empty ALLUSERS selects the
        /// all-users desktop and programs folders through WshShell; if that lookup fails or is not
        /// attempted, the current user's folders are used. The Start menu shortcut is always
        /// created in a two-level folder; the desktop shortcut only when
        /// ShouldCreateDesktopShortcut allows it.
        /// </summary>
        private void HandleCreateShortcuts()
        {
            if (!Context.Parameters.ContainsKey("ALLUSERS")) 
                throw new Exception(string.Format("The {0} parameter has not been provided for the {1} class.", "ALLUSERS", GetType()));

            if (!Context.Parameters.ContainsKey("DESKTOP_SHORTCUT")) 
                throw new Exception(string.Format("The {0} parameter has not been provided for the {1} class.", "DESKTOP_SHORTCUT", GetType()));

            // Any non-empty value counts, such as "1"; an empty string means per-user folders.
            bool createAllUsersShortcuts = Context.Parameters["ALLUSERS"] != string.Empty;

            // ReSharper disable UnusedVariable
            bool createDesktopShortcuts = Context.Parameters["DESKTOP_SHORTCUT"] != string.Empty;
            // ReSharper restore UnusedVariable

            string desktopFolder = null;
            string programsFolder = null;

            var createDesktopShortcut = ShouldCreateDesktopShortcut();
            if (createAllUsersShortcuts)
            {
                if (createDesktopShortcut)
                {
                    try
                    {
                        // SpecialFolders.Item takes the folder name as a COM object argument
                        // passed by ref, which is why it is boxed into an object variable.
                        object folder = "AllUsersDesktop";
                        WshShell shell = new WshShellClass();
                        desktopFolder = shell.SpecialFolders.Item(ref folder).ToString();
                    }
                    catch { }
                }

                try
                {
                    object folder = "AllUsersPrograms";
                    WshShell shell = new WshShellClass();
                    programsFolder = shell.SpecialFolders.Item(ref folder).ToString();
                }
                catch { }
            }

            // Falls back to the current user's desktop when no all-users path was set, either
            // because ALLUSERS was empty or because the COM lookup threw.
            if (desktopFolder == null)
            {
                desktopFolder = Environment.GetFolderPath(
                    Environment.SpecialFolder.DesktopDirectory);
            }

            if (createDesktopShortcut)
            {
                CreateShortcut(desktopFolder, ShortcutName, ShortcutTarget, ShortcutDescription);
            }

            if (programsFolder == null)
            {
                programsFolder = Environment.GetFolderPath(
                    Environment.SpecialFolder.Programs);
            }

            // Creates both levels of the Start menu folder if they are missing; CreateShortcut
            // needs the target folder to already exist.
            string starterFolder = Path.Combine(programsFolder, "Galsavio Technologies");

            if (!Directory.Exists(starterFolder)) 
                Directory.CreateDirectory(starterFolder);

            starterFolder = Path.Combine(starterFolder, "Galsavio Communication Center");
            if (!Directory.Exists(starterFolder)) 
                Directory.CreateDirectory(starterFolder);

            CreateShortcut(starterFolder, ShortcutName, ShortcutTarget, ShortcutDescription);
        }

        /// <summary>
        /// Builds "&lt;folder&gt;\&lt;name&gt;.lnk" through the Windows Script Host COM object and
        /// writes it with Save. A failure shows a message box but never aborts the install.
        /// </summary>
        private void CreateShortcut(string folder, string name, string target, string description)
        {
            string shortcut = Path.Combine(folder, name + ".lnk");
            try
            {
                WshShell shell = new WshShellClass();
                IWshShortcut link = (IWshShortcut)shell.CreateShortcut(shortcut);
                link.TargetPath = target;
                link.Description = description;
                link.Save();
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("The shortcut \"{0}\" could not be created.\n\n{1}",
                    shortcut, e),
                    "Create Shortcut", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Removes the shortcuts from both the all-users and the current-user locations. Each
        /// all-users step has its own empty catch, so a failed COM lookup skips only that step.
        /// </summary>
        private void DeleteShortcuts()
        {
            try
            {
                object folder = "AllUsersDesktop";
                WshShell shell = new WshShellClass();
                string desktopFolder = shell.SpecialFolders.Item(ref folder).ToString();
                DeleteShortcut(desktopFolder, ShortcutName);
            }
            catch {}

            try
            {
                object folder = "AllUsersPrograms";
                WshShell shell = new WshShellClass();
                string programsFolder = shell.SpecialFolders.Item(ref folder).ToString();
                if(Directory.Exists(Path.Combine(programsFolder, @"Galsavio Technologies\Galsavio Communication Center")))
                    Directory.Delete(Path.Combine(programsFolder, @"Galsavio Technologies\Galsavio Communication Center"), true);
            }
            catch {}

            try
            {
                object folder = "AllUsersPrograms";
                WshShell shell = new WshShellClass();
                string programsFolder = shell.SpecialFolders.Item(ref folder).ToString();
                string starterFolder = Path.Combine(programsFolder, "Galsavio Technologies");
                // The parent Start menu folder is deleted only when it has no files or subfolders
                // left, so other content in it survives.
                if(Directory.Exists(starterFolder) && Directory.GetDirectories(starterFolder).Length == 0 && Directory.GetFiles(starterFolder).Length == 0)
                    Directory.Delete(starterFolder, true);
            }
            catch {}

            // The current-user desktop shortcut is handled outside any try, since DeleteShortcut
            // checks for the file first and catches its own delete errors.
            DeleteShortcut(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), ShortcutName);
        }

        /// <summary>
        /// Deletes "&lt;folder&gt;\&lt;name&gt;.lnk" only if it exists. A failed delete shows a
        /// message box naming the shortcut, and the caller continues.
        /// </summary>
        private void DeleteShortcut(string folder, string name)
        {
            string shortcut = Path.Combine(folder, name + ".lnk");
            FileInfo fileInfo = new FileInfo(shortcut);
            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (Exception e)
                {
                    MessageBox.Show(string.Format("The shortcut \"{0}\" could not be deleted.\n\n{1}",
                        ShortcutName, e),
                        "Delete Shortcut", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // installer release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates an empty designer container; no components are added to it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
        #endregion

        #endregion
    }
}
