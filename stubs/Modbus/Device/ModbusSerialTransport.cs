// A small replacement of an outside Modbus library, written for this project from its callers.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;

namespace Modbus.Device
{
    /// <summary>
    /// Modbus RTU framing over a serial port: slave address, function, data and CRC-16, with a read
    /// timeout and retries.
    /// </summary>
    public class ModbusSerialTransport
    {
        private readonly SerialPort port;

        internal ModbusSerialTransport(SerialPort port)
        {
            this.port = port;
            ReadTimeout = 1000;
            Retries = 3;
        }

        /// <summary>
        /// Milliseconds to wait for the whole reply, counted from the request. Default 1000.
        /// </summary>
        public int ReadTimeout { get; set; }

        /// <summary>
        /// How many times a request is sent again after a timeout or a bad reply; 0 means one attempt.
        /// Default 3.
        /// </summary>
        public int Retries { get; set; }

        /// <summary>
        /// Sends request (slave address, function, data; the CRC is added here) and returns the
        /// reply frame of replyLength bytes, CRC included. The reply must start with head. Throws
        /// SlaveException on an exception response, else after the last attempt TimeoutException or
        /// IOException (bad reply).
        /// </summary>
        internal byte[] Transact(byte[] request, byte[] head, int replyLength)
        {
            byte[] frame = new byte[request.Length + 2];
            Array.Copy(request, frame, request.Length);
            ushort crc = Crc16(request, request.Length);
            frame[request.Length] = (byte)crc;
            frame[request.Length + 1] = (byte)(crc >> 8);

            byte slave = request[0];
            byte function = request[1];
            Exception error = null;
            for (int attempt = 0; attempt <= Math.Max(Retries, 0); attempt++)
            {
                port.DiscardInBuffer();
                port.Write(frame, 0, frame.Length);
                Stopwatch clock = Stopwatch.StartNew();
                int timeout = ReadTimeout;

                byte[] reply = new byte[Math.Max(replyLength, 5)];
                if (!Read(reply, 0, 2, clock, timeout))
                {
                    error = new TimeoutException("No reply from slave " + slave + " within " + timeout + " ms.");
                    continue;
                }
                bool isException = reply[1] == (function | 0x80);
                if (!isException && reply[1] != function)
                {
                    error = new IOException("Reply with function " + reply[1] + " to a request with function " + function + ".");
                    continue;
                }
                int length = isException ? 5 : replyLength;
                if (!Read(reply, 2, length - 2, clock, timeout))
                {
                    error = new TimeoutException("Incomplete reply from slave " + slave + " within " + timeout + " ms.");
                    continue;
                }
                crc = Crc16(reply, length - 2);
                if (reply[length - 2] != (byte)crc || reply[length - 1] != (byte)(crc >> 8))
                {
                    error = new IOException("Reply with a bad CRC.");
                    continue;
                }
                if (reply[0] != slave)
                {
                    error = new IOException("Reply from slave " + reply[0] + " to a request to slave " + slave + ".");
                    continue;
                }
                if (isException)
                {
                    throw new SlaveException(function, reply[2]);
                }
                error = null;
                for (int i = 2; i < head.Length; i++)
                {
                    if (reply[i] != head[i])
                    {
                        error = new IOException("Reply to function " + function + " with a wrong byte count, address or quantity.");
                        break;
                    }
                }
                if (error == null)
                {
                    return reply;
                }
            }
            throw error;
        }

        /// <summary>
        /// Reads count bytes into buffer from offset on; false when the timeout since the request
        /// passes first.
        /// </summary>
        private bool Read(byte[] buffer, int offset, int count, Stopwatch clock, int timeout)
        {
            while (count > 0)
            {
                long left = timeout - clock.ElapsedMilliseconds;
                if (left <= 0)
                {
                    return false;
                }
                port.ReadTimeout = (int)left;
                int read;
                try
                {
                    read = port.Read(buffer, offset, count);
                }
                catch (TimeoutException)
                {
                    return false;
                }
                offset += read;
                count -= read;
            }
            return true;
        }

        /// <summary>
        /// Modbus CRC-16 (polynomial 0xA001 reflected, start 0xFFFF) of the first count bytes; sent low
        /// byte first.
        /// </summary>
        private static ushort Crc16(byte[] data, int count)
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
    }
}
