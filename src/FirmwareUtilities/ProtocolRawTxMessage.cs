/*
 * Builds an outgoing message on top of a ProtocolTxFrame. The constructor writes the message type
 * and the announced argument count as the first two payload bytes. Each FeedArgument call then
 * appends a two-byte length followed by the argument bytes. IsComplete turns true once as many
 * arguments as announced have been fed, and ProtocolStack.SendMessage checks that before
 * finalizing and sending the frame.
 */
using System;
using System.Linq;
using System.Text;

namespace DeraggerSoftware.FirmwareUtilities
{
    class ProtocolRawTxMessage
    {
        public ProtocolTxFrame txFrame = new ProtocolTxFrame();

        public ProtocolRawTxMessage(byte message_type, byte expectedArguments)
        {
            this.Arguments  = 0;
            this.ExpectedArguments = expectedArguments;
            Valid = true;

            txFrame.feed(message_type);
            txFrame.feed(expectedArguments);
        }

        public byte Arguments { get; set; }
        public byte ExpectedArguments { get; set; }

        public bool Valid { get; set; }

        public ProtocolTxFrame GetTxFrame()
        {
            return txFrame;
        }

        public bool IsComplete()
        {
            if (Arguments == ExpectedArguments)
            {
                return true;
            }
            return false;
        }

        public bool FeedArgument(byte[] data, UInt16 size)
        {
            bool result = false;

            try
            {
                // Check buffer size and retrived all the arguments
                if (Arguments < ExpectedArguments)
                {
                    Arguments++;
                    // BitConverter gives the two size bytes in machine byte order, low byte first
                    // on little-endian hosts. ProtocolRawRxArgument reads the size back with
                    // BitConverter.ToInt16 in that same order.
                    byte[] tmpSize = BitConverter.GetBytes(size);

                    // Append argument size to the raw tx message
                    txFrame.feed(tmpSize, (UInt32)tmpSize.Count());

                    // Append argument data to the raw tx message
                    for (int i = 0; i < data.Count(); i++)
                    {
                        txFrame.feed(data[i]);
                    }
                    result = true;
                }
            }
            catch (Exception e)
            {
            }

            return result;
        }
    }
}
