// A small replacement of an outside Modbus library, written for this project from its callers.
using System;

namespace Modbus.Device
{
    /// <summary>
    /// A Modbus master: reads and writes the holding registers of a slave.
    /// </summary>
    public interface IModbusMaster : IDisposable
    {
        /// <summary>
        /// Reads numberOfPoints holding registers from startAddress on (function 03).
        /// </summary>
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

        /// <summary>
        /// Writes data to the holding registers from startAddress on (function 16).
        /// </summary>
        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
    }
}
