using System;

namespace DeraggerSoftware.FirmwareUtilities
{
    /// <summary>
    /// Shared constants and stage for the receive and transmit frames. Receiving walks EMPTY,
    /// STARTED, PAYLOAD, PAYLOAD_DONE, CHECKSUM, CHECKSUM_DONE, COMPLETE, and falls back to EMPTY
    /// on any out-of-order byte. Transmitting uses only EMPTY, PAYLOAD and COMPLETE.
    /// </summary>
    public class ProtocolFrame
    {
        public enum Stage
        {
            EMPTY,
            STARTED,
            PAYLOAD,
            PAYLOAD_DONE,
            CHECKSUM,
            CHECKSUM_DONE,
            COMPLETE
        };

        #region constants and properties

        /// <summary>
        /// Counts decoded payload bytes, not base64 characters.
        /// </summary>
        public const UInt16 MAX_PAYLOAD = 261;
        public const byte FRAME_END     = 0x00;
        /// <summary>
        /// The three marker bytes are outside the base64 alphabet, so they never occur inside
        /// encoded payload or checksum text.
        /// </summary>
        public const byte FRAME_START   = 0xFF;
        public const byte PAYLOAD_END   = 0xFE;
        /// <summary>
        /// Three CRC bytes always encode to exactly four base64 characters, with no padding.
        /// </summary>
        public const byte CRC_24_DECODED_SIZE = 3;
        public const byte CRC_24_ENCODED_SIZE = 4;

        public Stage stage { get; set; }

        #endregion  // constants and properties


        /// <summary>
        /// Class constructor
        /// </summary>
        public ProtocolFrame()
        {
            this.stage = Stage.EMPTY;
        }

        /// <summary>
        /// Returns if the stage of the frame is complete
        /// </summary>
        /// <returns>TRUE if the frame is complete. FALSE if not complete</returns>
        public bool IsComplete()
        {
            if (stage == Stage.COMPLETE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if a character is a valid payload byte
        /// </summary>
        /// <param name="character">Character to check</param>
        /// <returns>True if the character is a valid payload character. False otherwise</returns>
        private bool IsValidPayloadCharacter(char character)
        {
            if ((character == FRAME_START) || (character == PAYLOAD_END) || (character == FRAME_END)) 
            { 
                return false; 
            }
            return true;
        }

    }
}
