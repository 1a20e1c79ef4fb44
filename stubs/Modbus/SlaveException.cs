// Stands in for NModbus's Modbus.SlaveException: a slave answered with an exception reply.
using System;

namespace Modbus
{
    public class SlaveException : Exception
    {
        /// <summary>
        /// Address and codes live only in the message here, while NModbus also exposes them as
        /// properties.
        /// </summary>
        public SlaveException(byte slaveAddress, byte functionCode, byte slaveExceptionCode)
            : base(string.Format("Slave {0} answered function code {1} with exception code {2} ({3}).",
                slaveAddress, functionCode, slaveExceptionCode, Describe(slaveExceptionCode)))
        {
        }

        private static string Describe(byte code)
        {
            switch (code)
            {
                case 1:
                    return "illegal function";
                case 2:
                    return "illegal data address";
                case 3:
                    return "illegal data value";
                case 4:
                    return "slave device failure";
                case 6:
                    return "slave device busy";
                default:
                    return "unknown";
            }
        }
    }
}
