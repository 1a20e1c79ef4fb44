// Stands in for NModbus's Modbus.Device.ModbusSerialMaster / IModbusSerialMaster:
// a Modbus RTU master with the six function codes FlexOneSet uses.
using System;
using System.IO;
using System.IO.Ports;
using Modbus.IO;

namespace Modbus.Device
{
    /// <summary>
    /// NModbus's master interfaces also declare ReadInputs, WriteMultipleCoils,
    /// ReadWriteMultipleRegisters and more, which this stub leaves out.
    /// </summary>
    public interface IModbusSerialMaster : IDisposable
    {
        ModbusTransport Transport { get; }

        bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

        ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);

        void WriteSingleCoil(byte slaveAddress, ushort coilAddress, bool value);

        void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value);

        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
    }

    public class ModbusSerialMaster : IModbusSerialMaster
    {
        private readonly ModbusTransport transport;

        private ModbusSerialMaster(ModbusTransport transport)
        {
            this.transport = transport;
        }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusSerialMaster(new ModbusTransport(serialPort));
        }

        public ModbusTransport Transport
        {
            get { return transport; }
        }

        public bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            CheckCount(numberOfPoints, 2000);
            byte[] reply = transport.UnicastMessage(slaveAddress, 1, AddressAndValue(startAddress, numberOfPoints));
            CheckByteCount(reply, (numberOfPoints + 7) / 8);
            bool[] result = new bool[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                result[i] = (reply[1 + i / 8] & (1 << (i % 8))) != 0;
            }
            return result;
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadRegisters(3, slaveAddress, startAddress, numberOfPoints);
        }

        public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            return ReadRegisters(4, slaveAddress, startAddress, numberOfPoints);
        }

        public void WriteSingleCoil(byte slaveAddress, ushort coilAddress, bool value)
        {
            transport.UnicastMessage(slaveAddress, 5, AddressAndValue(coilAddress, value ? (ushort)0xFF00 : (ushort)0x0000));
        }

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            transport.UnicastMessage(slaveAddress, 6, AddressAndValue(registerAddress, value));
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            CheckCount(data.Length, 123);
            byte[] request = new byte[5 + data.Length * 2];
            request[0] = (byte)(startAddress >> 8);
            request[1] = (byte)startAddress;
            request[2] = (byte)(data.Length >> 8);
            request[3] = (byte)data.Length;
            request[4] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                request[5 + i * 2] = (byte)(data[i] >> 8);
                request[6 + i * 2] = (byte)data[i];
            }
            transport.UnicastMessage(slaveAddress, 16, request);
        }

        public void Dispose()
        {
            transport.SerialPort.Dispose();
        }

        private ushort[] ReadRegisters(byte functionCode, byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            CheckCount(numberOfPoints, 125);
            byte[] reply = transport.UnicastMessage(slaveAddress, functionCode, AddressAndValue(startAddress, numberOfPoints));
            CheckByteCount(reply, numberOfPoints * 2);
            ushort[] result = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                result[i] = (ushort)((reply[1 + i * 2] << 8) | reply[2 + i * 2]);
            }
            return result;
        }

        private static byte[] AddressAndValue(ushort address, ushort value)
        {
            return new byte[] { (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value };
        }

        private static void CheckCount(int count, int max)
        {
            if (count < 1 || count > max)
            {
                throw new ArgumentException(string.Format("Number of points must be 1..{0}, was {1}.", max, count));
            }
        }

        private static void CheckByteCount(byte[] reply, int expected)
        {
            if (reply[0] != expected)
            {
                throw new IOException(string.Format("Reply holds {0} data bytes, expected {1}.", reply[0], expected));
            }
        }
    }
}
