using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace VoicePager
{
    /// <summary>
    /// Chooses the wave files to write into the pager's 13 custom audio slots, in the order of
    /// FrmProgressBar.strPosName. OK leaves each path in buf_Name[k] and "1" or "0" in
    /// buf_Name[26 + k], the flag FrmProgressBar tests.
    /// </summary>
    public partial class FrmCustomAudio : Form
    {
        /// <summary>
        /// One slot is four 4096-byte flash sectors.
        /// </summary>
        private const int SLOT_SIZE = 4 * 4096;

        private readonly List<CheckBox> checkSend = new List<CheckBox>();
        private readonly List<TextBox> textFile = new List<TextBox>();
        private readonly List<Button> buttonBrowse = new List<Button>();

        public FrmCustomAudio()
        {
            InitializeComponent();

            // One row per slot: send it or not, its wave file, and a browse button.
            for (int k = 0; k < 13; k++)
            {
                CheckBox chk = new CheckBox { Text = FrmProgressBar.strPosName[k], Location = new System.Drawing.Point(12, 12 + k * 29), Size = new System.Drawing.Size(130, 23) };
                TextBox txt = new TextBox { Location = new System.Drawing.Point(148, 12 + k * 29), Size = new System.Drawing.Size(300, 23) };
                Button btn = new Button { Text = "...", Location = new System.Drawing.Point(454, 12 + k * 29), Size = new System.Drawing.Size(30, 23) };
                btn.Click += new EventHandler(this.btnBrowse_Click);
                checkSend.Add(chk);
                textFile.Add(txt);
                buttonBrowse.Add(btn);
                this.Controls.Add(chk);
                this.Controls.Add(txt);
                this.Controls.Add(btn);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            int k = buttonBrowse.IndexOf(sender as Button);
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Wave Files (*.wav)|*.wav|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                textFile[k].Text = openFileDialog.FileName;
                checkSend[k].Checked = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int k = 0; k < 13; k++)
            {
                UserVariable.buf_Name[k] = textFile[k].Text;
                UserVariable.buf_Name[26 + k] = checkSend[k].Checked ? "1" : "0";
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Copies the data chunk of slot k's wave file into eepromDWK from index 0, the rest of the
        /// buffer 0xFF, and returns the number of 4096-byte sectors it fills. A file that is
        /// missing, not a RIFF/WAVE file, or has more data than the slot's four sectors shows a
        /// message naming the slot and returns 0, so the slot is skipped.
        /// </summary>
        public int WaveFile_Check(int k, short sector_addr, string name)
        {
            byte[] wave;
            try
            {
                wave = File.ReadAllBytes(UserVariable.buf_Name[k]);
            }
            catch (Exception)
            {
                MessageBox.Show(name + ": the wave file cannot be read.", "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }

            // "RIFF", the file size, "WAVE", then chunks of a 4-byte id, a little-endian size and
            // the chunk's bytes, padded to an even length.
            if (wave.Length >= 12 && Encoding.ASCII.GetString(wave, 0, 4) == "RIFF" && Encoding.ASCII.GetString(wave, 8, 4) == "WAVE")
            {
                int pos = 12;
                while (pos + 8 <= wave.Length)
                {
                    int size = BitConverter.ToInt32(wave, pos + 4);
                    if (size < 0)
                    {
                        break;
                    }
                    if (Encoding.ASCII.GetString(wave, pos, 4) == "data")
                    {
                        size = Math.Min(size, wave.Length - pos - 8);
                        if (size > SLOT_SIZE)
                        {
                            MessageBox.Show(name + ": the wave file is too long for the slot.", "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return 0;
                        }
                        for (int i = 0; i < EEPDefine.eepromDWK.Length; i++)
                        {
                            EEPDefine.eepromDWK[i] = 0xFF;
                        }
                        Array.Copy(wave, pos + 8, EEPDefine.eepromDWK, 0, size);
                        return (size + 4095) / 4096;
                    }
                    pos += 8 + size + (size & 1);
                }
            }
            MessageBox.Show(name + ": the file is not a wave file.", "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 0;
        }
    }
}
