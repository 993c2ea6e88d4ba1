/*
 * Keeps the current channel's duty flags and its tone and group call entries in the shared EEPROM
 * image EEPDefine.eepromTemp, at offsets built from nEachCh. Each duty combo handler writes bit
 * 0x10 of one tone or group byte. When the user picks index 0, the handler first checks whether
 * some other duty byte still has that bit set; if none does, it warns and forces the combo back to
 * index 1. The text-box handlers limit typing to digits, backspace and one decimal point. They
 * hand the text to Tone1Call_Setting, Tone2Call_Setting or CallGroup_Setting on Enter, Tab, focus
 * loss, clipboard edits, or a whole number above 3400. The form-wide eventTriggered flag is
 * cleared by each text change and set after an Enter/Tab or Leave commit, so those two paths
 * commit one edit only once.
 */
using System;
using System.Windows.Forms;

namespace VoicePager
{
    public partial class FrmChannel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the combo for tone byte ToneOpt + nEachCh + 80, the ninth of ten tone bytes
        /// spaced 10 apart. The five group bytes sit at GroupOpt + nEachCh + 0, 6, 12, 18 and 24.
        /// Index 0 clears bit 0x10 of the byte and index 1 sets it.
        /// </summary>
        private void cmbDuty9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set before validation, so even a choice that gets forced back still marks the
            // configuration as modified.
            UserVariable.isModified = true;

            int input;
            input = cmbDuty9.SelectedIndex;

