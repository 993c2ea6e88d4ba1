// Example of the CPS2000 library: talks to a Seldarix pager on the serial port given as the only
// argument, printing what the library's display callback reports.
using System;
using System.Text;
using CPS2000;

namespace SeldarixExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: SeldarixExample.exe PORT");
                return 2;
            }

            Seldarix radio = new Seldarix();
            radio.EventPrintMessageToUser += (info, e) => Console.WriteLine("  | " + ((callbackDisplayInfo)info).displayString);
            if (radio.IsPossibleSerialPort(args[0], "57600") != 1 || !radio.Open_Serial_Port())
                return 1;

            if (radio.Query_RadioInformation())
                Console.WriteLine("Firmware version: " + radio.fwVersion);
            Console.WriteLine("M7 pager: " + radio.Query_IsM7());
            Console.WriteLine("Program mode: " + radio.Query_ProgramMode());

            // The model number is 16 bytes at 282 of the codeplug.
            radio.Query_CodeplugData(282, 16);
            byte[] model = new byte[16];
            radio.Get_BodyData(model, 0);
            Console.WriteLine("Codeplug @282: " + BitConverter.ToString(model) + " (" + Encoding.ASCII.GetString(model).TrimEnd('\0') + ")");

            byte[] note = Encoding.ASCII.GetBytes("EXAMPLE");
            radio.Send_Msg_CodeplugData(0x3E00, note.Length, note);
            radio.Query_CodeplugData(0x3E00, note.Length);
            radio.Get_BodyData(note, 0);
            Console.WriteLine("Codeplug @0x3E00 after writing: " + Encoding.ASCII.GetString(note));

            // Flash address: sector 112, page 0.
            radio.Query_SerialFlashData(112 << 8, 512);
            byte[] page = new byte[512];
            Console.WriteLine("Flash page bytes: " + radio.Get_BodyData(page, 0) + ", first " + page[0].ToString("X2"));

            if (radio.Query_TotalMessageNumber())
            {
                byte[] total = new byte[4];
                radio.Get_BodyData(total, 0);
                Console.WriteLine("Messages received: " + (total[0] << 24 | total[1] << 16 | total[2] << 8 | total[3]));
            }
            radio.Close_Serial_Port();

            ShToolkit toolkit = new ShToolkit();
            toolkit.InitialIniFile();
            toolkit.SetIniInfo("Latest Work", "Port", args[0]);
            toolkit.SaveIniFile();
            Console.WriteLine("INI Latest Work/Port: " + toolkit.Load_IniFile("Latest Work", "Port"));
            return 0;
        }
    }
}
