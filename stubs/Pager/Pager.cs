// Stand-in for the pager in its programming cradle (a device, not rebuilt). It starts socat to make
// a pseudo-terminal pair, keeps one end, and registers the other in HKLM as Windows' CP210x driver
// would (Enum\USB\VID_10C4&PID_EA60\0001: FriendlyName, DeviceDesc, Device Parameters\PortName); the
// key is removed when it stops (SIGINT or SIGTERM). It answers the program's frames (node 0x71) and
// the CPS2000 library's (node 0x74) from its own memory: 16 KB of settings memory (optionally loaded
// from a file), serial flash, the firmware version and message counters. A frame with a bad
// checksum gets no reply, nor does the command --mute names (hex). --gap MS writes each reply in
// two halves MS apart, as a slow line delivers it. Each command served is printed on a line.
//
// Usage: mono Pager.exe [--memory FILE] [--firmware VERSION] [--messages N] [--successes N]
//                       [--dir FOLDER] [--com N] [--mute CMD] [--gap MS]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Mono.Unix;
using Mono.Unix.Native;

namespace Pager
{
    public class Pager
    {
        private const string DeviceKey = "System\\CurrentControlSet\\Enum\\USB\\VID_10C4&PID_EA60\\0001";
        private const byte STX = 0x02, ETX = 0x03, ACK = 0x06, NAK = 0x15, PC_NODE = 0x71, LIBRARY_NODE = 0x74;
        private const int SERIAL_NO = 272, MODEL_NO = 282, SECTOR = 4096, PAGE = 512;

        private readonly byte[] memory = new byte[16384];
        private readonly Dictionary<int, byte[]> flash = new Dictionary<int, byte[]>();
        private byte[] firmware = Encoding.ASCII.GetBytes("01.00");
        private uint messageTotal;
        private ushort successCount;
        private int mute = -1, gap;
        private FileStream port;

        public static int Main(string[] args)
        {
            Pager pager = new Pager();
            string folder = Path.Combine(Path.GetTempPath(), "pager-cradle");
            string com = "3";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--memory":
                        byte[] file = File.ReadAllBytes(args[i + 1]);
                        Array.Copy(file, pager.memory, Math.Min(pager.memory.Length, file.Length));
                        break;
                    case "--firmware": pager.firmware = Encoding.ASCII.GetBytes(args[i + 1].PadRight(5).Substring(0, 5)); break;
                    case "--messages": pager.messageTotal = uint.Parse(args[i + 1]); break;
                    case "--successes": pager.successCount = ushort.Parse(args[i + 1]); break;
                    case "--dir": folder = args[i + 1]; break;
                    case "--com": com = args[i + 1]; break;
                    case "--mute": pager.mute = Convert.ToInt32(args[i + 1], 16); break;
                    case "--gap": pager.gap = int.Parse(args[i + 1]); break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }

            Directory.CreateDirectory(folder);
            string pagerEnd = Path.Combine(folder, "pager"), cradleEnd = Path.Combine(folder, "cradle");
            File.Delete(pagerEnd);
            File.Delete(cradleEnd);
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + pagerEnd + " pty,raw,echo=0,link=" + cradleEnd);
            for (int i = 0; i < 100 && !(File.Exists(pagerEnd) && File.Exists(cradleEnd)); i++) Thread.Sleep(50);

