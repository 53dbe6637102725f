/*
 * Reassembles one incoming frame from a serial byte stream, one byte per feed call, using the
 * Stage state machine. FRAME_START resets everything. Base64 payload characters are collected four
 * at a time and decoded into payload. PAYLOAD_END switches to collecting four checksum characters.
 * FRAME_END decodes those characters into a 24-bit value and compares it with a CRC24 over the
 * decoded payload, reaching COMPLETE only on a match. Because base64 characters are plain ASCII,
 * they never equal the 0xFF, 0xFE or 0x00 framing bytes, so those three bytes can't appear inside
 * the data.
 */
using System;
using System.Linq;

namespace DeraggerSoftware.FirmwareUtilities
{
    public class ProtocolRxFrame : ProtocolFrame
    {
        ushort PayloadIndex { get; set; }
        byte InputBufferIndex { get; set; }
        

        /// <summary>
        /// Holds one encoded group of up to four base64 characters until decodeInputBuffer turns it
        /// into at most three bytes. The checksum characters reuse this buffer after the payload.
        /// </summary>
        byte[] inputBuffer = new byte[4];
        byte[] payload = new byte[MAX_PAYLOAD];

        
        CRC24 crc24 = new CRC24();
        /// <summary>
        /// Class constructor
        /// </summary>
        public ProtocolRxFrame()
        {
            PayloadIndex = 0;
            InputBufferIndex = 0;
        }

        /// <summary>
        /// Retrieves the received payload
        /// </summary>
        /// <param name="size">Payload byte length</param>
        /// <returns>The raw data associated with the received payload</returns>
        public byte[] GetPayLoad(ref int size)
        {
            byte[] result = null;

            try
            {
                if (IsComplete())
                {
                    // size is the count of decoded bytes, but the returned copy is always the full
                    // MAX_PAYLOAD buffer. Callers must use size, not the array length. If the
                    // frame is not complete, null is returned and size is left unchanged.
                    size = PayloadIndex;
                    result = new byte[payload.Count()];
                    Buffer.BlockCopy(payload, 0, result, 0, payload.Count());
                }
            }
            catch (Exception e)
            {
            }

            return result;
        }

