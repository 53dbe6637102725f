// Part of the stand-in for the deragger controller device (stubs/controller), not the real thing.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using DeraggerSoftware.FirmwareUtilities;

namespace DeraggerSoftware.Stubs.Controller
{
    /// <summary>
    /// The bootloader of the stand-in for the deragger controller device (not the real thing):
    /// after a hardware reset it waits a few seconds for the program's ping, asks for the
    /// firmware image, fetches it block by block and keeps it in a file. It speaks the program's
    /// own framing (src/FirmwareUtilities).
    /// </summary>
    public class Bootloader
    {
        public const byte MessagePing = 33;
        public const byte MessageDataTransfer = 35;
        public const byte MessageUpdateComplete = 36;
        public const byte MessageUpdateRequest = 64;

        /// <summary>
        /// The id of the firmware image in a data transfer request (0 is the bootloader).
        /// </summary>
        public const byte FirmwareImage = 1;

        /// <summary>
        /// Bytes asked for at a time; the reply (4 bytes of header and size) fits the 261 bytes
        /// of payload.
        /// </summary>
        public const int BlockSize = 200;

        public const int PingWaitMs = 3000;
        public const int ReplyWaitMs = 2500;
        public const int Tries = 3;

        private readonly SerialPort port;
        private readonly RegisterTable table;
        private readonly string firmwarePath;
        private readonly ProtocolStack stack;

        public Bootloader(SerialPort port, RegisterTable table, string firmwarePath)
        {
            this.port = port;
            this.table = table;
            this.firmwarePath = firmwarePath;
            this.stack = new ProtocolStack(port);
        }

        /// <summary>
        /// Serves one stay in the bootloader and returns when it goes back to Modbus.
        /// </summary>
        public void Run()
        {
            int readTimeout = port.ReadTimeout;
            port.ReadTimeout = 20;
            try
            {
                Upload();
            }
            finally
            {
                port.ReadTimeout = readTimeout;
            }
        }

        private void Upload()
        {
            if (WaitFor(MessagePing, 0, PingWaitMs) == null)
            {
                Console.Error.WriteLine("controller: no ping in the bootloader, back to Modbus");
                return;
            }
            stack.SendMessage(PingReply());
            stack.SendMessage(new ProtocolRawTxMessage(MessageUpdateRequest, 0));

            ProtocolRawRxMessage info = WaitFor(MessageUpdateRequest, 2, ReplyWaitMs);
            uint length = info == null ? 0 : ReadUInt(info.GetArgument(1));
            if (length == 0)
            {
                Console.Error.WriteLine("controller: no firmware image offered, back to Modbus");
                SendComplete(1);
                return;
            }

            List<byte> image = new List<byte>();
            while (image.Count < length)
            {
                uint offset = (uint)image.Count;
                uint size = Math.Min((uint)BlockSize, length - offset);
                byte[] block = null;
                for (int i = 0; i < Tries && block == null; i++)
                {
                    ProtocolRawTxMessage request = new ProtocolRawTxMessage(MessageDataTransfer, 3);
                    request.FeedArgument(new byte[] { FirmwareImage }, 1);
                    request.FeedArgument(BitConverter.GetBytes(offset), 4);
                    request.FeedArgument(BitConverter.GetBytes(size), 4);
                    stack.SendMessage(request);

                    ProtocolRawRxMessage reply = WaitFor(MessageDataTransfer, 1, ReplyWaitMs);
                    byte[] data = reply == null ? null : reply.GetArgument(0).GetArgument();
                    if (data != null && data.Length == size)
                    {
                        block = data;
                    }
                }
                if (block == null)
                {
                    Console.Error.WriteLine("controller: firmware block at " + offset + " not received, back to Modbus");
                    return;
                }
                image.AddRange(block);
            }

            SendComplete(0);
            string temporary = firmwarePath + ".part";
            File.WriteAllBytes(temporary, image.ToArray());
            File.Delete(firmwarePath);
            File.Move(temporary, firmwarePath);
            Console.Error.WriteLine("controller: kept firmware image of " + length + " bytes in " + firmwarePath);
        }

        /// <summary>
        /// The answer to a ping: 10 arguments, each of bytes whose 2-digit hex text reads as a
        /// decimal number (the program parses them so): firmware major, minor and micro,
        /// bootloader major, minor and micro, serial number, two spare, hardware revision last.
        /// </summary>
        private ProtocolRawTxMessage PingReply()
        {
            int firmware = table.FirmwareWord;
            int[] numbers =
            {
                firmware >> 11, (firmware >> 6) & 0x1F, firmware & 0x3F,
                1, 0, 0,
                table.SerialNumber, 0, 0,
                table.HardwareRevision
            };
            ProtocolRawTxMessage reply = new ProtocolRawTxMessage(MessagePing, (byte)numbers.Length);
            foreach (int number in numbers)
            {
                byte[] bcd = Bcd(number);
                reply.FeedArgument(bcd, (ushort)bcd.Length);
            }
            return reply;
        }

        private void SendComplete(uint result)
        {
            ProtocolRawTxMessage complete = new ProtocolRawTxMessage(MessageUpdateComplete, 1);
            complete.FeedArgument(BitConverter.GetBytes(result), 4);
            stack.SendMessage(complete);
        }

        /// <summary>
        /// Waits up to timeoutMs for a message of the given type and argument count, dropping
        /// any other (such as a repeated ping). Returns null when none came.
        /// </summary>
        private ProtocolRawRxMessage WaitFor(byte type, int arguments, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                if (stack.Poll(2) > 0)
                {
                    ProtocolRawRxMessage message = stack.GetReceivedMessage();
                    if (message.RxFrame != null && message.GetType == type && message.GetNumberOfArguments == arguments)
                    {
                        return message;
                    }
                }
            }
            return null;
        }

        private static uint ReadUInt(ProtocolRawRxArgument argument)
        {
            object value = 0u;
            return argument != null && argument.Read(ref value, typeof(uint)) ? (uint)value : 0;
        }

        /// <summary>
        /// The decimal digits of number two to a byte, e.g. 199 gives 0x01 0x99.
        /// </summary>
        private static byte[] Bcd(int number)
        {
            string digits = number.ToString();
            if (digits.Length % 2 == 1)
            {
                digits = "0" + digits;
            }
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(digits.Substring(2 * i, 2), 16);
            }
            return bytes;
        }
    }
}
