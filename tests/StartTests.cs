/*
 * Exercises the program's windows against settings images built in memory: starting Main on its
 * own UI thread, opening and saving with Save As, refusing a file of the wrong size, reading the
 * model number and checking wave files for custom audio. The tests share static state in EEPDefine
 * and UserVariable, which the windows and the assertions read directly. Modal dialogs are answered
 * through the Ui helpers.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VoicePager.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Polls up to 200 times at 50 ms, about 10 seconds, returning the first non-null result or
        /// throwing TimeoutException.
        /// </summary>
        private static T WaitFor<T>(Func<T> probe) where T : class
        {
            for (int i = 0; i < 200; i++)
            {
                T found = probe();
                if (found != null) return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// A 16384-byte image, which the window opens, with channel 1 and a model number set; the
        /// 100-byte file in a later test is refused.
        /// </summary>
        private static byte[] SettingsImage()
        {
            byte[] image = new byte[16384];
            image[EEPDefine.m_EEP_Band] = 1;
            image[EEPDefine.m_EEP_CodeOpt] = 3;
            // 155.000 MHz on the 5 kHz grid, and tone 1 of the first address 1006.9 Hz.
            image[770] = 0x38; image[771] = 0x01; image[772] = 84; image[773] = 0x02;
            image[784] = 0x55; image[785] = 0x27;
            Encoding.ASCII.GetBytes("VP7-100").CopyTo(image, EEPDefine.m_EEP_Model_No);
            return image;
        }

        [Fact]
        public void StartShowsTheSplashThenTheMainWindowWithChannel1()
        {
            MethodInfo main = typeof(MDIParent1).Assembly.GetType("VoicePager.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, SettingsImage());
            // Windows Forms needs a single-threaded apartment, and Main blocks in its message
            // loop, so it runs on its own thread while this one watches.
            Thread ui = new Thread(() =>
            {
                // A machine whose culture writes numbers with a comma.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                main.Invoke(null, new object[] { new[] { path } });
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();

            WaitFor(() => Application.OpenForms.OfType<FrmSplash>().FirstOrDefault());
            MDIParent1 window = WaitFor(() => Application.OpenForms.OfType<MDIParent1>().FirstOrDefault());
            try
            {
                // Controls belong to the UI thread, so the lookup runs through Invoke; it yields
                // null, and WaitFor keeps polling, until a child titled Channel 1 exists.
                WaitFor(() => (string)window.Invoke((Func<string>)(() => window.MdiChildren.Select(f => f.Text).FirstOrDefault(t => t == "Channel 1"))));
                Assert.Empty(Application.OpenForms.OfType<FrmSplash>());
                Assert.Equal("Seldarix 7 CPS", (string)window.Invoke((Func<string>)(() => window.Text)));
                // Tones are shown, typed and snapped to their table with a point.
                Assert.Equal("1006.9 1063.2", (string)window.Invoke((Func<string>)(() =>
                {
                    TextBox tone = Ui.Find<TextBox>(window.MdiChildren.Single(), "txtTone1Call1");
                    string shown = tone.Text;
                    Ui.Enter(tone, "1063");
                    // Clearing the flag keeps the close in finally from asking to save the edit, a
                    // question nothing here would answer.
                    UserVariable.isModified = false;
                    return shown + " " + tone.Text;
                })));
            }
            finally
            {
                window.Invoke((Action)window.Close);
                Assert.True(ui.Join(10000));
            }
        }

        [Fact]
        public void SettingsFileOpensAndSaveAsWritesTheEditedImage()
        {
            string path = Path.GetTempFileName();
            string saved = Path.Combine(Path.GetTempPath(), "saved-settings.bin");
            // Deleting first means the file read below can only come from this Save As.
            File.Delete(saved);
            File.WriteAllBytes(path, SettingsImage());

            using (MDIParent1 window = new MDIParent1(path))
            {
                window.Show();
                Form channel = window.MdiChildren.Single();
                Assert.Equal("155.000000", Ui.Find<TextBox>(channel, "txtFrequency").Text);
                Assert.Equal("1006.9", Ui.Find<TextBox>(channel, "txtTone1Call1").Text);

                Ui.Enter(Ui.Find<TextBox>(channel, "txtFrequency"), "160.000");
                Ui.Answering(Ui.MenuItem(window, "saveAsToolStripMenuItem").PerformClick, dialog => SaveFileDialogAnswer(dialog, saved));

                byte[] written = File.ReadAllBytes(saved);
                Assert.Equal(16384, written.Length);
                Assert.Equal(EEPDefine.eepromTemp, written);
                // The two bytes are read low first: 205100000 / 5000 is 41020, and integer
                // division by 128 gives 320, so byte 770 must be 0x40 and byte 771 must be 1.
                Assert.Equal((205100000 / 5000) / 128, written[770] + written[771] * 256);
                Assert.False(UserVariable.isModified);

                Ui.MenuItem(window, "channel2ToolStripMenuItem").PerformClick();
                Assert.Equal("Channel 2", channel.Text);
                Assert.Equal("", Ui.Find<TextBox>(channel, "txtFrequency").Text);
                window.Close();
            }
        }

        /// <summary>
        /// Types the name into Mono's file dialog and presses its Save button.
        /// </summary>
        internal static void SaveFileDialogAnswer(Form dialog, string path)
        {
            // In Mono's dialog the file name box is the combo box with DropDown style; the first
            // button whose text contains Save confirms it.
            ComboBox name = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
        }

        [Fact]
        public void FileOfAnotherSizeIsRefusedAndClosingAsksToSaveEdits()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, SettingsImage());
            string wrong = Path.GetTempFileName();
            File.WriteAllBytes(wrong, new byte[100]);

            using (MDIParent1 window = new MDIParent1(path))
            {
                window.Show();
                Form channel = window.MdiChildren.Single();
                // Opening a 100-byte file shows exactly one message box, caption then text, and
                // byte 770 still holds the loaded image's value, so the refused file replaced
                // nothing.
                Assert.StartsWith("Seldarix 7 CPS: The file is not a settings file", Assert.Single(Ui.Answering(() => new MDIParent1(wrong).Dispose())));
                Assert.Equal(0x38, EEPDefine.eepromTemp[770]);

                Ui.Enter(Ui.Find<TextBox>(channel, "txtFrequency"), "160.000");
                Assert.True(UserVariable.isModified);
                // Cancel on the save question keeps the window open; No closes it without saving.
                Ui.Answering(window.Close, null, DialogResult.Cancel);
                Assert.True(window.Visible);
                Ui.Answering(window.Close, null, DialogResult.No);
                Assert.False(window.Visible);
            }
        }

        [Fact]
        public void ModelDisplayReadsTheImageModelNumber()
        {
            Array.Clear(EEPDefine.EEPROM, 0, EEPDefine.EEPROM.Length);
            Encoding.ASCII.GetBytes("VP7-100").CopyTo(EEPDefine.EEPROM, EEPDefine.m_EEP_Model_No);
            Assert.Equal("VP7-100", MDIParent1.Model_Display());

            // Eighteen characters are written, but only the first 16 are returned.
            Encoding.ASCII.GetBytes("ABCDEFGHIJKLMNOPQR").CopyTo(EEPDefine.EEPROM, EEPDefine.m_EEP_Model_No);
            Assert.Equal("ABCDEFGHIJKLMNOP", MDIParent1.Model_Display());
        }

        /// <summary>
        /// Writes a minimal PCM wave: mono, 8000 Hz, 8 bits, one byte per frame; the RIFF size
        /// counts WAVE (4), the fmt chunk with its header (24) and the data header (8), so 5000
        /// data bytes give 5036.
        /// </summary>
        internal static string WaveFile(int dataLength)
        {
            string path = Path.GetTempFileName();
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                w.Write(4 + 24 + 8 + dataLength);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16);
                w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(dataLength);
                // Samples are i % 251, so byte 4999 holds 230 and the pattern does not line up
                // with 256-byte boundaries.
                for (int i = 0; i < dataLength; i++) w.Write((byte)(i % 251));
            }
            return path;
        }

        [Fact]
        public void WaveFileCheckFillsTheBufferAndCountsSectors()
        {
            FrmCustomAudio audio = new FrmCustomAudio();
            UserVariable.buf_Name[2] = WaveFile(5000);
            Assert.Equal(2, audio.WaveFile_Check(2, 120, "Custom Alert 3"));
            Assert.Equal(4999 % 251, EEPDefine.eepromDWK[4999]);
            Assert.Equal(0xFF, EEPDefine.eepromDWK[5000]);
        }

        [Fact]
        public void WaveFileCheckRefusesMissingForeignAndTooLongFiles()
        {
            FrmCustomAudio audio = new FrmCustomAudio();
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not a wave file");
            // A text file, a wave one byte over 16384 and a missing path each show exactly one
            // message box and make the check return 0; sectors starts at -1 so the return must be
            // assigned.
            foreach (string file in new[] { text, WaveFile(16385), text + ".missing" })
            {
                UserVariable.buf_Name[5] = file;
                int sectors = -1;
                Assert.Single(Ui.Answering(() => sectors = audio.WaveFile_Check(5, 136, "Custom SW-A")));
                Assert.Equal(0, sectors);
            }
        }
    }
}
