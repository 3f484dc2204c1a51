/*
 * Starts the WPF client and checks its preconditions before any window opens. OnStartup sets the
 * Danish culture on the UI thread and starts logging to Logger.txt beside the executable. It then
 * exits if a second copy of the same executable is running or the Windows service is missing, and
 * clears out plugin files queued for deletion. Next it loads the server configuration, optionally
 * shows a splash screen on its own thread, and registers dialog types and the message box service.
 * Initialize checks the stored activation data, applies license-driven overrides to the
 * configuration and saves it, and only then is MainWindow built from that configuration. Many
 * failures end the process through Environment.Exit, with code -1 or 0.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Security;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DataContractLibrary;
using Galsavio.Communication.Center.Controls;
using Galsavio.Communication.Center.Core.Process;
using Galsavio.Communication.Center.Core.ServiceInterfaces;
using Galsavio.Communication.Center.Core.ViewModels;
using Galsavio.Communication.Center.Popups;
using Galsavio.Communication.Center.SerialEngine;
using Galsavio.Communication.Center.ServiceImplementation;
using Galsavio.Communication.Center.Utility;
using Application = System.Windows.Application;
using File = System.IO.File;

namespace Galsavio.Communication.Center.GUI
{
    public partial class App : Application, IDisposable
    {
        /// <summary>
        /// Splash window created on its own STA thread by ShowSplashScreen, so it belongs to that
        /// thread's dispatcher; other threads must reach it through Load.Dispatcher. It stays null
        /// when the configuration says StartMinimized.
        /// </summary>
        internal static LoadingScreen Load;

        /// <summary>
        /// Loaded once in OnStartup; Initialize and CheckCommunication change and save it before
        /// MainWindow receives it.
        /// </summary>
        private ServerConfiguration _configurationObject;
        /// <summary>
        /// Created at the end of OnStartup and disposed through Dispose when the application exits.
        /// </summary>
        private MainWindow _window;

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Sends exceptions that escape handlers on the UI dispatcher to
            // App_DispatcherUnhandledException; the subscription is made here, not in OnStartup.
            this.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(this.App_DispatcherUnhandledException);
        }

        /// <summary>
        /// Logs the exception, tells the user, and terminates with exit code -1, so the application
        /// never carries on after an unhandled UI exception.
        /// </summary>
        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, "FATAL ERROR: " + e.Exception.Message, e.Exception));

            var exception = e.Exception;

            MessageBox.Show("A fatal error occurred\n" + exception.Message, "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);

            // Marking the exception handled stops WPF's default crash handling from running before
            // Environment.Exit ends the process.
            e.Handled = true;
            Environment.Exit(-1);
        }

        /// <summary>
        /// Order matters: logging is set up first so every later step can log, and the
        /// single-instance and service checks run before anything is shown.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            // The false argument makes the culture ignore user overrides from the control panel;
            // only this thread gets it, so the splash thread keeps the default culture.
            var culture = new CultureInfo("da-DK", false);
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;

            // Directory of the running assembly's first module, which is the folder of the
            // executable.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            var filePath = System.IO.Path.Combine(path, "Logger.txt");
            // Interim settings (Debug level, 2 MB files); Initialize later replaces the path,
            // level and size with values from the configuration.
            ILogSettings logger = new LogSettings(filePath, LogLevel.Debug, LogFileSize.TwoMb);

            Logger.Instance.SetLogSettings(logger);
            Logger.Instance.Attach(new LogToFile(logger));

            // Ends the process when another copy of this executable is running.
            IsProcessRunning();

            this.CheckServiceExistAndIsRunning();
            this.DeletePluginFiles();


            base.OnStartup(e);

            // Read after base.OnStartup; every decision below depends on this object.
            _configurationObject = ServerConfigurationManager.CreateServerConfiguration();



            // With StartMinimized neither the splash screen nor the main window is shown, although
            // the window is still created.
            if (!_configurationObject.StartMinimized)
                this.ShowSplashScreen();

            // These names are the keys later passed to ShowDialog; CustomWPFMessageBoxService
            // relies on the "MessageBox" entry registered here.
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("NoUpdateWindow", typeof(NoUpdateWindow));
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("MessageBox", typeof(WPFMessageBoxWindow));

            
            

            //Register for license key commands
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("ActivateLicenseKeyWindow", typeof(ActivateLicenseWindow));
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("LicenseExpiredForm", typeof(LicenseExpiredForm));
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("AutoUpdateWithPluginsWindow", typeof(AutoUpdateWithPluginsWindow));
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("ListScreen", typeof(ListScreen));

            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("ChangeLicenseKeyWindow", typeof(ChangeLicenseWindow));
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("ChangeDeviceSerialNumberWindow", typeof(ChangeDeviceSerialNumberWindow));

            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("RegisterProcessListenerPopup", typeof(RegisterProcessListenerPopup));

            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("SupportHelpPopup", typeof(SupportHelpPopup));
            ViewModelBase.ServiceProvider.Resolve<IUIVisualizerService>().Register("PasswordProtectionWindow", typeof(PasswordProtectionWindow));

            // From here on, IMessageBoxService resolves to the custom WPF dialogs instead of
            // standard message boxes.
            ViewModelBase.ServiceProvider.Add(typeof(IMessageBoxService), new CustomWPFMessageBoxService());

            // May end the process; on success the configuration holds license overrides that
            // MainWindow must see, so it runs before the window is built.
            Initialize();

            // A null list is passed when there are no validation errors, rather than an empty one.
            if (_configurationObject.ValidationErrors != null && _configurationObject.ValidationErrors.Count > 0)
                _window = new MainWindow(_configurationObject, _configurationObject.ValidationErrors);
            else
                _window = new MainWindow(_configurationObject, null);

            if (!_configurationObject.StartMinimized)
                _window.Show();
        }

        /// <summary>
        /// Reads PluginFilesToDelete.Tmp beside the executable, one path per line, and deletes each
        /// listed file that exists, then deletes the list itself. An IOException on one file is
        /// logged and the loop moves on. Any other exception (for example access denied) reaches
        /// the outer catch, which stops the loop and leaves the list file in place for the next
        /// start.
        /// </summary>
        private void DeletePluginFiles()
        {
            try
            {
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

                if (File.Exists(Path.Combine(path, "PluginFilesToDelete.Tmp")))
                {
                    using (StreamReader sr = new StreamReader(Path.Combine(path, "PluginFilesToDelete.Tmp")))
                    {
                        string fileToDelete = null;
                        while ((fileToDelete = sr.ReadLine()) != null)
                        {
                            // Empty lines are skipped, because File.Exists returns false for an
                            // empty path.
                            if (File.Exists(fileToDelete))
                            {
                                try
                                {
                                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Deleting plugin file: " + fileToDelete, null));
                                    File.Delete(fileToDelete);
                                }
                                catch (IOException ex)
                                {
                                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, ex.Message, ex));
                                }
                            }
                        }
                    }
                    // Runs after the using block has closed the reader, so the list file is no
                    // longer open when it is deleted.
                    File.Delete(Path.Combine(path, "PluginFilesToDelete.Tmp"));
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, ex.Message, ex));
            }
        }

        /// <summary>
        /// A missing service shows an error and ends the process with -1. Otherwise the first
        /// monitored entry of the service state type is handed to TryToStartService.
        /// </summary>
        private void CheckServiceExistAndIsRunning()
        {
            if (!ServiceUtility.VerifyGalsavioCommunicationCenterServiceExist())
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, "GUI: Galsavio Communication Center Service does not exist. Application quits", null));

                MessageBox.Show("Galsavio Communication Center Service does not exist\n\nPlease reinstall Galsavio Communication Center", "Galsavio Communication Center Service is missing", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                Environment.Exit(-1);
            }

            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Number of services: " + ServiceUtility.MonitoredServices.Count, null));

            // Picks the first monitored entry of type GalsavioCommunicationCenterServiceState. If
            // there is none, no start is attempted.
            var dccState = ServiceUtility.MonitoredServices.FirstOrDefault(s => s.GetType() == typeof (GalsavioCommunicationCenterServiceState));
            if (dccState != null)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "DCC Service found!", null));
                ServiceUtility.TryToStartService(dccState);
            }
        }

        /// <summary>
        /// Disposes the main window before the base class finishes shutdown.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            this.Dispose();
            base.OnExit(e);
        }

        /// <summary>
        /// Runs the splash screen on a separate thread with its own dispatcher loop, so it keeps
        /// painting while the UI thread is busy with startup.
        /// </summary>
        private void ShowSplashScreen()
        {
            Thread th = new Thread(() =>
            {
                //create the UI
                Load = new LoadingScreen();

                Load.Show();
                Load.Closed += (s, e) =>
                {
                    // Closing the splash shuts down this thread's dispatcher, which lets
                    // Dispatcher.Run return and the thread end.
                    Load.Dispatcher.InvokeShutdown();
                };
                Dispatcher.Run();
            });

            //set the apartment state
            th.Priority = ThreadPriority.Highest;
            // WPF windows need a single-threaded apartment thread.
            th.SetApartmentState(ApartmentState.STA);
            // As a background thread it cannot keep the process alive after the application exits.
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// Applies the logging settings from the configuration, validates the activation info, and
        /// then forces license-dependent settings before saving the configuration. Any exception
        /// thrown in the main try block is shown, logged, and ends the process with exit code 0.
        /// </summary>
        private void Initialize()
        {
            var config = _configurationObject;

            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);

            try
            {
                //Setup Logger - this logger will be used so far... after this the content will be overwritten by UserSettings configuration

                string logPath = config.LogFilePath;
                // An empty or missing log path from the configuration falls back to Logger.txt
                // beside the executable.
                if (String.IsNullOrEmpty(logPath))
                {
                    logPath = Path.Combine(path, "Logger.txt");
                }

                ILogSettings logger = Logger.Instance.GetLogSettings();
                logger.LogFilePath = logPath;
                // Enum.Parse throws for a name that is not a member of the enum, which sends
                // startup to the outer catch and exits.
                logger.LogLevel = (LogLevel)Enum.Parse(typeof(LogLevel), config.LogLevel);
                logger.LogFileSize = (LogFileSize)Enum.Parse(typeof(LogFileSize), config.LogFileSize);
                Logger.Instance.SetLogSettings(logger);


                //Check if License is valid - just to make sure not tampered with - use activation code in validation
                SerialEngine.SerialEngine se = new SerialEngine.SerialEngine("DCS");
                UserActivationInfo info = se.ReadHiddenFile();

                // Runs before the null check below; it may switch the configuration to WIFI and
                // save it, or end the process.
                CheckCommunication(info, config);


                if (info == null)
                {
                    MessageBox.Show("An error occured while validating Galsavio Communication Center", "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                    System.Environment.Exit(0);
                }

                // Two machine IDs are produced; the checks below accept a match against either
                // stored value.
                string machineId = se.GenerateMachineID();
                string alternativMachineId = se.GenerateAlternativMachineID();

                string correctActivationKey = se.GenerateActivationKey(machineId, info.LicenseType); //When license was generated the original machineId was use and so must we do the check on
                // A second key is built from the machine ID saved in the license, so a key issued
                // for the original machine still matches.
                string correctActivationKeyFromSavedInfo = se.GenerateActivationKey(info.MachineID, info.LicenseType);

                AssemblyName appAssemblyName = AssemblyName.GetAssemblyName(Path.Combine(path, "Galsavio Communication Center.exe"));

                if (appAssemblyName.Version.ToString() != info.CurrentInstalledVersion)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, "Current installed version mismatch license info", null));

                    MessageBox.Show("Current installed version mismatch license info", "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                    Environment.Exit(-1);
                }


                // First run: legacy licenses skip all checks. A volume license passes outright.
                // Any other license needs the current machine ID to equal one of the stored IDs
                // and the stored key to equal either computed key. On success a USB license forces
                // USB communication, and UpdateIsFirstTimeBool records that the first run is done.
                if (info.IsFirstTime)
                {
                    if (info.LicenseType != LicenseType.LegacyLicense)
                    {
                        if (info.IsVolumeLicense || ((machineId == info.MachineID || machineId == info.AlternativMachineID) &&
                                                     (info.ActivationKey == correctActivationKey || correctActivationKeyFromSavedInfo == info.ActivationKey)))
                        {
                            if (info.LicenseType == LicenseType.USB)
                                config.CommunicationType = "USB";

                            se.UpdateIsFirstTimeBool(info);
                        }
                        else
                        {
                            MessageBox.Show("Invalid license key / Activation key", "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                            System.Environment.Exit(0);
                        }
                    }
                    
                }
                else
                {
                    if (info.LicenseType != LicenseType.LegacyLicense)
                    {
                        // The machine check fails only when every comparison misses. Example: a
                        // non-volume license whose current machineId matches neither stored ID
                        // still passes if alternativMachineId equals the stored alternative ID.
                        if (!info.IsVolumeLicense && machineId != info.MachineID && machineId != info.AlternativMachineID
                            && (alternativMachineId != info.AlternativMachineID))
                        {
                            MessageBox.Show("Invalid MachineID Error code 1241", "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                            System.Environment.Exit(0);
                        }
                        // Trial and volume licenses skip the activation key comparison.
                        if (correctActivationKey != info.ActivationKey && !info.IsTrial && !info.IsVolumeLicense && correctActivationKeyFromSavedInfo != info.ActivationKey)
                        {
                            MessageBox.Show("Invalid Activation Key Error code 1245", "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                            System.Environment.Exit(0);
                        } 
                    }
                    
                   
                }

                //Disable parameter related import and export if Standard
                if (!(info.LicenseType.ToString().StartsWith("Pro", StringComparison.OrdinalIgnoreCase) || info.LicenseType.ToString().StartsWith("Standard", StringComparison.OrdinalIgnoreCase) || info.LicenseType.ToString().StartsWith("Enterprise", StringComparison.OrdinalIgnoreCase)))
                {
                    config.UseParameterForExportFiles = false;
                    config.UseParameterForImportFiles = false;
                }

                //Just to make sure - force USB to false if USB is not prosent
                if (info.LicenseType == LicenseType.USB && config.CommunicationType == "WIFI")
                {
                    config.CommunicationType = "USB";
                }

                //Disable update check - Just in case the UserSettings.xml has been tampered with
                if (info.LicenseType == LicenseType.OfflineLicense)
                {
                    config.CheckForUpdatesAtStartup = false;
                }


                //Register RunFile processor
                RunFileProcess runFileProcess = new RunFileProcess();
                if (config.RunFileProcessBefore)
                {
                    var existing = config.RegisteredRunProcessBeforeListeners.FirstOrDefault(x => x.ListenerName == runFileProcess.IdentifierName);
                    if (existing == null)
                    {
                        config.RegisteredRunProcessBeforeListeners.Add(
                        new RegisteredListener()
                        {
                            ListenerName = runFileProcess.ListenerName,
                            Action = runFileProcess.Actions[0].Name
                        });
                    }
                }
                if (config.RunFileProcessBetween)
                {
                    var existing = config.RegisteredRunProcessBetweenListeners.FirstOrDefault(x => x.ListenerName == runFileProcess.IdentifierName);
                    if (existing == null)
                    {
                        config.RegisteredRunProcessBetweenListeners.Add(
                        new RegisteredListener()
                        {
                            ListenerName = runFileProcess.ListenerName,
                            Action = runFileProcess.Actions[0].Name
                        });
                    }
                }
                if (config.RunFileProcessAfter)
                {
                    var existing = config.RegisteredRunProcessAfterListeners.FirstOrDefault(x => x.ListenerName == runFileProcess.IdentifierName);
                    if (existing == null)
                    {
                        config.RegisteredRunProcessAfterListeners.Add(
       new RegisteredListener()
       {
           ListenerName = runFileProcess.ListenerName,
           Action = runFileProcess.Actions[0].Name
       });
                    }
                }


                try
                {
                    // Brings the autostart shortcut into line with the configuration, changing it
                    // only when the two disagree.
                    if (AutoStart.IsAutostartEnabled && !config.IsAutoStartEnabled)
                    {
                        AutoStart.SetAutostart(System.Windows.Forms.Application.ExecutablePath, false);//Remove autostart on shortcut
                    }
                    else if (!AutoStart.IsAutostartEnabled && config.IsAutoStartEnabled)
                    {
                        AutoStart.SetAutostart(System.Windows.Forms.Application.ExecutablePath, true);//Set autostart on shortcut
                    }
                }
                catch (SecurityException ex)
                {
                    // If changing the shortcut throws, the flag is inverted so it matches the
                    // unchanged system state. Example: the configuration asks for autostart,
                    // adding it fails, and the flag becomes false.
                    config.IsAutoStartEnabled = !config.IsAutoStartEnabled; //relatively safe way to set the correct values instead of assuming
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, ex.Message, ex));
                }

                try
                {
                    // A failure here is logged only; startup continues.
                    WMDCRegeditKeys.SetDefaultWMDCKeys(false);
                }
                catch (Exception ex)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, "Could not set the WMDC keys", ex));
                }
                

                // Persists every override made above, such as forced USB, parameter settings
                // turned off, and the update check disabled.
                config.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);

                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Exception, ex.Message, ex));

                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Acts only when USB communication is chosen and ActiveSync/WMDC is not installed. A USB
        /// license then ends the process with -1; any other license is switched to WIFI and the
        /// configuration is saved at once.
        /// </summary>
        private void CheckCommunication(UserActivationInfo info, ServerConfiguration config)
        {
            if (config.CommunicationType == "USB" && !ServerInformation.IsActiveSyncInstalled)
            {
                if (info.LicenseType == LicenseType.USB)
                {
                    MessageBox.Show("ActiveSync / Window Mobile Device Center is required to use Galsavio Communication Center\n\nPlease install ActiveSync / WMDC to continue\n\nGalsavio Communication Center will shutdown", 
                        "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                    Environment.Exit(-1);
                }
                else
                {
                    MessageBox.Show("ActiveSync / Window Mobile Device Center is required to use Galsavio Communication Center\n\nCommunication has been set to WIFI", 
                        "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                    config.CommunicationType = "WIFI";
                    config.Save();
                }
            }


        }

        /// <summary>
        /// Exits with -1 when another process with the same process name runs from this program's
        /// file.
        /// </summary>
        private static void IsProcessRunning()
        {
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
            foreach (Process p in processes)
            {
                // Compares this assembly's path, with forward slashes turned into backslashes,
                // against each same-named process's main module path. The comparison is exact and
                // case-sensitive, so a copy started from another folder is not treated as a
                // duplicate.
                if ((p.Id != currentProcess.Id) &&
                    (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == p.MainModule.FileName))
                {
                    MessageBox.Show("There is already an instance of Galsavio Communication Center Running,\nThis instance will exit.", "Galsavio Communication Center", MessageBoxButton.OK, MessageBoxImage.Error);
                    Environment.Exit(-1);
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);

            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only managed cleanup happens here: the main window is disposed when disposing is true.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._window.Dispose();
            }
        }
        #endregion
    }
}
