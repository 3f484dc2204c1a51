/*
 * Installer dialog that activates the licence (or starts a trial) at the Galsavio licence server.
 * It sends the user's name, organization, e-mail, this machine's ID and the program's version;
 * only an accepted answer writes the licence file through SerialEngine and sets IsActivated.
 * A refusal is shown (logged when unattended) and the dialog stays open. Installer1 also calls
 * btn_Trial_Click and ActiveGalsavioComCenter directly for an unattended install.
 */
namespace InstallHelper
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;
    using Galsavio.Communication.Center.SerialEngine;
    using Galsavio.Communication.Center.Utility;
    using InstallHelper.com.galsavio.www1;

    /// <summary>
    /// Licence activation form.
    /// </summary>
    public class InstallationForm : Form
    {
        private TextBox txtBox_Name;
        private TextBox txtBox_Organization;
        private TextBox txtBox_Email;
        private TextBox txtBox_LicenseKey;
        /// <summary>
        /// Folder searched for the installed program, whose assembly version is reported to the
        /// server.
        /// </summary>
        private readonly string _currentDirectory;
        private readonly bool _isUnattended;

        /// <summary>
        /// Copied onto the SOAP client for each request, so set them before a button is clicked or
        /// Activate is called.
        /// </summary>
        public IWebProxy Proxy { get; set; }
        public ICredentials Credentials { get; set; }
        public bool IsActivated { get; private set; }

        public InstallationForm(string currentDirectory, bool isUnattended)
        {
            _currentDirectory = currentDirectory;
            _isUnattended = isUnattended;
            InitializeComponent();
        }

        /// <summary>
        /// Prefills name, organization and e-mail after the chained constructor has built the text
        /// boxes; the licence key box stays empty.
        /// </summary>
        public InstallationForm(string name, string organization, string email, string currentDirectory, bool isUnattended)
            : this(currentDirectory, isUnattended)
        {
            txtBox_Name.Text = name;
            txtBox_Organization.Text = organization;
            txtBox_Email.Text = email;
        }

        /// <summary>
        /// Lays the four fields out 30 pixels apart and puts three buttons in one row at y=150;
        /// Activate trims the typed key before use.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBox_Name = AddField("Name:", 20);
            this.txtBox_Organization = AddField("Organization:", 50);
            this.txtBox_Email = AddField("E-mail:", 80);
            this.txtBox_LicenseKey = AddField("License key:", 110);
            AddButton("Activate", 110, delegate { ActiveGalsavioComCenter(txtBox_LicenseKey.Text.Trim()); });
            AddButton("Trial", 210, btn_Trial_Click);
            AddButton("Cancel", 310, delegate { this.DialogResult = DialogResult.Cancel; });
            this.ClientSize = new Size(420, 190);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Galsavio Communication Center - License Activation";
        }

        /// <summary>
        /// Adds a label at the left, moved 3 pixels down to line up with the text box beside it,
        /// and returns the box.
        /// </summary>
        private TextBox AddField(string text, int top)
        {
            this.Controls.Add(new Label { Text = text, Location = new Point(12, top + 3), AutoSize = true });
            TextBox textBox = new TextBox { Location = new Point(110, top), Size = new Size(295, 22) };
            this.Controls.Add(textBox);
            return textBox;
        }

        private void AddButton(string text, int left, EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(left, 150), Size = new Size(92, 25) };
            button.Click += click;
            this.Controls.Add(button);
        }

        /// <summary>
        /// Neither sender nor e is read, so null may be passed.
        /// </summary>
        public void btn_Trial_Click(object sender, EventArgs e)
        {
            Activate(null);
        }

        /// <summary>
        /// An empty key is still sent as a full activation, since only null requests a trial.
        /// </summary>
        public void ActiveGalsavioComCenter(string licenseKey)
        {
            Activate(licenseKey);
        }

        /// <summary>
        /// Asks the licence server; a null licenseKey asks for a trial.
        /// </summary>
        private void Activate(string licenseKey)
        {
            // One SerialEngine produces both machine IDs and writes the licence file, so a single
            // instance serves the whole call.
            SerialEngine serialEngine = new SerialEngine("DCS");
            string machineId = serialEngine.GenerateMachineID();
            string programPath = Path.Combine(_currentDirectory, "Galsavio Communication Center.exe");
            // Uses the installed program's assembly version when the file exists; otherwise it
            // uses this installer assembly's own version.
            string version = (File.Exists(programPath) ? AssemblyName.GetAssemblyName(programPath) : Assembly.GetExecutingAssembly().GetName()).Version.ToString();
            try
            {
                // Stays null for a trial, because the trial call returns nothing.
                string activationKey = null;
                using (GalsavioLicenseServer licenseServer = new GalsavioLicenseServer())
                {
                    licenseServer.Proxy = Proxy;
                    licenseServer.Credentials = Credentials;
                    // Any exception from the SOAP call, such as a fault or a network error, skips
                    // the file write and goes to the catch below.
                    if (licenseKey == null)
                        licenseServer.TrialActivateGalsavioCommunicationCenter(txtBox_Name.Text, txtBox_Organization.Text, txtBox_Email.Text, machineId, version);
                    else
                        activationKey = licenseServer.ActivateGalsavioCommunicationCenter(txtBox_Name.Text, txtBox_Organization.Text, txtBox_Email.Text, machineId, licenseKey, version);
                }

                // Records whether this is a trial, both machine IDs, the licence key and
                // activation key (both null for a trial) and the version.
                serialEngine.WriteHiddenFile(new UserActivationInfo
                {
                    IsTrial = licenseKey == null,
                    MachineID = machineId,
                    AlternativMachineID = serialEngine.GenerateAlternativMachineID(),
                    LicenseKey = licenseKey,
                    ActivationKey = activationKey,
                    CurrentInstalledVersion = version,
                    IsFirstTime = true
                });
                IsActivated = true;
                // Setting DialogResult closes the modal form with OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                string message = "The Galsavio License Server did not activate Galsavio Communication Center:\n" + exception.Message;
                if (_isUnattended)
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, message, exception));
                else
                    MessageBox.Show(message, "Galsavio Communication Center", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
