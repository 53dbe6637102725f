namespace DeraggerSoftware.Serial.SerialProtocol
{
    /// <summary>
    /// Message types of the framed firmware upload protocol, the same numbers as MainForm's
    /// firmware update uses. A request and its answer share one type.
    /// </summary>
    public enum RxTx_Type : byte
    {
        /// <summary>
        /// The ping; the bootloader answers with its program id.
        /// </summary>
        DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REQUEST = 33,
        DERAGGER_FIRMWARE_BOOTLOADER_PROGRAM_ID_REPLY = 33,
        DERAGGER_FIRMWARE_UPLOAD_START_REQUEST = 64,
        DERAGGER_FIRMWARE_UPLOAD_START_RESPONSE = 64,
        /// <summary>
        /// The deragger asks for a block (DATA_RESPONSE as Upload receives it) and gets it back
        /// with the same type.
        /// </summary>
        DERAGGER_FIRMWARE_UPLOAD_DATA_REQUEST = 35,
        DERAGGER_FIRMWARE_UPLOAD_DATA_RESPONSE = 35,
        DERAGGER_FIRMWARE_UPLOAD_FINISH_FLAG = 36
    }
}
