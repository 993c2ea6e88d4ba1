/*
 * Exercises the helper library on its own, with no window or pager. The INI and binary file
 * helpers are round-tripped through disk, and the hex and word parsers get good and bad text. The
 * checksum, CRC and frame builders are checked byte by byte, and the progress timer and byte ring
 * are run through their edge cases. The INI test relies on SaveIniFile and InitialIniFile in
 * separate instances using the same file.
 */
using System;
using System.IO;
using System.Text;
using CPS2000;
using Xunit;

namespace VoicePager.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void IniSettingsAreWrittenSavedAndReadBack()
        {
            ShToolkit kit = new ShToolkit();
            kit.InitialIniFile();
            Assert.Equal("V01.05", kit.GetIniInfo("Version", "Program"));
            kit.SetIniInfo("Radio", "Port", "COM7");
            kit.SaveIniFile();

            ShToolkit other = new ShToolkit();
            other.InitialIniFile();
            // A second instance reads the saved port; a key that was never set reads as an empty
            // string.
            Assert.Equal("COM7", other.Load_IniFile("Radio", "Port"));
            Assert.Equal("", other.Load_IniFile("Radio", "Missing"));
        }

        [Fact]
        public void BinaryFileIsSavedAndOpenedAgain()
        {
            ShToolkit kit = new ShToolkit();
            // The folder ends in a separator because the test opens folder + "dump.bin", the given
            // name with .bin appended.
            string folder = Path.Combine(Path.GetTempPath(), "cps2000test") + Path.DirectorySeparatorChar;
            byte[] data = { 1, 2, 3, 0xFF };
            kit.Save_BinaryFile(data, "dump", folder);

            Assert.True(kit.OpenFile(folder + "dump.bin"));
            Assert.Equal(data, kit.GetFileDataBinary());
        }

        [Fact]
        public void HexAndWordParsingAcceptGoodInputAndRefuseBad()
        {
            ShToolkit kit = new ShToolkit();
            Assert.Equal(15, kit.Convert_StringHex_To_Byte("F"));
            Assert.Equal(0xA5, kit.Convert_StringHex_To_Byte("a5"));
            // -1 marks a refusal, whether for a non-hex digit or for a third digit.
            Assert.Equal(-1, kit.Convert_StringHex_To_Byte("1G"));
            Assert.Equal(-1, kit.Convert_StringHex_To_Byte("123"));
            // Runs of spaces and tabs count as one separator; empty input gives an empty array.
            Assert.Equal(new[] { "A", "B" }, kit.GetEachString("A \t  B"));
            Assert.Empty(kit.GetEachString(""));
        }

        [Fact]
        public void Crc1021GivesTheKermitCheckValueAndSetCrcPlacesIt()
        {
            ShToolkit kit = new ShToolkit();
            byte[] data = new byte[11];
            Encoding.ASCII.GetBytes("123456789").CopyTo(data, 0);

            // 0x2189 is the CRC-16/KERMIT check value for "123456789". GetCRC_1021 returns it as
            // 0x89, 0x21, and GetSum agrees. SetCRC_1021 writes it after the nine bytes in the
            // reverse order, which is why data has eleven bytes.
            Assert.Equal(new byte[] { 0x89, 0x21 }, kit.GetCRC_1021(data, 0, 9));
            Assert.Equal(new byte[] { 0x89, 0x21 }, kit.GetSum(data, 0, 9));
            kit.SetCRC_1021(data, 0, 9);
            Assert.Equal(0x21, data[9]);
            Assert.Equal(0x89, data[10]);
        }

        [Fact]
        public void FrameBuildersAppendTheirChecksum()
        {
            Seldarix radio = new Seldarix();
            radio.Make_General_Protocol_Fixed("Radio Reset", Seldarix.EnterReset);
            // The checksum is the byte sum after STX: 0x74 + 0x72 = 0xE6, and in the
            // acknowledgement 0x80 + 0x06 = 0x86.
            Assert.Equal(new byte[] { 0x02, 0x74, 0x72, 0xE6, 0x03 }, Slice(radio.txCmd, radio.idxTxcmd));
            Assert.Equal(new byte[] { 0x02, 0x80, 0x06, 0x86, 0x03 }, Slice(radio.rxAck, radio.Get_LengthRxAck()));

            radio.Make_Codeplug_Read("read", 2, 3, 0x74, 2, 0x80, 3, 0x0300, 4, 100, 0, false);
            // Here the sum is 0x74 + 0x02 + 0x03 + 0x00 + 0x00 + 0x04 = 0x7D.
            Assert.Equal(new byte[] { 0x02, 0x74, 0x02, 0x03, 0x00, 0x00, 0x04, 0x7D, 0x03 }, Slice(radio.txCmd, radio.idxTxcmd));
            Assert.Equal(7, radio.Get_matchFront());
            Assert.Equal(11, radio.Get_matchBack());

            // The CRC builder path: the same CRC over bytes 1..n as ShToolkit's.
            radio.modelChecksumType = abProtocols.enumCHECKSUMTYPE.CRC;
            radio.Make_General_Protocol_Fixed("Radio Reset", Seldarix.EnterReset);
            byte[] crc = new ShToolkit().GetCRC_1021(new byte[] { 0x74, 0x72 }, 0, 2);
            // In CRC mode the frame still has five bytes: the two CRC bytes follow the payload in
            // the reverse order of GetCRC_1021's array, with no ETX.
            Assert.Equal(new byte[] { 0x02, 0x74, 0x72, crc[1], crc[0] }, Slice(radio.txCmd, radio.idxTxcmd));
        }

        [Fact]
        public void RunTimerFormatsProgressAndQueueWrapsAround()
        {
            RunTimer timer = new RunTimer();
            // Before Set_Start_ProgressTime is called, no progress text is given.
            Assert.Equal("", timer.Calc_Process_Time(0, 100));
            timer.Set_Start_ProgressTime();
            Assert.EndsWith("25.00%", timer.Calc_Process_Time(25, 100));
            Assert.Matches(@"^ \d\d\.\d\d\ds$", timer.GetElapsedTimeString());
            // A run of a minute or more keeps its minutes.
            typeof(RunTimer).GetField("runStarttTime", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(timer, DateTime.Now.Ticks - TimeSpan.FromSeconds(75.5).Ticks);
            // Reflection above moved the private field runStarttTime back 75.5 s, so renaming that
            // field breaks this test; the minutes are kept as 75.5 seconds rather than shown as
            // 15.5.
            Assert.StartsWith(" 75.5", timer.GetElapsedTimeString());

            CircularQueue queue = new CircularQueue(4);
            Assert.True(queue.IsEmpty());
            for (byte b = 1; b <= 3; b++) queue.EnQueue(b);
            // Front removes and returns the oldest byte. After 1 and 2 are read, 4 and 5 wrap
            // around the four-slot store, and Rear shows the newest byte without removing it.
            Assert.Equal(1, queue.Front());
            Assert.Equal(2, queue.Front());
            queue.EnQueue(4);
            queue.EnQueue(5);
            Assert.Equal(5, queue.Rear());
            Assert.Equal(3, queue.Front());
            Assert.Equal(4, queue.Front());
            Assert.Equal(5, queue.Front());
            Assert.True(queue.IsEmpty());

            // Four unread bytes fill it: a fifth is refused, and reads count down.
            for (byte b = 6; b <= 9; b++) Assert.True(queue.EnQueue(b));
            Assert.True(queue.IsFull());
            Assert.False(queue.IsEmpty());
            Assert.False(queue.EnQueue(10));
            Assert.Equal(6, queue.Front());
            Assert.Equal(3, queue.GetQueuedCount());
            Assert.False(queue.IsFull());
        }

        private static byte[] Slice(byte[] buffer, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(buffer, result, length);
            return result;
        }
    }
}
