/*
 * Installer dialog that asks whether to create the desktop shortcut and whether to start
 * Galsavio Communication Center when the install is completed. Installer1 hands both answers
 * on as the "createDesktopIcon" and "autostartOnInstallCompleted" parameters.
 */
namespace InstallHelper
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Installation settings form.
    /// </summary>
    public class ConfigurateInstallationSettingsForm : Form
    {
        private CheckBox chkBox_CreateShortcuts;
        private CheckBox chkBox_Autostart;

        /// <summary>
        /// Read after the dialog closes; both boxes start checked, so an untouched dialog returns
        /// true for both.
        /// </summary>
        public bool CreateShortcuts
        {
            get { return chkBox_CreateShortcuts.Checked; }
        }

        public bool Autostart
        {
            get { return chkBox_Autostart.Checked; }
        }

        public ConfigurateInstallationSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls in code. OK and Cancel set DialogResult, and AcceptButton and
        /// CancelButton also bind them to Enter and Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkBox_CreateShortcuts = new CheckBox { Text = "Create a shortcut on the desktop", Checked = true, Location = new Point(12, 15), AutoSize = true };
            this.chkBox_Autostart = new CheckBox { Text = "Start Galsavio Communication Center when the installation is completed", Checked = true, Location = new Point(12, 45), AutoSize = true };
            Button btn_OK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(250, 85), Size = new Size(92, 25) };
            Button btn_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(350, 85), Size = new Size(92, 25) };
            this.Controls.AddRange(new Control[] { chkBox_CreateShortcuts, chkBox_Autostart, btn_OK, btn_Cancel });
            this.AcceptButton = btn_OK;
            this.CancelButton = btn_Cancel;
            this.ClientSize = new Size(455, 122);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Galsavio Communication Center - Installation Settings";
        }
    }
}
