/*
 * Modal dialog that edits one channel's falsing byte in the working image eepromTemp: the
 * constructor loads it into numFalsing, OK stores it back and flags the settings as modified, and
 * Cancel leaves the byte unchanged.
 */
using System;
using System.Windows.Forms;

namespace VoicePager
{
    /// <summary>
    /// Falsing adjustment of one channel: the byte at m_EEP_Falsing + nEachCh of eepromTemp.
    /// </summary>
    public partial class FrmFalsingAj : Form
    {
        private int nEachCh;

        public FrmFalsingAj(int eachch)
        {
            InitializeComponent();

            nEachCh = eachch;
            numFalsing.Value = EEPDefine.eepromTemp[EEPDefine.m_EEP_Falsing + nEachCh];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            EEPDefine.eepromTemp[EEPDefine.m_EEP_Falsing + nEachCh] = (byte)numFalsing.Value;
            // The flag makes the main window offer to save when it closes.
            UserVariable.isModified = true;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
