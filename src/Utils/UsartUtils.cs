/*
 * Lists the machine's serial port names and checks whether a named port is in use by briefly
 * opening and then closing it.
 */
using System;

namespace Com.DrasaRen.FlexOneSet.Utils
{
    public class UsartUtils
    {
        public static string[] GetAvaiablePorts()
        {
            string[] results=System.IO.Ports.SerialPort.GetPortNames();
            return results;
        }

        public static bool IsPortInUse(string port)
        {
            using (System.IO.Ports.SerialPort sp=new System.IO.Ports.SerialPort())
            {
                sp.PortName = port;
                try
                {
                    // Opening the port is the probe itself. The using block releases the port even
                    // when Open throws.
                    sp.Open();
                    sp.Close();
                    return false;
                }
                catch (UnauthorizedAccessException)
                {
                    // Only denied access is reported as in use, which is how SerialPort signals a
                    // port held elsewhere.
                    return true;
                }
                catch (System.IO.IOException)
                {
                    // Other I/O failures, such as a missing or faulty port, report false rather
                    // than in use.
                    return false;
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }
        }
    }
}