        /// <summary>
        /// Read the raw data and decode, parse and checksum the information
        /// </summary>
        /// <param name="character">Raw data char to decode</param>
        /// <returns>1!=0 if the decoding is still active. 0 otherwise</returns>
        public uint feed(byte character)
        {
            if (character == ProtocolFrame.FRAME_START)
            {
                // A start byte seen in any stage discards the partial frame and starts over, which
                // also resynchronises after noise.
                PayloadIndex = 0;
                InputBufferIndex = 0;
                stage = Stage.STARTED;
            }
            else if (character == ProtocolFrame.PAYLOAD_END)
            {
                if (stage == Stage.PAYLOAD)
                {
                    // The sender's base64 encoder pads every group to four characters, so the
                    // buffer is normally already empty here. A leftover partial group is still
                    // flushed before the checksum starts.
                    if (InputBufferIndex != 0)
                    {
                        this.decodeInputBuffer();
                    }
                    stage = Stage.PAYLOAD_DONE;
                }
                else
                {
                    // PAYLOAD_END without any payload byte before it, or in any other stage, drops
                    // the frame.
                    stage = Stage.EMPTY;
                }
            }
            else if (character == ProtocolFrame.FRAME_END)
            {
                Stage tmp_tmpstatus = Stage.EMPTY;
                
                if (stage == Stage.CHECKSUM_DONE)
                {
                    UInt32 tmp_received = 0;
                    char[] tmp_base64CarBuffer = new char[InputBufferIndex];
                    

                    for (int i = 0; i < InputBufferIndex; ++i)
                    {
                        tmp_base64CarBuffer[i] = (char)inputBuffer[i];
                    }

                    // Four checksum characters decode to exactly CRC_24_DECODED_SIZE bytes. Any
                    // other result leaves the stage at EMPTY.
                    byte[] tmpCheckSumData = Convert.FromBase64CharArray(tmp_base64CarBuffer, 0, InputBufferIndex);

                    if (tmpCheckSumData.Count() == ProtocolFrame.CRC_24_DECODED_SIZE)
                    {
                        // The checksum travels low byte first. For example, decoded bytes 0x12,
                        // 0x34, 0x56 give 0x563412, which is the order ProtocolTxFrame.Finalize
                        // writes.
                        tmp_received = (tmpCheckSumData[0] 
                                    | ((UInt32)tmpCheckSumData[1] << 8) 
                                    | ((UInt32)tmpCheckSumData[2] << 16));

                        UInt32 checksum = crc24.crc_init();
                        // The CRC covers only the PayloadIndex decoded bytes, not the unused tail
                        // of the payload buffer.
                        checksum = crc24.crc_update(checksum, payload, PayloadIndex);
                        checksum = crc24.Crc_Finalize(checksum);

                        if (tmp_received == checksum)
                        {
                            tmp_tmpstatus = Stage.COMPLETE;
                        }
                    }
                    
                }

                stage = tmp_tmpstatus;
            }
            else
            {
                // Data bytes are accepted as payload only after a start byte. A data byte in
                // EMPTY, COMPLETE or CHECKSUM_DONE resets the stage, so exactly four checksum
                // characters must be followed by FRAME_END.
                if ((stage == Stage.STARTED) || (stage == Stage.PAYLOAD))
                {
                    
                    stage = Stage.PAYLOAD;

                    // At 261 decoded bytes, any further payload character abandons the frame.
                    if (PayloadIndex < MAX_PAYLOAD)
                    {
                        inputBuffer[InputBufferIndex++] = character;

                        if (InputBufferIndex == 4)
                        {
                            this.decodeInputBuffer();
                        }
                    }
                    else
                    {
                        stage = Stage.EMPTY;
                    }
                }
                else if ((stage == Stage.PAYLOAD_DONE) || (stage == Stage.CHECKSUM))
                {
                    stage = Stage.CHECKSUM;
                    // InputBufferIndex is zero here because decodeInputBuffer always clears it, so
                    // the checksum characters start at index 0.
                    inputBuffer[InputBufferIndex++] = character;
                    if (InputBufferIndex == ProtocolRxFrame.CRC_24_ENCODED_SIZE)
                    {
                        
                        stage = Stage.CHECKSUM_DONE;
                    }
                }
                else
                {
                    stage = Stage.EMPTY;
                }
            }

            // 1 means a frame is in progress or complete. 0 means the decoder is idle after a
            // reset or a rejected frame.
            if (stage != Stage.EMPTY)
            {
                return 1;
            }

            return 0;
        }

        private void decodeInputBuffer()
        {
            try
            {
                // Convert input buffer from bytes to characters for the library function base64Decode
                char[] tmp_base64CarBuffer = new char[InputBufferIndex];

                for (int i = 0; i < InputBufferIndex; ++i)
                {
                    tmp_base64CarBuffer[i] = (char)inputBuffer[i];
                }

                // Convert from base64 to 8bit values
                byte[] tmpInputBufferAfterDecoding = Convert.FromBase64CharArray(tmp_base64CarBuffer, 0, InputBufferIndex);

                // A group is copied only if all of its decoded bytes fit in the remaining payload
                // space. Otherwise they are dropped, but the group buffer is still cleared.
                int tmp_bytesToCopy = MAX_PAYLOAD - PayloadIndex;

                if (tmp_bytesToCopy >= tmpInputBufferAfterDecoding.Count())
                {
                    for (int i = 0; i < tmpInputBufferAfterDecoding.Count(); ++i)
                    {
                        payload[i + PayloadIndex] = tmpInputBufferAfterDecoding[i];
                    }
                    PayloadIndex = (UInt16)(PayloadIndex + tmpInputBufferAfterDecoding.Count());
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                // Clearing in finally also discards a group that fails base64 decoding, so the
                // next four characters form a fresh group.
                InputBufferIndex = 0;
            }
        }
        
    }
}
