// A small replacement of an outside Modbus library, written for this project from its callers.
using System;
using System.IO.Ports;

namespace Modbus.Device
{
    /// <summary>
    /// A Modbus RTU master over an open serial port.
    /// </summary>
    public class ModbusSerialMaster : IModbusMaster
    {
        private SerialPort port;

        private ModbusSerialMaster(SerialPort port)
        {
            this.port = port;
            Transport = new ModbusSerialTransport(port);
        }

        /// <summary>
        /// The RTU framing, with its read timeout and retries.
        /// </summary>
        public ModbusSerialTransport Transport { get; private set; }

        /// <summary>
        /// Makes an RTU master over the given (open) serial port.
        /// </summary>
        public static ModbusSerialMaster CreateRtu(SerialPort port)
        {
            return new ModbusSerialMaster(port);
        }

        /// <summary>
        /// Reads numberOfPoints holding registers from startAddress on (function 03).
        /// </summary>
        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] request = { slaveAddress, 3, (byte)(startAddress >> 8), (byte)startAddress,
                               (byte)(numberOfPoints >> 8), (byte)numberOfPoints };
            byte[] head = { slaveAddress, 3, (byte)(2 * numberOfPoints) };
            byte[] reply = Transport.Transact(request, head, 5 + 2 * numberOfPoints);

            ushort[] values = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                values[i] = (ushort)((reply[3 + 2 * i] << 8) | reply[4 + 2 * i]);
            }
            return values;
        }

        /// <summary>
        /// Writes data to the holding registers from startAddress on (function 16).
        /// </summary>
        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] request = new byte[7 + 2 * data.Length];
            request[0] = slaveAddress;
            request[1] = 16;
            request[2] = (byte)(startAddress >> 8);
            request[3] = (byte)startAddress;
            request[4] = (byte)(data.Length >> 8);
            request[5] = (byte)data.Length;
            request[6] = (byte)(2 * data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                request[7 + 2 * i] = (byte)(data[i] >> 8);
                request[8 + 2 * i] = (byte)data[i];
            }

            // The reply echoes the slave, function, start address and quantity.
            byte[] head = new byte[6];
            Array.Copy(request, head, 6);
            Transport.Transact(request, head, 8);
        }

        /// <summary>
        /// Closes the serial port. Calling it again, or closing the port afterwards, does no harm.
        /// </summary>
        public void Dispose()
        {
            if (port != null)
            {
                port.Close();
                port = null;
            }
        }
    }
}
