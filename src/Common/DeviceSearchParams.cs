/*
 * Groups a Modbus address range, a timeout, a retry count, and one IList per serial setting
 * holding DataItem candidates; port entries name the port.
 */
using System.Collections;

namespace Com.DrasaRen.FlexOneSet.Common
{
    /// <summary>
    /// 设备搜索参数，列表元素为 DataItem（串口的 Name 为串口名）
    /// </summary>
    public class DeviceSearchParams
    {
        public int modbusAddressFrom;
        public int modbusAddressTo;
        public int commTimeout;
        public int commRetryCount;

        public IList commPort;
        public IList commProtocol;
        public IList commDatabits;
        public IList commStopbits;
        public IList commParity;
        public IList commBaudrate;
    }
}
