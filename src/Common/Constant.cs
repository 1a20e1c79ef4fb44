/*
 * Builds static option tables for the serial settings, filled once by the static constructor
 * before the class is first used. Each list holds DataItem entries that pair a display name with
 * an integer value. Other code maps a stored setting back to its label by scanning a list for the
 * matching value.
 */
using System.Collections;
using System.IO.Ports;

namespace Com.DrasaRen.FlexOneSet.Common
{
    public class Constant
    {
        public const string CONST_DEVICE_FLEX3015 = "Flex3015";
        public const string CONST_DEVICE_FLEX4005 = "Flex4005";
        public const string CONST_DEVICE_FLEX4011 = "Flex4011";
        public const string CONST_DEVICE_FLEX4015 = "Flex4015";
        public const string CONST_DEVICE_FLEX4019 = "Flex4019";
        public const string CONST_DEVICE_FLEX4025 = "Flex4025";
        public const string CONST_DEVICE_FLEX4029 = "Flex4029";
        public const string CONST_DEVICE_UNKLNOWN = "Unknown";

        public static ArrayList commBaudrate = new ArrayList();
        public static ArrayList commProtocol = new ArrayList();
        public static ArrayList commDatabits = new ArrayList();
        public static ArrayList commParity = new ArrayList();
        public static ArrayList commStopbits = new ArrayList();

        static Constant()
        {
            // 波特率
            int[] baudrates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
            foreach (int baudrate in baudrates)
            {
                // The label is the number plus "bps", so 9600 becomes "9600bps" with value 9600.
                Add(commBaudrate, baudrate + "bps", baudrate);
            }

            // 通信协议
            Add(commProtocol, "Modbus-RTU", 0);

            // 数据位
            Add(commDatabits, "7位", 7);
            Add(commDatabits, "8位", 8);

            // 校验位
            Add(commParity, "无校验", (int)Parity.None);
            Add(commParity, "偶校验", (int)Parity.Even);
            Add(commParity, "奇校验", (int)Parity.Odd);

            // 停止位
            Add(commStopbits, "1位", (int)StopBits.One);
            Add(commStopbits, "2位", (int)StopBits.Two);
        }

        /// <summary>
        /// Appends a new DataItem, so list order is insertion order; duplicate names or values are
        /// not checked.
        /// </summary>
        private static void Add(ArrayList list, string name, int value)
        {
            DataItem item = new DataItem();
            item.name = name;
            item.value = value;
            list.Add(item);
        }
    }
}
