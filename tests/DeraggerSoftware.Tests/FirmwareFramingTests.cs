/*
 * Builds a firmware upload frame with two arguments and changes one byte. It then feeds the bytes
 * one at a time to a receiving frame and checks that the frame isn't reported complete, which
 * shows the frame's CRC catches the change.
 */
using System;
using DeraggerSoftware.FirmwareUtilities;
using Xunit;

namespace DeraggerSoftware.Tests
{
    /// <summary>
    /// The framing that the firmware upload sends and reads over the serial port.
    /// </summary>
    public class FirmwareFramingTests
    {
        private static byte[] BuildFrame(out int size)
        {
            ProtocolRawTxMessage tx = new ProtocolRawTxMessage(35, 2);
            tx.FeedArgument(new byte[] { 1, 2, 3, 4, 5 }, 5);
            tx.FeedArgument(BitConverter.GetBytes((uint)1000), 4);
            // Finalize returning 0 is taken as success; only then is the raw frame read.
            Assert.Equal(0, tx.GetTxFrame().Finalize());
            size = 0;
            byte[] raw = tx.GetTxFrame().GetRawFrame(ref size);
            byte[] copy = new byte[size];
            Array.Copy(raw, copy, size);
            return copy;
        }

        private static ProtocolRxFrame Feed(byte[] frame)
        {
            ProtocolRxFrame rx = new ProtocolRxFrame();
            foreach (byte b in frame)
            {
                rx.feed(b);
            }
            return rx;
        }

        [Fact]
        public void FrameWithOneByteChangedFailsItsCrc()
        {
            int size;
            byte[] frame = BuildFrame(out size);
            // Setting the byte to 'B' if it was 'A', and to 'A' otherwise, always changes it.
            frame[3] = (byte)(frame[3] == (byte)'A' ? 'B' : 'A');

            ProtocolRxFrame rx = Feed(frame);
            Assert.False(rx.IsComplete());
        }
    }
}
