using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Launcher;
using Microsoft.Win32;
using Xunit;

namespace VoicePager.Tests
{
    /// <summary>
    /// The pager jobs through the main window's menus, against the pager stand-in.
    /// </summary>
    public class PagerTests : IDisposable
    {
        private MDIParent1 window;

        public PagerTests()
        {
            ReceivePump.Start();
            // Automatic search is turned back on because the serial setup tests store "No" and a
            // fixed port here, and the registry outlives each test.
            Registry.CurrentUser.CreateSubKey("SOFTWARE\\Pritatro\\Seldarix 7 CPS\\Settings").SetValue("AUTO", "Yes");
            // Both images are static, so each test starts them from zeros.
            Array.Clear(EEPDefine.EEPROM, 0, EEPDefine.EEPROM.Length);
            Array.Clear(EEPDefine.eepromTemp, 0, EEPDefine.eepromTemp.Length);
        }

        /// <summary>
        /// Opens the main window; its channel editor looks for the cradle when it loads.
        /// </summary>
        private void Open()
        {
            window = new MDIParent1();
            window.Show();
        }

        public void Dispose()
        {
            UserVariable.isModified = false;
            if (window != null)
            {
                window.Close();
                window.Dispose();
            }
        }

        private ToolStripMenuItem Menu(string name)
        {
            return Ui.MenuItem(window, name);
        }

        /// <summary>
        /// Runs a menu item; the progress window runs to its end, message boxes are closed once its
        /// worker has ended.
        /// </summary>
        private string[] Run(string menu)
        {
            FrmProgressBar progress = null;
            // The callback keeps the last progress window seen and lets other dialogs pass.
            List<string> seen = Ui.Answering(Menu(menu).PerformClick, form => progress = form as FrmProgressBar ?? progress, DialogResult.OK,
                () => Application.OpenForms.OfType<FrmProgressBar>().Any(form => Worker(form, typeof(FrmProgressBar)).IsAlive));
            if (progress != null)
            {
                // The progress window's worker can end after the window has gone.
                WaitFor(progress, typeof(FrmProgressBar), seen);
            }
            // The progress window's own title is dropped, so a run that showed no message box
            // returns an empty array.
            return seen.Where(t => t != "Progress Indicator").ToArray();
        }

