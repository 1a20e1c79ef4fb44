using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using Com.DrasaRen.FlexOneSet.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FlexOneSet.Tests
{
    /// <summary>
    /// The stand-in bus that tests/run.sh starts (stubs/FlexDevice behind a socat pty pair):
    /// its port, the unit address of each module, the values it was seeded with, and its dump file.
    /// </summary>
    public static class Bus
    {
        /// <summary>
        /// These are the unit addresses the modules answer at on the test bus. Tests that need a
        /// silent unit use 9, which is not among them.
        /// </summary>
        public const int Unit4005 = 1, Unit4011 = 2, Unit4015 = 3, Unit4019 = 4, Unit4025 = 5, Unit4029 = 6, Unit3015 = 7;

        public static string Port
        {
            // FLEX_PORT overrides the default serial device.
            get { return Environment.GetEnvironmentVariable("FLEX_PORT") ?? "/dev/ttyUSB9"; }
        }

        public static string DumpFile
        {
            // FLEX_BUS_DIR sets the folder holding dump.txt.
            get { return Path.Combine(Environment.GetEnvironmentVariable("FLEX_BUS_DIR") ?? "/tmp/flexbus", "dump.txt"); }
        }

        /// <summary>Settings as FormMain hands them to a panel after a search.</summary>
        public static DeviceCommParams Params(int unit)
        {
            DeviceCommParams p = new DeviceCommParams();
            p.deviceName = "test";
            p.modbusAddress = unit;
            p.commPort = Port;
            p.commBaudrate = 9600;
            p.commDatabits = 8;
            p.commParity = Parity.None;
            p.commStopbits = StopBits.One;
            p.commTimeout = 300;
            p.commRetryCount = 1;
            return p;
        }

        /// <summary>Value the stand-in holds now (0 when unset); table h, i or c.</summary>
        public static int Value(int unit, char table, int address)
        {
            // Each dump line starts with unit, table and 4-digit hex address. For example, unit 7,
            // h, 0x47 gives "7 h 0x0047 " followed by the value. The trailing space ends the key
            // before the number.
            string key = string.Format("{0} {1} 0x{2:X4} ", unit, table, address);
            foreach (string line in ReadDump())
            {
                if (line.StartsWith(key, StringComparison.OrdinalIgnoreCase))
                {
                    // The value is everything after the key, with whitespace trimmed.
                    return int.Parse(line.Substring(key.Length).Trim());
                }
            }
            // An address missing from the dump counts as 0.
            return 0;
        }

        private static IEnumerable<string> ReadDump()
        {
            // The dump can be locked while it is being rewritten. Each IOException waits 20 ms,
            // and the 22nd failure (i = 21) is rethrown, about 420 ms of retrying in all.
            for (int i = 0; ; i++)
            {
                try
                {
                    return File.ReadAllLines(DumpFile);
                }
                catch (IOException)
                {
                    if (i > 20) throw;
                    System.Threading.Thread.Sleep(20);
                }
            }
        }
    }
}
