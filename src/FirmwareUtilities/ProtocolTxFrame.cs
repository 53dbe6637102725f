/*
 * Encodes payload bytes into a ready-to-send raw frame. Bytes are gathered three at a time, and
 * each full group updates a running CRC24 and is base64-encoded into four characters appended to
 * rawFrame from index 1. Finalize flushes a partial group, writes FRAME_START into the reserved
 * index 0, then appends PAYLOAD_END, the encoded three-byte checksum and FRAME_END. GetRawFrame
 * returns the buffer only after Finalize has marked the frame COMPLETE.
 */
using System;
using System.Linq;

namespace DeraggerSoftware.FirmwareUtilities
{
    public class ProtocolTxFrame : ProtocolFrame
    {
        const UInt16 FRAME_OVERHEAD = 7;
        const UInt16 MAX_RAW_DATA_LENGTH = 348;
        /// <summary>
        /// A full 261-byte payload is 87 groups of three bytes, which encode to 348 characters.
        /// Adding the 7 bytes of start, payload end, four checksum characters and end gives 355.
        /// </summary>
        const UInt16 MAX_FRAME_LENGTH = 355;
        UInt16 PayloadCount { get; set; }
        UInt16 RawFrameIndex { get; set; }
        byte InputBufferIndex { get; set; }

        byte[] inputBuffer = new byte[3];
        byte[] rawFrame = new byte[MAX_FRAME_LENGTH];

        CRC24 crc24 = new CRC24();

        UInt32 crc;

        /// <summary>
        /// Class constructor
        /// </summary>
        public ProtocolTxFrame()
        {
            //checksum
            this.crc = crc24.crc_init();

            this.PayloadCount = 0;
            // Index 0 is kept free for the FRAME_START byte, which Finalize writes.
            this.RawFrameIndex = 1;
            this.InputBufferIndex = 0;
        }

        /// <summary>
        /// Retrieves the raw frame that was encoded
        /// </summary>
        /// <param name="size">RawFrameIndex - raw frame byte count</param>
        /// <returns>The encoded raw byte that was transmitted</returns>
        public byte[] GetRawFrame(ref int size)
        {
            byte[] result = null;

            if (IsComplete())
            {
                size = this.RawFrameIndex;
                result = this.rawFrame;
            }

            return result;
        }

        /// <summary>
        /// Finalize the frame construction
        /// </summary>
        /// <returns>0 if the frame is complete. -1 otherwise</returns>
        public int Finalize()
        {
            int result = -1;

            if (stage == Stage.PAYLOAD)
            {

                if (InputBufferIndex != 0)
                {
                    this.UpdateChecksumAndEncodeInputBuffer();
                }

                rawFrame[0] = FRAME_START;
                rawFrame[RawFrameIndex++] = PAYLOAD_END;
                // The checksum covers only payload bytes in the order they were fed, which is the
                // sequence the receiver checks after decoding.
                crc = crc24.Crc_Finalize(crc);

                UInt32 tmp_Checksum = crc;

                // The CRC bytes are stored low byte first. For example, 0x563412 becomes 0x12,
                // 0x34, 0x56. They are encoded without updating the CRC.
                for (int i = 0; i < CRC_24_DECODED_SIZE; ++i)
                {
                    inputBuffer[InputBufferIndex++] = (byte)(tmp_Checksum & 0xFF);
                    tmp_Checksum >>= 8;
                }

                EncodeInputBuffer();
                rawFrame[RawFrameIndex++] = FRAME_END;
                stage = Stage.COMPLETE;
                result = 0;
            }
            else if (stage == Stage.COMPLETE)
            {
                result = 0;
            }

            return result;
        }
        
        private void UpdateChecksumAndEncodeInputBuffer()
        {
            try
            {
                this.crc = crc24.crc_update(crc, inputBuffer, InputBufferIndex);
                this.EncodeInputBuffer();
            }
            catch (Exception e)
            {
            }
        }

        private void EncodeInputBuffer()
        {
            try
            {
                // One slot is always held back for FRAME_END. With a full payload, the index
                // reaches 349, PAYLOAD_END takes it to 350, the checksum leaves exactly 355 - 350
                // - 1 = 4 slots, and FRAME_END fills index 354.
                int tmpBytesLeft = MAX_FRAME_LENGTH - RawFrameIndex - 1;

                //Convert from 8bit values to Base64.
                char[] base64CharString = new char[(int)(Math.Ceiling(inputBuffer.Length / 3.0) * 4)];

                // A partial group of one or two bytes still encodes to four characters with '='
                // padding, so outlen is always 4 here.
                int outlen = Convert.ToBase64CharArray(inputBuffer, 0, InputBufferIndex, base64CharString, 0);

                if (tmpBytesLeft >= outlen)
                {
                    for (int i = 0; i < outlen; ++i)
                    {
                        rawFrame[i + RawFrameIndex] = (byte)base64CharString[i];
                    }
                    RawFrameIndex += (ushort)outlen;
                }

                InputBufferIndex = 0;
            }
            catch (Exception e)
            {
            }
        }

        public uint feed(byte character)
        {
            UInt32 result = 0;

            if (PayloadCount < MAX_PAYLOAD)
            {
                inputBuffer[InputBufferIndex++] = character;

                if (InputBufferIndex == 3)
                {
                    this.UpdateChecksumAndEncodeInputBuffer();
                }

                PayloadCount++;
                result = 1;
                stage = Stage.PAYLOAD;
            }
            return result;
        }

        public uint feed(byte[] data, UInt32 size)
        {
            UInt32 result = 0;

            // feed returns 1 for each accepted byte and 0 once the payload is full. The loop stops
            // at the first refusal and returns how many bytes were taken. For example, a two-byte
            // array fed at 260 payload bytes returns 1.
            for (UInt32 i = 1; ((result < size) && (i != 0)); result += i)
            {
                byte currentCharInBuffer = data[result];
                i = this.feed(currentCharInBuffer);
            }

            return result;
        }
    }
}
