using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

using DeraggerSoftware.Classes;
using DeraggerSoftware.FirmwareUpload;
using DeraggerSoftware.Settings;
using DeraggerSoftware.Utilities;

namespace DeraggerSoftware.UserControls.Dialogs
{
    /// <summary>
    /// Uploads firmware to the deragger: queues an UpdateFirmwareRequest, which MainForm's worker
    /// carries out and reports, and shows its progress. Closes with OK when the request has
    /// completed, or with No when no valid firmware was found.
    /// </summary>
    public partial class OnlineUpload : Form
    {
        #region Private Variables

        private RunWorkerCompletedEventHandler completionHandler;
        private DoWorkEventHandler doWorkHandler;

        /// <summary>
        /// The firmware to upload; with no file name MainForm looks up the newest itself
        /// </summary>
        private FirmwareFileVersionInfo firmwareFile;

        /// <summary>
        /// The upload queued, until it has completed
        /// </summary>
        private UpdateFirmwareRequest uploadRequest;

        /// <summary>
        /// Set on DoWork when the worker takes the upload, so that a cancelled run still ends the
        /// dialog.
        /// </summary>
        private volatile bool uploadRequestRan;

        #endregion

        #region Constructor

        /// <summary>
        /// Connected: uploads the firmware given over the deragger's port.
        /// </summary>
        public OnlineUpload(SerialPort port, FirmwareFileVersionInfo fvi)
            : this(fvi)
        {
            comboBoxPort.Text = port.PortName;
            comboBoxPort.Enabled = false;
            buttonSelectFile.Visible = false;
        }

        /// <summary>
        /// Disconnected: the user picks the port, and the firmware file or none (the newest found
        /// beside the program).
        /// </summary>
        public OnlineUpload(FirmwareFileVersionInfo fvi)
        {
            InitializeComponent();

            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = ConnectToPC.Default.Port;

            firmwareFile = fvi;
            this.ShowFirmwareFile();

            completionHandler = new RunWorkerCompletedEventHandler(CommsCompletionHandler);
            doWorkHandler = new DoWorkEventHandler(CommsDoWork);
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted += completionHandler;
            SessionData.DeraggerCommsManagerBGW.DoWork += doWorkHandler;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// MainForm's upload opens the file by its name in the program's folder, so a file from
        /// elsewhere is refused.
        /// </summary>
        private void buttonSelectFile_Click(object sender, EventArgs e)
        {
            String programFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = @"Firmware files (FF_*.galnozo_2)|FF_*.galnozo_2";
                ofd.InitialDirectory = programFolder;
                ofd.Title = "Select a firmware file";
                if (ofd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                if (!String.Equals(Path.GetFullPath(Path.GetDirectoryName(ofd.FileName)), Path.GetFullPath(programFolder), StringComparison.OrdinalIgnoreCase))
                {
                    DeraggerMsgBox.Show(this, "The firmware file must lie in the program's folder:" + Environment.NewLine + programFolder + Environment.NewLine + "Copy it there with its .md5_2 file and select it again.", "Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The hardware revision is checked against the deragger's during the upload.
                String fileName = Path.GetFileName(ofd.FileName);
                FirmwareFileVersionInfo fvi = new FirmwareFileVersionInfo(fileName, 0);
                fvi = new FirmwareFileVersionInfo(fileName, fvi.HardwareRevision);
                if (fvi.IsValid == false || fvi.CheckMD5HashCodes() == false)
                {
                    DeraggerMsgBox.Show(this, "The firmware file " + fileName + " may be corrupt.", "Corrupt Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                firmwareFile = fvi;
                this.ShowFirmwareFile();
            }
        }

        private void buttonUpload_Click(object sender, EventArgs e)
        {
            String portName = comboBoxPort.Text.Trim();
            if (portName.Length == 0)
            {
                DeraggerMsgBox.Show(this, "Select the port of the deragger.", "Firmware Upload", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (comboBoxPort.Enabled)
            {
                ConnectToPC.Default.Port = portName;
                ConnectToPC.Default.Save();
            }

            comboBoxPort.Enabled = false;
            buttonSelectFile.Enabled = false;
            buttonUpload.Enabled = false;

            uploadRequest = new UpdateFirmwareRequest(firmwareFile);
            uploadRequest.PortSelected = portName;
            uploadRequest.DownLoadProgressBar = progressBarUpload;
            uploadRequestRan = false;
            SessionData.AddCommsRequest(uploadRequest, false, 1);
        }

        /// <summary>
        /// Before the upload it closes the dialog; during the upload it cancels it.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (uploadRequest == null)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                uploadRequest.CancelUpload = true;
            }
        }

        private void OnlineUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog stays until the upload has completed.
            if (uploadRequest != null)
            {
                uploadRequest.CancelUpload = true;
                e.Cancel = true;
            }
        }

        private void OnlineUpload_FormClosed(object sender, FormClosedEventArgs e)
        {
            SessionData.DeraggerCommsManagerBGW.RunWorkerCompleted -= completionHandler;
            SessionData.DeraggerCommsManagerBGW.DoWork -= doWorkHandler;
        }

        #endregion

        #region Functions

        private void ShowFirmwareFile()
        {
            if (firmwareFile.FileName.Length == 0)
            {
                textBoxFirmwareFile.Text = "The newest firmware file found";
                labelVersion.Text = String.Empty;
            }
            else
            {
                textBoxFirmwareFile.Text = firmwareFile.FileName;
                labelVersion.Text = (firmwareFile.Version != null) ? "Version " + firmwareFile.Version.AsString + ", hardware revision " + firmwareFile.HardwareRevision.ToString() : String.Empty;
            }
        }

        #endregion

        #region Comms Event Handlers

        private void CommsDoWork(object sender, DoWorkEventArgs e)
        {
            if (uploadRequest != null && e.Argument == uploadRequest)
            {
                uploadRequestRan = true;
            }
        }

        /// <summary>
        /// MainForm has shown the result; the dialog closes with OK, or with No when no valid
        /// firmware was found.
        /// </summary>
        private void CommsCompletionHandler(object sender, RunWorkerCompletedEventArgs e)
        {
            if (uploadRequest == null || uploadRequestRan == false)
            {
                return;
            }

            FirmwareFileVersionInfo fvi = uploadRequest.FirmwareFileVersion;
            uploadRequest = null;
            this.DialogResult = fvi.IsValid ? DialogResult.OK : DialogResult.No;
        }

        #endregion
    }
}
