/*
 * Main window of a configuration tool that talks to one device over a serial Modbus link, always
 * addressing slave id 1. UI actions do not touch the port themselves: they enqueue request objects
 * through SessionData.AddCommsRequest. DeraggerCommsMessageTimer then dequeues one per tick and
 * runs it on SessionData.DeraggerCommsManagerBGW, whose DoWork dispatches on the request type to
 * the register read and write helpers here, and RunWorkerCompleted finishes up on the UI thread.
 * timerStatus polls once a second and decodes serial number, hardware revision and firmware
 * version from SessionData.RegisterReadAllCollection, which ReadAllRegisters fills keyed by
 * register number. Firmware updates chain a register backup, a local or FTP firmware lookup on
 * UpdateFirmwareBGW, and a raw message protocol run by FirmwareUpload after ResetHW reopens the
 * port at a faster baud rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Globalization;

using Microsoft.Win32;

using Modbus;
using Modbus.Device;

using DeraggerSoftware.Utilities;
using DeraggerSoftware.Classes;
using DeraggerSoftware.UserControls;
using DeraggerSoftware.UserControls.Dialogs;
using DeraggerSoftware.FirmwareUtilities;
using DeraggerSoftware.FirmwareUpload;

namespace DeraggerSoftware
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Retry budget passed to every register read and write started from
        /// DeraggerCommsManagerBGW_DoWork. In the helpers only timeouts use it up; a slave
        /// exception or any other error ends the attempt at once.
        /// </summary>
        static int MAX_COMMS_RETRIES = 3;

        /// <summary>
        /// Marker value in RequiredConfigToolVersion meaning the running program is the right tool
        /// for the firmware. Any other value is treated as a program path and started with
        /// Process.Start in pCConnectToolStripMenuItem_Click.
        /// </summary>
        static string THIS_VERSION = "This Version";
        /// <summary>
        /// Starting value of SessionData.CommsReadWriteTimeoutMs. A -T command-line value replaces
        /// it only when strictly larger, so 5600 is taken while 800 or exactly 1000 leave it at
        /// 1000.
        /// </summary>
        static int DEFAULT_COMMS_TIMEOUT_MS = 1000;

        //Firmware upload protocol message types
        private const byte MSG_CONFIG_TOOL_PING = 33;
        /// <summary>
        /// Type of the message with no arguments by which the device asks for the image, and of the
        /// two-argument reply carrying the start offset and the image length, each fed as four
        /// bytes.
        /// </summary>
        private const byte MSG_FIRMWARE_UPDATE_REQUEST = 64;
        /// <summary>
        /// Type of the device's three-argument block request (file id, offset, size) and of the
        /// one-argument reply that carries that block's bytes.
        /// </summary>
        private const byte MSG_FIRMWARE_DATA_TRANSFER = 35;
        /// <summary>
        /// Type of the final one-argument message from the device; FirmwareUpload treats an
        /// argument of zero as success and reports any other value as a failure code.
        /// </summary>
        private const byte MSG_FIRMWARE_UPDATE_COMPLETE = 36;

        //DeraggerIISoftV1-1-9 only valid with Firmware 1.2.0 onwards
        //DeraggerIISoftV1-2-0 only valid with Firmware 1.4.3 onwards
        //DeraggerIISoftV1-3-0 only valid with Firmware 1.5.0 onwards
        private static SortedDictionary<VersionNumber, String> RequiredConfigToolVersion = new SortedDictionary<VersionNumber, String>()
        {
            { new VersionNumber(1,4,0), THIS_VERSION },
        };

        /// <summary>
        /// Text for event codes read from the device log in ReadErrorCodes. A code missing from
        /// this table is shown as the word Diagnostic followed by the number, and entries whose
        /// code is 65535 are dropped instead of listed.
        /// </summary>
        static Dictionary<int, String> ErrorMessages = new Dictionary<int, String>()
        {   { 0, "System power up event"},
            { 1, "System reset event"},
            { 8192, "Clean cycle event"},
            { 8218, "Timed clean cycle event"},
            { 16366, "Current imbalance alarm"},
            { 16388, "Frequency OOR alarm"},
            { 16393, "Over current alarm"},
            { 16395, "Over voltage alarm"},
            { 16396, "Phase loss alarm"},
            { 16398, "Under current alarm"},
            { 16399, "Under voltage alarm"},
            { 16400, "Analogue Input 1 - 1 alarm"},
            { 16401, "Analogue Input 1 - 2 alarm"},
            { 16402, "Analogue Input 1 - 3 alarm"},
            { 16403, "Analogue Input 1 - 4 alarm"},
            { 16404, "Analogue Input 1 - 5 alarm"},
            { 16405, "Analogue Input 2 - 1 alarm"},
            { 16406, "Analogue Input 2 - 2 alarm"},
            { 16407, "Analogue Input 2 - 3 alarm"},
            { 16408, "Analogue Input 2 - 4 alarm"},
            { 16409, "Analogue Input 2-  5 alarm"},
            { 16411, "Temperature alarm"},
            { 32768, "Too many clean attempts trip"},
            { 32770, "Current imbalance trip"},
            { 32771, "Dry well trip"},
            { 32772, "Frequency OOR trip"},
            { 32773, "Hardware error"},
            { 32774, "Digital input trip"},
            { 32775, "Virtual input trip"},
            { 32776, "Modbus timeout"},
            { 32777, "Over current trip"},
            { 32778, "Overload trip"},
            { 32779, "Over voltage trip"},
            { 32780, "Phase loss trip"},
            { 32781, "Software error trip"},
            { 32782, "Under current trip"},
            { 32783, "Under voltage trip"},
            { 32784, "Analogue Input 1 - 1 trip"},
            { 32785, "Analogue Input 1 - 2 trip"},
            { 32786, "Analogue Input 1 - 3 trip"},
            { 32787, "Analogue Input 1 - 4 trip"},
            { 32788, "Analogue Input 1 - 5 trip"},
            { 32789, "Analogue Input 2 - 1 trip"},
            { 32790, "Analogue Input 2 - 2 trip"},
            { 32791, "Analogue Input 2 - 3 trip"},
            { 32792, "Analogue Input 2 - 4 trip"},
            { 32793, "Analogue Input 2 - 5 trip"},
            { 32796, "Temperature trip"},
            { 65535, "Empty"}};


        /// <summary>
        /// Backing store for LogFile. While it stays empty, Log returns at once, so logging is
        /// switched on only by a -L command-line argument parsed in the constructor.
        /// </summary>
        static string myLogFile = String.Empty;
        public static string LogFile
        {
            get { return myLogFile; }
            set { myLogFile = value; }
        }

        /// <summary>
        /// Started from timerStatus_Tick once per new connection. It waits until the firmware
        /// version is decoded, looks for newer firmware, and its completion handler turns the
        /// firmware label red when something newer exists.
        /// </summary>
        private BackgroundWorker CheckFirmwareVersionBGW { get; set; }
        /// <summary>
        /// Run from UpgradeFirmWare_Click directly when offline, or from
        /// DeraggerCommsManagerBGW_RunWorkerCompleted after a backup when connected; its result is
        /// the firmware info that UpdateFirmwareBGW_RunWorkerCompleted acts on.
        /// </summary>
        private BackgroundWorker UpdateFirmwareBGW { get; set; }//Updates the firmware

        /// <summary>
        /// Set by timerStatus_Tick on the first tick that finds a connection and the hardware
        /// revision register, cleared on any tick without a connection, so the revision read and
        /// the firmware check run once per connection.
        /// </summary>
        public Boolean ConnectedLastPoll { get; set; }

        /// <summary>
        /// Built in MainForm_Load with a single item wired to UpgradeFirmWare_Click, and shown by
        /// the firmware label's right-click handler.
        /// </summary>
        public ContextMenuStrip CMnuStrip { get; set; }//Selects upgrade firmware.

        /// <summary>
        /// Full path of the image being sent. UpdateFirmwareComms sets it to the program folder, a
        /// backslash and the chosen file name; when no file was chosen FirmwareUpload appends the
        /// name of the file it found.
        /// </summary>
        private string FirmwareFileName { get; set; }
        private string BootloaderFileName { get; set; }

        /// <summary>
        /// Opened by FirmwareUpload when the device asks for the image, read sequentially to serve
        /// block requests, and closed at the end of the upload or before it is reopened.
        /// </summary>
        private BinaryReader FirmwareFileReader { get; set; }
        /// <summary>
        /// Reader served when a block request names file id zero; when it is null FirmwareUpload
        /// stops the transfer with a bootloader failure message.
        /// </summary>
        private BinaryReader BootLoaderFileReader { get; set; }

        /// <summary>
        /// Set when the user accepts the firmware check in pCConnectToolStripMenuItem_Click. The
        /// program then closes if no newer firmware is found or the upload dialog returns No;
        /// UpdateFirmwareComms clears it again after an upload attempt.
        /// </summary>
        private bool QuitProgramIfNoNewFirmwareFound { get; set; }//Allows firmware up gets called on form load

        /// <summary>
        /// Holds at most six timestamps of right-clicks on the firmware label while offline; the
        /// update menu opens when the six span five seconds or less.
        /// </summary>
        private List<DateTime> FirmwareUpdateClicks { get; set; }//Used to secret click on firmware version and reveal firmware update
        /// <summary>
        /// Counts close attempts: MainForm_FormClosing runs the orderly shutdown on the first and
        /// calls Environment.Exit on any later one.
        /// </summary>
        private int ExitClicks { get; set; }//Used to emergency Exit on exit

        /// <summary>
        /// Set from -C, -U and -P arguments. When all three are non-empty MainForm_Load connects
        /// straight away, and pCConnectToolStripMenuItem_Click hands them to PCConnect and then
        /// clears them, so any later connect uses the normal dialog.
        /// </summary>
        private String CommandLineArgComPort { get; set; }
        private String CommandLineArgUserID { get; set; }
        private String CommandLineArgUserPWD { get; set; }

        /// <summary>
        /// Parses the command line before the form loads. A single argument ending in DRG that
        /// names an existing file is remembered for MainForm_Load, while switch arguments
        /// terminated by # set the log file, port, user, password and comms timeout. Parsing errors
        /// are swallowed and leave the defaults in place.
        /// </summary>
        public MainForm(String[] args)
        {
            InitializeComponent();

            SessionData.CommandLineDRGFile = String.Empty;
            // Reset here first so that a -T argument further down can only raise the timeout,
            // never lower it.
            SessionData.CommsReadWriteTimeoutMs = DEFAULT_COMMS_TIMEOUT_MS;
            // EndsWith is case-sensitive here, so a name ending in lower-case drg is not treated
            // as a settings file and falls through to the switch parsing.
            if ((args.Count() == 1) && (args[0].EndsWith("DRG")) && File.Exists(args[0]))
            {
                SessionData.CommandLineDRGFile = args[0];
            }

            // Folder of the running executable; a -L file name is combined with it, so the log
            // always lands beside the program.
            String sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            //0 - no arguments
            //1 - DRG file
            //7 - Arguements : Log >>> Log and <<<
            //                 Timeout >>> Time and <<<
            //                 ComPort >>> Port and <<<
            //                 UID     >>> ID and <<<
            //                 PWD     >>> PWD and <<<
            //                 Log delimited with spaces fudge : ' -L Log-U1234567-P1234567#  -#  -#  -#  ' Be very Accurate !!!
            //File Extension of DRG

            //Command line args have been seen to look like random strings ("\0F))+¿J"for"ƒË$;–¥y¶".
            //Expected input is :
            //  ' -L Log file -T 5600 -C COM3 -U 1234567 -P 1234567#  -#  -#  -#  '
            //      Log with delimited spaces : ' -L Log-U1234567-P1234567#  -#  -#  -#  '

            try
            {
                // Joins the arguments into one string, inserting a comma before each argument that
                // starts with a dash, so a switch and the words that follow it end up as one
                // comma-separated piece.
                String foundargs = String.Empty;

                //Option 1 --> Log File
                CommandLineArgComPort = String.Empty;
                CommandLineArgUserID = String.Empty;
                CommandLineArgUserPWD = String.Empty;

                // Example: arguments -C, COM3#, -T and 5600# become "-CCOM3#,-T5600#", because
                // words without a leading dash are appended with no separator. Spaces that split a
                // value into several arguments are therefore lost from it.
                foreach (String s in args)
                {
                    if (s.StartsWith("-") == true && foundargs.Length > 0)
                    {
                        foundargs += ",";
                    }

                    foundargs += s;
                }

                // Splitting on commas gives one piece per switch; empty pieces, such as from a
                // leading comma, are dropped.
                String[] foundMatchList = foundargs.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // A piece must be a dash, one letter, then one or more characters other than #,
                // closed by #. For -CCOM3# the letter is C and the value COM3; the letter is
                // upper-cased below, so -c is read the same as -C.
                String strArgPattern = "-(?<argument>[a-zA-Z])(?<value>[^#]+)#";
                foreach (String aString in foundMatchList)
                {
                    Match m = Regex.Match(aString, strArgPattern, RegexOptions.IgnorePatternWhitespace);
                    if (m != null)
                    {
                        // When a piece does not match, the group values are empty strings, so the
                        // empty name fails every comparison below and the piece is ignored.
                        String name = m.Groups["argument"].Value.ToUpper();
                        String value = m.Groups["value"].Value;

                        if (name == "L")
                        {
                            // Example: -Ldebug.log# makes Log append to debug.log in the
                            // executable's folder.
                            LogFile = Path.Combine(sFilePath, value);
                        }
                        else if (name == "C")
                        {
                            CommandLineArgComPort = String.Copy(value);
                        }
                        else if (name == "U")
                        {
                            CommandLineArgUserID = value;
                        }
                        else if (name == "P")
                        {
                            CommandLineArgUserPWD = value;
                        }
                        else if (name == "T")
                        {
                            try
                            {
                                // A value that is not a whole number throws into the empty catch
                                // and leaves the timeout unchanged.
                                int retn = int.Parse(value);
                                if (retn > MainForm.DEFAULT_COMMS_TIMEOUT_MS)
                                {
                                    SessionData.CommsReadWriteTimeoutMs = retn;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Written only when a -L argument has set LogFile above; otherwise Log returns
            // immediately.
            Log(MethodBase.GetCurrentMethod(), "Program starting");
        }

        /// <summary>
        /// Resets all shared SessionData state, wires the comms worker, shows the home screen,
        /// loads settings from a DRG file, sets up the firmware context menu and workers, and
        /// connects automatically when the command line supplied port and credentials. Any
        /// exception ends setup silently, leaving later steps undone.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Held off until the end of this method because timerStatus_Tick uses
                // CheckFirmwareVersionBGW and FirmwareUpdateClicks, which are only created further
                // down.
                timerStatus.Enabled = false;

                String sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                SessionData.ConnectionStatus = EnumData.ConnectionStatus.NotConnected;
                SessionData.PCPortDeragger = null;
                SessionData.MBUSMasterDeragger = null;
                // The single worker on which every queued comms request runs;
                // DeraggerCommsMessageTimer_Tick starts it with one request at a time.
                SessionData.DeraggerCommsManagerBGW = new BackgroundWorker();
                // Filled by ReadAllRegisters, keyed by register number with address n stored under
                // n plus one, and read by timerStatus_Tick for revision, serial number and
                // firmware version.
                SessionData.RegisterReadAllCollection = new Dictionary<ushort, ushort>();
                // Lets DisconnectFromDeragger call CancelAsync; DoWork checks CancellationPending
                // both before and after handling a request.
                SessionData.DeraggerCommsManagerBGW.WorkerSupportsCancellation = true;
                SessionData.AutoReadEnabled = true;
                SessionData.DeraggerCommsManagerBGW.DoWork += this.DeraggerCommsManagerBGW_DoWork;
                SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += this.DeraggerCommsManagerBGW_RunWorkerCompleted;

                SessionData.SuspendCommsRequests = false;
                SessionData.SSR_Assignment = SessionData.SSR_Function.Unassigned;
                SessionData.ReadSSRAssignment = false;
                SessionData.LoggedInStopwatch = new Stopwatch();
                SessionData.CountersSavedInFileTimeStamp = DateTime.MinValue;
                SessionData.RestrictedAccess = false;
                SessionData.FirmwareFileVersionInfo = null;
                SessionData.FirmwareVersion = null;
                SessionData.HardwareRevisionNumber = int.MinValue;
                // Gives other classes access to this form through SessionData.
                SessionData.MainForm = this;

                // Fresh settings object that stays in use when no DRG file can be loaded below.
                SessionData.DeraggerSetting = new DeraggerSettings();

                this.ConnectedLastPoll = false;

                // Label used when no DRG file loads; a successful load below replaces it.
                buttonDefaults.Text = "Load Defaults";

                // Built before the settings load so that, when a file loads, the check below finds
                // Home as the current control and can show Write All.
                this.CreateHomeMenu();

                try
                {
                    String sFile = String.Empty;

                    // A DRG file from the command line wins; otherwise Defaults.DRG beside the
                    // executable is tried. Any failure to open or deserialize lands in the empty
                    // catch and keeps the fresh settings object created above.
                    if (File.Exists(SessionData.CommandLineDRGFile))
                    {
                        sFile = SessionData.CommandLineDRGFile;
                    }
                    else
                    {
                        sFile = Path.Combine(sFilePath, @"Defaults.DRG");
                    }
                    System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(DeraggerSettings));
                    System.IO.StreamReader file = new System.IO.StreamReader(sFile);

                    SessionData.DeraggerSetting = (DeraggerSettings)reader.Deserialize(file);
                    file.Close();
                    // Reached only after a successful load: the loaded values are copied into the
                    // settings' defaults, the defaults button is relabelled, and Write All becomes
                    // available.
                    SessionData.DeraggerSetting.CopyValuesToDefaults();
                    buttonDefaults.Text = "Load DRG file settings";

                    SessionData.WriteAllSettingsEnabled = true;
                    if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(Home))
                    {
                        this.buttonWriteAll.Visible = true;
                    }
                }
                catch (Exception)
                {
                }

                SystemEvents.PowerModeChanged += OnPowerModeChanged;//Take care of power saving sleep !!!

                //Set up The context Menu which is activated by right clicking on the firmware version number
                CMnuStrip = new ContextMenuStrip();
                // Its only item starts the firmware update path in UpgradeFirmWare_Click.
                ToolStripMenuItem FirmwareUpgrade = new ToolStripMenuItem("Update firmware");
                FirmwareUpgrade.Click += new EventHandler(this.UpgradeFirmWare_Click);
                CMnuStrip.Items.AddRange(new ToolStripItem[] {
                            FirmwareUpgrade});

                //Firmware update
                CheckFirmwareVersionBGW = new BackgroundWorker();
                // Both firmware workers accept cancellation; MainForm_FormClosing cancels the
                // version check, whose DoWork loop looks at CancellationPending once a second.
                CheckFirmwareVersionBGW.WorkerSupportsCancellation = true;
                CheckFirmwareVersionBGW.DoWork += this.CheckFirmwareVersionBGW_DoWork;
                CheckFirmwareVersionBGW.RunWorkerCompleted += this.CheckFirmwareVersionBGW_RunWorkerCompleted;

                // Fetches firmware info off the UI thread so that a local scan and FTP lookup do
                // not freeze the window; its completion handler, back on the UI thread, opens the
                // upload dialog.
                UpdateFirmwareBGW = new BackgroundWorker();
                UpdateFirmwareBGW.WorkerSupportsCancellation = true;
                UpdateFirmwareBGW.DoWork += this.UpdateFirmwareBGW_DoWork;
                UpdateFirmwareBGW.RunWorkerCompleted += this.UpdateFirmwareBGW_RunWorkerCompleted;

                FirmwareFileName = String.Empty;
                BootloaderFileName = String.Empty;
                FirmwareFileReader = null;
                BootLoaderFileReader = null;

                QuitProgramIfNoNewFirmwareFound = false;
                // Starts empty so the six-click reveal on the firmware label needs six fresh
                // clicks.
                FirmwareUpdateClicks = new List<DateTime>();
                ExitClicks = 0;

                // Port, user and password must all come from the command line for an automatic
                // connect; pCConnectToolStripMenuItem_Click does the work, called with null sender
                // and arguments.
                if ((CommandLineArgComPort != String.Empty) && (CommandLineArgUserID != String.Empty) && (CommandLineArgUserPWD != String.Empty))
                {
                    this.pCConnectToolStripMenuItem_Click(null, null);
                }

                // From here timerStatus_Tick runs every 1000 ms, as set in the designer,
                // refreshing the status bar and queueing login reads.
                timerStatus.Enabled = true;
            }
            catch (Exception ex)
            {
                String err = ex.Message;

                ;
            }
        }

        /// <summary>
        /// Disconnects when Windows reports a suspend, closing the serial link and clearing the
        /// request queue before the machine sleeps.
        /// </summary>
        void OnPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            if (e.Mode == PowerModes.Suspend)
            {
                Log(MethodBase.GetCurrentMethod(), "Power saving sleep. Disconnecting comms.");
                this.DisconnectFromDeragger();
            }
        }

        /// <summary>
        /// Puts a new Home screen on panelMain and sets the bottom buttons for it: Read All is
        /// shown, Write All only once settings came from a DRG file, and the Set RTC menu item is
        /// made visible again after CreateTestDocScreen hid it.
        /// </summary>
        void CreateHomeMenu()
        {
            Home control = new Home(this.panelMain);
            // Adding to panelMain raises panelMain_ControlAdded, which also sets button visibility
            // from SessionData.CurrentControl.
            this.panelMain.Controls.Add(control);
            SessionData.CurrentControl = control;

            this.buttonHome.Visible = false;
            this.buttonApps.Visible = false;
            this.buttonMotorProtection.Visible = false;
            this.buttonDigitalAssignment.Visible = false;
            this.btnAdvancedSettings.Visible = false;
            this.buttonWrite.Visible = false;
            this.buttonRead.Visible = false;
            this.buttonReadAll.Visible = true;
            this.buttonDefaults.Visible = false;
            this.setRTCToolStripMenuItem.Visible = true;
            // WriteAllSettingsEnabled is set only after a DRG file has been read, either at load
            // time or through File > Open.
            if (SessionData.WriteAllSettingsEnabled)
            {
                buttonWriteAll.Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds the home screen only when another screen is current, so clicking Home or the
        /// logo while already home keeps the existing Home control and its state.
        /// </summary>
        void ShowHomeMenu()
        {
            if (SessionData.CurrentControl.GetType() != typeof(Home))
            {
                //Remove all controls from panel
                this.panelMain.Controls.Clear();

                //Create the Home screen on the panel
                this.CreateHomeMenu();
            }
        }

        /// <summary>
        /// The logo works as a second Home button.
        /// </summary>
        private void pictureBoxDeragger_Click(object sender, EventArgs e)
        {
            this.ShowHomeMenu();
        }

        private void buttonHome_Click(object sender, EventArgs e)
        {
            this.ShowHomeMenu();
        }

        /// <summary>
        /// Queues a LoadDefaultsRequest; DeraggerCommsManagerBGW_DoWork admits this request type
        /// even when no device is connected, so it works in file view as well.
        /// </summary>
        private void buttonDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    LoadDefaultsRequest ldr = new LoadDefaultsRequest();
                    SessionData.AddCommsRequest(ldr, false, 1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Swaps in the Applications screen and hides the read, write, default and per-section
        /// buttons; the Home button is left as it was.
        /// </summary>
        void ShowAppsMenu()
        {
            if (SessionData.CurrentControl.GetType() != typeof(Applications))
            {
                //Remove all controls from panel
                this.panelMain.Controls.Clear();

                //Create the Apps screen on the panel
                Applications control = new Applications(this.panelMain);
                this.panelMain.Controls.Add(control);
                SessionData.CurrentControl = control;

                this.buttonDigitalAssignment.Visible = false;
                this.buttonApps.Visible = false;
                this.buttonRead.Visible = false;
                this.buttonWrite.Visible = false;
                this.buttonReadAll.Visible = false;
                this.buttonWriteAll.Visible = false;
                this.buttonRead.Visible = false;
                this.buttonDefaults.Visible = false;
                this.buttonWrite.Visible = false;
                this.buttonReadAll.Visible = false;
                this.buttonWriteAll.Visible = false;
            }
        }

        private void buttonApps_Click(object sender, EventArgs e)
        {
            this.ShowAppsMenu();
        }

        /// <summary>
        /// Swaps in the MotorProtection screen and hides the buttons that belong to editing screens
        /// or to the other sections.
        /// </summary>
        void ShowMotorProtectionMenu()
        {
            if (SessionData.CurrentControl.GetType() != typeof(MotorProtection))
            {
                //Remove all controls from panel
                this.panelMain.Controls.Clear();

                //Create the MotorProtection screen on the panel
                MotorProtection control = new MotorProtection(this.panelMain);
                this.panelMain.Controls.Add(control);
                SessionData.CurrentControl = control;

                this.buttonMotorProtection.Visible = false;
                this.buttonDigitalAssignment.Visible = false;
                this.buttonRead.Visible = false;
                this.buttonWrite.Visible = false;
                this.buttonReadAll.Visible = false;
                this.buttonWriteAll.Visible = false;
                this.buttonDefaults.Visible = false;
            }
        }

        private void buttonMotorProtection_Click(object sender, EventArgs e)
        {
            this.ShowMotorProtectionMenu();
        }

        /// <summary>
        /// Swaps in the ExtraSettings screen; like the other menus it only rebuilds when a
        /// different screen is current.
        /// </summary>
        void ShowAdvancedMenu()
        {
            if (SessionData.CurrentControl.GetType() != typeof(ExtraSettings))
            {
                //Remove all controls from panel
                this.panelMain.Controls.Clear();

                //Create the Advanced screen on the panel
                ExtraSettings control = new ExtraSettings(this.panelMain);
                this.panelMain.Controls.Add(control);
                SessionData.CurrentControl = control;

                this.btnAdvancedSettings.Visible = false;
                this.buttonRead.Visible = false;
                this.buttonDigitalAssignment.Visible = false;
                this.buttonWrite.Visible = false;
                this.buttonReadAll.Visible = false;
                this.buttonWriteAll.Visible = false;
                this.buttonDefaults.Visible = false;
            }
        }

        private void btnAdvancedSettings_Click(object sender, EventArgs e)
        {
            this.ShowAdvancedMenu();
        }

        /// <summary>
        /// An editing screen rather than a menu, so Read, Write and Load Defaults are shown here
        /// together with Advanced Settings, while Read All and Write All stay hidden.
        /// </summary>
        void ShowDigitalAssignmentScreen()
        {
            if (SessionData.CurrentControl.GetType() != typeof(DigitalAssignment))
            {
                this.panelMain.Controls.Clear();

                DigitalAssignment control = new DigitalAssignment(this.panelMain);
                this.panelMain.Controls.Add(control);
                SessionData.CurrentControl = control;

                buttonMotorProtection.Visible = false;
                buttonDigitalAssignment.Visible = false;
                this.btnAdvancedSettings.Visible = true;
                this.buttonRead.Visible = true;
                buttonWrite.Visible = true;
                this.buttonReadAll.Visible = false;
                this.buttonWriteAll.Visible = false;
                this.buttonDefaults.Visible = true;
            }
        }

        private void buttonDigitalAssignment_Click(object sender, EventArgs e)
        {
            ShowDigitalAssignmentScreen();
        }

        /// <summary>
        /// Sets the bottom buttons from the type of SessionData.CurrentControl whenever a control
        /// joins panelMain. Editing screens get Read, Write and Load Defaults plus one menu button:
        /// Motor Protection for voltage, frequency, phase and current, Applications for the app and
        /// analogue screens, Advanced Settings for communications, scaling, digital assignment and
        /// temperature, and Digital Assignment for SSR settings.
        /// </summary>
        private void panelMain_ControlAdded(object sender, ControlEventArgs e)
        {
            // Any screen other than Home shows the Home button and hides Read All and Write All,
            // which only the home screen offers.
            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() != typeof(Home))
            {
                this.buttonHome.Visible = true;
                this.buttonReadAll.Visible = false;
                this.buttonWriteAll.Visible = false;
            }

            // Home always shows Read All, and Write All only once a DRG file has been loaded.
            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(Home))
            {
                this.buttonReadAll.Visible = true;
                if (SessionData.WriteAllSettingsEnabled)
                {
                    this.buttonWriteAll.Visible = true;
                }
            }

            // Motor Protection, Applications, Advanced Settings and Digital Assignment sit at the
            // same position on panelLorlaro, as set in the designer, so each branch below turns on
            // just one of them; these branches only show buttons and never hide them.
            if (SessionData.CurrentControl != null &&
                (SessionData.CurrentControl.GetType() == typeof(Voltage)
                || SessionData.CurrentControl.GetType() == typeof(Frequency)
                || SessionData.CurrentControl.GetType() == typeof(PhaseProtection)
                || SessionData.CurrentControl.GetType() == typeof(Current)))
            {
                this.buttonMotorProtection.Visible = true;
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
            }

            if (SessionData.CurrentControl != null &&
                (SessionData.CurrentControl.GetType() == typeof(AntiRagging) ||
                 SessionData.CurrentControl.GetType() == typeof(DryWellProtection) ||
                 SessionData.CurrentControl.GetType() == typeof(OdourControl) ||
                 SessionData.CurrentControl.GetType() == typeof(DynamicSetpoints) ||
                 SessionData.CurrentControl.GetType() == typeof(SelectiveSetpoints) ||
                 SessionData.CurrentControl.GetType() == typeof(VolumeControl) ||
                 SessionData.CurrentControl.GetType() == typeof(WetWellCleanCycle)))
            {
                this.buttonApps.Visible = true;
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
            }
            // Analogues is tested on its own but gets the same buttons as the application screens
            // above.
            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(Analogues))
            {
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
                this.buttonApps.Visible = true;
            }

            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(CommunicatonSettings))
            {
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
                this.btnAdvancedSettings.Visible = true;
            }

            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(Scaling))
            {
                this.btnAdvancedSettings.Visible = true;
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
            }

            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(DigitalAssignment))
            {
                this.btnAdvancedSettings.Visible = true;
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
            }

            // SSR settings are the one screen that shows the Digital Assignment button rather than
            // Advanced Settings.
            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(SSRSettingsControl))
            {
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
                this.buttonDigitalAssignment.Visible = true;
            }
            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(TemperatureMonitoring))
            {
                this.btnAdvancedSettings.Visible = true;
                this.buttonRead.Visible = true;
                this.buttonWrite.Visible = true;
                this.buttonDefaults.Visible = true;
            }
        }

        /// <summary>
        /// Replaces the whole settings object with one read from a chosen DRG file, enables Write
        /// All, restores the saved counter timestamp, copies the values to the defaults and queues
        /// a screen refresh so open screens show what was loaded. Errors are swallowed and keep the
        /// previous settings.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            String filter = @"Deragger configuration files(*.DRG)|*.DRG";
            ofd.Filter = filter;
            ofd.DefaultExt = "DRG";
            ofd.Title = "Select a DRG file";

            // A cancelled dialog leaves the current settings untouched.
            DialogResult dlgres = ofd.ShowDialog();
            if (dlgres != DialogResult.OK)
            {
                return;
            }

            try
            {
                System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(typeof(DeraggerSettings));
                System.IO.StreamReader file = new System.IO.StreamReader(ofd.FileName);

                SessionData.DeraggerSetting = (DeraggerSettings)reader.Deserialize(file);
                file.Close();

                SessionData.WriteAllSettingsEnabled = true;
                if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(Home))
                {
                    this.buttonWriteAll.Visible = true;
                }
                try
                {
                    // Same pattern saveToolStripMenuItem_Click and the firmware backup use when
                    // writing, parsed with the invariant culture; a missing or differently
                    // formatted stamp falls back to DateTime.MinValue.
                    String format = "dd MMMM yyyy HH:mm:ss";

                    SessionData.CountersSavedInFileTimeStamp = DateTime.ParseExact(SessionData.DeraggerSetting.DeraggerCounters.CountersSavedInFileTimeStamp, format, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    SessionData.CountersSavedInFileTimeStamp = DateTime.MinValue;
                }
                SessionData.DeraggerSetting.CopyValuesToDefaults();
                buttonDefaults.Text = "Load DRG file settings";

                RefreshScreenRequest rsr = new RefreshScreenRequest();
                // OpenedDRG marks this refresh as coming from a file load. RefreshScreenRequest is
                // admitted by DoWork even when disconnected, so opening a file works offline.
                rsr.OpenedDRG = true;
                SessionData.AddCommsRequest(rsr, false, 1);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the current settings object as XML to a chosen DRG file, first stamping its
        /// counters with SessionData.CountersSavedInFileTimeStamp. Errors, such as a read-only
        /// target, are shown in a message box.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            String filter = @"Deragger configuration files(*.DRG)|*.DRG";
            try
            {
                sfd.OverwritePrompt = true;
                sfd.Filter = filter;
                sfd.DefaultExt = "DRG";
                sfd.Title = "Select a DRG file";

                // A cancelled dialog gives null and nothing is written.
                string strSaveFilePath = sfd.ShowDialog() == DialogResult.OK ? sfd.FileName : null;
                if (strSaveFilePath != null)
                {
                    // The stamp is DateTime.MinValue until a ReadRTC request stores the device
                    // time, or after opening a file whose stamp could not be parsed.
                    SessionData.DeraggerSetting.DeraggerCounters.CountersSavedInFileTimeStamp = SessionData.CountersSavedInFileTimeStamp.ToString("dd MMMM yyyy HH:mm:ss");
                    System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(DeraggerSettings));
                    System.IO.TextWriter file = new System.IO.StreamWriter(strSaveFilePath);
                    writer.Serialize(file, SessionData.DeraggerSetting);
                    file.Close();
                }
            }
            catch (Exception ex)
            {
                DeraggerMsgBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the connect dialog, then checks the firmware version against this program, starts
        /// the login timer, flips the connect menu items and queues full register reads. Any
        /// exception, including one from the dialog, ends in the no-communication-port message.
        /// </summary>
        private void pCConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if ((CommandLineArgComPort != String.Empty) && (CommandLineArgUserID != String.Empty) && (CommandLineArgUserPWD != String.Empty))
                {
                    // Command-line credentials are used for this one connect and then cleared.
                    PCConnect pc = new PCConnect(CommandLineArgComPort, CommandLineArgUserID, CommandLineArgUserPWD);
                    pc.ShowDialog();

                    CommandLineArgComPort = String.Empty;
                    CommandLineArgUserID = String.Empty;
                    CommandLineArgUserPWD = String.Empty;
                }
                else
                {
                    PCConnect pc = new PCConnect();
                    pc.ShowDialog();
                }
                //At this point the Deragger is connected. Check firmware version is not too old to function with this config file. 

                if (SessionData.IsConnectedToDeragger() == true)
                {
                    // The checks below need the firmware version already decoded, which happens
                    // either in ReadAllRegisters or in timerStatus_Tick.
                    if (SessionData.FirmwareVersionInitialized == true)
                    {
                        // Firmware that VersionNumber ranks above 1.5.4 is refused outright: the
                        // user is warned and the form closes.
                        if (SessionData.FirmwareVersion > new VersionNumber(1, 5, 4))
                        {
                            Utilities.DeraggerMsgBox.Show(this, "This version of the configuration program is too old to use with firmware version " +
                                                                SessionData.FirmwareVersion.AsString + System.Environment.NewLine + System.Environment.NewLine +
                                                                "Please use the latest configuration program.",
                                                                "Update Config Program !", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            this.Close();
                            return;
                        }

                        // RequiredConfigToolVersion is a SortedDictionary, so keys come out in
                        // ascending order and the last key not above the firmware version decides
                        // newTool. With its single 1.4.0 entry, firmware 1.5.0 yields THIS_VERSION
                        // and firmware below 1.4.0 leaves newTool empty; neither case prompts.
                        String newTool = String.Empty;
                        foreach (KeyValuePair<VersionNumber, string> v in RequiredConfigToolVersion)
                        {
                            if (SessionData.FirmwareVersion >= v.Key)
                            {
                                newTool = v.Value;
                            }
                        }

                        // Only a value other than THIS_VERSION names another program to launch in
                        // place of this one.
                        if (newTool != String.Empty && newTool != THIS_VERSION)
                        {
                            DialogResult result = DialogResult.Cancel;

                            // Restricted connections cannot offer the firmware check, since
                            // UpgradeFirmWare_Click refuses restricted connections; they are
                            // offered the other tool or exit instead.
                            if (SessionData.RestrictedAccess == false)
                            {
                                //If ConfigToolVersion < firmware required, then warn user, possibly allow launch old tool
                                String sMsg = "This version of the configuration tool may not work correctly with firmware version ";
                                sMsg += SessionData.FirmwareVersion.AsString + ". Do you want to check for latest firmware ?";
                                sMsg += Environment.NewLine + Environment.NewLine;
                                sMsg += "Click 'Yes' to check for updated firmware.";
                                sMsg += Environment.NewLine + Environment.NewLine;
                                sMsg += "Click 'No' to run an older version of the configuration tool compatible with current firmware version.";
                                sMsg += Environment.NewLine + Environment.NewLine;
                                sMsg += "Click 'Cancel' to exit the program. ";

                                result = Utilities.DeraggerMsgBox.Show(this, sMsg, "Firmware incompatible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                                if (result == DialogResult.No)
                                {
                                    // The other program is started with -C, -U and -P switches
                                    // carrying this port name and the logged-in user and password,
                                    // then this form closes.
                                    String sPort = String.Copy(SessionData.PCPortDeragger.PortName);
                                    System.Diagnostics.Process.Start(newTool, "-C " + sPort + " -U " + SessionData.LoggedInUserID.ToString() + " -P " + SessionData.LoggedInUserPWD.ToString());
                                    this.Close();
                                }
                                else if (result == DialogResult.Yes)
                                {
                                    // Yes starts the update path with the quit flag set, so the
                                    // program closes later if nothing newer turns up; return skips
                                    // the post-connect reads below.
                                    this.QuitProgramIfNoNewFirmwareFound = true;
                                    this.UpgradeFirmWare_Click(null, null);

                                    return;
                                }
                                else
                                {
                                    this.Close();
                                }
                            }
                            else
                            {
                                //if restricted must login to attempt upgrade

                                //If ConfigToolVersion < firmware required, then warn user, possibly allow launch old tool
                                String sMsg = "This version of the configuration tool may not work correctly with firmware version ";
                                sMsg += SessionData.FirmwareVersion.AsString + ". Either login with integrator password and upgrade the firmware or run older version of Config Tool.";
                                sMsg += Environment.NewLine + Environment.NewLine;
                                sMsg += "Click 'OK' to run an older version of the configuration tool compatible with current firmware version.";
                                sMsg += Environment.NewLine + Environment.NewLine;
                                sMsg += "Click 'Cancel' to exit the program. ";

                                result = Utilities.DeraggerMsgBox.Show(this, sMsg, "Firmware incompatible.", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                                // OK sets user and password to zero before launching the other
                                // program; OK and Cancel both close this form.
                                if (result == DialogResult.OK)
                                {
                                    //This will login with lowest password and disconnect  if session data is on disk then updated.
                                    SessionData.LoggedInUserID = 0;
                                    SessionData.LoggedInUserPWD = 0;

                                    String sPort = String.Copy(SessionData.PCPortDeragger.PortName);
                                    System.Diagnostics.Process.Start(newTool, "-C " + sPort + " -U " + SessionData.LoggedInUserID.ToString() + " -P " + SessionData.LoggedInUserPWD.ToString());
                                }
                                this.Close();

                            }
                        }
                    }

                    //Start the login timer
                    SessionData.LoggedInStopwatch.Reset();
                    // Measures time since login; DoWork restarts it again on every successful
                    // WriteLoginMessageToDeragger.
                    SessionData.LoggedInStopwatch.Start();

                    //Enable and disable connected menu items
                    pCConnectToolStripMenuItem.Enabled = false;
                    // timerStatus_Tick and DisconnectFromDeragger set these back when the
                    // connection drops.
                    pCDisconnectToolStripMenuItem.Enabled = true;

                    //a restricted access needs to have the menu refreshed after login.
                    if (SessionData.RestrictedAccess == true)
                    {
                        //Remove all controls from panel
                        this.panelMain.Controls.Clear();

                        //Create the Home screen on the panel
                        this.CreateHomeMenu();
                    }

                    //Get all data
                    Thread.Sleep(1000);
                    // Queued before ReadAllSessionData, so with auto read on the read that also
                    // loads the settings object runs after it.
                    ReadAllData rad = new ReadAllData();
                    SessionData.AddCommsRequest(rad, false, 1);
                    // Controlled by the Auto Read Enabled menu item through
                    // autoReadEnabledToolStripMenuItem_CheckedChanged.
                    if (SessionData.AutoReadEnabled == true)
                    {
                        ReadAllSessionData rasd = new ReadAllSessionData();
                        SessionData.AddCommsRequest(rasd, false, 1);
                    }

                }
            }
            catch (Exception)
            {
                // Shown for any exception in this method, not only for a missing port.
                String error = "No communication port detected.\n";
                error += "Please connect cable ( Part # GALNOZO_DR_CBL ) and install driver.";
                error += "\n";
                DeraggerMsgBox.Show(this, error, "Invalid Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pCDisconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //If (RestrictedAccess)
                //      need to handle this differently - prog is expecting modbus reply to a request message !!!
                //      To logout of restricted access need to send logout message (0 on reg 0) (cannot send hardware reset as no integrator access).
                //      In fact since a login message has never been send (no integrator PWD), then can't send hardware reset at all.
                //      However don't have to display a message since integrator manager didn't log out does it ??? nop, it already returned back to default login 
                //      since restricted access is always connected with default login.
                //Else
                //      Comms manager knows about RestrictedAccess type never to actually log out. So hardware reset works.
                //      Can then display a message
                if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedRestricted)
                {
                    this.DisconnectFromDeragger();
                    SessionData.RestrictedAccess = false;
                }
                else
                {
                    // ShowMessageBox false suppresses the Logged Out box that the HardwareReset
                    // branch in DoWork otherwise shows before it disconnects.
                    HardwareReset hr = new HardwareReset();
                    hr.ShowMessageBox = false;
                    SessionData.AddCommsRequest(hr, false, 1);

                    SessionData.RestrictedAccess = false;
                }

                // Rebuilding Home straight away redraws it for the new access level; any other
                // screen is left as it is.
                if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(Home))
                {
                    //Remove all controls from panel
                    this.panelMain.Controls.Clear();

                    //Create the Home screen on the panel
                    this.CreateHomeMenu();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the clock dialog only while connected; timerStatus_Tick also disables this menu
        /// item away from Home or under restricted access.
        /// </summary>
        private void setRTCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (SessionData.IsConnectedToDeragger() == false)
                {
                    return;
                }

                SetRTC rtc = new SetRTC();
                rtc.ShowDialog();
            }
            catch (Exception ex)
            {
                DeraggerMsgBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private delegate void EnableToolStripMenuItemDelegate(MenuStrip strip, ToolStripMenuItem item, bool bEnable);
        /// <summary>
        /// Sets a menu item's Enabled state from any thread: off the UI thread it re-invokes itself
        /// through the form's Invoke, which blocks until the UI thread has run it. Needed because
        /// DisconnectFromDeragger, its caller, can run on the comms worker.
        /// </summary>
        private void EnableToolStripMenuItem(MenuStrip strip, ToolStripMenuItem item, bool bEnable)
        {
            try
            {
                if (strip.InvokeRequired == true)
                {
                    EnableToolStripMenuItemDelegate delg = new EnableToolStripMenuItemDelegate(EnableToolStripMenuItem);
                    this.Invoke(delg, new object[] { strip, item, bEnable });
                }
                else
                {
                    item.Enabled = bEnable;
                }
            }
            catch (Exception ex)
            {
                String err = ex.Message;
            }
        }

        /// <summary>
        /// Shown modeless with Show, so the main window stays usable and more than one About box
        /// can be open at once.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox();
            box.Show();
        }

        /// <summary>
        /// Opens User Guide.pdf from the executable's folder with whatever program is associated
        /// with PDF files; any failure, including no associated program, produces the
        /// could-not-find message.
        /// </summary>
        private void readManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String sFilePath = String.Empty;
            String sPathName = String.Empty;
            try
            {
                sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                sPathName = Path.Combine(sFilePath, @"User Guide.pdf");

                Process.Start(sPathName);
            }
            catch (Exception ex)
            {
                String err = ex.Message;

                Utilities.DeraggerMsgBox.Show(this, "Could not find file " + sPathName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Collects the names of firmware image and MD5 files beginning with FF_ in the
        /// executable's folder and lets FirmwareFilesPair pick the match for the given hardware
        /// revision. Returns null only when something throws; what comes back when no pair matches
        /// is decided by FirmwareFilesPair.
        /// </summary>
        private FirmwareFileVersionInfo GetLocalFirmware(int hwRevision)
        {
            FirmwareFileVersionInfo localFV = null;

            try
            {
                String sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                String pattern1 = @"FF_*.galnozo_2";
                String pattern2 = @"FF_*.md5_2";
                DirectoryInfo dir = new DirectoryInfo(sFilePath);
                FileInfo[] foundGALNOZOFiles = dir.GetFiles(pattern1);
                FileInfo[] foundMD5Files = dir.GetFiles(pattern2);

                // Image names go in first and MD5 names after them, all in one list.
                List<string> sFileNameList = new List<string>();
                foreach (FileInfo f in foundGALNOZOFiles)
                {
                    sFileNameList.Add(f.Name);
                }
                foreach (FileInfo f in foundMD5Files)
                {
                    sFileNameList.Add(f.Name);
                }

                FirmwareFilesPair ffp = new FirmwareFilesPair(sFileNameList, hwRevision);
                localFV = ffp.FirmwareFileVersionInfo;
            }
            catch (Exception)
            {
                localFV = null;
            }

            return localFV;
        }

        /// <summary>
        /// Returns the newer of the local firmware and the one offered online for this hardware
        /// revision, downloading into the executable's folder when the online one is strictly newer
        /// or nothing is local. Falls back to the local file when nothing is offered online, and
        /// returns null after a failed download or any exception.
        /// </summary>
        private FirmwareFileVersionInfo GetLatestFirmware(int hardwareRevision)
        {
            FirmwareFileVersionInfo latestFV = null;

            try
            {
                String sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                //Get local file version info
                FirmwareFileVersionInfo localFV = GetLocalFirmware(hardwareRevision);

                //Get latest from FTP Site

                FTP_DownLoadLatestFirmware ftpLatestFW = new FTP_DownLoadLatestFirmware();
                if (ftpLatestFW.FTP_IsFirmwareAvailable(hardwareRevision) == true)
                {
                    //if(No local file or avail_fw_vers>local_fw_vers)
                    //      download fw_file & md5_file, Create & return FirmwareFileVersionInfo for download files.
                    //else
                    //      return FirmwareFileVersionInfo for local.
                    Boolean bDownLoadLatest = true;

                    // Versions are compared field by field, major, then minor, then micro, and
                    // only a strictly newer online version is downloaded. Example: local 1.5.2
                    // against online 1.5.3 downloads; online 1.5.2 or 1.4.9 keeps the local file.
                    if (localFV != null)
                    {
                        if (ftpLatestFW.FirmwareFileVersionInfo.Version.Major < localFV.Version.Major)
                        {
                            bDownLoadLatest = false;
                        }
                        else if (ftpLatestFW.FirmwareFileVersionInfo.Version.Major == localFV.Version.Major)
                        {
                            if (ftpLatestFW.FirmwareFileVersionInfo.Version.Minor < localFV.Version.Minor)
                            {
                                bDownLoadLatest = false;
                            }
                            else if (ftpLatestFW.FirmwareFileVersionInfo.Version.Minor == localFV.Version.Minor)
                            {
                                if (ftpLatestFW.FirmwareFileVersionInfo.Version.Micro <= localFV.Version.Micro)
                                {
                                    bDownLoadLatest = false;
                                }
                            }
                        }

                        if (bDownLoadLatest == true)
                        {
                            // A failed download leaves latestFV null here, even though a local
                            // file exists.
                            bool retn = ftpLatestFW.DownLoadLatest(sFilePath, hardwareRevision);
                            if (retn == true)
                            {
                                latestFV = ftpLatestFW.FirmwareFileVersionInfo;
                            }
                        }
                        else
                        {
                            latestFV = localFV;
                        }

                    }
                    else
                    {
                        //No local files availble, so download from website regardless
                        bool retn = ftpLatestFW.DownLoadLatest(sFilePath, hardwareRevision);
                        if (retn == true)
                        {
                            latestFV = ftpLatestFW.FirmwareFileVersionInfo;
                        }
                    }

                }
                else
                {
                    //if(local_firmware avail)
                    //      return FirmwareFileVersionInfo for local.
                    if (localFV != null)
                    {
                        latestFV = localFV;
                    }

                }
            }
            catch (Exception)
            {
                latestFV = null;
            }

            return latestFV;
        }

        /// <summary>
        /// Looks up the latest firmware for SessionData.HardwareRevisionNumber, then waits,
        /// checking once a second, until timerStatus_Tick has decoded the device's firmware
        /// version. The result is the newer firmware info only when the device runs 1.4.0 or later
        /// and the found version is above it; otherwise it is null.
        /// </summary>
        private void CheckFirmwareVersionBGW_DoWork(Object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = null;

            try
            {
                FirmwareFileVersionInfo latestFV = GetLatestFirmware(SessionData.HardwareRevisionNumber);
                if (latestFV != null && latestFV.IsValid == true)
                {
                    // Stored before the wait so the completion handler can check it is present.
                    SessionData.FirmwareFileVersionInfo = latestFV;

                    //Wait for Firmware Version data to be grabbed
                    while (true)
                    {
                        // While the version stays unknown, cancellation from MainForm_FormClosing
                        // is the only way out of this loop.
                        if (worker.CancellationPending == true)
                        {
                            e.Cancel = true;
                            break;
                        }

                        if (SessionData.FirmwareVersionInitialized == true)
                        {
                            if (SessionData.FirmwareVersion >= new VersionNumber(1, 4, 0))
                            {
                                Boolean bPromptUser = true;

                                // Example: found 1.5.3 on a device running 1.5.3 gives no prompt;
                                // found 1.5.4 returns the info.
                                if (latestFV.Version <= SessionData.FirmwareVersion)
                                {
                                    //no need to prompt , latest fw already installed
                                    bPromptUser = false;
                                }

                                if (bPromptUser == true)
                                {
                                    e.Result = latestFV;

                                    break;
                                }
                                else
                                {
                                    e.Result = null;
                                    break;
                                }
                            }
                            else
                            {
                                e.Result = null;
                                break;
                            }
                        }
                        else
                        {
                            //Not sure at this stage, keep waiting
                            Thread.Sleep(1000);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Flags available firmware on the status bar with a red firmware label and a tooltip;
        /// nothing changes when the check was cancelled or found nothing newer.
        /// </summary>
        private void CheckFirmwareVersionBGW_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == false && e.Result != null && SessionData.FirmwareFileVersionInfo != null)
                {
                    this.toolStripStatusFirmwareVersionLabel.BackColor = Color.Red;
                    this.toolStripStatusFirmwareVersionLabel.ToolTipText = "New firmware available";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the firmware lookup only while connected; offline the result stays null and the
        /// completion handler asks for the integrator password instead.
        /// </summary>
        private void UpdateFirmwareBGW_DoWork(Object sender, DoWorkEventArgs e)
        {
            FirmwareFileVersionInfo latestFV = null;

            e.Result = null;

            try
            {
                if (SessionData.IsConnectedToDeragger() == true)
                {
                    latestFV = GetLatestFirmware(SessionData.HardwareRevisionNumber);
                }

                e.Result = latestFV;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Connected: offers the upload when the result is valid and newer than the device
        /// firmware; otherwise reports that nothing newer exists and closes the program if the quit
        /// flag is set. Disconnected: asks for the integrator password and, on OK, opens the upload
        /// with no file chosen.
        /// </summary>
        private void UpdateFirmwareBGW_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            FirmwareFileVersionInfo latestFV = null;

            try
            {
                if (e.Cancelled == false)
                {
                    latestFV = (FirmwareFileVersionInfo)e.Result;

                    if (SessionData.IsConnectedToDeragger() == true)
                    {
                        Boolean bNewerFWAvail = false;
                        if (latestFV != null)
                        {
                            Boolean bPromptUser = true;

                            if (latestFV.Version <= SessionData.FirmwareVersion)
                            {
                                //no need to prompt , latest fw already installed
                                bPromptUser = false;
                            }

                            if (latestFV.IsValid == true)
                            {
                                if (bPromptUser == true)
                                {
                                    bNewerFWAvail = true;
                                    if (UpdateFirmwareBGW.IsBusy == false)
                                    {
                                        this.UpgradeFirmware(latestFV);
                                    }
                                }
                            }
                        }
                        if (bNewerFWAvail == false)
                        {
                            DeraggerMsgBox.Show(this, "No later firmware version has been found for Deragger II" + System.Environment.NewLine + "(HW revision " + SessionData.HardwareRevisionNumber.ToString() + ")", "No new Firmware found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (this.QuitProgramIfNoNewFirmwareFound == true)
                            {
                                this.Close();
                            }
                        }
                    }
                    else
                    {
                        IntegratorPassword ip = new IntegratorPassword();
                        ip.ShowDialog();
                        if (ip.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // latestFV is null here, and while disconnected UpgradeFirmware builds
                            // an empty-name file info instead, so FirmwareUpload later looks up
                            // the file for the revision the device reports.
                            this.UpgradeFirmware(latestFV);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        void UpgradeFirmwareOLD(FirmwareFileVersionInfo fvi)
        {
            try
            {
                if (fvi != null)
                {
                    if (fvi.CheckMD5HashCodes() == true)
                    {
                        SessionData.SuspendCommsRequests = true;

                        OnlineUpload ou = null;
                        if (SessionData.IsConnectedToDeragger())
                        {
                            ou = new OnlineUpload(SessionData.PCPortDeragger, fvi);
                        }
                        else
                        {
                            this.DisconnectFromDeragger();
                            ou = new OnlineUpload(fvi);
                        }
                        ou.ShowDialog();
                        Thread.Sleep(1000);//Allows remaining Modbus response to come in
                        this.DisconnectFromDeragger();
                        this.ShowHomeMenu();

                        SessionData.SuspendCommsRequests = false;
                    }
                    else
                    {
                        Utilities.DeraggerMsgBox.Show(this, "The firmware file " + fvi.FileName + " may be corrupt.\nFirmware upload cancelled.", "Corrupt Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.DeraggerMsgBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the upload dialog. Connected: the file must pass its MD5 check, comms requests are
        /// suspended and the dialog gets the open port and the file. Disconnected: the link is
        /// closed and the dialog gets an empty file name with revision 0. Afterwards it waits,
        /// disconnects, returns to Home and lets requests flow again.
        /// </summary>
        void UpgradeFirmware(FirmwareFileVersionInfo fvi)
        {
            OnlineUpload ou = null;

            try
            {
                if (SessionData.IsConnectedToDeragger())
                {
                    if (fvi != null)
                    {
                        if (fvi.CheckMD5HashCodes() == true)
                        {
                            // Stops timerStatus_Tick from queueing ReadCurrentLogin while the
                            // upload owns the port; set back to false after the dialog.
                            SessionData.SuspendCommsRequests = true;
                            ou = new OnlineUpload(SessionData.PCPortDeragger, fvi);
                        }
                        else
                        {
                            Utilities.DeraggerMsgBox.Show(this, "The firmware file " + fvi.FileName + " may be corrupt.\nFirmware upload cancelled.", "Corrupt Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    this.DisconnectFromDeragger();
                    FirmwareFileVersionInfo noFileEnteredVersionInfo = new FirmwareFileVersionInfo(String.Empty, 0);
                    ou = new OnlineUpload(noFileEnteredVersionInfo);
                }


                if (ou != null)
                {

                    DialogResult dlgRes = ou.ShowDialog();
                    // Dialog result No with the quit flag set ends the program; the lines below
                    // still run after Close returns.
                    if (dlgRes == DialogResult.No && this.QuitProgramIfNoNewFirmwareFound == true)
                    {
                        this.Close();
                    }
                    Thread.Sleep(1000);//Allows remaining Modbus response to come in
                    // Every dialog outcome ends with a disconnect, so the user has to connect
                    // again afterwards.
                    this.DisconnectFromDeragger();
                    this.ShowHomeMenu();

                    SessionData.SuspendCommsRequests = false;
                }
            }
            catch (Exception ex)
            {
                Utilities.DeraggerMsgBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs every second on the UI thread. It sets the Home-only menu items; while connected it
        /// refreshes hardware revision, serial number and firmware version from
        /// RegisterReadAllCollection and queues a ReadCurrentLogin, and while disconnected it
        /// resets the status fields and menu items. Finally it shows the connection status text and
        /// colour.
        /// </summary>
        private void timerStatus_Tick(object sender, EventArgs e)
        {
            if (SessionData.CurrentControl != null && SessionData.CurrentControl.GetType() == typeof(Home))
            {
                // Restricted access disables the test document and RTC menus and hides Write All
                // on Home.
                if (SessionData.RestrictedAccess)
                {
                    this.testDocumentToolStripMenuItem.Enabled = false;
                    this.setRTCToolStripMenuItem.Enabled = false;
                    this.buttonWriteAll.Visible = false;
                }
                else
                {
                    if (SessionData.WriteAllSettingsEnabled)
                    {
                        this.buttonWriteAll.Visible = true;
                    }
                    this.setRTCToolStripMenuItem.Enabled = true;
                    this.testDocumentToolStripMenuItem.Enabled = true;
                }

            }
            else
            {
                // RTC setting is offered only while Home is showing.
                this.setRTCToolStripMenuItem.Enabled = false;
            }

            if (SessionData.IsConnectedToDeragger() == true)
            {
                if (this.ConnectedLastPoll == false)
                {
                    //On new connection read hw revision to make decisions on firmware updates
                    try
                    {
                        // Key 199 holds the value read from address 198, because ReadAllRegisters
                        // stores address n under key n plus one. Until a read has filled the
                        // collection the lookup throws, ConnectedLastPoll stays false, and the
                        // next tick tries again.
                        ushort registerHWRevision = 199;
                        SessionData.HardwareRevisionNumber = SessionData.RegisterReadAllCollection[registerHWRevision];
                        this.ConnectedLastPoll = true;
                        if (CheckFirmwareVersionBGW.IsBusy == false)
                        {
                            // Started once per connection; the worker then waits for the firmware
                            // version decoded a few lines below.
                            CheckFirmwareVersionBGW.RunWorkerAsync();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                try
                {
                    // Key 500 holds the value ReadAllRegisters reads separately from address 499.
                    // It is shown five digits wide, so 42 appears as 00042, and copied into the
                    // test documentation settings.
                    ushort unlock = 500;
                    ushort serialNr = SessionData.RegisterReadAllCollection[unlock];
                    SessionData.DeraggerSetting.DeraggerTestDocumentation.SerialNumber = serialNr.ToString();
                    this.toolStripStatusSerialNumber.Text = string.Format("{0:00000}", serialNr);
                }
                catch (Exception ex)
                {
                    // A missing key while still connected keeps the previous serial number text.
                    if (SessionData.IsConnectedToDeragger() == false)
                    {
                        String err = ex.Message;
                        this.toolStripStatusSerialNumber.Text = "?????";
                    }
                }
                try
                {
                    //The ConfigToolVersion is the "Hex file generation number"
                    //The Firmware Version is a 16 bits number, with 6 bits unused, comprised of major/minor/micro which is attained by a different read.
                    ushort registerFwRev = 55;
                    // Example decode: 0x0943 gives micro 0x0943 & 0x3F = 3, minor (0x0943 & 0x7C0)
                    // >> 6 = 5 and major (0x0943 & 0xF800) >> 11 = 1, so version 1.5.3.
                    // ReadAllRegisters decodes the same way.
                    ushort iFWversion = SessionData.RegisterReadAllCollection[registerFwRev];
                    int fwVer = (iFWversion & 0x003F);
                    int minorFwVer = (iFWversion & 0x07C0) >> 6;
                    int majorFwVer = (iFWversion & 0xF800) >> 11;
                    SessionData.FirmwareVersion = new VersionNumber(majorFwVer, minorFwVer, fwVer);
                    // Setting this flag releases CheckFirmwareVersionBGW_DoWork from its wait and
                    // enables the firmware checks in pCConnectToolStripMenuItem_Click.
                    SessionData.FirmwareVersionInitialized = true;
                    this.toolStripStatusFirmwareVersion.Text = SessionData.FirmwareVersion.AsString;
                }
                catch (Exception)
                {
                    this.toolStripStatusFirmwareVersion.Text = "?????";
                }
                // Skipped during a firmware upload so no Modbus request competes for the port.
                if (SessionData.SuspendCommsRequests == false)
                {
                    ReadCurrentLogin rcl = new ReadCurrentLogin();
                    SessionData.AddCommsRequest(rcl, false, 1);
                }
            }
            else
            {
                this.ConnectedLastPoll = false;
                this.toolStripStatusSerialNumber.Text = "?????";
                this.toolStripStatusFirmwareVersion.Text = "??????";

                // Called on the UI thread here, so the helper sets the items directly without
                // marshalling.
                this.EnableToolStripMenuItem(this.menuStripMain, this.pCConnectToolStripMenuItem, true);
                this.EnableToolStripMenuItem(this.menuStripMain, this.pCDisconnectToolStripMenuItem, false);
            }

            // Each status maps to fixed text. Every connected state and file view are green,
            // attempting a connection is yellow-green, and anything not listed, including
            // NotConnected, shows Not Connected in red.
            if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedDefault)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Default Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedRestricted)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Restricted View";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedIntegrator)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Integrator Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.FileView)
            {
                this.toolStripStatusConnectionState.Text = "File View";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.AttemptingConnection)
            {
                this.toolStripStatusConnectionState.Text = "Attempting Connection";
                this.toolStripStatusConnectionState.ForeColor = Color.YellowGreen;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific01)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific01 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific02)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific02 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific03)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific03 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific04)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific04 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific05)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific05 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific06)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific06 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific07)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific07 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedSpecific08)
            {
                this.toolStripStatusConnectionState.Text = "Connected:Specific08 Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedGALNOZO)
            {
                this.toolStripStatusConnectionState.Text = "Connected:GALNOZO Login";
                this.toolStripStatusConnectionState.ForeColor = Color.Green;
            }
            else
            {
                this.toolStripStatusConnectionState.Text = "Not Connected";
                this.toolStripStatusConnectionState.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Queues a full read that also loads the settings object, then an RTC read whose handler
        /// stores the device time as the counters timestamp. The wait cursor is set only if the RTC
        /// read was accepted and is reset in DeraggerCommsManagerBGW_RunWorkerCompleted.
        /// </summary>
        private void buttonReadAll_Click(object sender, EventArgs e)
        {
            ReadAllSessionData rasd = new ReadAllSessionData();
            SessionData.AddCommsRequest(rasd, false, 1);

            ReadRTC rrtc = new ReadRTC();
            if (SessionData.AddCommsRequest(rrtc, false, 1) == true)
            {
                this.Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Maps the current screen type to that screen's read request class and queues it. The wait
        /// cursor is set on both the screen and the form only when the request was accepted.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            try
            {
                if (SessionData.CurrentControl != null)
                {
                    DeraggerCommsRequest dcr = null;
                    if (SessionData.CurrentControl.GetType() == typeof(Current))
                    {
                        dcr = new ReadMotorProtectionCurrentData();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Voltage))
                    {
                        dcr = new ReadMotorProtectionVoltageData();

                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Frequency))
                    {
                        dcr = new ReadMotorProtectionFrequencyData();

                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(PhaseProtection))
                    {
                        dcr = new ReadMotorProtectionPhaseData();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(WetWellCleanCycle))
                    {
                        dcr = new ReadWWCleanCycleAPPSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(AntiRagging))
                    {
                        dcr = new ReadAntiRaggingAPPSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(DryWellProtection))
                    {
                        dcr = new ReadDryWellProtectionAPPSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(OdourControl))
                    {
                        dcr = new ReadOdourAPPSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(VolumeControl))
                    {
                        dcr = new ReadVolumeControlSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(CommunicatonSettings))
                    {
                        //read comms settings
                        dcr = new ReadDeraggercommsSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Scaling))
                    {
                        dcr = new ReadScalingValues();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(DigitalAssignment))
                    {
                        dcr = new ReadDigitalIOAssignment();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(SSRSettingsControl))
                    {
                        dcr = new ReadSSRSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Analogues))
                    {
                        dcr = new ReadAnalogSetpointConfig();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(DynamicSetpoints))
                    {
                        dcr = new ReadDynamicSetPointAPPSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(SelectiveSetpoints))
                    {
                        dcr = new ReadSelectiveSetPointAPPSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(TemperatureMonitoring))
                    {
                        dcr = new ReadTemperatureSettings();
                    }


                    // The form cursor is restored in DeraggerCommsManagerBGW_RunWorkerCompleted;
                    // the screen's own cursor is not reset there.
                    if (SessionData.AddCommsRequest(dcr, false, 1) == true)
                    {
                        SessionData.CurrentControl.Cursor = Cursors.WaitCursor;
                        this.Cursor = Cursors.WaitCursor;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Queues a write of the whole session; the cursor returns to normal when the worker
        /// completes the request.
        /// </summary>
        private void buttonWriteAll_Click(object sender, EventArgs e)
        {
            WriteAllSessionData wasd = new WriteAllSessionData();
            if (SessionData.AddCommsRequest(wasd, false, 1) == true)
            {
                this.Cursor = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Maps the current screen type to its write request, mirroring buttonRead_Click. Scaling
        /// uses SendScalingInfo, which has its own branch in DeraggerCommsManagerBGW_DoWork.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (SessionData.CurrentControl != null)
                {
                    DeraggerCommsRequest dcr = null;
                    if (SessionData.CurrentControl.GetType() == typeof(Current))
                    {
                        dcr = new WriteMotorProtectionCurrentData();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Voltage))
                    {
                        dcr = new WriteMotorProtectionVoltageData();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Frequency))
                    {
                        dcr = new WriteMotorProtectionFrequencyData();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(PhaseProtection))
                    {
                        dcr = new WriteMotorProtectionPhaseData();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(WetWellCleanCycle))
                    {
                        dcr = new WetWellAppWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(AntiRagging))
                    {
                        dcr = new AntiRaggingAppWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(DryWellProtection))
                    {
                        dcr = new DryWellProtectionAppWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(OdourControl))
                    {
                        dcr = new OdourAppWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(VolumeControl))
                    {
                        dcr = new VolumeControlAppWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(CommunicatonSettings))
                    {
                        dcr = new WriteDeraggerCommsSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(DigitalAssignment))
                    {
                        dcr = new DigitalIOWriteAssignment();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(SSRSettingsControl))
                    {
                        dcr = new WriteSSRSettings();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Scaling))
                    {
                        dcr = new SendScalingInfo();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(Analogues))
                    {
                        dcr = new AnalogueInputSetPtsWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(DynamicSetpoints))
                    {
                        dcr = new DynamicSetpointsWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(SelectiveSetpoints))
                    {
                        dcr = new SelectiveSetpointsWriteRequest();
                    }
                    else if (SessionData.CurrentControl.GetType() == typeof(TemperatureMonitoring))
                    {
                        dcr = new WriteTemperatureMonitoringSetpoints();
                    }

                    if (SessionData.AddCommsRequest(dcr, false, 1) == true)
                    {
                        SessionData.CurrentControl.Cursor = Cursors.WaitCursor;
                        this.Cursor = Cursors.WaitCursor;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //This only seems an issue when product is new out of box. In a site tested device or customer device, the timeout isn't neccesary.
        private void AdjustModbusReadTimeout()
        {
            // Probes with the same 100-register read ReadAllRegisters starts with, raising the
            // transport read timeout by 50 ms after each failure until 20 reads in a row succeed
            // or the timeout reaches 2000 ms. Example: from 1000 ms, three failures in a row leave
            // 1150 ms before a run of successes ends the loop.
            byte slaveId = 0x01;

            ushort iReg = 100;
            ushort startReg = 0;

            int readSucceededCounter = 0;

            try
            {
                do
                {
                    try
                    {
                        ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, startReg, iReg);
                        readSucceededCounter++;
                    }
                    catch (Exception)
                    {
                        // Any failure restarts the count of consecutive successes, so the 20 must
                        // come in one unbroken run.
                        readSucceededCounter = 0;
                        SessionData.MBUSMasterDeragger.Transport.ReadTimeout += 50;
                    }
                    //io wants at least 20 successful reads. Stop if read timeout >= 2 seconds
                }
                while ((readSucceededCounter < 20) && (SessionData.MBUSMasterDeragger.Transport.ReadTimeout < 2000));

                // The raised timeout stays on this Modbus master's transport until
                // DisconnectFromDeragger disposes the master.
                Log(MethodBase.GetCurrentMethod(), "Read Timeout Set to " + SessionData.MBUSMasterDeragger.Transport.ReadTimeout + " mS");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the device's holding registers into SessionData.RegisterReadAllCollection, keyed
        /// by address plus one: addresses 0 to 318, 319 to 397 from firmware 1.5.0, then 499, 419
        /// to 424 from 1.5.3, and 609 onward. Timeouts widen the read timeout and retry up to
        /// maxRetries; a slave exception ends the attempt, and any other error also disconnects.
        /// </summary>
        private bool ReadAllRegisters(BackgroundWorker worker, int maxRetries)
        {
            int retries = 0;
            bool bRetn = false;

            //DGRAGGER II_RW-Registers GALNOZO_FORM_100247 V04.01.01 notes the registers as follows:
            //  1. Setpoints (up to 5 * 30 = 150 registers)
            //  2. User settings (10 registers)
            //  3. Others (19 registers ) Device, communication and calibration. These are read only.

            ushort[] values;

            Stopwatch sw = new Stopwatch();
            do
            {
                try
                {
                    sw.Start();

                    //Check for valid firmware version
                    if (SessionData.FirmwareVersionInitialized == false)
                    {
                        // ReadSingleRegister subtracts one, so this reads address 54, the same
                        // value timerStatus_Tick later finds under key 55. The version must be
                        // known first because it decides which optional blocks are read below.
                        ushort registerFwRev = 55;
                        ushort FirmwareVersion = 0;
                        bRetn = ReadSingleRegister(worker, registerFwRev, out FirmwareVersion);
                        if (bRetn == false)
                        {
                            // A failed version read returns false at once, without going round the
                            // retry loop.
                            DeraggerMsgBox.Show(this, "Failed to read Deragger Firmware Version.", "Initialization Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        //The ConfigToolVersion is the "Hex file generation number"
                        //The Firmware Version is a 16 bits number, with 6 bits unused, comprised of major/minor/micro
                        int fwVer = (FirmwareVersion & 0x003F);
                        int minorFwVer = (FirmwareVersion & 0x07C0) >> 6;
                        int majorFwVer = (FirmwareVersion & 0xF800) >> 11;
                        SessionData.FirmwareVersion = new VersionNumber(majorFwVer, minorFwVer, fwVer);
                        SessionData.FirmwareVersionInitialized = true;
                    }

                    byte slaveId = 0x01;

                    //      From Modbus TCP/IP v1.1b3 15/2/2016.
                    //      3.2.1 Standard serial line
                    //              Baudrate 9600 to 115200
                    //              Max size 256 bytes
                    //      so can't read all registers in one go as more than max size

                    ushort iReg = 100;
                    // Blocks are 100 registers each, addresses 0 to 99, 100 to 199 and 200 to 299,
                    // then 19 from 300 to 318, concatenated in order so that index i of values
                    // holds address i.
                    ushort startReg = 0;
                    ushort[] regs1 = null;
                    ushort[] regs2 = null;
                    ushort[] regs3 = null;
                    ushort[] regs4 = null;
                    ushort[] regs5 = null;
                    try
                    {
                        regs1 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, startReg, iReg);
                    }
                    catch (Exception)
                    {
                        Log(MethodBase.GetCurrentMethod(), "Error reading register block 1..100");
                        // Rethrowing keeps the exception type, so a timeout reaches the
                        // TimeoutException handler below and triggers a retry.
                        throw;
                    }

                    Thread.Sleep(20);//Less sleep more timeouts !

                    startReg = 100;
                    iReg = 100;
                    try
                    {
                        regs2 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, startReg, iReg);
                    }
                    catch (Exception)
                    {
                        Log(MethodBase.GetCurrentMethod(), "Error reading register block 101..200");
                        throw;
                    }

                    Thread.Sleep(20);//Less sleep more timeouts !

                    startReg = 200;
                    iReg = 100;
                    try
                    {
                        regs3 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, startReg, iReg);
                    }
                    catch (Exception)
                    {
                        Log(MethodBase.GetCurrentMethod(), "Error reading register block 201..300");
                        throw;
                    }

                    startReg = 300;
                    iReg = 19;
                    try
                    {
                        regs4 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, startReg, iReg);
                    }
                    catch (Exception)
                    {
                        Log(MethodBase.GetCurrentMethod(), "Error reading register block 301..319");
                        throw;
                    }

                    // 319 values, addresses 0 to 318.
                    values = regs1.Concat(regs2).Concat(regs3).Concat(regs4).ToArray<ushort>();


                    //1.5.0 adds configuration registers
                    if (SessionData.FirmwareVersion >= new VersionNumber(1, 5, 0))
                    {
                        // Continues directly at address 319, so all five blocks form one run of
                        // 398 values, addresses 0 to 397.
                        startReg = 319;
                        iReg = 79;
                        try
                        {
                            regs5 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, startReg, iReg);
                        }
                        catch (Exception)
                        {
                            Log(MethodBase.GetCurrentMethod(), "Error reading register block 320.398");
                            throw;
                        }

                        values = regs1.Concat(regs2).Concat(regs3).Concat(regs4).Concat(regs5).ToArray<ushort>();

                    }

                    // Cleared before filling, so a retry after a timeout does not hit duplicate
                    // keys; Dictionary.Add throws on a repeated key.
                    SessionData.RegisterReadAllCollection.Clear();
                    // Numbering starts at 1, so key k holds address k minus one. Example:
                    // values[54] is stored under key 55.
                    ushort registerNumber = 1;
                    foreach (int v in values)
                    {
                        SessionData.RegisterReadAllCollection.Add(registerNumber, (ushort)v);
                        registerNumber++;
                    }

                    //Read device serial number
                    iReg = 1;
                    // These reads lie outside the contiguous run; their keys are set by hand to
                    // follow the same plus-one rule, so address 499 lands under key 500.
                    ushort unlock = 0;
                    try
                    {
                        unlock = 499;
                        ushort[] values2 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, unlock, iReg);
                        registerNumber = 500;//Starts at 500
                        foreach (int v in values2)
                        {
                            SessionData.RegisterReadAllCollection.Add(registerNumber, (ushort)v);
                            registerNumber++;
                        }
                    }
                    catch (Exception)
                    {
                        Log(MethodBase.GetCurrentMethod(), "Error reading Device serial number.");
                        throw;
                    }

                    //Read Manual and bootloader version
                    if (SessionData.FirmwareVersion >= new VersionNumber(1, 5, 3))
                    {
                        iReg = 6;
                        unlock = 0;
                        try
                        {
                            unlock = 419;
                            ushort[] values3 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, unlock, iReg);
                            // Address 419 onward, six registers, stored under keys 420 to 425.
                            registerNumber = 420;//Starts at 420
                            foreach (int v in values3)
                            {
                                SessionData.RegisterReadAllCollection.Add(registerNumber, (ushort)v);
                                registerNumber++;
                            }
                        }
                        catch (Exception)
                        {
                            Log(MethodBase.GetCurrentMethod(), "Error reading " + iReg.ToString() + " registers from start register " + unlock.ToString());
                            throw;
                        }
                    }

                    // The block at 609 grows from six to eight registers from firmware 1.5.0,
                    // giving keys 610 to 617 instead of 610 to 615.
                    if (SessionData.FirmwareVersion >= new VersionNumber(1, 5, 0))
                    {
                        iReg = 8;
                    }
                    else
                    {
                        iReg = 6;
                    }

                    try
                    {
                        unlock = 609;
                        ushort[] values2 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, unlock, iReg);
                        registerNumber = 610;//Starts at 610
                        foreach (int v in values2)
                        {
                            SessionData.RegisterReadAllCollection.Add(registerNumber, (ushort)v);
                            registerNumber++;
                        }
                    }
                    catch (Exception)
                    {
                        Log(MethodBase.GetCurrentMethod(), "Error reading APPs enabled registers.");
                        throw;
                    }

                    // Set only after every block has been read, so any rethrown error leaves it
                    // false.
                    bRetn = true;
                }
                catch (TimeoutException exTimeout)
                {
                    // Only timeouts are retried, and each one first widens the read timeout
                    // through AdjustModbusReadTimeout.
                    Log(MethodBase.GetCurrentMethod(), exTimeout.Message + "Retry Count : " + retries.ToString());

                    //Adjust timeout and then try again
                    this.AdjustModbusReadTimeout();
                    retries++;
                }
                catch (SlaveException ex)
                {
                    Log(MethodBase.GetCurrentMethod(), ex.Message);
                    // A slave exception ends the loop without retrying or disconnecting.
                    bRetn = false;
                    //A dismount for example may result in and exception, but this is OK. Exit loop
                    break;
                }
                catch (Exception ex2)
                {
                    Log(MethodBase.GetCurrentMethod(), ex2.Message);
                    //if in here then this is a communications failure other than a Modbus timeout.
                    this.DisconnectFromDeragger();

                    // DisconnectFromDeragger has disposed the master, so the loop ends instead of
                    // retrying.
                    bRetn = false;
                    break;
                }
            }
            while ((bRetn == false) && (retries < maxRetries));

            // Example with maxRetries 3: three timeouts in a row end the loop with retries at 3
            // and a false result.
            if (retries >= maxRetries)
            {
                Log(MethodBase.GetCurrentMethod(), "Max retries exceeded : " + retries.ToString());
                bRetn = false;
            }

            sw.Stop();

            return bRetn;
        }

        /// <summary>
        /// Reads one holding register given by its one-based number and returns false on any error,
        /// leaving registerValue at 0. Example: register 55 reads address 54.
        /// </summary>
        private bool ReadSingleRegister(BackgroundWorker worker, ushort register, out ushort registerValue)
        {
            bool bRetn = true;

            //From Modbus TCP/IP v1.1b3 15/2/2016, 3.2.1 Standard serial may read 100 registers at once.
            byte slaveId = 0x01;

            registerValue = 0;

            //Deragger expects register numbering from 0000 not 0001 !
            register--;

            try
            {
                ushort[] values = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, register, 1);

                registerValue = values[0];
            }
            catch (Exception)
            {
                bRetn = false;
            }

            return bRetn;
        }

        /// <summary>
        /// Samples one register repeatedly for fsr.MaxSampleTime seconds or until cancelled,
        /// keeping a value only when at least fsr.TimeInterval minus the average read time has
        /// passed since the last kept sample. Kept values are keyed by DateTime.Now and handed back
        /// in fsr.Values; failed reads are skipped.
        /// </summary>
        private bool FastScanRead(BackgroundWorker worker, FastScanRead fsr)
        {
            bool bRetn = true;
            bool bCancel = false;
            ushort readValue = 0;

            //1:1 register mapping, similar to arduino registers, so zero based here for comms
            byte slaveId = 0x01;

            Dictionary<DateTime, ushort> fastReadResults = new Dictionary<DateTime, ushort>();
            // fsr.Register is one-based like the other requests; the wire address is one lower.
            ushort register = (ushort)(fsr.Register - 1);

            //Time the read loop overhead
            Stopwatch spReadOverhead = new Stopwatch();
            Stopwatch spFreeRunningClock = new Stopwatch();
            long overheadTimeMS = 0;
            // Ten timed reads give the average time a single read takes, which is subtracted from
            // the interval. Example: 400 ms over ten reads averages 40 ms, so with a 500 ms
            // interval a sample is kept once 460 ms have passed.
            for (int i = 0; i < 10; i++)
            {
                spReadOverhead.Start();
                ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, register, 1);
                overheadTimeMS += spReadOverhead.ElapsedMilliseconds;
                spReadOverhead.Reset();
            }
            int averageOverhead = (int)(overheadTimeMS / 10);

            //Free running clock
            spReadOverhead.Reset();
            spFreeRunningClock.Start();

            do
            {
                //Execute read every long requested delay.
                readValue = 0;
                try
                {
                    // Start on a running stopwatch has no effect, so the elapsed time keeps
                    // growing across reads until a sample is kept and Reset stops and zeroes it.
                    spReadOverhead.Start();
                    ushort[] values = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, register, 1);
                    if (spReadOverhead.ElapsedMilliseconds >= (fsr.TimeInterval - averageOverhead))
                    {
                        readValue = values[0];
                        fastReadResults.Add(DateTime.Now, readValue);
                        spReadOverhead.Reset();
                    }
                }
                catch (Exception)
                {
                }

                //exit on cancel or maxtimedelay
                bCancel = worker.CancellationPending;
            } while (bCancel == false && spFreeRunningClock.ElapsedMilliseconds < (fsr.MaxSampleTime * 1000));

            // Assigned after the loop, so a cancelled scan still hands back what it gathered;
            // DoWork keeps the result for FastScanRead when cancelled.
            fsr.Values = fastReadResults;

            return bRetn;
        }

        /// <summary>
        /// Reads the device event log: writes the number of entries minus one to address 48, then
        /// reads five registers from address 49 once per entry. Word 0 is the event code and words
        /// 1 to 4 a seconds count since the Unix epoch, most significant word first. Entries with
        /// code 65535 are skipped, and failures of single reads are only logged.
        /// </summary>
        bool ReadErrorCodes(BackgroundWorker worker, int maxRetries, ReadErrorCodes errCodes)
        {
            //From Modbus TCP/IP v1.1b3 15/2/2016, 3.2.1 Standard serial may read 100 registers at once.
            byte slaveId = 0x01;

            bool bRetn = true;

            ushort write_iReg = 1;
            ushort[] write_values = new ushort[write_iReg];
            ushort write_unlock = 0;
            // Example: asking for 10 entries writes 9.
            write_values[0] = (ushort)(errCodes.NumberOfErrorsToRead - 1);
            write_unlock = 48;

            bool bTimeout;

            // Retries and the disconnect on repeated timeouts happen inside
            // WriteRegistersWithRetry; when the write fails no entries are read.
            bool bSelected = WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);
            if (bSelected == true)
            {
                for (int i = 0; i < errCodes.NumberOfErrorsToRead; i++)
                {
                    try
                    {
                        ushort f_iReg = 5;
                        ushort f_unlock = 49;
                        ushort[] f_values = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, f_unlock, f_iReg);

                        // Example: words 0, 0, 1, 0 combine to 65536 seconds after the epoch.
                        long high16bits = f_values[1];
                        long mid2_16bits = f_values[2];
                        long mid1_16bits = f_values[3];
                        long low16bits = f_values[4];

                        high16bits <<= 48;
                        mid2_16bits <<= 32;
                        mid1_16bits <<= 16;

                        long totalTime = high16bits + mid2_16bits + mid1_16bits + low16bits;

                        DateTime dt = FromUnixTime(totalTime);

                        DeraggerError de = new DeraggerError();
                        de.Code = f_values[0];
                        de.TimeStamp = dt;

                        try
                        {
                            // The dictionary indexer throws on an unknown code, and the catch
                            // turns that into a Diagnostic label.
                            de.Text = ErrorMessages[de.Code];
                        }
                        catch (Exception)
                        {
                            de.Text = "Diagnostic " + de.Code.ToString();
                        }
                        if (de.Code != 65535)
                        {
                            errCodes.ErrorList.Add(de);
                        }
                    }
                    catch (Exception ex2)
                    {
                        Log(MethodBase.GetCurrentMethod(), ex2.Message);
                    }
                }
            }

            return bRetn;
        }

        /// <summary>
        /// Builds one entry per day for the requested number of days, ending on the device clock's
        /// current day. It reads the RTC, writes the count minus one to addresses 429 and 431, then
        /// reads addresses 430 and 432 once per day for run time and motor current.
        /// </summary>
        bool ReadDailyCounters(BackgroundWorker worker, int maxRetries, ReadDailyCounters dailyCounters)
        {
            //From Modbus TCP/IP v1.1b3 15/2/2016, 3.2.1 Standard serial may read 100 registers at once.
            byte slaveId = 0x01;

            bool bRetn = true;

            try
            {
                ReadRTC rtc = new ReadRTC();
                ReadRTC(worker, maxRetries, rtc);
                // Example: three days with the device clock on day D start the dates at D minus 2,
                // so the entries are dated D-2, D-1 and D.
                DateTime date = rtc.RTC.AddDays(-1.0 * (double)(dailyCounters.NumberOfDaysToRead - 1));

                ushort write_iReg = 1;
                ushort[] write_values = new ushort[write_iReg];
                ushort write_unlock = 429;
                write_values[0] = (ushort)(dailyCounters.NumberOfDaysToRead - 1);
                Boolean bTimeout;
                //Select day
                WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);
                //Number of days to read
                write_unlock = 431;
                WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);


                for (int i = 0; i < dailyCounters.NumberOfDaysToRead; i++)
                {
                    try
                    {
                        ushort f_iReg = 1;
                        ushort f_unlock = 430;
                        ushort[] f_values = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, f_unlock, f_iReg);

                        f_unlock = 432;
                        ushort[] f_values_mot_curr = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, f_unlock, f_iReg);

                        DailyCounterValues dcv = new DailyCounterValues();
                        // Run time is counted in steps of 2 seconds and current in tenths.
                        // Example: raw values 1800 and 123 give 3600 s, shown as 1:00:00, and
                        // 12.3.
                        dcv.RunTime = f_values[0] * 2;
                        dcv.Current = f_values_mot_curr[0] * .1;
                        dcv.CurrentStr = String.Format("{0:0.0}", dcv.Current);

                        TimeSpan ts = new TimeSpan(0, 0, dcv.RunTime);
                        dcv.RunTimeStr = String.Format("{0:0}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);

                        TimeSpan tOfDay = new TimeSpan(0, 0, 0);
                        // Adding a zero span to the date part drops the time of day, so every
                        // entry is dated at midnight.
                        DateTime date2 = date.Date + tOfDay;
                        dcv.Date = date2;
                        dcv.DateStr = date2.ToShortDateString();

                        dailyCounters.DailyCounterCollection.Add(dcv);

                        date = date.AddDays(1.0);
                    }
                    catch (Exception ex2)
                    {
                        Log(MethodBase.GetCurrentMethod(), ex2.Message);
                    }
                }
            }
            catch (Exception)
            {
            }

            return bRetn;
        }

        /// <summary>
        /// Reads four registers from address 104 and combines them, most significant word first,
        /// into a seconds count since the Unix epoch stored in rtc.RTC. Timeouts retry up to
        /// maxRetries; a slave exception stops without disconnecting, and any other error
        /// disconnects.
        /// </summary>
        bool ReadRTC(BackgroundWorker worker, int maxRetries, ReadRTC rtc)
        {
            int retries = 0;
            bool bRetn = false;

            do
            {
                try
                {
                    byte slaveId = 0x01;

                    ushort iReg = 4;
                    ushort startReg = 104;

                    ushort[] values = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, startReg, iReg);

                    long high16bits = values[0];
                    long mid2_16bits = values[1];
                    long mid1_16bits = values[2];
                    long low16bits = values[3];

                    // Example: words 0, 0, 2, 3 give 2 × 65536 + 3 = 131075 seconds.
                    high16bits <<= 48;
                    mid2_16bits <<= 32;
                    mid1_16bits <<= 16;

                    long totalTime = high16bits + mid2_16bits + mid1_16bits + low16bits;

                    rtc.RTC = FromUnixTime(totalTime);

                    bRetn = true;
                }
                catch (TimeoutException)
                {
                    retries++;
                }
                catch (SlaveException)
                {
                    bRetn = false;
                    break;
                }
                catch (Exception)
                {
                    //if in here then this is a communications connection failure other than a Modbus timeout.
                    this.DisconnectFromDeragger();

                    bRetn = false;
                    break;
                }
            }
            while ((bRetn == false) && (retries < maxRetries));

            if (retries >= maxRetries)
            {
                bRetn = false;
            }

            return bRetn;
        }

        /// <summary>
        /// Treats the value as whole seconds after the Unix epoch; the result has DateTimeKind.Utc.
        /// </summary>
        private static DateTime FromUnixTime(long unixTime)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return epoch.AddSeconds(unixTime);
        }

        /// <summary>
        /// Inverse of FromUnixTime in whole seconds, computed from ticks so fractions are dropped.
        /// dt is used as given whatever its Kind, and times before the epoch become 0.
        /// </summary>
        private static long ToUnixTime(DateTime dt)
        {
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            long msToUnix = dt.Ticks - epoch.Ticks;
            // Example: 90 seconds after the epoch is 900,000,000 ticks, divided by 10,000,000
            // ticks per second to give 90.
            msToUnix /= TimeSpan.TicksPerSecond;
            if (msToUnix < 0)
            {
                msToUnix = 0;
            }
            return msToUnix;
        }

        /// <summary>
        /// Writes each entry of settings.WriteInfo as its own one-register write at address
        /// Register minus one. Booleans become 1 or 0, other values must parse as ushort, and
        /// failed entries are collected with their error text. A timeout stops the remaining writes
        /// and returns false; otherwise it reports success or the failure list and returns true
        /// even when some entries failed.
        /// </summary>
        bool WriteSettingsSingle(BackgroundWorker worker, int maxRetries, GeneralPurposeWrite settings)
        {
            bool bRetn = true;
            bool bTimeout = false;

            List<string> failedCommsMessages = new List<string>();
            try
            {
                //Write single register at a time
                List<RegisterWriteInfo> allWrites = settings.WriteInfo;

                ushort write_iReg = 1;//1 at a time.
                ushort[] write_values = new ushort[write_iReg];
                ushort write_unlock = 0;

                foreach (RegisterWriteInfo rwi in allWrites)
                {
                    bRetn = true;

                    //Booleans are written as 1 or 0
                    if (rwi.Value.GetType() == typeof(bool))
                    {
                        Boolean value = (Boolean)rwi.Value;
                        if (value == true)
                        {
                            write_values[0] = 1;
                        }
                        else
                        {
                            write_values[0] = 0;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Example: a value of -1 or 25.5 does not parse as ushort, so that
                            // entry is reported as failed without any write.
                            write_values[0] = ushort.Parse(rwi.Value.ToString());
                            bRetn = true;
                        }
                        catch (Exception)
                        {
                            bRetn = false;
                        }
                    }

                    if (bRetn == true)
                    {
                        //Convert writeinfo Register to comms register
                        write_unlock = (ushort)(rwi.Register - 1);

                        // The single-element array is reused and refilled for each entry before
                        // the write.
                        bRetn = WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);
                    }

                    if (bRetn == false)
                    {
                        failedCommsMessages.Add(rwi.ErrorMsg + " ( Value " + rwi.Value.ToString() + ")");
                        Log(MethodBase.GetCurrentMethod(), "Register: " + rwi.Register.ToString() + " " + rwi.ErrorMsg + " ( Value " + rwi.Value.ToString() + ")");

                        // WriteRegistersWithRetry has already shown its own message and
                        // disconnected in this case when still connected, so the summary below is
                        // skipped.
                        if (bTimeout == true)
                        {
                            break;
                        }
                    }
                }

                if (bTimeout == false)
                {
                    if (failedCommsMessages.Count == 0)
                    {
                        // The success box appears only when the Write Confirmation Enabled menu
                        // item is checked; the failure list is always shown.
                        if (enableWriteConfirmation.Checked == true)
                        {
                            DeraggerMsgBox.Show(this, "Wrote " + allWrites.Count() + " parameters to Deragger.", "Write Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        string failMsg = String.Empty;
                        string parameterWord = failedCommsMessages.Count() > 1 ? " parameters" : " parameter";
                        failMsg = "Failed to write " + failedCommsMessages.Count().ToString() + parameterWord + "\n\n";
                        foreach (string error in failedCommsMessages)
                        {
                            failMsg += error + "\n";
                        }
                        DeraggerMsgBox.Show(this, failMsg, failedCommsMessages.Count().ToString() + " Write Fails", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    bRetn = true;
                }
                else
                {
                    bRetn = false;
                }

            }
            catch (Exception)
            {
                bRetn = false;
            }
            return bRetn;
        }

        /// <summary>
        /// Writes settings with as few multi-register writes as possible, then falls back to single
        /// writes for what failed. Entries whose VersionRequired is above the device firmware are
        /// dropped, the rest sorted by register, and each run of consecutive registers becomes one
        /// write. Failed runs are rewritten through WriteSettingsSingle, which then produces the
        /// user messages; an exception here rewrites every entry singly.
        /// </summary>
        bool WriteSettingsBlock(BackgroundWorker worker, int maxRetries, GeneralPurposeWrite settings)
        {
            //The Block write assumes that all registers can be written as word writes. The app IO supports blocks, but not all blocks
            bool bRetn = true;
            bool bTimeout = false;

            //write to registers explodes when writing to an unimplemented register in the block. Failed blocks
            //are collected and then written again in single mode.
            int bytesWrittenGood = 0;
            int MAX_BLOCK_REG = 20;
            int writeBlockOvers = 0;
            int writeBlockFails = 0;

            //Registers of failed blocks. Messaging can then make sense when these are written again one by one.
            GeneralPurposeWrite blockWriteErrs = new GeneralPurposeWrite();

            try
            {
                //start register must be exact, but allWrites.WriteInfo could be in any register numerical order.
                //Array of writes must be populated in register number order !
                //Can't have gaps, so need to create list of register data in order !!!!!!

                SortedList<ushort, RegisterWriteInfo> orderedData = new SortedList<ushort, RegisterWriteInfo>();

                //Remove data sets not applicable to Firmware version in case included in GPW
                foreach (RegisterWriteInfo rwi in settings.WriteInfo)
                {
                    Boolean bProcess = true;
                    try
                    {
                        // If this comparison throws, the entry is kept.
                        if (SessionData.FirmwareVersion < rwi.VersionRequired)
                        {
                            bProcess = false;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (bProcess == true)
                    {
                        try
                        {
                            // SortedList.Add throws on a second entry for the same register, so
                            // only the first entry for each register is kept.
                            orderedData.Add(rwi.Register, rwi);
                        }
                        catch (Exception dupkey)
                        {
                            String err = dupkey.Message;

                            //This should never happen, but if it does, this is OK.
                            ;
                        }
                    }
                }

                List<ushort> orderedBlockData = new List<ushort>();
                // -1 means no register has been taken yet, so the first entry always opens a
                // block.
                int prevRegister = -1;

                if (orderedData.Count > 0)
                {
                    ushort blockStartRegister = orderedData.Keys[0];
                    Boolean blockValuesOk = true;

                    //Walk through all contiguous data to fill block. Then finish current block (WriteRegistersWithRetry(....)
                    //If registers are not contiguous, then start next block and carry on with walk through of list
                    foreach (KeyValuePair<ushort, RegisterWriteInfo> kvp in orderedData)
                    {
                        // The size check runs before adding, so a run is cut once it already holds
                        // 21 values. Example: registers 10, 11, 12 and 20 give a three-value write
                        // at address 9 and a one-value write at address 19.
                        if ((kvp.Key == prevRegister + 1 || prevRegister == -1) && orderedBlockData.Count() <= MAX_BLOCK_REG)
                        {
                            RegisterWriteInfo rwi_a = kvp.Value;
                            if (rwi_a.Value.GetType() == typeof(bool))
                            {
                                Boolean value = (Boolean)rwi_a.Value;
                                if (value == true)
                                {
                                    orderedBlockData.Add(1);
                                }
                                else
                                {
                                    orderedBlockData.Add(0);
                                }
                            }
                            else
                            {
                                try
                                {
                                    orderedBlockData.Add(ushort.Parse(rwi_a.Value.ToString()));
                                }
                                catch (Exception)
                                {
                                    // The 0 keeps positions aligned, but blockValuesOk false stops
                                    // the whole run from being sent, so its entries go to the
                                    // single-write retry, where the bad one is reported.
                                    orderedBlockData.Add(0);
                                    blockValuesOk = false;
                                }
                            }

                            prevRegister = kvp.Key;
                            continue;
                        }

                        //End of block reached. Write it.
                        ushort[] write_values_a = orderedBlockData.ToArray<ushort>();
                        // The block starts at the first register's one-based number minus one, the
                        // same conversion the single writes use.
                        ushort write_unlock_a = (ushort)(blockStartRegister - 1);
                        bool bBlockWritten = false;
                        if (blockValuesOk == true)
                        {
                            bBlockWritten = WriteRegistersWithRetry(worker, maxRetries, write_unlock_a, write_values_a, out bTimeout, true);
                        }
                        else
                        {
                            bBlockWritten = false;
                        }

                        if (bBlockWritten == false)
                        {
                            // Every register of the failed run is looked up in the original
                            // settings, so the retry and its messages use the original entries and
                            // error texts.
                            writeBlockFails++;
                            //Create new GPW on deeper level.
                            for (int j = blockStartRegister; j < blockStartRegister + write_values_a.Count(); j++)
                            {
                                foreach (RegisterWriteInfo rwi in settings.WriteInfo)//Use original data else messages were garbage
                                {
                                    if (rwi.Register == j)
                                    {
                                        blockWriteErrs.WriteInfo.Add(rwi);
                                        break;
                                    }
                                }
                            }
                        }

                        writeBlockOvers++;//Used for block debugging

                        if (bBlockWritten == true)
                        {
                            Log(MethodBase.GetCurrentMethod(), "Block: " + writeBlockOvers.ToString() + " Success writing block Start Reg: " + blockStartRegister.ToString() + " End Reg: " + prevRegister.ToString());
                            bytesWrittenGood += write_values_a.Count();
                        }
                        else
                        {
                            Log(MethodBase.GetCurrentMethod(), "Block: " + writeBlockOvers.ToString() + " Failed writing block Start Reg: " + blockStartRegister.ToString() + " End Reg: " + prevRegister.ToString());
                        }

                        //Start the next block with this register
                        orderedBlockData.Clear();
                        // The entry that broke the run opens the next block, so it is not skipped.
                        blockValuesOk = true;

                        RegisterWriteInfo rwi_b = kvp.Value;
                        if (rwi_b.Value.GetType() == typeof(bool))
                        {
                            Boolean value = (Boolean)rwi_b.Value;
                            if (value == true)
                            {
                                orderedBlockData.Add(1);
                            }
                            else
                            {
                                orderedBlockData.Add(0);
                            }
                        }
                        else
                        {
                            try
                            {
                                orderedBlockData.Add(ushort.Parse(rwi_b.Value.ToString()));
                            }
                            catch (Exception)
                            {
                                orderedBlockData.Add(0);
                                blockValuesOk = false;
                            }
                        }

                        blockStartRegister = kvp.Key;
                        prevRegister = kvp.Key;
                    }

                    // The loop writes a run only when the next register breaks it, so the final
                    // run is written here.
                    if (orderedBlockData.Count() > 0)
                    {
                        ushort[] write_valuesx = orderedBlockData.ToArray<ushort>();
                        ushort write_unlockx = (ushort)(blockStartRegister - 1);
                        bool bLastBlockWritten = false;
                        if (blockValuesOk == true)
                        {
                            bLastBlockWritten = WriteRegistersWithRetry(worker, maxRetries, write_unlockx, write_valuesx, out bTimeout, true);
                        }
                        else
                        {
                            bLastBlockWritten = false;
                        }

                        if (bLastBlockWritten == false)
                        {
                            writeBlockFails++;
                            //Create new GPW on deeper level.
                            for (int j = blockStartRegister; j < blockStartRegister + write_valuesx.Count(); j++)
                            {
                                foreach (RegisterWriteInfo rwi in settings.WriteInfo)//Use original data else messages were garbage
                                {
                                    if (rwi.Register == j)
                                    {
                                        blockWriteErrs.WriteInfo.Add(rwi);
                                        break;
                                    }
                                }
                            }
                        }
                        writeBlockOvers++;//Used for block debugging

                        if (bLastBlockWritten == true)
                        {
                            Log(MethodBase.GetCurrentMethod(), "Block: " + writeBlockOvers.ToString() + " Success writing block Start Reg: " + blockStartRegister.ToString() + " End Reg: " + prevRegister.ToString());
                            bytesWrittenGood += write_valuesx.Count();
                        }
                        else
                        {
                            Log(MethodBase.GetCurrentMethod(), "Block: " + writeBlockOvers.ToString() + " Failed writing block Start Reg: " + blockStartRegister.ToString() + " End Reg: " + prevRegister.ToString());
                        }
                    }
                }
            }
            catch (Exception)
            {
                bRetn = false;
            }

            if (bRetn == true)
            {
                //Check for failures
                if (blockWriteErrs.WriteInfo.Count() > 0)
                {
                    // Only the failed entries are retried singly, and WriteSettingsSingle reports
                    // on them alone; registers already written in good blocks are not counted in
                    // its message.
                    bRetn = WriteSettingsSingle(worker, maxRetries, blockWriteErrs);
                }
                else
                {
                    if (this.enableWriteConfirmation.Checked == true)
                    {
                        // The number shown is the count of register values written in successful
                        // blocks.
                        DeraggerMsgBox.Show(this, "Wrote " + bytesWrittenGood + " parameters to Deragger", "Write Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                //All failed. Try all again using single write.
                bRetn = WriteSettingsSingle(worker, maxRetries, settings);
            }

            return bRetn;
        }

        /// <summary>
        /// Logs out by writing 0 to address 1 and reading it back; a read-back of 0 marks the
        /// session NotConnected. A failed write returns false, while a non-zero read-back returns
        /// the write's true result without changing the status.
        /// </summary>
        bool LogoutFromDeragger(BackgroundWorker worker, int maxRetries)
        {
            //From Modbus TCP/IP v1.1b3 15/2/2016, 3.2.1 Standard serial may read 100 registers at once.
            byte slaveId = 0x01;

            bool bRetn = false;

            try
            {
                ushort write_iReg = 1;
                ushort f_iReg = 1;
                ushort[] write_values = new ushort[write_iReg];
                ushort write_unlock = 1;

                bool bTimeout;

                //Logout by writing 0 to register 1
                write_values = new ushort[1] { 0 };
                bRetn = WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);
                if (bRetn == true)
                {
                    ushort[] f_values = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, write_unlock, f_iReg);
                    if (f_values[0] == 0)
                    {
                        SessionData.ConnectionStatus = EnumData.ConnectionStatus.NotConnected;
                        bRetn = true;
                    }
                }

            }
            catch (Exception)
            {
                bRetn = false;
            }

            return bRetn;
        }

        /// <summary>
        /// Writes the user name to address 0 and the password to address 1, then reads both back.
        /// The login is accepted only when address 1 reads back as 65535; the status then follows
        /// the user name, with one fixed user and password pair giving the default status and any
        /// unlisted name the integrator status. Another read-back returns true without changing
        /// status.
        /// </summary>
        bool LoginToDeragger(BackgroundWorker worker, int maxRetries, ushort userName, ushort password)
        {
            //From Modbus TCP/IP v1.1b3 15/2/2016, 3.2.1 Standard serial may read 100 registers at once.
            byte slaveId = 0x01;

            bool bRetn = false;

            try
            {
                ushort write_iReg = 1;
                ushort f_iReg = 2;
                ushort[] write_values = new ushort[write_iReg];
                ushort f_unlock = 0;
                ushort write_unlock = 1;

                bool bTimeout;

                //register 0 -> username
                write_values = new ushort[1] { userName }; ;
                bRetn = WriteRegistersWithRetry(worker, maxRetries, f_unlock, write_values, out bTimeout, true);
                if (bRetn == true)
                {
                    //register 1 -> password
                    write_values = new ushort[1] { password };
                    bRetn = WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);
                    if (bRetn == true)
                    {
                        //if(FALSE == READ(0, 2)) [DENIED]
                        //        LOGIN->CONNSTATE = DISCONNECTED;
                        //else if((0, 1) == U15 MIN_VALUE)
                        //        LOGIN->CONNSTATE = RES_LOGIN;
                        //else
                        //        LOGIN->CONNSTATE = INTEG_LOGIN;
                        ushort[] f_values = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, f_unlock, f_iReg);
                        if (f_values[1] == 65535)//Register 1 should be read back with 65535 (MIN)
                        {
                            if (userName == 1 && password == 5)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedDefault;
                            }
                            else if (userName == 63000)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific01;
                            }
                            else if (userName == 63001)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific02;
                            }
                            else if (userName == 63002)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific03;
                            }
                            else if (userName == 63003)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific04;
                            }
                            else if (userName == 63004)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific05;
                            }
                            else if (userName == 63005)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific06;
                            }
                            else if (userName == 63006)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific07;
                            }
                            else if (userName == 63007)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedSpecific08;
                            }
                            else if (userName == 62000)
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedGALNOZO;
                            }
                            else
                            {
                                SessionData.ConnectionStatus = EnumData.ConnectionStatus.ConnectedIntegrator;
                            }
                            bRetn = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                bRetn = false;
            }

            return bRetn;
        }

        /// <summary>
        /// Switches an application on by writing 1 to the given one-based register, at address
        /// enableRegister minus one. Example: register 610 writes address 609.
        /// </summary>
        bool EnableApplication(BackgroundWorker worker, int maxRetries, ushort enableRegister)
        {
            bool bRetn = false;
            try
            {
                ushort write_iReg = 1;
                ushort[] write_values = new ushort[write_iReg];
                ushort write_unlock = (ushort)(enableRegister - 1);
                write_values = new ushort[1] { 1 };
                bool bTimeout;
                bRetn = WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);
            }
            catch (Exception)
            {
                bRetn = false;
            }

            return bRetn;
        }

        /// <summary>
        /// Writes a DateTime to the four clock registers at address 104 as seconds since the Unix
        /// epoch, most significant word first, the layout ReadRTC reads back.
        /// </summary>
        bool WriteRTC(BackgroundWorker worker, int maxRetries, DateTime dt)
        {
            bool bRetn = false;

            try
            {
                long totalTime = ToUnixTime(dt);

                // Each mask keeps one 16-bit word and the shifts below move it down to the bottom.
                // Example: 65537 seconds is 0x10001, giving words 0, 0, 1, 1.
                ulong time16Bits = (ulong)(totalTime & 0xFFFF);
                ulong time32Bits = (ulong)(totalTime & 0xFFFF0000);
                ulong time48Bits = (ulong)(totalTime & 0xFFFF00000000);//must be ulong for the typecast !!
                ulong time64Bits = (ulong)totalTime & 0xFFFF000000000000;
                //Shift each 16 bit word down into place
                time32Bits >>= 16;
                time48Bits >>= 32;
                time64Bits >>= 48;

                ushort write_iReg = 4;

                // Address 104 is the start address ReadRTC reads from.
                ushort write_unlock = 104;

                ushort[] write_values = new ushort[write_iReg];
                write_values[0] = (ushort)time64Bits;
                write_values[1] = (ushort)time48Bits;
                write_values[2] = (ushort)time32Bits;
                write_values[3] = (ushort)time16Bits;

                bool bTimeout;
                bRetn = WriteRegistersWithRetry(worker, maxRetries, write_unlock, write_values, out bTimeout, true);

            }
            catch (Exception)
            {
                bRetn = false;
            }

            return bRetn;
        }

        /// <summary>
        /// Writes registers from a zero-based start address in one Modbus write-multiple request.
        /// Timeouts retry after 50 ms up to maxRetries; a slave exception stops at once without
        /// disconnecting; any other error disconnects. When the retries run out it sets bTimeout
        /// and, if still connected, logs, optionally shows a message, and disconnects.
        /// </summary>
        bool WriteRegistersWithRetry(BackgroundWorker worker, int maxRetries, ushort startReg, ushort[] registers, out bool bTimeout, bool bDisplayErrorMsg)
        {
            //From Modbus TCP/IP v1.1b2 15/2/2016, 
            //3.2.1 Standard serial may write 100 registers at once.
            byte slaveId = 0x01;
            bool bRetn = false;

            int retries = 0;

            bTimeout = false;
            do
            {
                try
                {
                    ((IModbusMaster)SessionData.MBUSMasterDeragger).WriteMultipleRegisters(slaveId, startReg, registers);

                    bRetn = true;
                }
                catch (TimeoutException)
                {
                    retries++;
                    Thread.Sleep(50);
                }
                catch (SlaveException ex)
                {
                    Log(MethodBase.GetCurrentMethod(), ex.Message);
                    bRetn = false;
                    break;
                }
                catch (Exception ex2)
                {
                    Log(MethodBase.GetCurrentMethod(), ex2.Message);
                    //if in here then this is a communications failure other than a Modbus timeout.
                    this.DisconnectFromDeragger();

                    bRetn = false;
                    break;
                }

            } while ((bRetn == false) && (retries < maxRetries));

            // Example with maxRetries 3: three timeouts end the loop with retries at 3, so this
            // branch runs; two timeouts followed by a success never reach it.
            if (retries >= maxRetries)
            {
                bRetn = false;
                bTimeout = true;
                if (SessionData.IsConnectedToDeragger() == true)
                {
                    Log(MethodBase.GetCurrentMethod(), "Write Failure, Retries exceeded : " + retries.ToString());

                    if (bDisplayErrorMsg == true)
                    {
                        DeraggerMsgBox.Show(this, "Failed to write to deragger. Check connection status.", "Write Failure", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    this.DisconnectFromDeragger();
                }
            }

            return bRetn;
        }

        /// <summary>
        /// True only when address 1 reads back as 0, the value LogoutFromDeragger writes; any error
        /// counts as not logged out.
        /// </summary>
        bool CheckIfLoggedOut()
        {
            bool bRetn = false;
            try
            {
                byte slaveId = 0x01;

                ushort iReg = 1;

                ushort unlock = 1;

                ushort[] values1 = ((IModbusMaster)SessionData.MBUSMasterDeragger).ReadHoldingRegisters(slaveId, unlock, iReg);
                if (values1[0] == 0)
                {
                    bRetn = true;
                }
            }
            catch (Exception)
            {
            }

            return bRetn;
        }

        //Utility
        //Delegates to update Winforms from background threads
        private delegate void UpdateMaskedTextBoxDelegate(MaskedTextBox tb, String sText);
        /// <summary>
        /// Like the helpers below, sets a control property from any thread: off the UI thread it
        /// re-invokes itself through the form's Invoke, which waits until the UI thread has run it,
        /// and any error is swallowed.
        /// </summary>
        private void UpdateMaskedTextBox(MaskedTextBox tb, String sText)
        {
            try
            {
                if (tb.InvokeRequired == true)
                {
                    UpdateMaskedTextBoxDelegate delg = new UpdateMaskedTextBoxDelegate(UpdateMaskedTextBox);
                    this.Invoke(delg, new object[] { tb, sText });
                }
                else
                {
                    tb.Text = sText;
                }
            }
            catch (Exception)
            {
            }
        }
        private delegate void SetProgressBarDelegate(ProgressBar pb, int value);
        /// <summary>
        /// Used by FirmwareUpload, which runs on the comms worker, to move the upload dialog's
        /// progress bar.
        /// </summary>
        private void SetProgressBar(ProgressBar pb, int value)
        {
            try
            {
                if (pb.InvokeRequired == true)
                {
                    SetProgressBarDelegate delg = new SetProgressBarDelegate(SetProgressBar);
                    this.Invoke(delg, new object[] { pb, value });
                }
                else
                {
                    pb.Value = value;
                }
            }
            catch (Exception)
            {
            }
        }
        private delegate void SetLabelDelegate(Label label, String text);
        private void SetLabel(Label label, String text)
        {
            try
            {
                if (label.InvokeRequired == true)
                {
                    SetLabelDelegate delg = new SetLabelDelegate(SetLabel);
                    this.Invoke(delg, new object[] { label, text });
                }
                else
                {
                    label.Text = text;
                }
            }
            catch (Exception)
            {
            }
        }
        private delegate void ButtonEnableDelegate(Button button, bool enable);
        private void ButtonEnable(Button button, bool enable)
        {
            try
            {
                if (button.InvokeRequired == true)
                {
                    ButtonEnableDelegate delg = new ButtonEnableDelegate(ButtonEnable);
                    this.Invoke(delg, new object[] { button, enable });
                }
                else
                {
                    button.Enabled = enable;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the firmware version text from any thread, marshalling through the status strip
        /// when needed; DisconnectFromDeragger uses it because it may run on a worker thread.
        /// </summary>
        private void ToolStripStatusLabelTestInvoker(string text)
        {
            if (this.statusStripMain.InvokeRequired)
            {
                this.statusStripMain.Invoke(new MethodInvoker(() => { this.toolStripStatusFirmwareVersion.Text = text; }));
            }
            else
            {
                this.toolStripStatusFirmwareVersion.Text = text;
            }
        }

        /// <summary>
        /// Same pattern for the firmware label's background, used on disconnect to clear the red
        /// new-firmware marker.
        /// </summary>
        private void ToolStripStatusLabelColorInvoker(Color colour)
        {
            if (this.statusStripMain.InvokeRequired)
            {
                this.statusStripMain.Invoke(new MethodInvoker(() => { this.toolStripStatusFirmwareVersionLabel.BackColor = colour; }));
            }
            else
            {
                this.toolStripStatusFirmwareVersionLabel.BackColor = colour;
            }
        }

        /// <summary>
        /// A right-click on the firmware label opens the update menu. Connected, it needs a known
        /// firmware version of 1.4.0 or later. Disconnected, it needs six right-clicks whose first
        /// and last are at most five seconds apart. Example: clicks at 0, 1, 2, 3, 4 and 4.5
        /// seconds open it and clear the list; a seventh click drops the oldest.
        /// </summary>
        private void toolStripStatusFirmwareVersionLabel_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {

                if (SessionData.IsConnectedToDeragger() == true)
                {
                    if (SessionData.FirmwareVersionInitialized == true && SessionData.FirmwareVersion >= new VersionNumber(1, 4, 0))
                    {
                        if (e.Button == MouseButtons.Right)
                        {
                            ToolStripItem item = (ToolStripItem)sender;
                            // The click point is turned into status strip coordinates by adding
                            // the item's bounds, so the menu opens under the pointer.
                            CMnuStrip.Show(this.statusStripMain, item.Bounds.X + e.X, item.Bounds.Y + e.Y);
                        }
                    }
                }
                else
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        if (FirmwareUpdateClicks.Count == 6)
                        {
                            FirmwareUpdateClicks.RemoveAt(0);
                        }
                        FirmwareUpdateClicks.Add(DateTime.Now);

                        if (FirmwareUpdateClicks.Count == 6)
                        {
                            DateTime firstClick = FirmwareUpdateClicks.First();
                            DateTime lastClick = FirmwareUpdateClicks.Last();
                            TimeSpan elapsed = lastClick - firstClick;

                            if (elapsed.TotalSeconds <= 5)
                            {
                                ToolStripItem item = (ToolStripItem)sender;
                                CMnuStrip.Show(this.statusStripMain, item.Bounds.X + e.X, item.Bounds.Y + e.Y);
                                FirmwareUpdateClicks.Clear();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts a firmware update, refusing restricted connections. Connected: queues an RTC
        /// read, which sets the counter timestamp, then a FirmwareUpdateDoBackup, whose DoWork
        /// saves all registers to a dated backup DRG file and whose completion starts
        /// UpdateFirmwareBGW. Disconnected: starts UpdateFirmwareBGW at once.
        /// </summary>
        private void UpgradeFirmWare_Click(Object sender, EventArgs e)
        {
            try
            {
                if (SessionData.ConnectionStatus == EnumData.ConnectionStatus.ConnectedRestricted)
                {
                    DeraggerMsgBox.Show(this, "Integrator login required to update firmware", "Firmware Upgrade", MessageBoxButtons.OK, MessageBoxIcon.Information); ;
                }
                else
                {
                    if (SessionData.IsConnectedToDeragger() == true)
                    {
                        ReadRTC rrtc = new ReadRTC();
                        SessionData.AddCommsRequest(rrtc, false, 1);

                        FirmwareUpdateDoBackup fudb = new FirmwareUpdateDoBackup();
                        SessionData.AddCommsRequest(fudb, false, 1);
                    }
                    else
                    {
                        if (UpdateFirmwareBGW.IsBusy == false)
                        {
                            UpdateFirmwareBGW.RunWorkerAsync();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs an upload on the comms worker: ResetHW prepares the port and device, FirmwareUpload
        /// sends the image, and both repeat until the upload succeeds, the user declines a retry
        /// after a cancel, or the result is no valid or a corrupt file. Other failures, such as a
        /// failed connect, go round again. The outcome is shown and true is always returned.
        /// </summary>
        private Boolean UpdateFirmwareComms(UpdateFirmwareRequest uf)
        {
            try
            {
                String sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // With no file chosen the name is empty, so this holds the folder and a trailing
                // backslash, and FirmwareUpload appends the name of the file it finds.
                String fileName = sFilePath + "\\" + uf.FirmwareFileVersion.FileName;
                FirmwareFileName = fileName;

                UploadCompletionInfo uci;
                Boolean bShowResult = true;
                do
                {
                    this.ResetHW(uf);

                    uci = this.FirmwareUpload(uf);
                    if (uci.Success == true)
                    {
                        break;
                    }
                    else
                    {
                        if (uci.Result == UploadCompletionInfo.UploadResult.CANCELLED)
                        {
                            // The prompt warns that the old firmware is gone; Retry clears the
                            // cancel flag so the loop resets and uploads again.
                            DialogResult res = DeraggerMsgBox.Show(this, "Warning. Previous firmware has been overwritten. \n\nA firmware upload must complete before the Deragger will operate. \n\nSelect Retry to try again or Cancel to confirm exit.", "Firmware upload incomplete", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                            if (res != DialogResult.Retry)
                            {
                                bShowResult = false;
                                break;
                            }
                            else
                            {
                                uf.CancelUpload = false;
                            }
                        }
                    }
                }
                while (uci.Result != UploadCompletionInfo.UploadResult.NO_VALID_FIRMWARE_FILE_FOUND && uci.Result != UploadCompletionInfo.UploadResult.CORRUPT_FIRMWARE_FILE);

                if (bShowResult == true)
                {
                    if (uci.Success == true)
                    {
                        DeraggerMsgBox.Show(this, "Firmware has been uploaded successfully.", "Firmware upload complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DeraggerMsgBox.Show(this, uci.CompletionMessage, "No valid firmware", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
            }

            this.QuitProgramIfNoNewFirmwareFound = false;//This uses up the restart of program after new firmware selected

            return true;
        }

        /// <summary>
        /// Prepares the serial port for the upload protocol. When uf names a port, any open Modbus
        /// master is disposed and a new SerialPort created for that name; otherwise the existing
        /// port is reused. The port opens at 9600 8N1, a fixed reset frame is written, then input
        /// is discarded and the port switched to 115200 with a 5 ms read timeout.
        /// </summary>
        private void ResetHW(UpdateFirmwareRequest uf)
        {
            try
            {
                if (uf.PortSelected.Length > 0)
                {
                    if (SessionData.PCPortDeragger != null)
                    {
                        if (SessionData.PCPortDeragger.IsOpen)
                        {
                            try
                            {
                                // If disposing the master throws, the port is closed directly
                                // instead.
                                SessionData.MBUSMasterDeragger.Dispose();
                            }
                            catch (Exception)
                            {
                                SessionData.PCPortDeragger.Close();
                            }
                        }
                        SessionData.PCPortDeragger = null;
                    }
                    SessionData.PCPortDeragger = new SerialPort(uf.PortSelected);
                }

                if (SessionData.PCPortDeragger.IsOpen)
                {
                    try
                    {
                        SessionData.MBUSMasterDeragger.Dispose();
                    }
                    catch (Exception)
                    {
                        SessionData.PCPortDeragger.Close();
                    }
                }
                SessionData.PCPortDeragger.BaudRate = 9600;
                SessionData.PCPortDeragger.DataBits = 8;
                SessionData.PCPortDeragger.Parity = Parity.None;
                SessionData.PCPortDeragger.StopBits = StopBits.One;
                SessionData.PCPortDeragger.Open();
                Thread.Sleep(50);

                //Send hardware reset.
                //Should consider a firmware version check before resetting, in case using older firmware.
                byte[] buffer = new byte[11];

                buffer[0] = 0x01;
                buffer[1] = 0x10;
                buffer[2] = 0x00;
                buffer[3] = 0x2F;
                buffer[4] = 0x00;
                buffer[5] = 0x01;
                buffer[6] = 0x02;
                buffer[7] = 0x00;
                buffer[8] = 0x01;
                buffer[9] = 0x60;
                buffer[10] = 0x0F;
                // Written straight to the port as raw bytes rather than through the Modbus master.
                SessionData.PCPortDeragger.Write(buffer, 0, 11);

                Thread.Sleep(50);
                // Drops whatever arrived at 9600 baud before the speed change.
                SessionData.PCPortDeragger.DiscardInBuffer();
                SessionData.PCPortDeragger.BaudRate = 115200;
                SessionData.PCPortDeragger.DataBits = 8;
                SessionData.PCPortDeragger.Parity = Parity.None;
                SessionData.PCPortDeragger.StopBits = StopBits.One;
                SessionData.PCPortDeragger.Handshake = Handshake.None;
                SessionData.PCPortDeragger.ReadTimeout = 5;

            }
            catch (Exception)
            {
                Thread.Sleep(100);
            }

            return;
        }

        /// <summary>
        /// Sends the image using the raw message protocol in two stages. It first pings for up to
        /// two seconds until the device answers with its identity, then serves the device's
        /// requests for image size and data blocks until a completion message, an unexpected
        /// message, too many empty polls or a cancel. The sequence repeats while an attempt fails
        /// without a cancel and a valid file was found.
        /// </summary>
        private UploadCompletionInfo FirmwareUpload(UpdateFirmwareRequest uf)
        {
            UploadCompletionInfo uR = new UploadCompletionInfo();

            SetProgressBar(uf.DownLoadProgressBar, 0);

            int hwRevision = 0;

            Boolean bRes = false;

            try
            {
                ProtocolStack ps = new ProtocolStack(SessionData.PCPortDeragger);

                do
                {
                    bRes = false;
                    Stopwatch insideWatch = new Stopwatch();
                    insideWatch.Start();
                    // Each pass sends a ping and polls; only a reply with 9 or 10 arguments is
                    // accepted, and a 10-argument reply carries the hardware revision.
                    while ((bRes == false) && insideWatch.ElapsedMilliseconds <= 2000)
                    {
                        SessionData.PCPortDeragger.ReadTimeout = 5;

                        ProtocolRawTxMessage txMsg = new ProtocolRawTxMessage(MSG_CONFIG_TOOL_PING, 0);
                        ps.SendMessage(txMsg);
                        Thread.Sleep(50);// Note this delay now needs to be this low to ensure
                                         // modbus time out doesn't happen lower in Thread.Sleep ? 20 fail, 30 fail, 40 works, 50 works
                                         // when dealing with 73 bytes of message


                        ps.Poll(2);

                        ProtocolRawRxMessage rxMessage;
                        rxMessage = ps.GetReceivedMessage();
                        if (rxMessage.GetNumberOfArguments != 0)
                        {
                            if (rxMessage.GetType == MSG_CONFIG_TOOL_PING)
                            {
                                if (rxMessage.GetNumberOfArguments == 9 || rxMessage.GetNumberOfArguments == 10)
                                {
                                    if (rxMessage.GetNumberOfArguments == 9)
                                    {
                                        hwRevision = 0;
                                    }

                                    Boolean badArg = false;
                                    String fwVersion = String.Empty;
                                    // Each argument's bytes become two-digit hex text and, for a
                                    // 10-argument reply, that text is parsed as a decimal int, so
                                    // the last argument that parses sets hwRevision. Example:
                                    // bytes 0x00 0x02 give "0002" and revision 2; text such as
                                    // "001A" does not parse and leaves the value unchanged.
                                    foreach (ProtocolRawRxArgument pa in rxMessage.Raw_RX_Argument_Array)
                                    {
                                        String nextArg = String.Empty;
                                        byte[] arg = pa.GetArgument();
                                        if (arg == null)
                                        {
                                            badArg = true;
                                            break;
                                        }
                                        foreach (byte ar in arg)
                                        {
                                            nextArg += ar.ToString("X2");
                                        }
                                        if (rxMessage.GetNumberOfArguments == 10)
                                        {
                                            try
                                            {
                                                hwRevision = int.Parse(nextArg);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }

                                        fwVersion += nextArg;
                                    }
                                    if (badArg == true)
                                    {
                                        break;
                                    }

                                    // With no file chosen, the file is looked up for the revision
                                    // the device reports and must pass its MD5 check before use.
                                    if (uf.FirmwareFileVersion.FileName.Length == 0)
                                    {
                                        FirmwareFileVersionInfo latestFV = GetLatestFirmware(hwRevision);
                                        if (latestFV != null)
                                        {
                                            if (latestFV.IsValid == false)
                                            {
                                                uR.CompletionMessage = "No valid firmware file found";
                                                uR.Result = UploadCompletionInfo.UploadResult.NO_VALID_FIRMWARE_FILE_FOUND;
                                                uR.Success = false;
                                            }
                                            else
                                            {
                                                if (latestFV.CheckMD5HashCodes() == true)
                                                {
                                                    uf.FirmwareFileVersion = latestFV;
                                                    uf.ValidFirmwareFound = true;

                                                    // FirmwareFileName holds the folder and a trailing
                                                    // backslash at this point, so appending gives the
                                                    // full path.
                                                    FirmwareFileName += latestFV.FileName;
                                                }
                                                else
                                                {
                                                    uR.CompletionMessage = "Firmware file " + latestFV.FileName + " is corrupt.";
                                                    uR.Result = UploadCompletionInfo.UploadResult.CORRUPT_FIRMWARE_FILE;
                                                    uR.Success = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            uR.CompletionMessage = "No valid firmware file found";
                                            uR.Result = UploadCompletionInfo.UploadResult.NO_VALID_FIRMWARE_FILE_FOUND;
                                            uR.Success = false;
                                        }
                                    }

                                    bRes = true;
                                }
                            }
                        }

                        if (uf.CancelUpload == true)
                        {
                            break;
                        }
                    }
                    //Do observation of results outside the while loop so that long messages don't stop arrive before obs. or something.
                    if (bRes == true && uf.FirmwareFileVersion.HardwareRevision != hwRevision)
                    {
                        // A file built for a different hardware revision is refused before any
                        // data is sent.
                        uR.CompletionMessage = "No valid firmware file found";
                        uR.Result = UploadCompletionInfo.UploadResult.NO_VALID_FIRMWARE_FILE_FOUND;
                        uR.Success = false;
                        return uR;
                    }

                    insideWatch.Reset();
                    // No acceptable reply within two seconds ends the attempt as cancelled or as a
                    // failed connect.
                    if (bRes == false)
                    {
                        if (uf.CancelUpload == true)
                        {
                            uR.CompletionMessage = "Firmware upload cancelled";
                            uR.Result = UploadCompletionInfo.UploadResult.CANCELLED;
                            uR.Success = false;
                        }
                        else
                        {
                            uR.CompletionMessage = "Failed to upload firmware";
                            uR.Result = UploadCompletionInfo.UploadResult.CONNECT_FAILED;
                            uR.Success = false;
                        }
                        return uR;
                    }

                    //Wait for ACK
                    SessionData.PCPortDeragger.ReadTimeout = 5;
                    List<string> txrxTimes = new List<string>();
                    DateTime txClock = DateTime.Now;

                    // tm counts polls that returned no message and is not reset when messages
                    // arrive, so the tenth empty poll during the transfer ends it as a failure.
                    int tm = 0;
                    int lastBlockSent = -1;
                    ProtocolRawTxMessage rawTxMessage = null;
                    Boolean bLeftTransferLoop = false;
                    do
                    {
                        int recMsgs = ps.Poll(20);

                        if (recMsgs > 0)
                        {
                            ProtocolRawRxMessage lastRxMsg;
                            lastRxMsg = ps.GetReceivedMessage();

                            // The image size request reopens the file from the start and replies
                            // with offset 0 and the file length, each as four BitConverter bytes
                            // in the machine's byte order.
                            if (lastRxMsg.GetType == MSG_FIRMWARE_UPDATE_REQUEST && lastRxMsg.GetNumberOfArguments == 0)
                            {
                                uint offsetAddress = 0;
                                uint fwLength = 0;

                                if (FirmwareFileName.Length > 0)
                                {
                                    if (FirmwareFileReader != null)
                                    {
                                        FirmwareFileReader.Close();
                                        FirmwareFileReader = null;
                                    }
                                    FileStream fs = System.IO.File.Open(FirmwareFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                                    FirmwareFileReader = new BinaryReader(fs);
                                    fwLength = (uint)(FirmwareFileReader.BaseStream.Length);
                                }

                                //Reply with firmware image info
                                ProtocolRawTxMessage txMessage = new ProtocolRawTxMessage(MSG_FIRMWARE_UPDATE_REQUEST, 2);
                                byte[] array_0 = BitConverter.GetBytes(offsetAddress);
                                byte[] array_1 = BitConverter.GetBytes(fwLength);
                                txMessage.FeedArgument(array_0, 4);
                                txMessage.FeedArgument(array_1, 4);
                                ps.SendMessage(txMessage);
                                uf.UpdateStarted = true;

                                // Waits a second after the size reply before polling again.
                                Thread.Sleep(1000);
                                continue;
                            }
                            else if (lastRxMsg.GetType == MSG_FIRMWARE_DATA_TRANSFER && lastRxMsg.GetNumberOfArguments == 3)
                            {
                                byte id = 0;
                                uint iOffset = 0;
                                uint iSize = 0;
                                Boolean blockSent = false;

                                object tempObj1 = 0;
                                Type localType = typeof(byte);
                                // The three arguments are file id, offset and size; each Read
                                // reports whether its argument decoded.
                                bool b1 = lastRxMsg.GetArgument(0).Read(ref tempObj1, localType);
                                id = (byte)tempObj1;

                                tempObj1 = 0;
                                localType = typeof(uint);
                                bool b2 = lastRxMsg.GetArgument(1).Read(ref tempObj1, localType);
                                iOffset = (uint)tempObj1;

                                tempObj1 = 0;
                                localType = typeof(uint);
                                bool b3 = lastRxMsg.GetArgument(2).Read(ref tempObj1, localType);
                                iSize = (uint)tempObj1;

                                //A repeated request for the same block is answered with the previous message
                                if (lastBlockSent == iOffset)
                                {
                                    blockSent = true;
                                }

                                // Remembering the offset lets a repeated request resend the
                                // previous message without reading the file again, keeping the
                                // reader's position in step with the device.
                                lastBlockSent = (int)iOffset;

                                if (b1 == true)
                                {
                                    if (b2 == true)
                                    {
                                        if (b3 == true)
                                        {
                                            BinaryReader fr;
                                            if (id == 0)
                                            {
                                                // File id 0 selects BootLoaderFileReader; any other
                                                // id selects the firmware reader.
                                                fr = BootLoaderFileReader;
                                            }
                                            else
                                            {
                                                fr = FirmwareFileReader;
                                            }
                                            if (fr != null)
                                            {
                                                byte[] buffer = new byte[1000];

                                                int bytesRead = 0;

                                                if (blockSent)
                                                {
                                                    bytesRead = (int)iSize;
                                                }
                                                else
                                                {
                                                    // Reads continue from the reader's current position;
                                                    // iOffset is not used to seek, so blocks are served
                                                    // in file order.
                                                    buffer = fr.ReadBytes((int)iSize);
                                                    bytesRead = buffer.Count();
                                                }

                                                // ReadBytes returns fewer bytes than asked only at
                                                // the end of the stream; a short block is not sent
                                                // and the loop waits for the next message.
                                                if (bytesRead != iSize)
                                                {
                                                    continue;
                                                }

                                                if (rawTxMessage == null || !blockSent)
                                                {
                                                    rawTxMessage = new ProtocolRawTxMessage(MSG_FIRMWARE_DATA_TRANSFER, 1);
                                                    rawTxMessage.FeedArgument(buffer, (ushort)iSize);
                                                }

                                                DateTime rxClock = DateTime.Now;
                                                TimeSpan rxts = rxClock - txClock;
                                                txClock = rxClock;

                                                // Buffers are cleared just before each block is
                                                // sent.
                                                ps.ClearRxTxBuffers();
                                                ps.SendMessage(rawTxMessage);

                                                UInt32 kb = Convert.ToUInt32((iOffset + iSize));
                                                // Example: offset 9000 and size 1000 in a 40000-byte
                                                // image give 10000 × 100 / 40000 = 25 percent.
                                                UInt32 prog = Convert.ToUInt32(kb * 100 / fr.BaseStream.Length);
                                                String progIndicator = "Sending " + FirmwareFileName + ": " + kb + " B, " + prog + "%   " + rxts.TotalMilliseconds.ToString() + "mS";

                                                SetProgressBar(uf.DownLoadProgressBar, (int)prog);
                                                continue;
                                            }
                                            else
                                            {
                                                if (id == 0)
                                                {
                                                    uR.CompletionMessage = "Failed to open Bootloader file.";
                                                }
                                                else
                                                {
                                                    uR.CompletionMessage = "Failed to open Firmware file.";
                                                }
                                                uR.Success = false;
                                                bLeftTransferLoop = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // Reached when any of the three arguments failed to decode.
                                uR.CompletionMessage = "Failed to decode ID, Offset & Size from Request.";
                                uR.Success = false;
                                bLeftTransferLoop = true;
                                break;
                            }
                            else if (lastRxMsg.GetType == MSG_FIRMWARE_UPDATE_COMPLETE && lastRxMsg.GetNumberOfArguments == 1)
                            {
                                Object tempObj1 = 0;
                                DateTime tmClock = DateTime.Now;
                                TimeSpan tmts = tmClock - txClock;
                                txrxTimes.Add(tmts.TotalMilliseconds.ToString());
                                Type localType = typeof(uint);
                                lastRxMsg.GetArgument(0).Read(ref tempObj1, localType);
                                uint iResult = ((uint)(tempObj1));
                                // A zero result code from the device means the image was accepted.
                                if (iResult == 0)
                                {
                                    uR.CompletionMessage = "Successfully uploaded firmware.";
                                    uR.Success = true;
                                    bLeftTransferLoop = true;
                                    break;
                                }
                                else
                                {
                                    uR.CompletionMessage = "Failed to upload firmware. Code " + iResult.ToString();
                                    uR.Success = false;
                                    bRes = false;
                                    bLeftTransferLoop = true;
                                    break;
                                }
                            }
                            else
                            {
                                int txT = lastRxMsg.GetType;
                                int txA = lastRxMsg.GetNumberOfArguments;
                                uR.CompletionMessage = "Unknown Type " + txT.ToString() + " or Invalid Args " + txA.ToString();
                                uR.Success = false;
                                bRes = false;
                                bLeftTransferLoop = true;
                                break;
                            }
                        }
                        else
                        {
                            //No more messages in queue for this application.
                            tm++;
                            if (tm >= 10)
                            {
                                uR.CompletionMessage = "Failed to upload firmware";
                                uR.Success = false;

                                DateTime tmClock = DateTime.Now;
                                TimeSpan tmts = tmClock - txClock;
                                txrxTimes.Add(tmts.TotalMilliseconds.ToString());
                                bRes = false;
                                bLeftTransferLoop = true;
                                break;
                            }
                        }
                        // Polls roughly every 100 ms between messages.
                        Thread.Sleep(100);
                    }
                    while (!uf.CancelUpload == true);

                    // A cancel ends the inner loop without setting a result, so the attempt is
                    // marked failed here.
                    if (bLeftTransferLoop == false)
                    {
                        uR.Success = false;
                    }
                }
                while (uf.CancelUpload == false && uR.Success == false && bRes == true && uf.ValidFirmwareFound == true);

                if (FirmwareFileReader != null)
                {
                    FirmwareFileReader.Close();
                    FirmwareFileReader = null;
                }
            }
            catch (Exception)
            {
            }

            return uR;
        }

        /// <summary>
        /// Tears the connection down from any thread: cancels the comms worker, empties the request
        /// queue, disposes the Modbus master, discards and closes the port, marks the session
        /// NotConnected, resets the connect menu items and firmware status, and finally calls
        /// SessionData.ReInitialize. Steps that may throw are wrapped so the later ones still run.
        /// </summary>
        private void DisconnectFromDeragger()
        {
            try
            {
                // CancelAsync only sets CancellationPending; a request already running finishes
                // its current call, and DoWork discards its result when it checks the flag
                // afterwards.
                SessionData.DeraggerCommsManagerBGW.CancelAsync();
                SessionData.DeleteAllCommsRequests();

                try
                {
                    SessionData.MBUSMasterDeragger.Dispose();
                    SessionData.MBUSMasterDeragger = null;
                }
                catch (Exception)
                {
                    //Don't care. Discard message
                }

                if (SessionData.PCPortDeragger.IsOpen == true)
                {
                    try
                    {
                        SessionData.PCPortDeragger.DiscardInBuffer();
                        SessionData.PCPortDeragger.DiscardOutBuffer();
                    }
                    catch (Exception)
                    {
                        //Don't care. It's closeing now anyway
                    }
                }

                try
                {
                    if (SessionData.PCPortDeragger.IsOpen == true)
                    {
                        SessionData.PCPortDeragger.Close();
                    }
                    SessionData.PCPortDeragger = null;
                }
                catch (Exception)
                {
                    //Don't care. It's closeing now anyway
                }

                SessionData.ConnectionStatus = EnumData.ConnectionStatus.NotConnected;

                this.EnableToolStripMenuItem(this.menuStripMain, this.pCConnectToolStripMenuItem, true);
                this.EnableToolStripMenuItem(this.menuStripMain, this.pCDisconnectToolStripMenuItem, false);

                //Need to inform screens of disconnection
                //But to do that using method below, unfortunately needs a comms request to be made
                //Send it !

                //Also display of the comms messages are forced by this too.
                RefreshScreenRequest rsr = new RefreshScreenRequest();
                // RefreshScreenRequest is one of the types DoWork admits while disconnected, so it
                // still reaches the screens after the connection is gone.
                SessionData.AddCommsRequest(rsr, false, 1);

                ToolStripStatusLabelColorInvoker(Color.Transparent);
                ToolStripStatusLabelTestInvoker("??????");

                //Clear out all session data
                SessionData.ReInitialize();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves at most one queued request per tick onto the comms worker; the designer sets no
        /// Interval, so the Windows Forms default of 100 ms applies.
        /// </summary>
        private void DeraggerCommsMessageTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                DeraggerCommsRequest dcr = SessionData.DeQueueCommsRequest();
                if (dcr != null)
                {
                    // RunWorkerAsync throws while the worker is still busy with the previous
                    // request, and the catch below swallows that.
                    SessionData.DeraggerCommsManagerBGW.RunWorkerAsync(dcr);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs one queued request on the worker thread. Requests run only while connected, except
        /// refresh, load-defaults, firmware-update and login requests. Reads go by type to the read
        /// helpers, an unnamed read type doing a full register read; writes go to the write
        /// helpers; anything else passes through. The result is the request on success, or null on
        /// failure or cancellation, except for a cancelled FastScanRead.
        /// </summary>
        private void DeraggerCommsManagerBGW_DoWork(object sender, DoWorkEventArgs e)
        {
            bool bRetn = false;
            bool bTimeout = false;

            BackgroundWorker worker = sender as BackgroundWorker;
            DeraggerCommsRequest request = (DeraggerCommsRequest)e.Argument;

            //Successful comms from deragger or expected response based on action 
            if (SessionData.IsConnectedToDeragger() == true ||
                request is RefreshScreenRequest ||
                request is LoadDefaultsRequest ||
                request is UpdateFirmwareRequest ||
                request is WriteLoginMessageToDeragger)
            {

                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    e.Result = null;
                    return;
                }

                if (request is DeraggerReadRequest)
                {
                    if (request is ReadErrorCodes)
                    {
                        ReadErrorCodes errCodes = (ReadErrorCodes)request;

                        bRetn = ReadErrorCodes(worker, MAX_COMMS_RETRIES, errCodes);
                    }
                    else if (request is ReadDailyCounters)
                    {
                        ReadDailyCounters dailyCounters = (ReadDailyCounters)request;

                        bRetn = ReadDailyCounters(worker, MAX_COMMS_RETRIES, dailyCounters);
                    }
                    else if (request is ReadRTC)
                    {
                        ReadRTC rtc = (ReadRTC)request;

                        bRetn = ReadRTC(worker, MAX_COMMS_RETRIES, rtc);

                        // Stored as the timestamp saved with the counters in DRG files.
                        SessionData.CountersSavedInFileTimeStamp = rtc.RTC;
                    }
                    else if (request is ReadSingleRegister)
                    {
                        ReadSingleRegister rsr = (ReadSingleRegister)request;
                        ushort readValue = 0;
                        bRetn = ReadSingleRegister(worker, rsr.Register, out readValue);
                        rsr.Success = bRetn;
                        rsr.Value = readValue;
                    }
                    else if (request is FirmwareUpdateDoBackup)
                    {
                        bRetn = ReadAllRegisters(worker, MAX_COMMS_RETRIES);
                        if (bRetn == true)
                        {
                            //Save all to file
                            try
                            {
                                // Loads the session from the registers just read, then writes a
                                // backup named with day, month and two-digit year; StreamWriter
                                // overwrites, so a second backup on the same day replaces the
                                // first.
                                SessionData.LoadSessionDataFromDeragger();

                                SessionData.DeraggerSetting.DeraggerCounters.CountersSavedInFileTimeStamp = SessionData.CountersSavedInFileTimeStamp.ToString("dd MMMM yyyy HH:mm:ss");

                                System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(DeraggerSettings));
                                String sFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                                DateTime dt = DateTime.Now;
                                String FileName = sFilePath + "\\" + dt.ToString("ddMMyy") + "_Backup.DRG";
                                System.IO.TextWriter file = new System.IO.StreamWriter(FileName);
                                writer.Serialize(file, SessionData.DeraggerSetting);
                                file.Close();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (request is FastScanRead)
                    {
                        FastScanRead fsr = (FastScanRead)request;

                        bRetn = FastScanRead(worker, fsr);
                    }
                    else if (request is ReadAllSessionData)
                    {
                        bRetn = ReadAllRegisters(worker, MAX_COMMS_RETRIES);
                        // ReadAllSessionData also copies the freshly read registers into the
                        // settings object.
                        SessionData.DeraggerSetting.LoadSessionDataFromDeragger();
                    }
                    else
                    {
                        bRetn = ReadAllRegisters(worker, MAX_COMMS_RETRIES);
                    }

                    if (bRetn == true)
                    {
                        e.Result = request;
                    }
                    else
                    {
                        // A failed read while still connected shows a message and disconnects;
                        // when a helper already disconnected, nothing is shown.
                        if (SessionData.IsConnectedToDeragger() == true)
                        {
                            DeraggerMsgBox.Show(this, "Failed to read from deragger. Check connection status.", "Read Failure", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.DisconnectFromDeragger();
                        }
                        e.Result = null;
                    }
                }
                else if (request is DeraggerWriteRequest)
                {
                    if (request is GeneralPurposeWrite)
                    {
                        GeneralPurposeWrite write = (GeneralPurposeWrite)request;

                        bRetn = WriteSettingsBlock(worker, MAX_COMMS_RETRIES, write);
                        write.Success = bRetn;
                        // write.Success carries the outcome; a false result still turns e.Result
                        // into null below.
                        e.Result = request;
                    }
                    else if (request is UpdateFirmwareRequest)
                    {
                        UpdateFirmwareRequest uf = (UpdateFirmwareRequest)request;
                        bRetn = UpdateFirmwareComms(uf);
                        e.Result = request;
                    }
                    else if (request is WriteLogoutMessageToDeragger)
                    {
                        bRetn = LogoutFromDeragger(worker, MAX_COMMS_RETRIES);
                        if (bRetn == false)
                        {
                            DeraggerMsgBox.Show(this, "Failed to logout from Deragger.", "Logout Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        // A failed logout is reported but treated as success, so the completion
                        // handler still disconnects.
                        bRetn = true;
                        e.Result = request;
                    }
                    else if (request is WriteLoginMessageToDeragger)
                    {
                        WriteLoginMessageToDeragger wlm = (WriteLoginMessageToDeragger)request;
                        bRetn = LoginToDeragger(worker, MAX_COMMS_RETRIES, wlm.UserName, wlm.Password);
                        if (bRetn == true)
                        {
                            e.Result = request;
                            // Every successful login restarts the login stopwatch.
                            SessionData.LoggedInStopwatch.Reset();
                            SessionData.LoggedInStopwatch.Start();
                        }
                        else
                        {
                            e.Result = null;
                        }
                    }
                    else if (request is EnableAppRequest)
                    {
                        EnableAppRequest ear = (EnableAppRequest)request;
                        // The outcome is recorded in ear.IsEnabled, while the request itself
                        // always counts as successful.
                        ear.IsEnabled = EnableApplication(worker, MAX_COMMS_RETRIES, ear.Register);
                        bRetn = true;
                        e.Result = (EnableAppRequest)request;
                    }
                    else if (request is WriteRTC)
                    {
                        WriteRTC wrtc = (WriteRTC)request;
                        // WriteRTC's return value is ignored; the request always counts as
                        // successful.
                        WriteRTC(worker, MAX_COMMS_RETRIES, wrtc.RTC);
                        bRetn = true;
                        e.Result = (WriteRTC)request;

                    }
                    else if (request is WriteVirtualRun)
                    {
                        // Address 11 takes 1 for run and 0 for stop.
                        ushort unlock = 11;
                        ushort[] values1 = new ushort[1];
                        values1[0] = 1;
                        // These virtual command branches set no result, so e.Result stays null and
                        // the completion handler takes its default path.
                        bRetn = WriteRegistersWithRetry(worker, MAX_COMMS_RETRIES, unlock, values1, out bTimeout, true);
                    }
                    else if (request is WriteVirtualStop)
                    {
                        ushort unlock = 11;
                        ushort[] values1 = new ushort[1];
                        values1[0] = 0;
                        bRetn = WriteRegistersWithRetry(worker, MAX_COMMS_RETRIES, unlock, values1, out bTimeout, true);
                    }
                    else if (request is WriteVirtualTrip)
                    {
                        //"Toggle" value 1->0
                        ushort unlock = 13;
                        ushort[] values1 = new ushort[1];
                        values1[0] = 1;
                        bRetn = WriteRegistersWithRetry(worker, MAX_COMMS_RETRIES, unlock, values1, out bTimeout, true);
                        // A 100 ms pulse: 1 then 0 on the same address, and only the second
                        // write's outcome is kept.
                        Thread.Sleep(100);
                        values1[0] = 0;
                        bRetn = WriteRegistersWithRetry(worker, MAX_COMMS_RETRIES, unlock, values1, out bTimeout, true);
                    }
                    else if (request is WriteVirtualReset)
                    {
                        //"Toggle" value 1->0
                        ushort unlock = 12;
                        ushort[] values1 = new ushort[1];
                        values1[0] = 1;
                        bRetn = WriteRegistersWithRetry(worker, MAX_COMMS_RETRIES, unlock, values1, out bTimeout, true);
                        Thread.Sleep(100);
                        values1[0] = 0;
                        bRetn = WriteRegistersWithRetry(worker, MAX_COMMS_RETRIES, unlock, values1, out bTimeout, true);
                    }
                    else if (request is HardwareReset)
                    {
                        HardwareReset hr = (HardwareReset)request;

                        //Send hardware reset.
                        //Should consider a firmware version check before resetting, in case using older firmware.
                        ushort unlock = 47;
                        ushort[] values1 = new ushort[1];
                        values1[0] = 1;
                        // Only one attempt is made and no failure box is shown; the connection is
                        // closed afterwards whatever the outcome.
                        SessionData.MBUSMasterDeragger.Transport.Retries = 0;//Dont retry on timeout
                        bRetn = WriteRegistersWithRetry(worker, 1, unlock, values1, out bTimeout, false);
                        if (hr.ShowMessageBox == true)
                        {
                            DeraggerMsgBox.Show(this, "Logged Out.", "Hardware Reset", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        this.DisconnectFromDeragger();
                    }
                    else if (request is SendScalingInfo)
                    {
                        //Nothing special for now
                        bRetn = true;
                        e.Result = request;
                    }
                }
                else
                {
                    //Requests that need no deragger comms are passed straight through.
                    bRetn = true;
                    e.Result = request;
                }

                // Any handler that reported failure clears the result, so the completion handler
                // sees null.
                if (bRetn == false)
                {
                    e.Result = null;
                }

                // A cancel that arrived during the request discards the result, except for
                // FastScanRead, whose samples are kept.
                if (worker.CancellationPending == true)
                {
                    //This alllows a fast scan to be cancelled and the value hangs around for a future
                    //comms request which is needed for fastscan to work. Hence expcpetion for fastscan
                    if (request is FastScanRead)
                    {
                        return;
                    }

                    e.Cancel = true;
                    e.Result = null;
                }
            }
        }

        /// <summary>
        /// Finishes a request on the UI thread: a logout disconnects, a firmware backup starts
        /// UpdateFirmwareBGW, a login read does nothing, and everything else, including a null
        /// result after a failure, restores the default cursor. Cancelled runs and runs that threw
        /// are ignored.
        /// </summary>
        private void DeraggerCommsManagerBGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == false && e.Error == null)
                {
                    //On a successful login, either write windows login message or newly connected timestamp will update 
                    //form through following RefreshScreenRequest
                    DeraggerCommsRequest request = (DeraggerCommsRequest)e.Result;

                    if (request is WriteLogoutMessageToDeragger)
                    {
                        this.DisconnectFromDeragger();
                    }
                    else if (request is ReadCurrentLogin)
                    {
                    }
                    else if (request is FirmwareUpdateDoBackup)
                    {
                        if (UpdateFirmwareBGW.IsBusy == false)
                        {
                            UpdateFirmwareBGW.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shuts down on the first close: cancels the firmware check, flushes and closes the port,
        /// logs, and disconnects. Any second close request ends the process at once with
        /// Environment.Exit(0).
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ++ExitClicks;

                if (ExitClicks > 1)
                {
                    Environment.Exit(0);
                }
                CheckFirmwareVersionBGW.CancelAsync();
                if (SessionData.PCPortDeragger.IsOpen == true)
                {
                    try
                    {
                        SessionData.PCPortDeragger.DiscardInBuffer();
                        SessionData.PCPortDeragger.DiscardOutBuffer();
                        // Short pause after discarding the buffers, before the master and port are
                        // released.
                        Thread.Sleep(20);
                        SessionData.MBUSMasterDeragger.Dispose();
                        SessionData.PCPortDeragger.Close();
                    }
                    catch (Exception)
                    {
                        //Don't care. It's closeing now anyway
                    }
                }
                Log(MethodBase.GetCurrentMethod(), "Program closing");
                this.DisconnectFromDeragger();


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Appends one UTF-8 line per call in the form time , Method() , text, opening and closing
        /// the file each time; any write error is ignored.
        /// </summary>
        private static void Log(MethodBase mb, String logString)
        {
            if (LogFile == String.Empty)
                return;

            try
            {
                using (StreamWriter w = new StreamWriter(LogFile, true, System.Text.Encoding.UTF8))
                {
                    String s = String.Format("{0} , {1}() , {2}", DateTime.Now, mb.Name, logString);
                    w.WriteLine(s);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Shows the test document screen with only Home available, hiding the bottom action
        /// buttons and the Set RTC menu item, which CreateHomeMenu shows again.
        /// </summary>
        void CreateTestDocScreen()
        {
            TestDocument control = new TestDocument(this.panelMain);
            this.panelMain.Controls.Add(control);
            SessionData.CurrentControl = control;

            this.buttonHome.Visible = true;
            this.buttonApps.Visible = false;
            this.buttonMotorProtection.Visible = false;
            this.buttonDigitalAssignment.Visible = false;
            this.btnAdvancedSettings.Visible = false;
            this.buttonWrite.Visible = false;
            this.buttonRead.Visible = false;
            this.buttonReadAll.Visible = false;
            this.buttonDefaults.Visible = false;
            this.setRTCToolStripMenuItem.Visible = false;
            this.buttonWriteAll.Visible = false;
        }

        void ShowTestDocScreen()
        {
            if (SessionData.CurrentControl.GetType() != typeof(TestDocument))
            {
                //Remove all controls from panel
                this.panelMain.Controls.Clear();

                //Create the Test doc screen on the panel
                this.CreateTestDocScreen();
            }
        }

        private void testDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowTestDocScreen();
        }

        private void enterValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the menu item's check state into SessionData.AutoReadEnabled, which decides
        /// whether connecting also queues a ReadAllSessionData.
        /// </summary>
        private void autoReadEnabledToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (autoReadEnabledToolStripMenuItem.Checked == true)
            {
                SessionData.AutoReadEnabled = true;
            }
            else
            {
                SessionData.AutoReadEnabled = false;
            }
        }
    }
}
