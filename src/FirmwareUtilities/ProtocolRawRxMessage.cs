using System;
using System.Collections.Generic;

namespace DeraggerSoftware.FirmwareUtilities
{
    /// <summary>
    /// Payload layout: [type][argument count], then for each argument a 2-byte size and its data.
    /// The public values change only when a whole payload parses exactly.
    /// </summary>
    class ProtocolRawRxMessage
    {
        /// <summary>
        /// The count must be below this, so at most 10 arguments.
        /// </summary>
        private const byte MAX_ARGUMENTS = 11;

        public List<ProtocolRawRxArgument> Raw_RX_Argument_Array { get; private set; }
        public byte GetNumberOfArguments { get; private set; }
        public byte GetType { get; private set; }
        public ProtocolRxFrame RxFrame { get; private set; }

        /// <summary>
        /// Class Constructor
        /// </summary>
        public ProtocolRawRxMessage()
        {
            Raw_RX_Argument_Array = new List<ProtocolRawRxArgument>();
            GetNumberOfArguments = 0;
            GetType = 0;
            this.RxFrame = null;
        }

        /// <summary>
        /// Gets the argument identified by the index
        /// </summary>
        /// <param name="index">Argument Index</param>
        /// <returns>The argument at the specified index. If the Rx has no arguments at the specified index, null is returned</returns>
        public ProtocolRawRxArgument GetArgument(byte index)
        {
            ProtocolRawRxArgument result = null;
            try
            {
                // An index at or past the parsed count returns null instead of throwing.
                if (index < GetNumberOfArguments)
                {
                    result = Raw_RX_Argument_Array[index];
                }
            }
            catch (Exception e)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Set the ProtocolRawRxMessage
        /// </summary>
        /// <param name="rx_frame">Received frame</param>
        public void Factory(ProtocolRxFrame rx_frame)
        {
            // Init Raw_RX_Argument_array and local variables

            List<ProtocolRawRxArgument> tmp_argument_array = new List<ProtocolRawRxArgument>();
            // Check parameters validity
            try
            {
                // A null frame or a payload under two bytes returns early and leaves the previous
                // values as they were.
                if (rx_frame == null)
                {
                    return;
                }

                int size = 0;
                byte[] rawFrame = rx_frame.GetPayLoad(ref size);



                if (size < 2) // Payload MUST contain at least 2 bytes
                {
                    return;
                }

                byte type = rawFrame[0];
                byte arg = rawFrame[1];
                // Sized to the whole payload, so the tail from any currentIndex always fits.
                byte[] arrayData = new byte[size];

                // Check max arguments limit
                if (arg >= MAX_ARGUMENTS)
                {
                    return;
                }

                int currentIndex = 2;

                byte argExtracted = 0;

                // Extracts all the available arguments
                while ((argExtracted < arg) && (currentIndex < (size - 2)))
                {

                    // Copies everything from the current argument to the end; SetRawData keeps
                    // only the prefixed size from the start of that slice.
                    Buffer.BlockCopy(rawFrame, currentIndex, arrayData, 0, (size - currentIndex));

                    // Assemble current argument information to create a new ProtocolRxArgument
                    ProtocolRawRxArgument rawRxArgument = new ProtocolRawRxArgument();
                    rawRxArgument.SetRawData(arrayData);


                    int sz = rawRxArgument.GetSize();

                    // A zero-size argument stops parsing; argExtracted then falls short of arg and
                    // the payload is rejected.
                    if (sz == 0)
                    {
                        break;
                    }

                    // Add current argument to the list
                    tmp_argument_array.Add(rawRxArgument);

                    // Update local variables
                    argExtracted++;
                    // Example: an argument of size 4 advances 6 bytes, 2 for the prefix and 4 for
                    // the data.
                    currentIndex += sz + 2;
                }

                // Set the member variable values

                if ((argExtracted == arg) && (currentIndex == size))
                {
                    // Reached only when the declared count was parsed and the arguments end
                    // exactly at the payload end. Example: 2 header bytes + (2+4) + (2+1) = 11.
                    RxFrame = rx_frame;
                    Raw_RX_Argument_Array.Clear();
                    Raw_RX_Argument_Array.AddRange(tmp_argument_array);
                    GetNumberOfArguments = argExtracted;
                    GetType = type;
                }
            }
            catch (Exception e)
            {
                // Error - Set to default values

                RxFrame = null;
                Raw_RX_Argument_Array.Clear();
                GetNumberOfArguments = 0;
                GetType = 0;
            }
        }
    }
}
