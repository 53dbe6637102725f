using System;
using System.Collections.Generic;

namespace DeraggerSoftware.FirmwareUtilities
{
    /// <summary>
    /// Contains the Received argument (size + raw data)
    /// </summary>
    public class ProtocolRawRxArgument
    {
        /// <summary>
        /// Two-byte size prefix in BitConverter host byte order, followed by that many data bytes.
        /// This is the layout that ProtocolRawTxMessage.FeedArgument writes.
        /// </summary>
        private List<byte> RawData { get; set; }

        /// <summary>
        /// Class Constructor
        /// </summary>
        public ProtocolRawRxArgument()
        {
            RawData = null;
        }

        /// <summary>
        /// Get the argument from the raw data
        /// </summary>
        /// <returns></returns>
        public byte[] GetArgument()
        {
            // Returns null when no data is set, when the copy fails, or when the size is 0, so
            // callers never get an empty array.
            byte[] result = null;
            try
            {
                if (this.IsValid())
                {
                    UInt16 argsize   = 0;
                    byte[] arrayData = RawData.ToArray();
                    argsize = (UInt16)BitConverter.ToInt16(arrayData, 0);

                    // Retrieve the argument data
                    result = new byte[argsize];
                    Buffer.BlockCopy(arrayData, 2, result, 0, argsize);
                }
            }
            catch (Exception e)
            {
                result = null;
            }

            if ((result != null) && (result.Length == 0))
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Returns if the raw data is valid or not
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            return (RawData != null);
        }

        /// <summary>
        /// The buffer may hold further arguments after this one; only the prefix and its declared
        /// data are kept. If _rawData is null or shorter than two bytes, RawData keeps its previous
        /// value.
        /// </summary>
        public void SetRawData(byte[] _rawData)
        {
            UInt16 argsize = 0;
            try
            {
                argsize = (UInt16)BitConverter.ToInt16(_rawData, 0);

                RawData = new List<byte>();

                // Example: a prefix of 04 00 gives argsize 4, so 6 bytes are copied.
                int nbytes = (int)(argsize + 2);
                for (int i = 0; i < nbytes; i++)
                {
                    RawData.Add(_rawData[i]);
                }

            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Returns the declared size from the prefix, or 0 when no raw data is set.
        /// </summary>
        public UInt16 GetSize()
        {
            UInt16 argsize = 0;
            try
            {
                if (IsValid())
                {
                    byte[] arrayData = RawData.ToArray();
                    argsize = (UInt16)BitConverter.ToInt16(arrayData, 0);
                }
            }
            catch (Exception e)
            {
                argsize = 0;
            }
            return argsize;
        }

        /// <summary>
        /// Read typed data into a generic object
        /// </summary>
        /// <param name="data">Object to read the typed data into</param>
        /// <param name="type">Type of the finally read raw data</param>
        /// <returns>TRUE if the typed could be read into the object. False otherwise</returns>
        public bool Read(ref object data, Type type)
        {
            // Only uint (size 4) and byte (size 1) are read. When false is returned, data is left
            // untouched.
            bool result = false;

            // Read a uint value from the argument
            try
            {
                byte[] tmpArgument = GetArgument();

                if (type == typeof(uint))
                {

                    // The size must match the target type exactly, so a 4-byte argument read as a
                    // byte fails.
                    if ((this.GetSize() == 4) && (this.IsValid()))
                    {
                        result = true;
                        data = BitConverter.ToUInt32(tmpArgument, 0);
                    }

                }
                else if (type == typeof(byte))
                {

                    if ((this.GetSize() == 1) && (this.IsValid()))
                    {
                        result = true;
                        data = tmpArgument[0];
                    }
                    
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception e)
            {
                result = false;
            }

            return result;
        }

    }
}
