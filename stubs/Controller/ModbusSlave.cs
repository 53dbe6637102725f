// Part of the stand-in for the deragger controller device (stubs/controller), not the real thing.
using System;
using System.IO.Ports;

namespace DeraggerSoftware.Stubs.Controller
{
    /// <summary>
    /// The Modbus RTU slave of the stand-in for the deragger controller device (not the real
    /// thing): address 1, function 03 (read holding registers) and 16 (write multiple
    /// registers), over a RegisterTable. Requests for other addresses are read and ignored.
    /// </summary>
    public class ModbusSlave
    {
        public const byte SlaveAddress = 1;
        public const byte ReadHoldingRegisters = 3;
        public const byte WriteMultipleRegisters = 16;
        public const byte IllegalDataAddress = 2;
        public const byte IllegalDataValue = 3;

        private readonly SerialPort port;
        private readonly RegisterTable table;

        public ModbusSlave(SerialPort port, RegisterTable table)
        {
            this.port = port;
            this.table = table;
        }

        /// <summary>
        /// CRC-16 of Modbus (polynomial 0xA001 reflected, start 0xFFFF); sent low byte first.
        /// </summary>
        public static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Waits up to the port's read timeout for a request and answers it if it is for this
        /// slave.
        /// </summary>
        public void ServeOne()
        {
            byte[] request = ReadRequest();
            if (request != null && request[0] == SlaveAddress)
            {
                byte[] reply = Answer(request);
                port.Write(reply, 0, reply.Length);
            }
        }

        /// <summary>
        /// Reads one request, its length told by its function code: 8 bytes for 03, 9 plus the
        /// byte count for 16. Returns null on a timeout, a bad CRC or an unknown function, after
        /// dropping what came until the line went quiet.
        /// </summary>
        private byte[] ReadRequest()
        {
            byte[] frame = new byte[9 + 255];
            try
            {
                frame[0] = (byte)port.ReadByte();
            }
            catch (TimeoutException)
            {
                return null;
            }

            try
            {
                frame[1] = (byte)port.ReadByte();
                int have = 2;
                int length;
                if (frame[1] == ReadHoldingRegisters)
                {
                    length = 8;
                }
                else if (frame[1] == WriteMultipleRegisters)
                {
                    ReadBytes(frame, 2, 5);
                    have = 7;
                    length = 9 + frame[6];
                }
                else
                {
                    Drain();
                    return null;
                }
                ReadBytes(frame, have, length - have);

                ushort crc = Crc16(frame, length - 2);
                if (frame[length - 2] != (byte)crc || frame[length - 1] != (byte)(crc >> 8))
                {
                    Drain();
                    return null;
                }
                byte[] request = new byte[length];
                Array.Copy(frame, request, length);
                return request;
            }
            catch (TimeoutException)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the reply to a request for this slave: the data, the echo of a write, or an
        /// exception response.
        /// </summary>
        private byte[] Answer(byte[] request)
        {
            byte function = request[1];
            int address = (request[2] << 8) | request[3];
            int count = (request[4] << 8) | request[5];

            if (function == ReadHoldingRegisters)
            {
                if (count < 1 || count > 125 || address + count > 65536)
                {
                    return ExceptionReply(function, IllegalDataValue);
                }
                ushort[] values = table.Read(address, count);
                byte[] reply = new byte[5 + 2 * count];
                reply[0] = SlaveAddress;
                reply[1] = function;
                reply[2] = (byte)(2 * count);
                for (int i = 0; i < count; i++)
                {
                    reply[3 + 2 * i] = (byte)(values[i] >> 8);
                    reply[4 + 2 * i] = (byte)values[i];
                }
                return WithCrc(reply);
            }

            if (count < 1 || count > 123 || request[6] != 2 * count || address + count > 65536)
            {
                return ExceptionReply(function, IllegalDataValue);
            }
            if (!table.CanWrite(address, count))
            {
                return ExceptionReply(function, IllegalDataAddress);
            }
            ushort[] data = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                data[i] = (ushort)((request[7 + 2 * i] << 8) | request[8 + 2 * i]);
            }
            table.Write(address, data);
            byte[] echo = new byte[8];
            Array.Copy(request, echo, 6);
            return WithCrc(echo);
        }

        private static byte[] ExceptionReply(byte function, byte code)
        {
            return WithCrc(new byte[] { SlaveAddress, (byte)(function | 0x80), code, 0, 0 });
        }

        /// <summary>
        /// Fills the last two bytes of frame with the CRC of the bytes before them.
        /// </summary>
        private static byte[] WithCrc(byte[] frame)
        {
            ushort crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        private void ReadBytes(byte[] buffer, int offset, int count)
        {
            for (int i = 0; i < count; i++)
            {
                buffer[offset + i] = (byte)port.ReadByte();
            }
        }

        /// <summary>
        /// Drops bytes until none comes within the read timeout.
        /// </summary>
        private void Drain()
        {
            try
            {
                while (true)
                {
                    port.ReadByte();
                }
            }
            catch (TimeoutException)
            {
            }
        }
    }
}
