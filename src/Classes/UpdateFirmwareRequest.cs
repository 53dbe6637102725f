using System;
using System.Linq;
using System.Windows.Forms;
using DeraggerSoftware.FirmwareUpload;

namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// DownLoadProgressBar is a Windows Forms control. Any update from a thread other than the one
    /// that created it must go through Invoke.
    /// </summary>
    public class UpdateFirmwareRequest : DeraggerWriteRequest
    {
        /// <summary>
        /// Every flag starts false and PortSelected starts empty. A new request has therefore not
        /// started, has no port and has no firmware marked as found.
        /// </summary>
        public UpdateFirmwareRequest(FirmwareFileVersionInfo _firmwareFileVersion)
        {
            FirmwareFileVersion = _firmwareFileVersion;
            CancelUpload = false;
            UpdateStarted = false;
            PortSelected = String.Empty;
            ValidFirmwareFound = false;
        }

        /// <summary>
        /// Reference to the download progress bar
        /// </summary>
        public ProgressBar DownLoadProgressBar { get; set; }
        /// <summary>
        /// FirmwareFileVersion
        /// </summary>
        public FirmwareFileVersionInfo FirmwareFileVersion { get; set; }
        /// <summary>
        /// Cancel flag
        /// </summary>
        public bool CancelUpload { get; set; }
        /// <summary>
        /// True to indicate the upload has started
        /// </summary>
        public bool UpdateStarted { get; set; }
        /// <summary>
        /// The port that is connected to the Deragger
        /// </summary>
        public string PortSelected { get; set; }
        /// <summary>
        /// FirmwareFileVersion could be retrieved from the PC during startup - e.g. we have a copy for updating
        /// </summary>
        public bool ValidFirmwareFound { get; set; }
    }
}