        private static Thread Worker(Form form, Type type)
        {
            // Renaming the private field thread in either form breaks this lookup.
            return (Thread)type.GetField("thread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Waits, answering message boxes, until the worker thread of a window has ended.
        /// </summary>
        private static void WaitFor(Form form, Type type, List<string> seen)
        {
            Thread worker = Worker(form, type);
            seen.AddRange(Ui.Answering(() =>
            {
                // Pumps the message queue every 20 ms while the worker runs; a null worker returns
                // at once.
                while (worker != null && worker.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }));
        }

        [Fact]
        public void ReadBringsThePagerMemoryAndFirmwareIntoTheImage()
        {
            byte[] memory = Cradle.Memory();
            // Each reply comes in two pieces, as over a slow line.
            using (new Cradle(memory, "--firmware", "02.15", "--gap", "40"))
            {
                Open();
                Assert.Empty(Run("readToolStripMenuItem"));
            }
            Assert.True(MDIParent1.bRead_Success);
            Assert.Equal(memory.Skip(256).Take(75), EEPDefine.EEPROM.Skip(256).Take(75));
            Assert.Equal("02.15", Encoding.ASCII.GetString(EEPDefine.EEPROM, 331, 5));
            Assert.Equal(memory.Skip(336).Take(1792 - 336), EEPDefine.EEPROM.Skip(336).Take(1792 - 336));
            Assert.Equal(EEPDefine.EEPROM.Skip(256).Take(768 - 256), EEPDefine.eepromTemp.Skip(256).Take(768 - 256));

            string saved = Path.Combine(Path.GetTempPath(), "read-settings.bin");
            File.Delete(saved);
            // Save As is answered with a path, and the saved file keeps the firmware text at
            // offset 331.
            Ui.Answering(Menu("saveAsToolStripMenuItem").PerformClick, dialog => StartTests.SaveFileDialogAnswer(dialog, saved));
            Assert.Equal("02.15", Encoding.ASCII.GetString(File.ReadAllBytes(saved), 331, 5));
        }

        [Fact]
        public void WriteStoresTheEditedImageWithItsChecksums()
        {
            using (Cradle cradle = new Cradle())
            {
                Open();
                Run("readToolStripMenuItem");
                // The channel editor is the only MDI child; the typed frequency changes eepromTemp
                // before Write sends it.
                Ui.Enter(Ui.Find<TextBox>(window.MdiChildren.Single(), "txtFrequency"), "160.000");
                Assert.Empty(Run("writeToolStripMenuItem"));
                byte[] written = (byte[])EEPDefine.EEPROM.Clone();

                // Zeroing and reading back shows what the pager really stored.
                Array.Clear(EEPDefine.EEPROM, 0, EEPDefine.EEPROM.Length);
                Run("readToolStripMenuItem");
                Assert.Equal(written.Skip(512).Take(1792 - 512), EEPDefine.EEPROM.Skip(512).Take(1792 - 512));
                // Each block ends in the low byte of the sum of the bytes before it: 0x200 + 0x5F
                // = 0x25F, so 95 bytes are summed into 0x25F, and 0x9F = 159 bytes from 0x300 into
                // 0x39F.
                Assert.Equal(Enumerable.Range(0x200, 0x5F).Sum(i => written[i]) & 0xFF, EEPDefine.EEPROM[0x25F]);
                Assert.Equal(Enumerable.Range(0x300, 0x9F).Sum(i => written[i]) & 0xFF, EEPDefine.EEPROM[0x39F]);
                Assert.Contains("Write settings 512 size 64", cradle.Log);
            }
        }

        [Fact]
        public void WriteIsRefusedForAnotherModelOrAPagerWithoutSerialNumber()
        {
            Open();
            using (Cradle cradle = new Cradle(Cradle.Memory(serialNumber: false)))
            {
                Run("readToolStripMenuItem");
                Assert.StartsWith("Seldarix 7 CPS: Write Error #5", Run("writeToolStripMenuItem")[0]);
            }
            using (Cradle cradle = new Cradle())
            {
                Run("readToolStripMenuItem");
                // Putting another model number into the edit image gives error 6, and no settings
                // block reaches the pager.
                Encoding.ASCII.GetBytes("VP7-200").CopyTo(EEPDefine.eepromTemp, EEPDefine.m_EEP_Model_No);
                Assert.StartsWith("Seldarix 7 CPS: Write Error #6", Run("writeToolStripMenuItem")[0]);
                Assert.DoesNotContain(cradle.Log, l => l.StartsWith("Write settings"));
            }
        }
    
        /// <summary>
        /// Puts one page into the stand-in's flash through the CPS2000 library.
        /// </summary>
        private static byte[] SeedFlashPage(Cradle cradle, int sector, int page)
        {
            // 512 bytes of i × 7, cut to a byte. The library opens its own connection to the
            // cradle port at 57600 baud, bypassing the window.
            byte[] data = Enumerable.Range(0, 512).Select(i => (byte)(i * 7)).ToArray();
            CPS2000.Seldarix radio = new CPS2000.Seldarix();
            radio.IsPossibleSerialPort(cradle.Port, "57600");
            radio.Open_Serial_Port();
            radio.Send_SerialFlashData(sector, 512, data, page);
            radio.Close_Serial_Port();
            return data;
        }

        [Fact]
        public void ReadCustomAudioBringsEveryFlashPageAndEnablesClone()
        {
            using (Cradle cradle = new Cradle())
            {
                byte[] page = SeedFlashPage(cradle, 121, 3);
                Open();
                // Clone stays disabled until an audio read has succeeded.
                Assert.False(Menu("cloneAudioToolStripMenuItem").Enabled);
                Assert.Empty(Run("readAudioToolStripMenuItem"));

                Assert.True(MDIParent1.bAudio_Success);
                Assert.True(Menu("cloneAudioToolStripMenuItem").Enabled);
                // Slot 2 (Custom Alert 3) starts at sector 120; sector 121 page 3 lies 4096 + 1536 in.
                Assert.Equal(page, UserVariable.Read_EEPROM.Skip(16384 * 2 + 4096 + 1536).Take(512));
                Assert.All(UserVariable.Read_EEPROM.Take(16384 * 2), b => Assert.Equal(0xFF, b));
                // Each of the 13 slots is 16384 / 512 = 32 pages, and each page takes one read.
                Assert.Equal(13 * 32, cradle.Log.Count(l => l.StartsWith("Read flash")));
            }
        }

        [Fact]
        public void WriteCustomAudioErasesTheSlotAndWritesTheChosenWaveFile()
        {
            string wave = StartTests.WaveFile(5000);
            using (Cradle cradle = new Cradle())
            {
                Open();
                // Texts without a colon, such as dialog titles, are filtered out before the empty
                // check.
                Assert.Empty(Ui.Answering(Menu("writeAudioToolStripMenuItem").PerformClick, dialog =>
                {
                    // Only the audio dialog is filled. The third text box and third check box, in
                    // control order, choose slot 2 and its file.
                    if (!(dialog is FrmCustomAudio)) return;
                    TextBox file = dialog.Controls.OfType<TextBox>().ElementAt(2);
                    file.Text = wave;
                    dialog.Controls.OfType<CheckBox>().ElementAt(2).Checked = true;
                    Ui.Raise(Ui.Find<Button>(dialog, "btnOK"), "OnClick", EventArgs.Empty);
                }).Where(t => t.Contains(":")));

                Assert.Equal(wave, UserVariable.buf_Name[2]);
                Assert.Equal("1", UserVariable.buf_Name[28]);
                Assert.Equal("0", UserVariable.buf_Name[27]);
                string[] flash = cradle.Log.Where(l => l.Contains("flash") || l.StartsWith("Erase")).ToArray();
                // Slot 2 is erased whole, four 4096-byte sectors from 120, but only 16 pages are
                // written: i / 8 and i % 8 give sector 120 pages 0–7, then sector 121 pages 0–7.
                Assert.Equal("Erase sectors 120-123", flash[0]);
                Assert.Equal(Enumerable.Range(0, 16).Select(i => "Write flash sector " + (120 + i / 8) + " page " + i % 8), flash.Skip(1));
            }
        }

        [Fact]
        public void CloneWritesEverySlotFromTheAudioRead()
        {
            using (Cradle cradle = new Cradle())
            {
                Open();
                Assert.Empty(Run("readAudioToolStripMenuItem"));
                Assert.Empty(Run("cloneAudioToolStripMenuItem"));

                // Clone erases each of the 13 slots and writes all 32 pages of each; the last slot
                // ends at sector 167 page 7.
                Assert.Equal(13, cradle.Log.Count(l => l.StartsWith("Erase sectors")));
                Assert.Equal(13 * 32, cradle.Log.Count(l => l.StartsWith("Write flash")));
                Assert.Contains("Erase sectors 164-167", cradle.Log);
                Assert.Contains("Write flash sector 167 page 7", cradle.Log);
            }
        }

        [Fact]
        public void PlayAsksForTheRadioInfoThenPlaysTheAlert()
        {
            using (Cradle cradle = new Cradle())
            {
                Open();
                Form channel = window.MdiChildren.Single();
                Assert.True(Ui.Find<Button>(channel, "btnPlay1").Enabled);
                Ui.Find<ComboBox>(channel, "cmbAlert1").SelectedIndex = 3;
                Ui.Raise(Ui.Find<Button>(channel, "btnPlay1"), "OnClick", EventArgs.Empty);

                List<string> seen = new List<string>();
                WaitFor(channel, typeof(FrmChannel), seen);
                Assert.Empty(seen);
                Assert.Equal(new[] { "Radio info 0xC0", "Play alert 3" }, cradle.Log.Skip(1));
            }

            // A play command the pager does not answer closes the port and brings the buttons back.
            using (Cradle cradle = new Cradle(null, "--mute", "B5"))
            {
                Form channel = window.MdiChildren.Single();
                Button play = Ui.Find<Button>(channel, "btnPlay1");
                // Polls for up to 200 × 50 ms = 10 s, pumping messages, until the play button is
                // enabled again.
                Func<bool> back = () =>
                {
                    for (int i = 0; i < 200 && !play.Enabled; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    return play.Enabled;
                };
                Assert.True(back());
                Ui.Raise(play, "OnClick", EventArgs.Empty);
                WaitFor(channel, typeof(FrmChannel), new List<string>());
                Assert.Contains("Command 0xB5: muted, no reply", cradle.Log);
                Assert.False(SerialCommunication._serialPort.IsOpen);
                Assert.True(back());
            }
        }

        [Fact]
        public void SerialSetupListsTheCradleAndStoresAFixedPort()
        {
            using (Cradle cradle = new Cradle())
            {
                Open();
                Ui.Answering(Menu("serialPortToolStripMenuItem").PerformClick, dialog =>
                {
                    ComboBox ports = Ui.Find<ComboBox>(dialog, "cmbComPort");
                    // The list holds just the cradle's port; unchecking automatic search enables
                    // it, and OK stores "No" and that port in the settings key.
                    Assert.Equal(new object[] { cradle.Port }, ports.Items.Cast<object>());
                    Ui.Find<CheckBox>(dialog, "chkAuto").Checked = false;
                    Assert.True(ports.Enabled);
                    Ui.Raise(Ui.Find<Button>(dialog, "btnOK"), "OnClick", EventArgs.Empty);
                });
                RegistryKey settings = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Pritatro\\Seldarix 7 CPS\\Settings");
                Assert.Equal("No", settings.GetValue("AUTO"));
                Assert.Equal(cradle.Port, settings.GetValue("COM"));

                // This read goes through the stored fixed port.
                Assert.Empty(Run("readToolStripMenuItem"));
                Assert.True(MDIParent1.bRead_Success);
            }
        }

        [Fact]
        public void WithoutCradleOrReplyThePagerJobsStopWithAnError()
        {
            Open();
            Assert.StartsWith("Seldarix 7 CPS: Communication Error #1", Assert.Single(Run("readToolStripMenuItem")));
            Assert.Equal(new[] { "System Configuration" }, Ui.Answering(Menu("serialPortToolStripMenuItem").PerformClick, dialog =>
            {
                Assert.Empty(Ui.Find<ComboBox>(dialog, "cmbComPort").Items);
                Ui.Raise(Ui.Find<Button>(dialog, "btnCancel"), "OnClick", EventArgs.Empty);
            }));

            using (Cradle cradle = new Cradle())
            {
                cradle.Pause(true);
                Assert.StartsWith("Seldarix 7 CPS: Communication Error #2", Run("readToolStripMenuItem")[0]);
                Assert.True(window.Enabled);
                Assert.False(MDIParent1.bRead_Success);
                cradle.Pause(false);
            }

            // The progress window's worker waits until the window is shown.
            using (FrmProgressBar progress = new FrmProgressBar())
                Assert.Equal(ThreadState.Unstarted, Worker(progress, typeof(FrmProgressBar)).ThreadState);

            // A fixed port is chosen with none listed: the dialog stores manual mode and closes.
            Assert.Equal(new[] { "System Configuration" }, Ui.Answering(Menu("serialPortToolStripMenuItem").PerformClick, dialog =>
            {
                Ui.Find<CheckBox>(dialog, "chkAuto").Checked = false;
                Ui.Raise(Ui.Find<Button>(dialog, "btnOK"), "OnClick", EventArgs.Empty);
            }));
            Assert.Equal("No", Registry.CurrentUser.CreateSubKey("SOFTWARE\\Pritatro\\Seldarix 7 CPS\\Settings").GetValue("AUTO"));
        }

        [Fact]
        public void FrameWithABadChecksumGetsNoReply()
        {
            using (Cradle cradle = new Cradle())
            {
                SerialCommunication._waitAckHandle = new ManualResetEvent(false);
                Assert.True(SerialCommunication.ConfigureComPort());
                Protocol.txCommand = new byte[] { 0x02, 0x71, 0x92, 0x55, 0x03 };
                Protocol.txLength = 5;
                SerialCommunication.SendCommand(100);
                Assert.False(SerialCommunication._continue);
                SerialCommunication.CloseSerialPort();
                Assert.Equal(6, cradle.Log.Count(l => l == "Command 0x92: bad checksum, no reply"));
            }
        }
}
}
