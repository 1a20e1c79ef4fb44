// Stands in for the DrasaRen Flex I/O modules on the RS-485 bus (a device, not rebuilt):
// a Modbus RTU slave on one end of a pseudo-terminal pair, answering for several units at once
// from plain holding register, input register and coil tables.
//
// FlexDevice PTY [U=PART ...] [--set U:T:ADDR=V[,V...]]... [--dump FILE] [-v]
//   U=PART   unit address and part number, e.g. 1=4005 7=3015
//   --set    seeds values; T = h holding, i input, c coil; ADDR decimal or 0x hex;
//            values decimal, negative ones stored as int16 two's complement
//   --dump   rewrites FILE at start and after every write: "U h 0x0200 5" per non-zero value
//   -v       logs every request and reply on stderr
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Modbus.Utility;

namespace FlexDevice
{
    internal class Unit
    {
        public readonly Dictionary<int, ushort> Holding = new Dictionary<int, ushort>();
        public readonly Dictionary<int, ushort> Input = new Dictionary<int, ushort>();
        public readonly Dictionary<int, ushort> Coils = new Dictionary<int, ushort>();

        public Dictionary<int, ushort> Table(char type)
        {
            switch (type)
            {
                case 'h':
                    return Holding;
                case 'i':
                    return Input;
                case 'c':
                    return Coils;
                default:
                    throw new ArgumentException("Table must be h, i or c: " + type);
            }
        }

        public static ushort Get(Dictionary<int, ushort> table, int address)
        {
            ushort value;
            return table.TryGetValue(address, out value) ? value : (ushort)0;
        }
    }

    internal static class Program
    {
        private static readonly SortedDictionary<byte, Unit> units = new SortedDictionary<byte, Unit>();
        private static string dumpFile;
        private static bool verbose;

        private static int Main(string[] args)
        {
            string pty = null;
            List<string> sets = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--set" && i + 1 < args.Length)
                {
                    sets.Add(args[++i]);
                }
                else if (args[i] == "--dump" && i + 1 < args.Length)
                {
                    dumpFile = args[++i];
                }
                else if (args[i] == "-v")
                {
                    verbose = true;
                }
                else if (args[i].Contains("="))
                {
                    string[] parts = args[i].Split('=');
                    byte unitAddress = byte.Parse(parts[0], CultureInfo.InvariantCulture);
                    ushort partNumber = ushort.Parse(parts[1], CultureInfo.InvariantCulture);
                    Unit unit = new Unit();
                    unit.Holding[0x0210] = 1;
                    unit.Holding[0x0211] = partNumber;
                    unit.Holding[0x0212] = 0x0100;
                    unit.Holding[0x0213] = 0x0100;
                    units[unitAddress] = unit;
                }
                else if (pty == null)
                {
                    pty = args[i];
                }
                else
                {
                    Console.Error.WriteLine("FlexDevice: unknown argument " + args[i]);
                    return 2;
                }
            }
            if (pty == null || units.Count == 0)
            {
                Console.Error.WriteLine("usage: FlexDevice PTY U=PART... [--set U:T:ADDR=V[,V...]]... [--dump FILE] [-v]");
                return 2;
            }
            foreach (string set in sets)
            {
                Seed(set);
            }
            Dump();