            UnixSignal[] stop = { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            try
            {
                pager.port = new FileStream(pagerEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                using (RegistryKey device = Registry.LocalMachine.CreateSubKey(DeviceKey))
                {
                    device.SetValue("FriendlyName", "Silicon Labs CP210x USB to UART Bridge (COM" + com + ")");
                    device.SetValue("DeviceDesc", "Silicon Labs CP210x USB to UART Bridge");
                    using (RegistryKey parameters = device.CreateSubKey("Device Parameters"))
                        parameters.SetValue("PortName", cradleEnd);
                }
                Console.WriteLine("Registered cradle COM" + com + " at " + cradleEnd);
                new Thread(pager.Serve) { IsBackground = true }.Start();
                UnixSignal.WaitAny(stop);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(DeviceKey, false);
                if (!socat.HasExited) socat.Kill();
                Console.WriteLine("Stopped");
            }
            return 0;
        }

        private void Serve()
        {
            List<byte> pending = new List<byte>();
            byte[] buffer = new byte[4096];
            while (true)
            {
                int count;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (IOException)
                {
                    return;    // socat has gone: the stand-in is stopping.
                }
                if (count <= 0)
                {
                    Thread.Sleep(5);
                    continue;
                }
                for (int i = 0; i < count; i++) pending.Add(buffer[i]);
                while (TakeFrame(pending)) { }
            }
        }

        /// <summary>
        /// Frame length from its first bytes: 0 while more must arrive, -1 when no frame starts here.
        /// </summary>
        private static int FrameLength(List<byte> p)
        {
            if (p[1] != PC_NODE && p[1] != LIBRARY_NODE) return -1;
            switch (p[2])
            {
                case 0x20: case 0x21: case 0x22: case 0x23: case 0x70: case 0x72: case 0x74: case 0x92:
                case 0xB2: case 0xD0: case 0xF3: case 0xF5: case 0xF7: case 0xF9: case 0xFB:
                    return 5;
                case 0x2C: case 0x2D: case 0xA1: case 0xA2: case 0xA6: case 0xB0: case 0xB5: case 0xB6: case 0xC0:
                    return p.Count < 5 ? 0 : 7 + (p[3] << 8 | p[4]);
                case 0x02:
                    return 9;
                case 0x01:
                    return p.Count < 7 ? 0 : 9 + (p[5] << 8 | p[6]);
                default:
                    return -1;
            }
        }

        private bool TakeFrame(List<byte> pending)
        {
            while (pending.Count > 0 && pending[0] != STX) pending.RemoveAt(0);
            if (pending.Count < 3) return false;
            int length = FrameLength(pending);
            if (length < 0)
            {
                Console.WriteLine("Unknown frame 0x{0:X2} 0x{1:X2}: no reply", pending[1], pending[2]);
                pending.RemoveAt(0);
                return true;
            }
            if (length == 0 || pending.Count < length) return false;

            byte[] frame = pending.GetRange(0, length).ToArray();
            pending.RemoveRange(0, length);
            byte sum = 0;
            for (int i = 1; i < length - 2; i++) sum += frame[i];
            if (frame[length - 2] != sum || frame[length - 1] != ETX)
            {
                Console.WriteLine("Command 0x{0:X2}: bad checksum, no reply", frame[2]);
                return true;
            }
            if (frame[2] == mute)
            {
                Console.WriteLine("Command 0x{0:X2}: muted, no reply", frame[2]);
                return true;
            }
            byte[] reply = Answer(frame[1], frame[2], frame);
            int half = gap > 0 ? reply.Length / 2 : reply.Length;
            port.Write(reply, 0, half);
            port.Flush();
            Thread.Sleep(gap);
            port.Write(reply, half, reply.Length - half);
            port.Flush();
            return true;
        }

        private static byte[] Reply(byte code, params byte[] body)
        {
            byte[] reply = new byte[body.Length + 5];
            reply[0] = STX;
            reply[1] = 0x80;
            reply[2] = code;
            body.CopyTo(reply, 3);
            byte sum = 0;
            for (int i = 1; i < reply.Length - 2; i++) sum += reply[i];
            reply[reply.Length - 2] = sum;
            reply[reply.Length - 1] = ETX;
            return reply;
        }

        private byte[] Served(string what, byte[] reply)
        {
            Console.WriteLine(what);
            return reply;
        }

        /// <summary>
        /// A flash sector, erased (0xFF) until it is written.
        /// </summary>
        private byte[] Sector(int sector)
        {
            byte[] data;
            if (!flash.TryGetValue(sector, out data))
            {
                data = new byte[SECTOR];
                for (int i = 0; i < SECTOR; i++) data[i] = 0xFF;
                flash[sector] = data;
            }
            return data;
        }

        private byte[] Answer(byte node, byte cmd, byte[] f)
        {
            switch (cmd)
            {
                case 0x92:
                    // Bit 7: an M7 pager; bit 6: a serial number is programmed.
                    byte info = (byte)(0x80 | (memory[SERIAL_NO] != 0x00 && memory[SERIAL_NO] != 0xFF ? 0x40 : 0));
                    return Served("Radio info 0x" + info.ToString("X2"), Reply(0x93, 0, 1, info));
                case 0xC0:
                    int check = 0;
                    foreach (byte b in firmware) check += b;
                    return Served("Firmware check", Reply(0xC1, 0, 3, 7, (byte)(check >> 8), (byte)check));
                case 0x70:
                    return Served("Firmware version " + Encoding.ASCII.GetString(firmware), Reply(0x71, new byte[] { 0, 5 }.Concat(firmware)));
                case 0x74:
                    return Served("Model number", Reply(0x75, new byte[] { 0, 16 }.Concat(Slice(memory, MODEL_NO, 16))));
                case 0x02:
                case 0x01:
                    int address = f[3] << 8 | f[4], size = f[5] << 8 | f[6];
                    if (address + size > memory.Length) return Served("Settings memory out of range", Reply(NAK));
                    if (cmd == 0x01)
                    {
                        Array.Copy(f, 7, memory, address, size);
                        return Served("Write settings " + address + " size " + size, Reply(ACK));
                    }
                    return Served("Read settings " + address + " size " + size, Reply(0x03, Slice(f, 3, 4).Concat(Slice(memory, address, size))));
                case 0xA6:
                    int first = f[5] << 8 | f[6], last = f[7] << 8 | f[8];
                    for (int s = first; s <= last; s++) flash.Remove(s);
                    return Served("Erase sectors " + first + "-" + last, Reply(ACK));
                case 0xA2:
                    return Served("Read flash sector " + (f[5] << 8 | f[6]) + " page " + f[7], Reply(0xA3, new byte[] { 2, 3 }.Concat(Slice(f, 5, 3)).Concat(Slice(Sector(f[5] << 8 | f[6]), f[7] * PAGE, PAGE))));
                case 0xA1:
                    int sector = f[5] << 8 | f[6];
                    Array.Copy(f, 8, Sector(sector), f[7] * PAGE, Math.Min(f.Length - 10, SECTOR - f[7] * PAGE));
                    return Served("Write flash sector " + sector + " page " + f[7], Reply(ACK));
                case 0xB5:
                    return Served("Play alert " + f[5], Reply(ACK));
                case 0xB0:
                    return Served("Play group alert " + f[5], Reply(ACK));
                case 0xF7:
                    return Served("Message total " + messageTotal, Reply(0xF8, 0, 4, (byte)(messageTotal >> 24), (byte)(messageTotal >> 16), (byte)(messageTotal >> 8), (byte)messageTotal));
                case 0xF9:
                    return Served("Success count " + successCount, Reply(0xFA, 0, 2, (byte)(successCount >> 8), (byte)successCount));
                case 0xF3:
                    messageTotal = 0;
                    return Served("Delete all messages", Reply(ACK));
                case 0xFB:
                    successCount = 0;
                    return Served("Reset success count", Reply(ACK));
                default:
                    // Mode changes, reset, silence, function switch, program mode, voice IC stop
                    // and the delete check are acknowledged.
                    return Served("Command 0x" + cmd.ToString("X2"), Reply(ACK));
            }
        }

        private static byte[] Slice(byte[] data, int start, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(data, start, result, 0, length);
            return result;
        }
    }

    internal static class Bytes
    {
        public static byte[] Concat(this byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            first.CopyTo(result, 0);
            second.CopyTo(result, first.Length);
            return result;
        }
    }
}
