/*
 * Drives the CPS2000 Seldarix driver against a Cradle answering on a serial port, checking
 * replies, read-back data and the display callback's text. Open hooks the callback into a list and
 * claims the port, and each query's reply body is then copied out with Get_BodyData. The Cradle's
 * options set what it reports, and its Log shows which requests reached it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CPS2000;
using Xunit;

namespace VoicePager.Tests
{
    /// <summary>
    /// The CPS2000 library's Seldarix over the pager stand-in's port.
    /// </summary>
    public class SeldarixTests
    {
        /// <summary>
        /// Collects each displayString from the library's print callback into shown; the test
        /// expects IsPossibleSerialPort to return 1 for the free port and -1 once Open_Serial_Port
        /// has claimed it.
        /// </summary>
        private static Seldarix Open(Cradle cradle, List<string> shown)
        {
            Seldarix radio = new Seldarix();
            radio.EventPrintMessageToUser += (info, e) => shown.Add(((callbackDisplayInfo)info).displayString);
            Assert.Equal(1, radio.IsPossibleSerialPort(cradle.Port, "57600"));
            Assert.True(radio.Open_Serial_Port());
            Assert.Equal(-1, radio.IsPossibleSerialPort(cradle.Port, "57600"));
            return radio;
        }

        [Fact]
        public void QueriesAndCommandsAreAnsweredWithTheDisplayCallbacks()
        {
            List<string> shown = new List<string>();
            // The options fix what the Cradle reports, checked below: firmware 02.15, a total of 7
            // messages read back as 0,0,0,7, and a success count of 3 in the reply's second byte.
            using (Cradle cradle = new Cradle(null, "--firmware", "02.15", "--messages", "7", "--successes", "3"))
            {
                Seldarix radio = Open(cradle, shown);
                Assert.True(radio.Query_RadioInformation());
                Assert.Equal("02.15", radio.fwVersion);
                Assert.True(radio.Query_IsM7());
                Assert.True(radio.Query_ProgramMode());
                Assert.True(radio.Query_RadioReadMode());
                Assert.True(radio.Query_SilenceAlert());
                // The stand-in answers through socat, and on two cores, with the library's two
                // polling loops busy, it often misses the function switch's 5 ms time-out.
                Prtcl_Whole funcSW = Seldarix.EnterFuncSW;
                // The preset is static and shared, so the saved value is assigned back right after
                // the call, before Assert.True could throw past the restore.
                Seldarix.EnterFuncSW.para.rTOT = 50;
                bool switched = radio.Query_ChangeFunctionSwitch(2);
                Seldarix.EnterFuncSW = funcSW;
                Assert.True(switched);
                Assert.True(radio.Query_ISDStop());

                // Get_BodyData copies the last reply's body into this buffer from index 0 and
                // returns its length, so the buffer is reused for every query below.
                byte[] body = new byte[4];
                Assert.True(radio.Query_TotalMessageNumber());
                radio.Get_BodyData(body, 0);
                Assert.Equal(new byte[] { 0, 0, 0, 7 }, body);
                Assert.True(radio.Query_ToneRxSucessCout());
                Assert.Equal(2, radio.Get_BodyData(body, 0));
                Assert.Equal(3, body[1]);
                Assert.True(radio.Query_ResetToneRxSucessCout());
                Assert.True(radio.Query_ToneRxSucessCout());
                radio.Get_BodyData(body, 0);
                Assert.Equal(0, body[1]);
                Assert.True(radio.Query_DeleteAllMessage());
                Assert.True(radio.Query_CheckDeleteAllMessage());
                Assert.True(radio.Query_TotalMessageNumber());
                radio.Get_BodyData(body, 0);
                Assert.Equal(new byte[4], body);
                radio.Reset_Radio();
                Assert.Equal(Protocols.resultSERIALCOM.GOOD, radio.resultCom);
                radio.Close_Serial_Port();

                Assert.Contains(shown, s => s.StartsWith("Radio Firmware, Ack: 30 32 2E 31 35(02.15)"));
                Assert.Contains("Close Serial Communicaiton", shown);
                Assert.Contains("Radio info 0xC0", cradle.Log);
            }
        }

        [Fact]
        public void CodeplugAndFlashAreWrittenAndReadBack()
        {
            List<string> shown = new List<string>();
            using (Cradle cradle = new Cradle())
            {
                Seldarix radio = Open(cradle, shown);
                byte[] settings = Encoding.ASCII.GetBytes("CODEPLUG");
                radio.Send_Msg_CodeplugData(0x300, settings.Length, settings);
                radio.Query_CodeplugData(0x300, settings.Length);
                byte[] read = new byte[settings.Length];
                Assert.Equal(settings.Length, radio.Get_BodyData(read, 0));
                Assert.Equal(settings, read);

                // Bytes run from 255 down to 0 and then repeat, so byte 256 is 255 again and a
                // shifted page would fail the comparison.
                byte[] page = Enumerable.Range(0, 512).Select(i => (byte)(255 - i % 256)).ToArray();
                radio.Send_SerialFlashData(130, 512, page, 5);
                // Shift binds tighter than OR, so 130 << 8 | 5 is 33280 + 5 = 33285, combining the
                // 130 and 5 given to Send_SerialFlashData into one value.
                radio.Query_SerialFlashData(130 << 8 | 5, 512);
                read = new byte[512];
                Assert.Equal(512, radio.Get_BodyData(read, 0));
                Assert.Equal(page, read);
                Assert.Equal(Protocols.resultSERIALCOM.GOOD, radio.resultCom);
                radio.Close_Serial_Port();
            }
        }

        [Fact]
        public void CommandWithoutReplyFailsAndStopsTheCommandsAfterIt()
        {
            List<string> shown = new List<string>();
            using (Cradle cradle = new Cradle())
            {
                Seldarix radio = Open(cradle, shown);
                radio.Make_General_Protocol("Unknown", new byte[] { 0x02, 0x74, 0x55, 0xCC, 0x03 }, new byte[] { 0x02, 0x80, 0x06, 0xCC, 0x03 }, 3, 3, 3, 50, 0, true);
                radio.SendReceive_Protocol_ByPreset(new Prtcl_Retry(2, 10, false));
                Assert.Equal(Protocols.resultSERIALCOM.WRONG, radio.resultCom);
                Assert.Contains("Unknown : Failed", shown);

                // After the failure the next query returns false without reaching the Cradle, as
                // its log lacks the info request; closing the port returns resultCom to IDLE.
                Assert.False(radio.Query_IsM7());
                Assert.DoesNotContain("Radio info 0xC0", cradle.Log);
                radio.Close_Serial_Port();
                Assert.Equal(Protocols.resultSERIALCOM.IDLE, radio.resultCom);
            }
        }
    }
}