            using (FileStream input = new FileStream(pty, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (FileStream output = new FileStream(pty, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                Console.Error.WriteLine("FlexDevice: serving units " + string.Join(",", units.Keys) + " on " + pty);
                Serve(input, output);
            }
            return 0;
        }

        // --set U:T:ADDR=V[,V...]
        private static void Seed(string set)
        {
            string[] sides = set.Split('=');
            string[] target = sides[0].Split(':');
            if (sides.Length != 2 || target.Length != 3 || target[1].Length != 1)
            {
                throw new ArgumentException("--set wants U:T:ADDR=V[,V...], got " + set);
            }
            byte unitAddress = byte.Parse(target[0], CultureInfo.InvariantCulture);
            Unit unit;
            if (!units.TryGetValue(unitAddress, out unit))
            {
                throw new ArgumentException("--set names unit " + unitAddress + ", which is not on the bus");
            }
            char type = target[1][0];
            Dictionary<int, ushort> table = unit.Table(type);
            int address = ParseNumber(target[2]);
            foreach (string text in sides[1].Split(','))
            {
                int value = int.Parse(text, CultureInfo.InvariantCulture);
                if (value < short.MinValue || value > ushort.MaxValue)
                {
                    throw new ArgumentException("--set value out of 16 bits: " + text);
                }
                if (type == 'c')
                {
                    value = value != 0 ? 1 : 0;
                }
                table[address++] = unchecked((ushort)value);
            }
        }

        private static int ParseNumber(string text)
        {
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return int.Parse(text, CultureInfo.InvariantCulture);
        }

        // A reader thread hands over what arrives; the loop cuts frames by the length their
        // function code implies, drops a byte on a bad CRC, and drops a partial frame after
        // 100 ms of silence (the RTU gap).
        private static void Serve(Stream input, Stream output)
        {
            BlockingCollection<byte[]> chunks = new BlockingCollection<byte[]>();
            Thread reader = new Thread(() =>
            {
                byte[] buffer = new byte[512];
                while (true)
                {
                    int n = input.Read(buffer, 0, buffer.Length);
                    if (n <= 0)
                    {
                        // No writer on the other end yet (EOF/EIO on a pty): wait and read again.
                        Thread.Sleep(20);
                        continue;
                    }
                    byte[] chunk = new byte[n];
                    Array.Copy(buffer, chunk, n);
                    chunks.Add(chunk);
                }
            });
            reader.IsBackground = true;
            reader.Start();

            List<byte> pending = new List<byte>();
            while (true)
            {
                byte[] chunk;
                // The gap wait is 100 ms, far longer than the Modbus RTU frame gap of 3.5
                // character times (about 4 ms at 9600 baud). Requests that a Modbus slave would
                // separate by that gap are joined here and cut apart only by FrameLength.
                if (!chunks.TryTake(out chunk, 100))
                {
                    if (pending.Count > 0)
                    {
                        Log("drop partial " + Hex(pending.ToArray()));
                        pending.Clear();
                    }
                    continue;
                }
                pending.AddRange(chunk);
                while (true)
                {
                    int length = FrameLength(pending);
                    if (length == 0 || pending.Count < length)
                    {
                        break;
                    }
                    byte[] frame = pending.GetRange(0, length).ToArray();
                    if (!ModbusUtility.CheckCrc(frame, length))
                    {
                        // On a bad CRC only the first byte is dropped and framing is retried from
                        // the next one, whereas a Modbus RTU slave discards the whole frame.
                        pending.RemoveAt(0);
                        continue;
                    }
                    pending.RemoveRange(0, length);
                    Log("<- " + Hex(frame));
                    byte[] reply = Answer(frame);
                    if (reply != null)
                    {
                        Log("-> " + Hex(reply));
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
            }
        }

        // Length of the request frame at the head of pending, 0 while it is not yet known.
        // FC15/16 carry a byte count at offset 6; every other request is 8 bytes.
        private static int FrameLength(List<byte> pending)
        {
            if (pending.Count < 2)
            {
                return 0;
            }
            if (pending[1] == 15 || pending[1] == 16)
            {
                return pending.Count < 7 ? 0 : 7 + pending[6] + 2;
            }
            return 8;
        }

        private static byte[] Answer(byte[] frame)
        {
            byte unitAddress = frame[0];
            byte function = frame[1];
            Unit unit;
            if (!units.TryGetValue(unitAddress, out unit))
            {
                // Only units given on the command line answer. A request to address 0, the Modbus
                // broadcast address, is ignored unless 0 was given as a unit, in which case it
                // gets a reply. Under Modbus, every slave carries out a broadcast write without
                // replying.
                return null;
            }
            int address = (frame[2] << 8) | frame[3];
            int value = (frame[4] << 8) | frame[5];
            List<byte> reply = new List<byte> { unitAddress, function };
            switch (function)
            {
                case 1:
                    if (value < 1 || value > 2000)
                    {
                        return Exception(unitAddress, function, 3);
                    }
                    byte[] bits = new byte[(value + 7) / 8];
                    for (int i = 0; i < value; i++)
                    {
                        if (Unit.Get(unit.Coils, address + i) != 0)
                        {
                            bits[i / 8] |= (byte)(1 << (i % 8));
                        }
                    }
                    reply.Add((byte)bits.Length);
                    reply.AddRange(bits);
                    break;
                case 3:
                case 4:
                    if (value < 1 || value > 125)
                    {
                        return Exception(unitAddress, function, 3);
                    }
                    Dictionary<int, ushort> table = function == 3 ? unit.Holding : unit.Input;
                    reply.Add((byte)(value * 2));
                    for (int i = 0; i < value; i++)
                    {
                        ushort register = Unit.Get(table, address + i);
                        reply.Add((byte)(register >> 8));
                        reply.Add((byte)register);
                    }
                    break;
                case 5:
                    if (value != 0xFF00 && value != 0x0000)
                    {
                        return Exception(unitAddress, function, 3);
                    }
                    unit.Coils[address] = (ushort)(value == 0xFF00 ? 1 : 0);
                    reply.AddRange(frame.Skip(2).Take(4));
                    Dump();
                    break;
                case 6:
                    unit.Holding[address] = (ushort)value;
                    reply.AddRange(frame.Skip(2).Take(4));
                    Dump();
                    break;
                case 16:
                    if (value < 1 || value > 123 || frame[6] != value * 2)
                    {
                        return Exception(unitAddress, function, 3);
                    }
                    for (int i = 0; i < value; i++)
                    {
                        unit.Holding[address + i] = (ushort)((frame[7 + i * 2] << 8) | frame[8 + i * 2]);
                    }
                    reply.AddRange(frame.Skip(2).Take(4));
                    Dump();
                    break;
                default:
                    // Function 15 is framed by FrameLength but not handled, so it gets exception
                    // 1. So do function 2 and every other code not listed above.
                    return Exception(unitAddress, function, 1);
            }
            return WithCrc(reply);
        }

        private static byte[] Exception(byte unitAddress, byte function, byte code)
        {
            return WithCrc(new List<byte> { unitAddress, (byte)(function | 0x80), code });
        }

        private static byte[] WithCrc(List<byte> frame)
        {
            frame.AddRange(ModbusUtility.CalculateCrc(frame.ToArray()));
            return frame.ToArray();
        }

        // All non-zero values, one "U T 0xADDR VALUE" line each; written to a temp file, then renamed.
        private static void Dump()
        {
            if (dumpFile == null)
            {
                return;
            }
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<byte, Unit> entry in units)
            {
                foreach (char type in new[] { 'h', 'i', 'c' })
                {
                    foreach (KeyValuePair<int, ushort> cell in entry.Value.Table(type).OrderBy(c => c.Key))
                    {
                        if (cell.Value != 0)
                        {
                            text.AppendFormat(CultureInfo.InvariantCulture, "{0} {1} 0x{2:X4} {3}\n", entry.Key, type, cell.Key, cell.Value);
                        }
                    }
                }
            }
            string temp = dumpFile + ".tmp";
            File.WriteAllText(temp, text.ToString());
            if (File.Exists(dumpFile))
            {
                File.Replace(temp, dumpFile, null);
            }
            else
            {
                File.Move(temp, dumpFile);
            }
        }

        private static void Log(string text)
        {
            if (verbose)
            {
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + text);
            }
        }

        private static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace('-', ' ');
        }
    }
}
