// Stands in for NModbus's Modbus.Utility.ModbusUtility: the Modbus RTU CRC-16.
namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        // CRC-16/MODBUS (poly 0xA001 reflected, init 0xFFFF) of count bytes from offset.
        public static ushort Crc16(byte[] data, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc = (ushort)(crc >> 1);
                    }
                }
            }
            return crc;
        }

        // The two CRC bytes as they go on the wire: low byte first.
        public static byte[] CalculateCrc(byte[] data)
        {
            return CalculateCrc(data, 0, data.Length);
        }

        public static byte[] CalculateCrc(byte[] data, int offset, int count)
        {
            ushort crc = Crc16(data, offset, count);
            return new byte[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }

        // True when the last two bytes of the first length bytes are the CRC of the ones before.
        public static bool CheckCrc(byte[] frame, int length)
        {
            if (length < 3)
            {
                return false;
            }
            ushort crc = Crc16(frame, 0, length - 2);
            return frame[length - 2] == (byte)(crc & 0xFF) && frame[length - 1] == (byte)(crc >> 8);
        }
    }
}
