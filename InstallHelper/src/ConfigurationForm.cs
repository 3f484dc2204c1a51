/*
 * Shows an installer dialog that collects how the communication server reaches devices and where
 * its data folders go, and writes the choices into a ServerConfiguration. The device link is
 * either TCP/IP on a chosen port and local address, or a direct cable link. The constructor loads
 * the configuration, checks the registry for direct-connection support and copies proxy details.
 * OnLoad then reads activation info and calls InitializeConfiguration, which picks the starting
 * mode from the license type, that support check and the saved type. The two check box handlers
 * call each other so that exactly one mode stays selected. Next saves paths and mode, creates the
 * folders and closes with OK; Skip closes with Abort; InitializeUnattendedConfiguration does the
 * same work without the dialog, using the default folder and direct connection.
 */
namespace InstallHelper
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Galsavio.Communication.Center.SerialEngine;
    using Galsavio.Communication.Center.Utility;
    using DataContractLibrary;
    using InstallHelper.Properties;
    using Microsoft.Win32;

    /// <summary>
    /// Configuration Form.
    /// </summary>
    public class ConfigurationForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The check box_ usb
        /// </summary>
        private CheckBox checkBox_USB;

        /// <summary>
        /// The check box_ wifi
        /// </summary>
        private CheckBox checkBox_WIFI;

        /// <summary>
        /// The group box1
        /// </summary>
        private GroupBox groupBox1;

        /// <summary>
        /// The combo box_ I ps
        /// </summary>
        private ComboBox comboBox_IPs;

        /// <summary>
        /// The label2
        /// </summary>
        private Label label2;

        /// <summary>
        /// The text box_ port
        /// </summary>
        private TextBox txtBox_Port;

        /// <summary>
        /// The label1
        /// </summary>
        private Label label1;

        /// <summary>
        /// The label10
        /// </summary>
        private Label label10;

        /// <summary>
        /// The btn_skip
        /// </summary>
        private Button btn_skip;

        /// <summary>
        /// The btn_ next
        /// </summary>
        private Button btn_Next;

        /// <summary>
        /// The btn_ browse export
        /// </summary>
        private Button btn_BrowseExport;

        /// <summary>
        /// The label3
        /// </summary>
        private Label label3;

        /// <summary>
        /// The text box_ root directory
        /// </summary>
        private TextBox txtBox_RootDirectory;

        /// <summary>
        /// The label4
        /// </summary>
        private Label label4;

        /// <summary>
        /// The group box2
        /// </summary>
        private GroupBox groupBox2;

        /// <summary>
        /// The panel1
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// The label12
        /// </summary>
        private Label label12;

        /// <summary>
        /// Set only for a Lite license with direct connection available; while true,
        /// WIFI_CheckedChanged refuses the network mode and forces the direct mode back on.
        /// </summary>
        private bool _isOnlyDirectConnect;
        /// <summary>
        /// Result of the registry check made once in the constructor; InitializeConfiguration,
        /// InitializeLiteConfiguration and WIFI_CheckedChanged all read it, so it must be set
        /// before OnLoad runs.
        /// </summary>
        private bool _isActiveSyncAvailable;
        /// <summary>
        /// Single configuration object shared by every method here; proxy, path and mode values
        /// accumulate on it and reach storage only when Save is called.
        /// </summary>
        private ServerConfiguration _serverConfiguration;
        /// <summary>
        /// Folder handed in by the caller; used only as the location of the server log file,
        /// independent of the chosen data folder.
        /// </summary>
        private string _currentDirectory;

        /// <summary>
        /// Native call used in OnLoad to raise this dialog above other windows while setup runs.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not when called from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            this.checkBox_USB = new System.Windows.Forms.CheckBox();
            this.checkBox_WIFI = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_IPs = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBox_Port = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_skip = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_BrowseExport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBox_RootDirectory = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_USB
            // 
            this.checkBox_USB.AutoSize = true;
            this.checkBox_USB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkBox_USB.Location = new System.Drawing.Point(6, 21);
            this.checkBox_USB.Name = "checkBox_USB";
            this.checkBox_USB.Size = new System.Drawing.Size(148, 18);
            this.checkBox_USB.TabIndex = 53;
            this.checkBox_USB.Text = "Use Direct Connection";
            this.checkBox_USB.UseVisualStyleBackColor = true;
            this.checkBox_USB.CheckedChanged += new System.EventHandler(this.USB_CheckedChanged);
            this.checkBox_USB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            // 
            // checkBox_WIFI
            // 
            this.checkBox_WIFI.AutoSize = true;
            this.checkBox_WIFI.Checked = true;
            this.checkBox_WIFI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_WIFI.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkBox_WIFI.Location = new System.Drawing.Point(10, 21);
            this.checkBox_WIFI.Name = "checkBox_WIFI";
            this.checkBox_WIFI.Size = new System.Drawing.Size(132, 18);
            this.checkBox_WIFI.TabIndex = 52;
            this.checkBox_WIFI.Text = "Use Wifi / Ethernet";
            this.checkBox_WIFI.UseVisualStyleBackColor = true;
            this.checkBox_WIFI.CheckedChanged += new System.EventHandler(this.WIFI_CheckedChanged);
            this.checkBox_WIFI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_IPs);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBox_Port);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox_WIFI);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(12, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 138);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wifi / Ethernet";
            // 
            // comboBox_IPs
            // 
            this.comboBox_IPs.FormattingEnabled = true;
            this.comboBox_IPs.Location = new System.Drawing.Point(81, 77);
            this.comboBox_IPs.Name = "comboBox_IPs";
            this.comboBox_IPs.Size = new System.Drawing.Size(148, 22);
            this.comboBox_IPs.TabIndex = 6;
            this.comboBox_IPs.Leave += new System.EventHandler(this.comboBox_IPs_Leave);
            this.comboBox_IPs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(7, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Server Port:";
            // 
            // txtBox_Port
            // 
            this.txtBox_Port.BackColor = System.Drawing.SystemColors.Window;
            this.txtBox_Port.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBox_Port.Location = new System.Drawing.Point(81, 47);
            this.txtBox_Port.Name = "txtBox_Port";
            this.txtBox_Port.Size = new System.Drawing.Size(148, 22);
            this.txtBox_Port.TabIndex = 5;
            this.txtBox_Port.Text = "8221";
            this.txtBox_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBox_Port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            this.txtBox_Port.Leave += new System.EventHandler(this.txtBox_Port_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(19, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Server IP:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(9, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(225, 14);
            this.label10.TabIndex = 55;
            this.label10.Text = "Please choose communication type:";
            // 
            // btn_skip
            // 
            this.btn_skip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_skip.Location = new System.Drawing.Point(295, 348);
            this.btn_skip.Name = "btn_skip";
            this.btn_skip.Size = new System.Drawing.Size(92, 25);
            this.btn_skip.TabIndex = 56;
            this.btn_skip.Text = "Skip";
            this.btn_skip.UseVisualStyleBackColor = true;
            this.btn_skip.Click += new System.EventHandler(this.btn_skip_Click);
            this.btn_skip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            // 
            // btn_Next
            // 
            this.btn_Next.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_Next.Location = new System.Drawing.Point(393, 348);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(92, 25);
            this.btn_Next.TabIndex = 58;
            this.btn_Next.Text = "Next >";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            this.btn_Next.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            // 
            // btn_BrowseExport
            // 
            this.btn_BrowseExport.Image = ((System.Drawing.Image)(resources.GetObject("btn_BrowseExport.Image")));
            this.btn_BrowseExport.Location = new System.Drawing.Point(457, 266);
            this.btn_BrowseExport.Name = "btn_BrowseExport";
            this.btn_BrowseExport.Size = new System.Drawing.Size(28, 23);
            this.btn_BrowseExport.TabIndex = 78;
            this.btn_BrowseExport.UseVisualStyleBackColor = true;
            this.btn_BrowseExport.Click += new System.EventHandler(this.btn_BrowseExport_Click);
            this.btn_BrowseExport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(12, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "Path :";
            // 
            // txtBox_RootDirectory
            // 
            this.txtBox_RootDirectory.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBox_RootDirectory.Location = new System.Drawing.Point(64, 266);
            this.txtBox_RootDirectory.Name = "txtBox_RootDirectory";
            this.txtBox_RootDirectory.Size = new System.Drawing.Size(387, 22);
            this.txtBox_RootDirectory.TabIndex = 76;
            this.txtBox_RootDirectory.Text = "C:\\Galsavio Technologies\\Galsavio Communication Center\\";
            this.txtBox_RootDirectory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(12, 240);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 14);
            this.label4.TabIndex = 79;
            this.label4.Text = "Global data directory :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_USB);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.Location = new System.Drawing.Point(257, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(235, 138);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Direct Connection";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::InstallHelper.Properties.Resources.installtop;
            this.panel1.Controls.Add(this.label12);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(499, 64);
            this.panel1.TabIndex = 80;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(11, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 19);
            this.label12.TabIndex = 0;
            this.label12.Text = "Configuration";
            // 
            // ConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 381);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_BrowseExport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBox_RootDirectory);
            this.Controls.Add(this.btn_skip);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Next);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Galsavio Communication Center - Communication Settings";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfigurationForm_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The order matters: configuration first so WriteProxySettings has an object to fill,
        /// controls before any control is touched, and the support check before OnLoad relies on
        /// it.
        /// </summary>
        public ConfigurationForm(string currentDirectory)
        {
            _serverConfiguration = ServerConfigurationManager.CreateServerConfiguration();
            _currentDirectory = currentDirectory;
            InitializeComponent();
            // Queried once; the dialog does not react if support appears or disappears while it is
            // open.
            _isActiveSyncAvailable = IsUSBConnectionPossible();
            // Proxy values are only placed on the configuration here; they are persisted by the
            // first later Save, in Next or the unattended path.
            WriteProxySettings();
        }

        /// <summary>
        /// Runs without showing the dialog: the port and address are left as loaded, and direct
        /// connection is always chosen.
        /// </summary>
        public void InitializeUnattendedConfiguration()
        {
            _serverConfiguration.ImportPath = Path.Combine(DefaultRootDirectory, "Import");
            _serverConfiguration.ExportPath = Path.Combine(DefaultRootDirectory, "Export");
            _serverConfiguration.ClientAutoUpdatePath = Path.Combine(DefaultRootDirectory, "AutoUpdate");
            _serverConfiguration.FirmwarePath = Path.Combine(DefaultRootDirectory, "Firmware");
            _serverConfiguration.ClientLogFilesPath = Path.Combine(DefaultRootDirectory, "ClientLogFiles");
            // The log file goes under the caller's folder, not under the data root.
            _serverConfiguration.LogFilePath = Path.Combine(_currentDirectory, "Galsavio Communication Center Logger.Log");
            // Paths are saved before the folders are created, so a folder that fails to be created
            // still stays recorded.
            _serverConfiguration.Save();

            CreateDirectory(_serverConfiguration.ImportPath);
            CreateDirectory(_serverConfiguration.ExportPath);
            CreateDirectory(_serverConfiguration.ClientAutoUpdatePath);
            CreateDirectory(_serverConfiguration.ClientLogFilesPath);
            CreateDirectory(_serverConfiguration.FirmwarePath);
            // The Process folder is created but not stored in the configuration.
            CreateDirectory(Path.Combine(DefaultRootDirectory, "Process"));

            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Info, "Settings Communication to Direct Connection"));
            // Saved a second time so the mode and the running flag are persisted along with the
            // paths.
            _serverConfiguration.CommunicationType = "USB";
            _serverConfiguration.IsShutDown = false;
            _serverConfiguration.Save();
        }

        /// <summary>
        /// Does nothing when no proxy address is given, leaving the stored proxy values as loaded.
        /// </summary>
        private void WriteProxySettings()
        {
            if (!string.IsNullOrEmpty(AppContext.ProxyAddress))
            {
                _serverConfiguration.GalsavioLicenseServerProxy = AppContext.ProxyAddress;
                // Stays -1 when the port is empty or not a valid integer; for example "8080" gives
                // 8080, while "abc" or a value above Int32.MaxValue is caught and leaves -1.
                int port = -1;
                if (!string.IsNullOrEmpty(AppContext.ProxyPort))
                {
                    try
                    {
                        port = Convert.ToInt32(AppContext.ProxyPort);
                    }
                    catch
                    {
                        //No logging as this occurs outside the normal setup routine and logger has not been initialized
                    }
                }
                _serverConfiguration.GalsavioLicenseServerProxyPort = port;
                _serverConfiguration.GalsavioLicenseServerProxyUser = AppContext.ProxyUser;
                _serverConfiguration.GalsavioLicenseServerProxyPassword = AppContext.ProxyPassword;
                _serverConfiguration.GalsavioLicenseServerProxyDomain = AppContext.ProxyDomain;
            }
        }

        /// <summary>
        /// Gets the default root directory.
        /// </summary>
        /// <value>The default root directory.</value>
        private string DefaultRootDirectory
        {
            // Builds the root from the system drive; with SystemDrive set to "C:" the added
            // backslash gives "C:\" before the fixed folder names are combined.
            get { return Path.Combine(Environment.ExpandEnvironmentVariables("%SystemDrive%") + "\\", "Galsavio Technologies\\Galsavio Communication Center"); }
        }

        /// <summary>
        /// Initializes the configuration.
        /// </summary>
        internal void InitializeConfiguration(UserActivationInfo info)
        {
            // Shows the saved port; Next reads it back from this box only in network mode.
            txtBox_Port.Text = _serverConfiguration.ServerPort.ToString();

            // Lite takes precedence over everything else; the others fall back to network when
            // direct connection is impossible, then to the saved type, with any saved value other
            // than "WIFI" meaning direct.
            if (info.LicenseType == LicenseType.Lite)
            {
                InitializeLiteConfiguration();
            }
            else if (!_isActiveSyncAvailable)
            {
                // Without direct support the user can neither pick it nor skip this step.
                checkBox_USB.Enabled = false;
                btn_skip.Visible = false;
                checkBox_WIFI.Checked = true;
                // The handler is called by hand because the designer already checks this box, so
                // setting it true again raises no CheckedChanged and the port and address boxes
                // would not be enabled.
                WIFI_CheckedChanged(this, EventArgs.Empty);
            }
            else if (_serverConfiguration.CommunicationType == "WIFI")
            {
                checkBox_WIFI.Checked = true;
                WIFI_CheckedChanged(this, EventArgs.Empty);
            }
            else
            {
                // Calling the handler directly applies the disabled port and address state even if
                // the box was already checked.
                checkBox_USB.Checked = true;
                USB_CheckedChanged(this, EventArgs.Empty);
            }

            // Runs for every branch, including a Lite abort; the list is filled after the mode is
            // set, so the address selection does not depend on it.
            AddIpsToCombobox();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the WIFI control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void WIFI_CheckedChanged(object sender, EventArgs e)
        {
            // Together with USB_CheckedChanged this makes the pair behave like radio buttons;
            // unchecking the network box switches to direct when possible, otherwise rechecks
            // network.
            if (checkBox_WIFI.Checked && !_isOnlyDirectConnect)
            {
                txtBox_Port.Enabled = true;
                comboBox_IPs.Enabled = true;
                // If this clears a checked direct box, its handler runs, rechecks network (no
                // change, so no event) and calls back here once, which then ends because direct is
                // already off.
                checkBox_USB.Checked = false;
            }
            else
            {
                // Reached when network was unchecked or Lite forbids it; with direct available the
                // direct mode takes over.
                if (_isActiveSyncAvailable)
                {
                    checkBox_USB.Checked = true;
                    USB_CheckedChanged(this, e);
                }
                else
                {
                    // Without direct support network is the only mode, so it is put back. This
                    // branch cannot loop in Lite mode because the Lite flag is set only when
                    // direct support exists.
                    checkBox_WIFI.Checked = true;
                    WIFI_CheckedChanged(sender, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the USB control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void USB_CheckedChanged(object sender, EventArgs e)
        {
            // Direct mode disables the network fields; their values are then ignored by Next.
            if (checkBox_USB.Checked)
            {
                txtBox_Port.Enabled = false;
                comboBox_IPs.Enabled = false;
                // Clearing network raises WIFI_CheckedChanged, which takes its else branch,
                // rechecks direct (already checked, no event) and stops.
                checkBox_WIFI.Checked = false;
            }
            else
            {
                // Unchecking direct falls back to network; in Lite mode WIFI_CheckedChanged
                // rejects that and checks direct again.
                checkBox_WIFI.Checked = true;
                WIFI_CheckedChanged(this, e);
            }
        }

        #region Event Handlers

        /// <summary>
        /// Handles the Leave event of the txtBox_Port control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtBox_Port_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only validates; the value is read again in Next. Empty text or "80a" throw
                // FormatException and land in the handler below.
                Convert.ToInt32(txtBox_Port.Text);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, ex.Message, ex));
                MessageBox.Show(this, ex.Message, "Invalid Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Selecting the text and taking focus back keeps the user on the box until the
                // value parses.
                txtBox_Port.SelectAll();
                txtBox_Port.Focus();
            }
        }

        /// <summary>
        /// Handles the Leave event of the comboBox_IPs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBox_IPs_Leave(object sender, EventArgs e)
        {
            try
            {
                // Validation only; any text IPAddress.Parse accepts as IPv4 or IPv6 passes, and
                // the string itself is saved later from the box text.
                IPAddress.Parse(comboBox_IPs.Text);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, ex.Message, ex));
                MessageBox.Show(this, ex.Message, "Invalid IPAddress", MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBox_IPs.SelectAll();
                comboBox_IPs.Focus();
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_skip control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_skip_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with Yes.
            if (MessageBox.Show(this, "Are you sure you want to skip?", "Confirm Skip", MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Info, "User skipped Configuration Settings"));
                // Setting DialogResult on the shown dialog closes it and tells the caller the step
                // was skipped.
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_Next control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // Paths come from the text as typed; a root of "D:\Data" gives "D:\Data\Import", and
            // an empty root gives the relative name "Import".
            _serverConfiguration.ImportPath = Path.Combine(txtBox_RootDirectory.Text, "Import");
            _serverConfiguration.ExportPath = Path.Combine(txtBox_RootDirectory.Text, "Export");
            _serverConfiguration.ClientAutoUpdatePath = Path.Combine(txtBox_RootDirectory.Text, "AutoUpdate");
            _serverConfiguration.FirmwarePath = Path.Combine(txtBox_RootDirectory.Text, "Firmware");
            _serverConfiguration.ClientLogFilesPath = Path.Combine(txtBox_RootDirectory.Text, "ClientLogFiles");
            _serverConfiguration.LogFilePath = Path.Combine(_currentDirectory, "Galsavio Communication Center Logger.Log");
            // Paths are saved before the mode is applied, so they stay stored even if the port
            // conversion below fails.
            _serverConfiguration.Save();

            // Creation errors are shown by CreateDirectory but do not stop the step.
            CreateDirectory(_serverConfiguration.ImportPath);
            CreateDirectory(_serverConfiguration.ExportPath);
            CreateDirectory(_serverConfiguration.ClientAutoUpdatePath);
            CreateDirectory(_serverConfiguration.ClientLogFilesPath);
            CreateDirectory(_serverConfiguration.FirmwarePath);
            CreateDirectory(Path.Combine(txtBox_RootDirectory.Text, "Process"));

            try
            {
                if (checkBox_USB.Checked)
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Info, "Settings Communication to Direct Connection"));
                    _serverConfiguration.CommunicationType = "USB";
                }
                else
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Info, "Settings Communication to TCP/IP"));
                    // Throws on text that is not a valid integer; the catch logs and shows it, and
                    // the dialog stays open without OK being set.
                    _serverConfiguration.ServerPort = Convert.ToInt32(txtBox_Port.Text);
                    // The box text is saved as typed, whether picked from the list or entered by
                    // hand.
                    _serverConfiguration.ServerIP = comboBox_IPs.Text;
                    _serverConfiguration.CommunicationType = "WIFI";
                }
                _serverConfiguration.IsShutDown = false;
                _serverConfiguration.Save();
            }
            catch (Exception ex)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, ex.Message, ex));
                MessageBox.Show(this, ex.Message, "Galsavio Communication Center Installer", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // Reached only when the mode save succeeded; this closes the dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles the Click event of the btn_BrowseExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_BrowseExport_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "Please select Global Data Folder";
                // Starts the browser at the current text; the text changes only when the user
                // confirms with OK.
                dialog.SelectedPath = txtBox_RootDirectory.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtBox_RootDirectory.Text = dialog.SelectedPath;
                }
            }
        }

        #endregion Event Handlers

        /// <summary>
        /// Creates the directory.
        /// </summary>
        /// <param name="path">The path.</param>
        private void CreateDirectory(string path)
        {
            // Existing folders are left alone; Directory.CreateDirectory also creates any missing
            // parent folders.
            if (!Directory.Exists(path))
            {
                try
                {
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Creating Directory: " + path));
                    Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                    // Failures are reported to the log and the user and then swallowed, letting
                    // the caller go on with the next folder.
                    Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, ex.Message, ex));
                    MessageBox.Show(this, ex.Message, "Galsavio Communication Center Installer", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="E:Load"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Replaces the designer's fixed text with the path built from the system drive.
            txtBox_RootDirectory.Text = DefaultRootDirectory;

            // Needs Handle, which exists once loading has begun, to raise the window above others.
            SetForegroundWindow(Handle);

            try
            {
                // The activation info decides whether the Lite path is used; any read failure is
                // logged and rethrown, leaving the form uninitialized.
                var dcsSerialEngine = new SerialEngine("DCS");
                var userActivationInfo = dcsSerialEngine.ReadHiddenFile();
                InitializeConfiguration(userActivationInfo);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, ex.Message, ex));
                throw;
            }

            BringToFront();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws a black line across the form at y 334, just above the Skip and Next buttons at
            // y 348.
            e.Graphics.DrawLine(Pens.Black, 0, 334, Width, 334);
            base.OnPaint(e);
        }

        private static bool IsUSBConnectionPossible()
        {
            try
            {
                bool result = false;
                RegistryKey hklm = Registry.LocalMachine;
                // Direct connection counts as possible only when this App Paths entry exists;
                // nothing inside the key is read.
                RegistryKey appPaths = hklm.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\WCESCOMM.EXE");
                if (appPaths != null)
                {
                    result = true;
                    appPaths.Close();
                }
                hklm.Close();
                return result;
            }
            catch (Exception ex)
            {
                // Any registry error, such as denied access, is treated as no direct support.
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, ex.Message, ex));
                return false;
            }
        }

        private void InitializeLiteConfiguration()
        {
            if (_isActiveSyncAvailable)
            {
                // Locks the dialog to direct mode: the flag makes WIFI_CheckedChanged refuse
                // network, and the disabled box blocks clicks.
                _isOnlyDirectConnect = true;
                checkBox_WIFI.Enabled = false;
                txtBox_Port.Enabled = false;
                comboBox_IPs.Enabled = false;
                checkBox_USB.Checked = true;
                USB_CheckedChanged(this, EventArgs.Empty);
            }
            else
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, "Lite version key, but ActiveSync/Mobile Device Center is not available! Can't select any Communication"));
                // The button the user presses is ignored; the step always aborts after this
                // message.
                MessageBox.Show(this, "ActiveSync or Windows Mobile Device Center is not available. Please use Galsavio Communication Center installer with USB Suppport.", "Error",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Stop);
                DialogResult = DialogResult.Abort;
            }
        }

        private void AddIpsToCombobox()
        {
            // Entries are appended without clearing, so any existing items stay in the list.
            IEnumerable<string> ipAddresses = ServerInformation.GetAvailableIPAddresses(true);

            foreach (string ip in ipAddresses)
            {
                comboBox_IPs.Items.Add(ip);
            }

            if (comboBox_IPs.Items.Count > 0)
            {
                // FindStringExact gives -1 when the saved address is not among the local
                // addresses, so the first address is used instead.
                var selectedIPIndex = comboBox_IPs.FindStringExact(_serverConfiguration.ServerIP);
                if (selectedIPIndex == -1)
                {
                    comboBox_IPs.SelectedItem = comboBox_IPs.Items[0];
                }
                else
                {
                    comboBox_IPs.SelectedItem = comboBox_IPs.Items[selectedIPIndex];
                }
            }
        }

        /// <summary>
        /// Shared by the form and every input control, so keys act the same whichever control has
        /// focus.
        /// </summary>
        private void ConfigurationForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape goes through the skip confirmation only while Skip is offered.
                if (btn_skip.Visible)
                {
                    btn_skip_Click(sender, EventArgs.Empty);
                }
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.Equals(btn_skip))
                    {
                        btn_skip_Click(sender, EventArgs.Empty);
                    }
                    else
                    {
                        if (sender.Equals(btn_BrowseExport))
                        {
                            btn_BrowseExport_Click(sender, EventArgs.Empty);
                        }
                        else
                        {
                            // Enter on any control other than the two buttons above, text boxes
                            // included, acts as Next.
                            btn_Next_Click(sender, EventArgs.Empty);
                        }
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        if (sender.Equals(checkBox_USB))
                        {
                            // Changing Checked raises CheckedChanged, so the paired box and the
                            // network fields update as with a mouse click.
                            checkBox_USB.Checked = !checkBox_USB.Checked;
                        }
                        else
                        {
                            if (sender.Equals(checkBox_WIFI))
                            {
                                checkBox_WIFI.Checked = !checkBox_WIFI.Checked;
                            }
                        }
                    }
                }
            }
        }

    }
}
