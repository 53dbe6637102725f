namespace DeraggerSoftware.FirmwareUtilities
{
    /// <summary>
    /// Defaults to failure, so an outcome that is never set reports FAILED.
    /// </summary>
    public class UploadCompletionInfo
    {
        public enum UploadResult
        {
            SUCCESS,                            // Firmware file upload was successful
            TIMEOUT,                            // Firmware file upload timed out
            CANCELLED,                          // Firmware file upload was cancelled by the user
            CONNECT_FAILED,                     // Connection to the MCP has failed
            INVALID_RCV_MESSAGE,                // An invalid message was received
            FAILED,                             // The firmware update has failed
            NO_VALID_FIRMWARE_FILE_FOUND,       // The firmware folder doesn't contain a valid firmware file
            CORRUPT_FIRMWARE_FILE               // The firmware file seems to be corrupt
        };

        public UploadCompletionInfo()
        {
            Success = false;
            CompletionMessage = string.Empty;
            this.Result = UploadResult.FAILED;
        }

        /// <summary>
        /// Restores the same defaults as the constructor; keep the two in step.
        /// </summary>
        public void Reset()
        {
            Success = false;
            CompletionMessage = string.Empty;
            this.Result = UploadResult.FAILED;
        }

        /// <summary>
        /// Success and Result are set separately; nothing here keeps them in agreement.
        /// </summary>
        public bool Success { get; set; }
        public string CompletionMessage { get; set; }
        public UploadResult Result { get; set; }

    }
}
