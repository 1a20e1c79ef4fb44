// Stands in for NModbus's Modbus.IO.ModbusTransport: Modbus RTU framing over a SerialPort,
// with the reply checked (unit, function, length, CRC) and retries on a timeout or a bad frame.
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Modbus.Utility;

namespace Modbus.IO
{
    public class ModbusTransport
    {
        private readonly SerialPort serialPort;

        public ModbusTransport(SerialPort serialPort)
        {
            if (serialPort == null)
            {
                throw new ArgumentNullException("serialPort");
            }
            this.serialPort = serialPort;
            Retries = 3;
            WaitToRetryMilliseconds = 250;
        }

        internal SerialPort SerialPort
        {
            get { return serialPort; }
        }

        // Milliseconds the port waits for a byte (SerialPort.ReadTimeout, -1 = forever).
        public int ReadTimeout
        {
            get { return serialPort.ReadTimeout; }
            set { serialPort.ReadTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return serialPort.WriteTimeout; }
            set { serialPort.WriteTimeout = value; }
        }

        // Tries after the first one when a reply times out or is bad.
        public int Retries { get; set; }

        public int WaitToRetryMilliseconds { get; set; }

        // Sends unit + function + data + CRC and returns the reply without unit, function and CRC
        // (for FC01/03/04 that is the byte count and the data; for FC05/06/16 the echoed 4 bytes).
        internal byte[] UnicastMessage(byte slaveAddress, byte functionCode, byte[] data)
        {
            byte[] request = BuildFrame(slaveAddress, functionCode, data);
            int attempt = 0;
            while (true)
            {
                try
                {
                    serialPort.DiscardInBuffer();
                    serialPort.Write(request, 0, request.Length);
                    return ReadReply(slaveAddress, functionCode, data);
                }
                catch (Exception ex)
                {
                    // A SlaveException of any code is rethrown here at once. NModbus's transport
                    // instead waits WaitToRetryMilliseconds and sends again when the code is slave
                    // device busy (6).
                    if (!(ex is TimeoutException) && !(ex is IOException))
                    {
                        throw;
                    }
                    if (attempt >= Retries)
                    {
                        throw;
                    }
                    attempt++;
                    if (WaitToRetryMilliseconds > 0)
                    {
                        Thread.Sleep(WaitToRetryMilliseconds);
                    }
                }
            }
        }

        private static byte[] BuildFrame(byte slaveAddress, byte functionCode, byte[] data)
        {
            byte[] frame = new byte[data.Length + 4];
            frame[0] = slaveAddress;
            frame[1] = functionCode;
            Array.Copy(data, 0, frame, 2, data.Length);
            byte[] crc = ModbusUtility.CalculateCrc(frame, 0, frame.Length - 2);
            frame[frame.Length - 2] = crc[0];
            frame[frame.Length - 1] = crc[1];
            return frame;
        }

        private byte[] ReadReply(byte slaveAddress, byte functionCode, byte[] requestData)
        {
            byte[] head = new byte[3];
            ReadExactly(head, 0, 3);
            if (head[0] != slaveAddress)
            {
                throw new IOException(string.Format("Reply from unit {0}, expected unit {1}.", head[0], slaveAddress));
            }

            int length;
            if (head[1] == (functionCode | 0x80))
            {
                length = 5;
            }
            else if (head[1] != functionCode)
            {
                throw new IOException(string.Format("Reply with function code {0}, expected {1}.", head[1], functionCode));
            }
            else if (functionCode == 1 || functionCode == 2 || functionCode == 3 || functionCode == 4)
            {
                length = 3 + head[2] + 2;
            }
            else
            {
                length = 8;
            }

            byte[] frame = new byte[length];
            Array.Copy(head, frame, 3);
            ReadExactly(frame, 3, length - 3);
            if (!ModbusUtility.CheckCrc(frame, length))
            {
                throw new IOException("Reply with a bad CRC.");
            }
            if (length == 5)
            {
                throw new SlaveException(slaveAddress, functionCode, frame[2]);
            }

            byte[] result = new byte[length - 4];
            Array.Copy(frame, 2, result, 0, result.Length);
            if (length == 8)
            {
                // FC05/06/16 echo the address and the value or quantity.
                for (int i = 0; i < 4; i++)
                {
                    if (result[i] != requestData[i])
                    {
                        throw new IOException("Write reply does not echo the request.");
                    }
                }
            }
            return result;
        }

        // SerialPort.Read returns what has arrived; loop until count bytes are in.
        private void ReadExactly(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = serialPort.Read(buffer, offset, count);
                if (n <= 0)
                {
                    throw new IOException("Serial port closed while reading.");
                }
                offset += n;
                count -= n;
            }
        }
    }
}
