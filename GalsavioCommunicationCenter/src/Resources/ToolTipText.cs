/*
 * Holds fixed tooltip texts for the configuration user interface as static readonly strings on a
 * class that cannot be instantiated. Each string is built once when the type is initialized. Most
 * use "\n" escapes for line breaks, while the verbatim strings keep the line breaks typed in the
 * source. One text embeds a computed number, which a const string could not hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataContractLibrary;

namespace Galsavio.Communication.Center.Resources
{
    /// <summary>
    /// Sealed with a private constructor, so the strings are reached only through the type name,
    /// for example ToolTipText.USBToolTip.
    /// </summary>
    public sealed class ToolTipText
    {
        /// <summary>
        /// Private and empty, so code outside the class cannot create an instance.
        /// </summary>
        private ToolTipText()
        { 
        }

        /// <summary>
        /// The two parts are joined with + when the type is initialized, giving one string with a
        /// blank line after the first sentence.
        /// </summary>
        public static readonly string AutoStartUIToolTip = "Enable this to autostart Galsavio communication Center User Interface.\n\n"
                                             + "This will start the User Interface when the user has logged in after restart";
       
       
        /// <summary>
        /// Only the first two OBS lines end in "\n", so the tooltip has no trailing empty line.
        /// </summary>
        public static readonly string WIFIToolTip = "Enable WIFI / Ethernet communication.\n\n"
                                                  + "OBS: Ensure to enable Galsavio Communication Center Service.exe in your firewall\n"
                                                  + "OBS: Administrative rights is necessary to start / stop the service";

        /// <summary>
        /// Gives the same reason as the confirmation that MainWindow_Closing asks for when the
        /// communication type is "USB".
        /// </summary>
        public static readonly string USBToolTip = "Enable Direct Connection (USB / RS232 ).\n\n"
                                                 + "OBS: The Galsavio Communication has to be running in order to communicate with the terminal.";

        /// <summary>
        /// Lists four $-prefixed placeholder names as plain text; nothing in this class replaces
        /// them.
        /// </summary>
        public static readonly string ArgumentsToolTip = "Specify the arguments required to run script\n\n"
                                                       + "Default Parameters:\n"
                                                       + "$IMPORT_PARM = Parse the import parameter to the script\n"
                                                       + "$IMPORT_DIR = Parse the import directory to the script\n"
                                                       + "$EXPORT_PARM = Parse the export parameter to the script\n"
                                                       + "$EXPORT_DIR = Parse the export directory to the script";

        /// <summary>
        /// Shows the firmware folder layout, then a numbered example. Each doubled backslash in
        /// these regular strings displays as a single one, so the example reads as a normal Windows
        /// path.
        /// </summary>
        public static readonly string TerminalFirmwareToolTip = "Use this folder to export firmware updates to the device.\n"
                                                              + "OBS: Only Datalogic NewMemor and Skorpio are supported\n\n"
                                                              + "Usage: Firmware Path\\Datalogic\\Model\\Version\n\n"
                                                              + "Example to Update NewMemor\n"
                                                              + "1. Copy the files DLUpdate.bin and DLUPDEX_Run.bin to the folder.\n"
                                                              + "C:\\Galsavio Technologies\\Galsavio Communication Center\\Firmware\\Datalogic\\NewMemor\\3.20.110.20100209.\n"
                                                              + "2. Ensure the device is configurated to check for new firmware\n"
                                                              + "- Minimum Client Template Version is 1.0.1.5\n"
                                                              + "3.Start Communication";

        /// <summary>
        /// int.MaxValue / 1000 is integer division, so 2147483647 / 1000 gives 2147483 as the upper
        /// bound. That many seconds times 1000 is 2147483000, which still fits in an int. The
        /// number is turned into text once, at type initialization.
        /// </summary>
        public static readonly string RunProcessTimeoutToolTip = "Specify the timeout (in seconds) for the process\n"
                                                               + "Ensure that the range is between 0 and " + (int.MaxValue / 1000) + "\n\n" +
                                                               "The process will be aborted if it does not complete within the timeout period";

        /// <summary>
        /// Opens the three log-level texts; error, debug and none each get one sentence, and the
        /// error level is the one called recommended.
        /// </summary>
        public static readonly string ErrorLevelToolTip = "The error level is recommended, due to it will only log the errors that has occured... ";
		 
		
		public static readonly string DebugLevelToolTip = "The debug level is only used when the system has to be bug checked. ";
		 
		
		/// <summary>
		/// Describes the none level, the last of the three log-level texts.
		/// </summary>
		public static readonly string NoneLevelToolTip = "The none level is only used when nothing should be logged. ";

        /// <summary>
        /// Verbatim string: its empty second line and its third line come from the line breaks in
        /// the source itself, so reindenting these lines would change the displayed text.
        /// </summary>
        public static readonly string ReceiveClientLogFileToolTip = @"Enable this to receive the Client Log File when communicating with device.

Please note that the Client Log File will be transfered every time the device is communicating.";

        /// <summary>
        /// Global files are the ones available to all users; the next text covers terminal-specific
        /// files, and both are deleted after communication only when checked.
        /// </summary>
        public static readonly string DeleteGlobalUploadedFilesToolTip = @"Check this if you want to delete the files available for all users after communication with client";

        public static readonly string DeleteUniqueUploadedFilesToolTip = @"Check this if you want to delete the files that are terminal specific, after end communication with terminal";

        public static readonly string CommunicationPopupToolTip = "Show communication popup window when communicating with terminal";

        /// <summary>
        /// Matches the password check in MainWindow, which shows the password dialog only when
        /// UsePasswordProtection is set and the window is brought back from hidden.
        /// </summary>
        public static readonly string PasswordProtectionToolTip = "Promt for password when maximizing Galsavio Communication Center from minimized state.";

      
        /// <summary>
        /// First of three process hooks: before transfer, between import and export, and after
        /// transfer. Each has a matching registered-process list text further down.
        /// </summary>
        public static readonly string RunProcessBeforeToolTip = "Enable this to run a process before file transfer with client is started." +
                                                                " EG. You can select a filesorting process which will sort a file before the terminal receives it.";
public static readonly string RunProcessBetweenToolTip = "Enable this to run a process between import file transfer and export file transfer. ";


        public static readonly string RunProcessAfterToolTip = "Enable this to run a process after file transfer. ";

        /// <summary>
        /// The auto-update layout is the AutoUpdate folder, then the program name, then the version
        /// for all devices. A device serial number goes between the program name and the version to
        /// target one device. Each "\\" displays as one backslash.
        /// </summary>
        public static readonly string ClientAutoUpdateToolTip = "When placing the program update it has to be placed in a correct path syntax.\n" +
                                                                "EG. C:\\Galsavio Technologies\\Galsavio Communication Center\\AutoUpdate\\Galsavio Icons\\1.0.0.1\\\n" +
                                                                "If you wish to update a specific device, place the update in folder with the SN of the device and the new software version.\n" +
                                                                "EG. C:\\Galsavio Technologies\\Galsavio Communication Center\\AutoUpdate\\Galsavio Icons\\P1410F9230\\1.0.0.1\\";

        /// <summary>
        /// The three registered-process lists are described as running their entries in list order,
        /// first entry first.
        /// </summary>
        public static readonly string RegisteredProcessToRunBeforeToolTip = "List of registered processes to run before file transfer with client." +
                                                               " This list is priority orientated and runs the processes in that sequence.";

        public static readonly string RegisteredProcessToRunBetweenToolTip = "List of registered processes to run between import file transfer and export file transfer with client." +
                                                               " This list is priority orientated and runs the processes in that sequence.";
 


        public static readonly string RegisteredProcessToRunAfterToolTip = "List of registered processes to run after file transfer with client." +
                                                              " This list is priority orientated and runs the processes in that sequence.";

        /// <summary>
        /// Verbatim string whose blank line comes from the source, like the other @ strings here:
        /// install means copy the files first, then browse and press Install.
        /// </summary>
        public static readonly string InstallPluginToolTip = @"Install a plugin to Galsavio Communication Center. The plugin files has to be placed in the Galsavio Communication Center installation directory

When the plugin files is copied to the installation folder, browse and select the plugin to install and Press the Install Button";

        public static readonly string InstalledUIPluginsToolTip = @"List of installed User Interface plugins.

This list provides you information about the plugins if it is enabled or has errors.

This list makes it also possible to uninstall an installed plugin";


        /// <summary>
        /// Pairs licensed plugins with installed plugins in one list.
        /// </summary>
        public static readonly string PluginInformationToolTip = @"List with plugin informations that is bound to the Galsavio Communication Center License

This list shows which plugins you have license to and which you have installed";


        /// <summary>
        /// Covers service plugins, kept apart from the user interface plugin list described above.
        /// </summary>
        public static readonly string InstalledServicePluginsToolTip = @"List of installed service plugins.

This list provides you information about the service status and description";
        





    }
}
