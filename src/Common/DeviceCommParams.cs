/*
 * Plain holder of one device's communication settings: a name, Modbus address, protocol code,
 * timeout and retry count, and serial line parameters.
 */
using System.IO.Ports;

namespace Com.DrasaRen.FlexOneSet.Common
{
    public class DeviceCommParams
    {
        public string deviceName;
        public int modbusAddress = 0;
        public int commProtocol = 0;
        public int commTimeout;
        public int commRetryCount;

        public string commPort;
        public int commDatabits;
        public StopBits commStopbits;
        public Parity commParity;
        public int commBaudrate;
    }
}