            // Only index 0 can leave every duty byte without bit 0x10, so only index 0 is
            // validated.
            if (input == 0)
            {
                // True only when none of the other fourteen duty bytes (nine tone, five group) has
                // bit 0x10 set. Byte +80 is left out because it is the one being rewritten. The
                // warning text treats a set bit as on duty.
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    input = 1;
                    // Assigning a different SelectedIndex raises SelectedIndexChanged again. That
                    // nested call sees index 1, skips the check and writes 0x10. This call then
                    // writes the same value after the nested call returns.
                    cmbDuty9.SelectedIndex = input;
                }
            }

            // Moves the index's low bit to bit 4: index 0 gives 0x00 and index 1 gives 0x10. The
            // mask drops higher bits, so an index of 2 would give 0x20 & 0x10 = 0.
            input <<= 4;
            input &= 0x10;

            // 0xEF keeps every bit of the stored byte except bit 4, which is replaced by input.
            // For example, a stored 0x1A with index 0 becomes 0x0A. The result never exceeds 0xFF,
            // so Convert.ToByte cannot overflow.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] = Convert.ToByte(input | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0xEF));
        }
        /// <summary>
        /// Same rule for the tenth tone byte, ToneOpt + nEachCh + 90. Here the check covers byte
        /// +80 and leaves out +90.
        /// </summary>
        private void cmbDuty10_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int input;
            input = cmbDuty10.SelectedIndex;

            if (input == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    input = 1;
                    cmbDuty10.SelectedIndex = input;
                }
            }

            input <<= 4;
            input &= 0x10;

            // Only bit 4 of tone byte +90 changes; its other seven bits are kept.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] = Convert.ToByte(input | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0xEF));
        }
        /// <summary>
        /// Duty for the first group byte, GroupOpt + nEachCh. Which other bytes must keep an
        /// on-duty bit depends on the code option byte CodeOpt + nEachCh, so some options check
        /// only one or two bytes.
        /// </summary>
        private void cmbGroupDuty1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int input;
            input = cmbGroupDuty1.SelectedIndex;

            // Code option values without a branch below (2, 3, 7 and anything above 10) fall
            // through every test, so index 0 is then written unchecked.
            if (input == 0)
            {
                if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 0)
                {
                    // Option 0 checks the first two tone bytes and the second group byte.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        input = 1;
                        cmbGroupDuty1.SelectedIndex = input;
                    }
                }
                else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 1) || (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 8))
                {
                    // Options 1 and 8 check only the first two tone bytes.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        input = 1;
                        cmbGroupDuty1.SelectedIndex = input;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 4)
                {
                    // Option 4 checks the first tone byte and the second group byte.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        input = 1;
                        cmbGroupDuty1.SelectedIndex = input;
                    }
                }
                else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 5) || (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 6) || (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 9))
                {
                    // Options 5, 6 and 9 check only the first tone byte, so this group flag can be
                    // cleared whenever that byte is on duty.
                    if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0)
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        input = 1;
                        cmbGroupDuty1.SelectedIndex = input;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 10)
                {
                    // Option 10 checks all ten tone bytes and the four other group bytes.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        input = 1;
                        cmbGroupDuty1.SelectedIndex = input;
                    }
                }
            }

            input <<= 4;
            input &= 0x10;

            // Writes bit 4 of the first group byte, keeping its other bits.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] = Convert.ToByte(input | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0xEF));
        }
        /// <summary>
        /// Duty for the second group byte, GroupOpt + nEachCh + 6. Only code options 0, 4 and 10
        /// are validated here, so with any other option, index 0 is written without a check.
        /// </summary>
        private void cmbGroupDuty2_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int input;
            input = cmbGroupDuty2.SelectedIndex;

            if (input == 0)
            {
                if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 0)
                {
                    // Option 0 checks the first two tone bytes and the first group byte.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        input = 1;
                        cmbGroupDuty2.SelectedIndex = input;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 4)
                {
                    // Option 4 checks the first tone byte and the first group byte.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0))
                    {
                        // Here the combo is reset before the warning is shown. The nested
                        // SelectedIndexChanged has therefore already written 0x10 to byte +6 while
                        // the message box is open.
                        input = 1;
                        cmbGroupDuty2.SelectedIndex = input;
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 10)
                {
                    // Option 10 checks all ten tone bytes and the other four group bytes.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        input = 1;
                        cmbGroupDuty2.SelectedIndex = input;
                    }
                }
            }

            input <<= 4;
            input &= 0x10;

            EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] = Convert.ToByte(input | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0xEF));
        }
        /// <summary>
        /// Duty for the third group byte (+12). It is checked against all fourteen other duty bytes
        /// whatever the code option is.
        /// </summary>
        private void cmbGroupDuty3_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int input;
            input = cmbGroupDuty3.SelectedIndex;

            if (input == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    input = 1;
                    cmbGroupDuty3.SelectedIndex = input;
                }
            }

            input <<= 4;
            input &= 0x10;

            // Only bit 4 of group byte +12 changes.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] = Convert.ToByte(input | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0xEF));
        }
        /// <summary>
        /// Duty for the fourth group byte (+18). It is checked against all fourteen other duty
        /// bytes, with no code option branch.
        /// </summary>
        private void cmbGroupDuty4_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int input;
            input = cmbGroupDuty4.SelectedIndex;

            if (input == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    input = 1;
                    cmbGroupDuty4.SelectedIndex = input;
                }
            }

            input <<= 4;
            input &= 0x10;

            // Only bit 4 of group byte +18 changes.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] = Convert.ToByte(input | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0xEF));
        }
        /// <summary>
        /// Duty for the fifth group byte (+24). It is checked against the ten tone bytes and the
        /// first four group bytes.
        /// </summary>
        private void cmbGroupDuty5_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int input;
            input = cmbGroupDuty5.SelectedIndex;

            if (input == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) && ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    input = 1;
                    cmbGroupDuty5.SelectedIndex = input;
                }
            }

            input <<= 4;
            input &= 0x10;

            // Only bit 4 of group byte +24 changes.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] = Convert.ToByte(input | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0xEF));
        }

        /// <summary>
        /// Enter (13) and Tab (9) commit the first-tone text of row i together with that row's
        /// second-tone text. This is skipped if the edit was already committed since the last
        /// TextChanged.
        /// </summary>
        private void txtTone1Call_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;

            // Finds the sender's row by reference in textTone1Call. A sender not in the list falls
            // through with no filtering.
            for (int i = 0; i < textTone1Call.Count; i++)
            {
                if (txt == textTone1Call[i])
                {
                    if (e.KeyChar == 13 || e.KeyChar == 9)
                    {
                        if (!eventTriggered)
                        {
                            // Cleared before Tone1Call_Setting runs, so that call sees it false.
                            _bchange_tone = false;
                            Tone1Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                            // Marks the edit committed, so a following Leave does not call
                            // Tone1Call_Setting again. The next TextChanged clears the flag.
                            eventTriggered = true;
                        }
                        // Swallows the Enter/Tab character so it is not inserted. The digit filter
                        // below would reject it as well.
                        e.Handled = true;
                    }

                    // Any character other than a digit, backspace or '.' is dropped.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }

                    // A second decimal point is rejected. With text "12.5", typing '.' finds index
                    // 2 and is swallowed. The whole text is searched, so a '.' typed over a
                    // selected '.' is rejected too.
                    if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                        return;
                    }

                    break;
                }
            }
        }
        /// <summary>
        /// Runs on every text change, including those made by the clipboard and delete handlers
        /// below.
        /// </summary>
        private void txtTone1Call_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            UserVariable.isModified = true;
            // Each new edit reopens the commit, so Enter/Tab or Leave will call Tone1Call_Setting
            // again.
            eventTriggered = false;

            for (int i = 0; i < textTone1Call.Count; i++)
            {
                if (txt == textTone1Call[i])
                {
                    // int.TryParse rejects decimals, so "12.5", "" and "." return here and wait
                    // for Enter, Tab or Leave. Only whole numbers go on.
                    if (textTone1Call[i].Text == "" || textTone1Call[i].Text == "." || !int.TryParse(textTone1Call[i].Text, out var result))
                    {
                        return;
                    }
                    
                    // A whole number above 3400 is committed at once. Typing "3401" commits on its
                    // last digit, while "3400" does not. eventTriggered stays false, so a later
                    // Leave commits again.
                    if (Convert.ToDouble(textTone1Call[i].Text) > 3400)
                    {
                        Tone1Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        return;
                    }

                    break;
                }
            }
        }
        /// <summary>
        /// Focus loss commits the row unless Enter/Tab already did so after the last change.
        /// </summary>
        private void txtTone1Call_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            for (int i = 0; i < textTone1Call.Count; i++)
            {
                if (txt == textTone1Call[i])
                {
                    // Reset on every Leave of a matching box, even when the commit is skipped.
                    _bchange_tone = false;
                    if (!eventTriggered)
                    {
                        Tone1Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        eventTriggered = true;
                    }

                    break;
                }
            }
        }
        /// <summary>
        /// Ctrl+C, Ctrl+V, Ctrl+X and Ctrl+A are handled by hand. Suppressing the key press keeps
        /// their characters away from the KeyPress filter.
        /// </summary>
        private void txtTone1Call_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;

            for (int i = 0; i < textTone1Call.Count; i++)
            {
                if (txt == textTone1Call[i])
                {
                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        if (textTone1Call[i].SelectedText != "")
                        {
                            // Guarded by a non-empty selection, since Clipboard.SetText throws on
                            // an empty string.
                            Clipboard.SetText(textTone1Call[i].SelectedText);
                        }
                        e.SuppressKeyPress = true;
                        return;
                    }
                    else if (e.Control && e.KeyCode == Keys.V)
                    {
                        if (Clipboard.ContainsText())
                        {
                            // Pasted text goes in as is, without the KeyPress character filter.
                            // The assignment raises TextChanged, which sets isModified and clears
                            // eventTriggered, before the row is committed.
                            textTone1Call[i].SelectedText = Clipboard.GetText();
                            Tone1Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        }
                        e.SuppressKeyPress = true;
                        return;
                    }
                    else if (e.Control && e.KeyCode == Keys.X)
                    {
                        if (textTone1Call[i].SelectedText != "")
                        {
                            // The selection is copied out before it is removed; the shortened text
                            // is then committed.
                            Clipboard.SetText(textTone1Call[i].SelectedText);
                            textTone1Call[i].SelectedText = "";
                            Tone1Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        }
                        e.SuppressKeyPress = true;
                        return;
                    }
                    else if (e.Control && e.KeyCode == Keys.A)
                    {
                        // Handle the select all logic here
                        textTone1Call[i].SelectAll();
                        e.SuppressKeyPress = true;      // Suppress further processing for this key press
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Acts on the form's ActiveControl rather than sender, so it uses whichever text box has
        /// focus. Nothing happens when the focused control is not a TextBox or nothing is selected.
        /// </summary>
        private void CopyText_Tone(object sender, EventArgs e)
        {
            var textBox = this.ActiveControl as TextBox;
            if (textBox != null && textBox.SelectedText != "")
            {
                Clipboard.SetText(textBox.SelectedText);
            }
        }
        /// <summary>
        /// Pastes into the focused text box. The row is committed only when that box is in
        /// textTone1Call; otherwise the text is inserted but not committed here.
        /// </summary>
        private void PasteText_Tone1(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                if (this.ActiveControl is TextBox textBox)
                {
                    textBox.SelectedText = Clipboard.GetText();
                    // IndexOf matches the box by reference; -1 means it belongs to another list or
                    // to none.
                    int index = textTone1Call.IndexOf(textBox);
                    if (index != -1)
                    {
                        Tone1Call_Setting(textTone1Call[index].Text, textTone2Call[index].Text, index);
                    }
                }
            }
        }
        /// <summary>
        /// Same for second-tone boxes. The row's first-tone text is passed along with the edited
        /// second-tone text.
        /// </summary>
        private void PasteText_Tone2(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                if (this.ActiveControl is TextBox textBox)
                {
                    textBox.SelectedText = Clipboard.GetText();
                    int index = textTone2Call.IndexOf(textBox);
                    if (index != -1)
                    {
                        Tone2Call_Setting(textTone1Call[index].Text, textTone2Call[index].Text, index);
                    }
                }
            }
        }
        /// <summary>
        /// Same for group call boxes, which CallGroup_Setting commits from their own text alone.
        /// </summary>
        private void PasteText_Tone3(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                if (this.ActiveControl is TextBox textBox)
                {
                    textBox.SelectedText = Clipboard.GetText();
                    int index = textGroupCall.IndexOf(textBox);
                    if (index != -1)
                    {
                        CallGroup_Setting(textGroupCall[index].Text, index);
                    }
                }
            }
        }
        /// <summary>
        /// Cut needs a non-empty selection. The text goes to the clipboard and is removed, then the
        /// first-tone row is recommitted if the box is in textTone1Call.
        /// </summary>
        private void CutText_Tone1(object sender, EventArgs e)
        {
            var textBox = this.ActiveControl as TextBox;
            if (textBox != null && textBox.SelectedText != "")
            {
                Clipboard.SetText(textBox.SelectedText);
                textBox.SelectedText = "";
                int index = textTone1Call.IndexOf(textBox);
                if (index != -1)
                {
                    Tone1Call_Setting(textTone1Call[index].Text, textTone2Call[index].Text, index);
                }
            }
        }
        /// <summary>
        /// Cut for second-tone boxes, recommitting through Tone2Call_Setting.
        /// </summary>
        private void CutText_Tone2(object sender, EventArgs e)
        {
            var textBox = this.ActiveControl as TextBox;
            if (textBox != null && textBox.SelectedText != "")
            {
                Clipboard.SetText(textBox.SelectedText);
                textBox.SelectedText = "";
                int index = textTone2Call.IndexOf(textBox);
                if (index != -1)
                {
                    Tone2Call_Setting(textTone1Call[index].Text, textTone2Call[index].Text, index);
                }
            }
        }
        /// <summary>
        /// Cut for group call boxes, recommitting through CallGroup_Setting.
        /// </summary>
        private void CutText_Tone3(object sender, EventArgs e)
        {
            var textBox = this.ActiveControl as TextBox;
            if (textBox != null && textBox.SelectedText != "")
            {
                Clipboard.SetText(textBox.SelectedText);
                textBox.SelectedText = "";
                int index = textGroupCall.IndexOf(textBox);
                if (index != -1)
                {
                    CallGroup_Setting(textGroupCall[index].Text, index);
                }
            }
        }
        /// <summary>
        /// Delete removes the selection without touching the clipboard, then recommits the row the
        /// same way cut does.
        /// </summary>
        private void DeleteText_Tone1(object sender, EventArgs e)
        {
            var textBox = this.ActiveControl as TextBox;
            if (textBox != null && textBox.SelectedText != "")
            {
                textBox.SelectedText = "";
                int index = textTone1Call.IndexOf(textBox);
                if (index != -1)
                {
                    Tone1Call_Setting(textTone1Call[index].Text, textTone2Call[index].Text, index);
                }
            }
        }
        /// <summary>
        /// Delete for second-tone boxes.
        /// </summary>
        private void DeleteText_Tone2(object sender, EventArgs e)
        {
            var textBox = this.ActiveControl as TextBox;
            if (textBox != null && textBox.SelectedText != "")
            {
                textBox.SelectedText = "";
                int index = textTone2Call.IndexOf(textBox);
                if (index != -1)
                {
                    Tone2Call_Setting(textTone1Call[index].Text, textTone2Call[index].Text, index);
                }
            }
        }
        /// <summary>
        /// Delete for group call boxes.
        /// </summary>
        private void DeleteText_Tone3(object sender, EventArgs e)
        {
            var textBox = this.ActiveControl as TextBox;
            if (textBox != null && textBox.SelectedText != "")
            {
                textBox.SelectedText = "";
                int index = textGroupCall.IndexOf(textBox);
                if (index != -1)
                {
                    CallGroup_Setting(textGroupCall[index].Text, index);
                }
            }
        }

        /// <summary>
        /// Mirrors the first-tone KeyPress for textTone2Call, committing row i through
        /// Tone2Call_Setting. It shares the same eventTriggered flag.
        /// </summary>
        private void txtTone2Call_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;

            for (int i = 0; i < textTone2Call.Count; i++)
            {
                if (txt == textTone2Call[i])
                {
                    if (e.KeyChar == 13 || e.KeyChar == 9)
                    {
                        if (!eventTriggered)
                        {
                            _bchange_tone = false;
                            // Both texts of the row are passed, so the first-tone value is sent
                            // again alongside the edited second tone.
                            Tone2Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                            eventTriggered = true;
                        }

                        e.Handled = true;
                    }

                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }

                    if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                        return;
                    }

                    break;
                }
            }
        }
        /// <summary>
        /// Mirrors the first-tone TextChanged: it marks the form modified and reopens the commit
        /// for the next Enter, Tab or Leave.
        /// </summary>
        private void txtTone2Call_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            UserVariable.isModified = true;
            eventTriggered = false;

            for (int i = 0; i < textTone2Call.Count; i++)
            {
                if (txt == textTone2Call[i])
                {
                    // As with the first tone, "" and "." and decimal text such as "800.5" return
                    // here without committing.
                    if (textTone2Call[i].Text == "" || textTone2Call[i].Text == "." || !int.TryParse(textTone2Call[i].Text, out var result))
                    {
                        return;
                    }

                    // Whole numbers above 3400, e.g. "4000", commit through Tone2Call_Setting as
                    // soon as they are typed.
                    if (Convert.ToDouble(textTone2Call[i].Text) > 3400)
                    {
                        Tone2Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        return;
                    }

                    break;
                }
            }
        }
        /// <summary>
        /// Focus loss commits the second-tone row unless Enter/Tab already committed it since the
        /// last change.
        /// </summary>
        private void txtTone2Call_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            for (int i = 0; i < textTone2Call.Count; i++)
            {
                if (txt == textTone2Call[i])
                {
                    _bchange_tone = false;
                    if (!eventTriggered)
                    {
                        Tone2Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        eventTriggered = true;
                    }

                    break;
                }
            }
        }
        /// <summary>
        /// Manual Ctrl+C/V/X/A handling for second-tone boxes. Paste and cut recommit the row
        /// through Tone2Call_Setting.
        /// </summary>
        private void txtTone2Call_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;

            for (int i = 0; i < textTone2Call.Count; i++)
            {
                if (txt == textTone2Call[i])
                {
                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        if (textTone2Call[i].SelectedText != "")
                        {
                            Clipboard.SetText(textTone2Call[i].SelectedText);
                        }
                        e.SuppressKeyPress = true;
                        return;
                    }
                    else if (e.Control && e.KeyCode == Keys.V)
                    {
                        if (Clipboard.ContainsText())
                        {
                            textTone2Call[i].SelectedText = Clipboard.GetText();
                            // Runs after the TextChanged raised by the paste, so eventTriggered is
                            // already false here.
                            Tone2Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        }
                        e.SuppressKeyPress = true;
                        return;
                    }
                    else if (e.Control && e.KeyCode == Keys.X)
                    {
                        if (textTone2Call[i].SelectedText != "")
                        {
                            Clipboard.SetText(textTone2Call[i].SelectedText);
                            textTone2Call[i].SelectedText = "";
                            Tone2Call_Setting(textTone1Call[i].Text, textTone2Call[i].Text, i);
                        }
                        e.SuppressKeyPress = true;
                        return;
                    }
                    else if (e.Control && e.KeyCode == Keys.A)
                    {
                        // Handle the select all logic here
                        textTone2Call[i].SelectAll();
                        e.SuppressKeyPress = true;      // Suppress further processing for this key press
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Group call boxes use the same Enter/Tab commit and character filter. CallGroup_Setting
        /// receives only the group text, and eventTriggered is the same form field the tone boxes
        /// use.
        /// </summary>
        private void txtGroupCall_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;

            for (int i = 0; i < textGroupCall.Count; i++)
            {
                if (txt == textGroupCall[i])
                {
                    if (e.KeyChar == 13 || e.KeyChar == 9)
                    {
                        if (!eventTriggered)
                        {
                            _bchange_tone = false;
                            // Commits group row i. Setting eventTriggered next stops a later Leave
                            // or Enter, from any of the boxes sharing the flag, from committing
                            // until text changes again.
                            CallGroup_Setting(textGroupCall[i].Text, i);
                            eventTriggered = true;
                        }

                        e.Handled = true;
                    }

                    // Check if the character is a number, a backspace, or a decimal point.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.')
                    {
                        e.Handled = true;   // Ignore the keypress
                    }

                    // Check if the decimal point already exists.
                    if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                        return;
                    }
                    break;
                }
            }
        }
    }
}
