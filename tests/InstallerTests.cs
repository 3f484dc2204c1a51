/*
 * Tests run the installer end to end through Program.Main with install or uninstall argument
 * lists, and call Installer1, ConfigurationForm, LogToFile and PluginLicenseHandler directly,
 * checking exit codes, the install log, UserSettings.xml and files on disk. xUnit builds a new
 * instance per test, so the constructor runs once for each test. It makes a unique temporary root,
 * points the process-wide SystemDrive variable at it, and starts a timer that closes every open
 * form except ConfigurationForm, recording each one in _dialogs. Dispose stops the timer and
 * deletes the root, while tests that write the licence file beside the assembly delete it
 * themselves.
 */
namespace InstallHelper.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.Threading;
    using System.Windows.Forms;
    using Galsavio.Communication.Center.License;
    using Galsavio.Communication.Center.SerialEngine;
    using Galsavio.Communication.Center.Utility;
    using Xunit;

    /// <summary>
    /// Runs the installer the way its start does, against the licence-server stand-in (which
    /// refuses everything). Dialogs and message boxes are answered by closing them. The all-users
    /// shortcuts go to the stand-in shell's folders in the user's home.
    /// </summary>
    public class InstallerTests : IDisposable
    {
        /// <summary>
        /// The "N" GUID format gives 32 hex digits without hyphens, so each test instance gets its
        /// own root and one test's log and folders never meet another's.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "GalsavioTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Each entry reads "TypeName: caption" for a form the timer closed; entries are added from
        /// thread-pool callbacks, hence the lock in CloseDialogs.
        /// </summary>
        private readonly List<string> _dialogs = new List<string>();
        /// <summary>
        /// The first tick comes 500 ms after construction and then every 500 ms, so a dialog can
        /// stay open for up to about half a second.
        /// </summary>
        private readonly System.Threading.Timer _closer;

        public InstallerTests()
        {
            Directory.CreateDirectory(_root);
            // SystemDrive is process-wide; the tests expect the install log and the Galsavio
            // Technologies data folders under _root, so two tests running at once would share one
            // root.
            Environment.SetEnvironmentVariable("SystemDrive", _root);
            _closer = new System.Threading.Timer(delegate { CloseDialogs(); }, null, 500, 500);
        }

        public void Dispose()
        {
            // The timer is stopped first so that no callback closes forms or writes to _dialogs
            // while the tree is deleted.
            _closer.Dispose();
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// Runs on a thread-pool thread: ToList copies the open forms before anything is closed,
        /// and BeginInvoke posts Close to each form's own UI thread. A modal dialog closed this way
        /// returns DialogResult.Cancel from ShowDialog, so every dialog here is in effect
        /// cancelled.
        /// </summary>
        private void CloseDialogs()
        {
            // The communication-settings dialog is driven by its own test.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => !(form is ConfigurationForm)).ToList())
            {
                lock (_dialogs)
                    _dialogs.Add(form.GetType().Name + ": " + form.Text);
                form.BeginInvoke(new MethodInvoker(form.Close));
            }
        }

        /// <summary>
        /// The file is read again on each access, so it holds everything written up to the
        /// assertion; it throws FileNotFoundException if no log was written under _root.
        /// </summary>
        private string Log
        {
            get { return File.ReadAllText(Path.Combine(_root, "Galsavio Communication Center InstallLog.txt")); }
        }

        /// <summary>
        /// This is the test output folder holding the installer assembly; UserSettings.xml and
        /// DCS_Setup.dbf are read and deleted here, outside _root, so Dispose does not remove them.
        /// </summary>
        private static string ProgramFolder
        {
            get { return Path.GetDirectoryName(typeof(Installer1).Assembly.Location); }
        }

        [Fact]
        public void UnattendedTrialInstallIsRefusedAndRolledBack()
        {
            // The trial request goes to a server that refuses everything, so the test expects exit
            // code 1, the refusal and error F2992b in the log, and neither a licence file nor an
            // all-users desktop shortcut left behind.
            int result = Program.Main(new[] { "install", "activationtype=trial", "name=Ann", "organization=Org", "email=ann@example.com" });

            Assert.Equal(1, result);
            Assert.Contains("refuses the request TrialActivateGalsavioCommunicationCenter", Log);
            Assert.Contains("Internal Error F2992b", Log);
            Assert.False(File.Exists(Path.Combine(ProgramFolder, "DCS_Setup.dbf")));
            Assert.False(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AllUsersDesktop", "Galsavio Communication Center.lnk")));
        }

        [Fact]
        public void UnattendedActivationIsRefusedAfterTheDirectConnectionIsConfigured()
        {
            // Although activation is refused, the test expects the USB connection and proxy port
            // 3128 in UserSettings.xml and the Import folder under _root, so these settings are
            // saved before activation is tried.
            int result = Program.Main(new[] { "install", "activationtype=activate", "license=ABCD-EFGH", "name=Ann", "organization=Org", "email=ann@example.com", "proxyserver=127.0.0.1", "proxyserverport=3128" });

            Assert.Equal(1, result);
            Assert.Contains("refuses the request ActivateGalsavioCommunicationCenter", Log);
            Assert.Contains("Activation result: False", Log);
            string settings = File.ReadAllText(Path.Combine(ProgramFolder, "UserSettings.xml"));
            Assert.Contains("USB", settings);
            Assert.Contains("3128", settings);
            Assert.True(Directory.Exists(Path.Combine(_root, "Galsavio Technologies", "Galsavio Communication Center", "Import")));
        }

        /// <summary>
        /// Each row adds one parameter to the row before, so each run fails at the next check:
        /// activation type, name, email, email format, organization, licence key for activate, and
        /// then the unknown type buy.
        /// </summary>
        [Theory]
        [InlineData("name=Ann", "Activation type missing")]
        [InlineData("activationtype=trial", "Name is missing")]
        [InlineData("activationtype=trial name=Ann", "Email is missing")]
        [InlineData("activationtype=trial name=Ann email=ann", "Invalid Email-Address")]
        [InlineData("activationtype=trial name=Ann email=ann@example.com", "Organization is missing")]
        [InlineData("activationtype=activate name=Ann email=ann@example.com organization=Org", "LicenseKey is missing")]
        [InlineData("activationtype=buy license=AB name=Ann email=ann@example.com organization=Org", "could not\n determine Activation Type")]
        public void UnattendedInstallStopsOnAMissingOrWrongParameter(string parameters, string logged)
        {
            // The parameters are split on single spaces: "activationtype=trial name=Ann" gives
            // install, activationtype=trial, name=Ann.
            int result = Program.Main(new[] { "install" }.Concat(parameters.Split(' ')).ToArray());

            Assert.Equal(1, result);
            // Contains matches the exact text, so the last row's message must hold the newline and
            // the space that follows it.
            Assert.Contains(logged, Log);
        }

        [Fact]
        public void AttendedInstallStopsWhenTheSettingsDialogIsCancelled()
        {
            // With no parameters after install, the settings dialog opens; the timer closes it as
            // a cancel, and the run ends with exit code 1.
            int result = Program.Main(new[] { "install" });

            Assert.Equal(1, result);
            Assert.Contains(_dialogs, dialog => dialog.StartsWith("ConfigurateInstallationSettingsForm"));
        }

        [Fact]
        public void InstallWithoutTheShortcutParametersFails()
        {
            Installer1 installer = new Installer1();
            // A new InstallContext starts with empty Parameters, so only assemblypath and name
            // exist here.
            installer.Context = new System.Configuration.Install.InstallContext();
            installer.Context.Parameters["assemblypath"] = ProgramFolder + "\\InstallHelper.dll";
            installer.Context.Parameters["name"] = "Ann";

            // ThrowsAny accepts any exception type; only the message naming ALLUSERS is checked.
            Exception exception = Assert.ThrowsAny<Exception>(() => installer.Install(new System.Collections.Hashtable()));
            Assert.Contains("ALLUSERS", exception.Message);
        }

        [Fact]
        public void UninstallDeregistersAtTheLicenceServerAndRemovesTheProgramFilesAndShortcuts()
        {
            // The folder gets a Backup subfolder and a copy of the assembly named as the exe, and
            // the test expects uninstall to remove all of them.
            string folder = Path.Combine(_root, "Program");
            Directory.CreateDirectory(Path.Combine(folder, "Backup"));
            File.Copy(typeof(Installer1).Assembly.Location, Path.Combine(folder, "Galsavio Communication Center.exe"));
            string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AllUsersDesktop", "Galsavio Communication Center.lnk");
            Directory.CreateDirectory(Path.GetDirectoryName(shortcut));
            File.WriteAllText(shortcut, string.Empty);
            // A licence file that no check accepts (its activation key is not this machine's),
            // so that Uninstall asks the licence server to deregister it.
            SerialEngine serialEngine = new SerialEngine("DCS");
            serialEngine.WriteHiddenFile(new UserActivationInfo { MachineID = "MACHINE", LicenseKey = "LICENSE", ActivationKey = "NONE" });
            try
            {
                // assemblypath names a file inside folder; exit code 0 is expected even though the
                // server refuses the deregistration.
                int result = Program.Main(new[] { "uninstall", "assemblypath=" + folder + "\\InstallHelper.dll" });

                Assert.Equal(0, result);
                Assert.Contains("refuses the request UninstallGalsavioCommunicationCenter", Log);
                Assert.Empty(Directory.GetFileSystemEntries(folder));
                Assert.False(File.Exists(shortcut));
            }
            finally
            {
                // File.Delete does nothing when the file is absent, so this cleanup also works if
                // the uninstall already removed the file.
                File.Delete(Path.Combine(ProgramFolder, "DCS_Setup.dbf"));
            }
        }

        [Fact]
        public void CommunicationSettingsDialogChecksThePortAndSavesTheNetworkConnection()
        {
            // Behind the licence gate: a Standard licence file as the activation dialog leaves it.
            new SerialEngine("DCS").WriteHiddenFile(new UserActivationInfo { LicenseType = LicenseType.Standard });
            string dataFolder = Path.Combine(_root, "Data");
            string address = null;
            DialogResult result;
            try
            {
                // ShowDialog below runs the form's message loop on the test thread, and the Shown
                // handler plays the user inside that loop.
                using (ConfigurationForm form = new ConfigurationForm(ProgramFolder))
                {
                    form.TopMost = true;
                    form.Shown += delegate
                    {
                        TextBox port = (TextBox)form.Controls.Find("txtBox_Port", true)[0];
                        ComboBox addresses = (ComboBox)form.Controls.Find("comboBox_IPs", true)[0];
                        port.Focus();
                        // "80a" is not a number, so the port check is expected to raise the
                        // Invalid Port box, which the timer then closes and records.
                        port.Text = "80a";
                        // Enter in the port box acts as Next before the box is left.
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(port, new object[] { new KeyEventArgs(Keys.Enter) });
                        addresses.Focus();
                        port.Text = "9100";
                        // Items[0] needs at least one listed address; the chosen address is kept
                        // so it can be found in the saved settings.
                        address = (string)addresses.Items[0];
                        addresses.SelectedItem = address;
                        form.Controls.Find("txtBox_RootDirectory", true)[0].Text = dataFolder;
                        ((Button)form.Controls.Find("btn_Next", true)[0]).PerformClick();
                    };
                    result = form.ShowDialog();
                }
            }
            finally
            {
                File.Delete(Path.Combine(ProgramFolder, "DCS_Setup.dbf"));
            }

            // Besides the port error, a box with the installer title as its caption is expected;
            // the timer closed both.
            Assert.Contains(_dialogs, dialog => dialog.EndsWith(": Galsavio Communication Center Installer"));
            Assert.Contains(_dialogs, dialog => dialog.EndsWith(": Invalid Port"));
            // OK rather than the Cancel that a timer-closed dialog gives shows that Next completed
            // the form.
            Assert.Equal(DialogResult.OK, result);
            string settings = File.ReadAllText(Path.Combine(ProgramFolder, "UserSettings.xml"));
            Assert.Contains("WIFI", settings);
            Assert.Contains("9100", settings);
            Assert.Contains(address, settings);
            // Each folder name is also the assertion message, so a failure names the missing
            // folder.
            foreach (string folder in new[] { "Import", "Export", "AutoUpdate", "Firmware", "ClientLogFiles", "Process" })
                Assert.True(Directory.Exists(Path.Combine(dataFolder, folder)), folder);
        }

        [Fact]
        public void LogFileKeepsItsLevelAndStartsAnewAtItsSize()
        {
            string path = Path.Combine(_root, "log.txt");
            // The level is Warning and the limit is two megabytes: 2 * 1024 * 1024 = 2,097,152
            // bytes, the size of the file written below.
            LogToFile log = new LogToFile(new LogSettings(path, LogLevel.Warning, LogFileSize.TwoMb));
            File.WriteAllText(path, new string('x', 2 * 1024 * 1024));

            // Info is below Warning, so nothing is written and the length stays at 2,097,152
            // bytes.
            log.Write(new LogEventArgs(LogLevel.Info, "detail"));
            Assert.Equal(2 * 1024 * 1024, new FileInfo(path).Length);
            // Error passes the level; with the file at its limit, the file is started anew, so it
            // ends with this entry and holds none of the x fill.
            log.Write(new LogEventArgs(LogLevel.Error, "failure"));
            Assert.EndsWith("Error: failure" + Environment.NewLine, File.ReadAllText(path));
            Assert.DoesNotContain("x", File.ReadAllText(path));
        }

        [Fact]
        public void PluginLicencesAreRefusedByTheLicenceServer()
        {
            // Because the licence server refuses everything, InitializePluginLicenses is expected
            // to throw a FaultException whose message holds DC_ERROR.
            PluginLicenseHandler handler = new PluginLicenseHandler("MACHINE", "LICENSE", false);

            FaultException exception = Assert.Throws<FaultException>(() => handler.InitializePluginLicenses());
            Assert.Contains("DC_ERROR", exception.Message);
        }
    }
}
