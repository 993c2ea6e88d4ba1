using System;
using System.IO;
using System.Windows.Forms;

namespace VoicePager
{
    /// <summary>
    /// The main window: one FrmChannel child that edits eepromTemp, the settings file, and the
    /// pager operations that FrmProgressBar runs.
    /// </summary>
    public partial class MDIParent1 : Form
    {
        /// <summary>
        /// The operation FrmProgressBar runs: 1 read, 2 write, 3 read audio, 4 write audio, 5 clone
        /// audio.
        /// </summary>
        public static int programMode;
        public static bool bRead_Success;
        public static bool bAudio_Success;

        private FrmChannel frmChannel;
        /// <summary>
        /// The channel shown, 3 to 7 for channels 1 to 5.
        /// </summary>
        private int eachch = 3;

        public MDIParent1()
        {
            InitializeComponent();
        }

        public MDIParent1(string path)
        {
            InitializeComponent();
            OpenSettingsFile(path);
        }

        /// <summary>
        /// The model number of the image being written: up to 16 characters from m_EEP_Model_No,
        /// ending at the first zero byte.
        /// </summary>
        public static string Model_Display()
        {
            string model = "";
            for (int i = 0; i < 16; i++)
            {
                if (EEPDefine.EEPROM[EEPDefine.m_EEP_Model_No + i] == 0)
                {
                    break;
                }
                model += Convert.ToChar(EEPDefine.EEPROM[EEPDefine.m_EEP_Model_No + i]).ToString();
            }
            return model;
        }

        private void MDIParent1_Load(object sender, EventArgs e)
        {
            // The child is shown before its data is filled, because its Load fills the combos.
            frmChannel = new FrmChannel();
            frmChannel.MdiParent = this;
            frmChannel.Show();
            ShowChannel(eachch);
        }

        private void ShowChannel(int channel)
        {
            eachch = channel;
            frmChannel.Handler_Remove();
            frmChannel.EachChannel_Data(channel);
            frmChannel.ToneCall_Data(channel);
            frmChannel.GroupCall_Data(channel);
            frmChannel.DutyDisplay(channel);
            frmChannel.Handler_Add();
            frmChannel.Text = "Channel " + (channel - 2).ToString();
        }

        private void channelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChannel((int)((ToolStripMenuItem)sender).Tag);
        }

        /// <summary>
        /// A settings file is the 16384-byte image; one of another size is refused.
        /// </summary>
        private void OpenSettingsFile(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            if (data.Length != EEPDefine.EEPROM.Length)
            {
                MessageBox.Show("The file is not a settings file: " + path, "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Array.Copy(data, EEPDefine.EEPROM, data.Length);
            Array.Copy(data, EEPDefine.eepromTemp, data.Length);
            if (frmChannel != null)
            {
                ShowChannel(eachch);
            }
        }

        /// <summary>
        /// Edits live in eepromTemp, so they are copied into EEPROM before it is written.
        /// </summary>
        private void SaveSettingsFile(string path)
        {
            Array.Copy(EEPDefine.eepromTemp, EEPDefine.EEPROM, EEPDefine.EEPROM.Length);
            File.WriteAllBytes(path, EEPDefine.EEPROM);
            UserVariable.isModified = false;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Settings Files (*.bin)|*.bin|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenSettingsFile(openFileDialog.FileName);
            }
        }

        private bool SaveAs()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Settings Files (*.bin)|*.bin|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return false;
            }
            SaveSettingsFile(saveFileDialog.FileName);
            return true;
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MDIParent1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!UserVariable.isModified)
            {
                return;
            }
            DialogResult result = MessageBox.Show("The settings have changed. Do you want to save them?", "Seldarix 7 CPS", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel || (result == DialogResult.Yes && !SaveAs()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// check_serial_connect opens the cradle's port, which FrmProgressBar expects open, and
        /// shows its own error when there is no cradle.
        /// </summary>
        private void RunPagerOperation(int mode)
        {
            programMode = mode;
            if (!SerialCommunication.check_serial_connect())
            {
                return;
            }
            new FrmProgressBar().ShowDialog(this);
        }

        private void readToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bRead_Success = false;
            RunPagerOperation(1);
            if (bRead_Success)
            {
                // The read stores the firmware version in EEPROM only, and Save As and Write start
                // from eepromTemp.
                Array.Copy(EEPDefine.EEPROM, EEPDefine.m_EEP_Firmware_Ver, EEPDefine.eepromTemp, EEPDefine.m_EEP_Firmware_Ver, 5);
                ShowChannel(eachch);
            }
        }

        private void writeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Array.Copy(EEPDefine.eepromTemp, EEPDefine.EEPROM, EEPDefine.EEPROM.Length);
            RunPagerOperation(2);
        }

        private void readAudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bAudio_Success = false;
            RunPagerOperation(3);
            cloneAudioToolStripMenuItem.Enabled = bAudio_Success;
        }

        private void writeAudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (new FrmCustomAudio().ShowDialog(this) == DialogResult.OK)
            {
                RunPagerOperation(4);
            }
        }

        private void cloneAudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RunPagerOperation(5);
        }

        private void serialPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FrmSerial serial = new FrmSerial())
                serial.ShowDialog(this);
        }
    }
}
