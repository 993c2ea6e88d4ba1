/*
 * Lets the user edit one channel's tone-paging settings, writing each choice straight into the
 * shared EEPROM image EEPDefine.eepromTemp at offsets based on nEachCh. Tone-system changes
 * rewrite the low bits of the tone-system byte, and the Tone1, Tone2 and Group buttons open a
 * frequency dialog chosen from those bits. Chosen frequencies go into the text boxes and can be
 * copied to related boxes, and two tones of one call are checked for spacing. Alert, vibrate and
 * duty combo boxes each set bits in per-call or per-group option bytes. A duty change can be
 * turned back so that at least one call address stays on duty.
 */
using System;
using System.Windows.Forms;

namespace VoicePager
{
    public partial class FrmChannel : Form
    {
        /// <summary>
        /// Stores the chosen tone system for this channel and redraws the tone fields. The mask
        /// 0x70 keeps bits 4 to 6 of the stored byte, clears bit 7 and the low nibble, and then the
        /// index is ORed in. Indexes must stay below 16 or they reach the kept bits.
        /// </summary>
        private void cmbToneSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            _bchange_tone = true;
            int sel = cmbToneSystem.SelectedIndex;
            // The dialogs below read only the low three bits (& 0x7) of this byte, so they see the
            // same index written here for indexes 0 to 7.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] = (byte)(sel | (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x70));

            // The display is redrawn for the code option already stored in the CodeOpt byte, not
            // for anything read from cmbOption.
            Call_Tone_Display(EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh]);
        }

        /// <summary>
        /// Unlike the tone-system handler, this writes nothing to eepromTemp here; it only redraws
        /// the tone fields for the newly selected option index.
        /// </summary>
        private void cmbOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            Call_Tone_Display(cmbOption.SelectedIndex);
        }

        /// <summary>
        /// Opens the frequency dialog for the first tone of call address icall (0 to 9) and puts
        /// the result in textTone1Call[icall]. The dialog type depends on the stored tone system,
        /// and the value 1 passed to its constructor selects the first-tone table. Afterwards it
        /// may copy the tone to a related box and checks the new tone against the second tone of
        /// the same call.
        /// </summary>
        private void Tone1Table_Setting(int icall)
        {
            double dff, dff1, dff2;

            FrmPritatro fr1;
            FrmGE fr2;
            FrmPlectron fr3;

            // Tone-system values 0, 1, 2 and 4 have a dialog. Any other value (3, 5, 6, 7) returns
            // at once, so no box changes and no spacing check runs.
            int systype = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x7;

            // Each dialog opens centred on this form and is disposed right after it closes. The
            // chosen frequency is read from the dialog class's static strFreq, not from the
            // instance.
            if (systype == 0)
            {
                fr1 = new FrmPritatro(nEachCh, icall, 1)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                // On Cancel the text box keeps its old value, but the copying and spacing check
                // below still run on whatever text is there.
                if (fr1.ShowDialog() == DialogResult.OK)
                    textTone1Call[icall].Text = FrmPritatro.strFreq;
                fr1.Dispose();
            }
            else if (systype == 1)
            {
                fr2 = new FrmGE(nEachCh, icall, 1)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr2.ShowDialog() == DialogResult.OK)
                    textTone1Call[icall].Text = FrmGE.strFreq;
                fr2.Dispose();
            }
            else if (systype == 2 || systype == 4)
            {
                fr3 = new FrmPlectron(nEachCh, icall, 1)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr3.ShowDialog() == DialogResult.OK)
                    textTone1Call[icall].Text = FrmPlectron.strFreq;
                fr3.Dispose();
            }
            else return;


            // Only the first call address feeds other boxes. With option index 0, 1 or 2 its first
            // tone is copied to call 2's first-tone box, and with option 9 it is copied to group
            // call 1. Other options copy nothing.
            if (icall == 0)
            {
                if (cmbOption.SelectedIndex < 3)
                    txtTone1Call2.Text = txtTone1Call1.Text;
                else if (cmbOption.SelectedIndex == 9)
                    txtGroupCall1.Text = txtTone1Call1.Text;
            }

            // With both tones of this call empty there is nothing to compare, so the method ends
            // without a warning.
            if (textTone1Call[icall].Text == "" && textTone2Call[icall].Text == "") return;

            // Text that is empty or not a number counts as 0 Hz. With one box empty the test below
            // then fails unless both values are 0, so a lone tone is never flagged.
            if (!double.TryParse(textTone1Call[icall].Text, out dff))
                dff = 0;

            if (!double.TryParse(textTone2Call[icall].Text, out dff1))
                dff1 = 0;

            // The allowed gap is 1.55% of the second tone. For a second tone of 1000.0 the gap is
            // 15.5, so first tones from 984.5 to 1015.5 inclusive are rejected.
            dff2 = dff1 * 0.0155;  //1.55%

            // Both ends of the band are inclusive, so equal tones are always caught. The rejected
            // value is still left in the text box; only a warning is shown.
            if (dff1 - dff2 <= dff && dff1 + dff2 >= dff)
            {
                MessageBox.Show("WARNING: Invalid tone spacing. Tone spacing must follow these rules: \r\n1. Two tones in the same call address should not be the same. \r\n2. Any two tones should be separated by a minimum of 1.55%. ",
                                "Tone Frequency Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus goes back to the first-tone box, the one this dialog just filled, so the
                // user can change it.
                textTone1Call[icall].Focus();

                return;
            }
        }
        /// <summary>
        /// Works like Tone1Table_Setting, but fills textTone2Call[icall], passes 2 to the dialog
        /// constructor to select the second-tone table, and copies the result to different boxes.
        /// The spacing band here is 1.55% of the first tone rather than of the second. For a first
        /// tone of 2000 the gap is 31, so second tones from 1969 to 2031 are rejected.
        /// </summary>
        private void Tone2Table_Setting(int icall)
        {
            double dff, dff1, dff2;
            int systype = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x7;

            if (systype == 0)
            {
                FrmPritatro fr1 = new FrmPritatro(nEachCh, icall, 2)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr1.ShowDialog() == DialogResult.OK)
                    textTone2Call[icall].Text = FrmPritatro.strFreq;
                fr1.Dispose();
            }
            else if (systype == 1)
            {
                FrmGE fr2 = new FrmGE(nEachCh, icall, 2)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr2.ShowDialog() == DialogResult.OK)
                    textTone2Call[icall].Text = FrmGE.strFreq;
                fr2.Dispose();
            }
            else if (systype == 2 || systype == 4)
            {
                FrmPlectron fr3 = new FrmPlectron(nEachCh, icall, 2)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr3.ShowDialog() == DialogResult.OK)
                    textTone2Call[icall].Text = FrmPlectron.strFreq;
                fr3.Dispose();
            }
            else return;

            // For the first call, option indexes 0, 4, 5, 8 and 9 copy its second tone into group
            // call 1, and option 7 copies it into call 2's second-tone box.
            if (icall == 0)
            {
                if (cmbOption.SelectedIndex == 0 || cmbOption.SelectedIndex == 4 || cmbOption.SelectedIndex == 5 || cmbOption.SelectedIndex == 8 || cmbOption.SelectedIndex == 9)
                    txtGroupCall1.Text = txtTone2Call1.Text;
                else if (cmbOption.SelectedIndex == 7 || cmbOption.SelectedIndex == 8)
                    txtTone2Call2.Text = txtTone2Call1.Text;
            }
            else if (icall == 1)
            {
                // For the second call, option 0 copies its second tone into group call 2 and
                // option 1 copies it into group call 1. Calls 3 to 10 copy nothing.
                if (cmbOption.SelectedIndex == 0)
                    txtGroupCall2.Text = txtTone2Call2.Text;
                else if (cmbOption.SelectedIndex == 1)
                    txtGroupCall1.Text = txtTone2Call2.Text;
            }


            // As in the first-tone case, two empty boxes end the check, and unparsable text is
            // read as 0.
            if (textTone1Call[icall].Text == "" && textTone2Call[icall].Text == "") return;

            if (!double.TryParse(textTone1Call[icall].Text, out dff))
                dff = 0;

            if (!double.TryParse(textTone2Call[icall].Text, out dff1))
                dff1 = 0;

            // Here the band is built around the first tone. Because the percentage comes from a
            // different tone in each method, a pair near the 1.55% limit can pass one check and
            // fail the other.
            dff2 = dff * 0.0155;   //1.55%
            if (dff - dff2 <= dff1 && dff + dff2 >= dff1)
            {
                MessageBox.Show("WARNING: Invalid tone spacing. Tone spacing must follow these rules: \r\n1. Two tones in the same call address should not be the same. \r\n2. Any two tones should be separated by a minimum of 1.55%. ",
                                "Tone Frequency Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus goes to the second-tone box, the one just edited.
                textTone2Call[icall].Focus();

                return;
            }
        }
        /// <summary>
        /// Opens the frequency dialog for group call icall (0 to 4), passing 3 to select the group
        /// table. It uses the same tone-system dispatch as the tone methods but copies nothing and
        /// does no spacing check. Unsupported tone systems do nothing, and on Cancel the box keeps
        /// its text.
        /// </summary>
        private void GroupTable_Setting(int icall)
        {
            int systype = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x7;
            if (systype == 0)
            {
                FrmPritatro fr1 = new FrmPritatro(nEachCh, icall, 3)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr1.ShowDialog() == DialogResult.OK)
                    textGroupCall[icall].Text = FrmPritatro.strFreq;
                fr1.Dispose();
            }
            else if (systype == 1)
            {
                FrmGE fr2 = new FrmGE(nEachCh, icall, 3)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr2.ShowDialog() == DialogResult.OK)
                    textGroupCall[icall].Text = FrmGE.strFreq;
                fr2.Dispose();
            }
            else if (systype == 2 || systype == 4)
            {
                FrmPlectron fr3 = new FrmPlectron(nEachCh, icall, 3)
                {
                    StartPosition = FormStartPosition.CenterParent
                };

                if (fr3.ShowDialog() == DialogResult.OK)
                    textGroupCall[icall].Text = FrmPlectron.strFreq;
                fr3.Dispose();
            }
        }

        /// <summary>
        /// One handler serves all ten first-tone buttons. It finds the index by comparing the
        /// sender to each entry of buttonTone1Call by reference and acts on the first match only.
        /// </summary>
        private void btnTone1Call_Click(object sender, EventArgs e)
        {
            Button sel = sender as Button;

            for (int i = 0; i < 10; i++)
            {
                if (sel == buttonTone1Call[i])
                {
                    Tone1Table_Setting(i);
                    return;
                }
            }
        }
        /// <summary>
        /// Same lookup over the ten second-tone buttons. A sender that matches none of them does
        /// nothing.
        /// </summary>
        private void btnTone2Call_Click(object sender, EventArgs e)
        {
            Button sel = sender as Button;

            for (int i = 0; i < 10; i++)
            {
                if (sel == buttonTone2Call[i])
                {
                    Tone2Table_Setting(i);
                    return;
                }
            }
        }
        /// <summary>
        /// Group calls have only five buttons, so the search covers indexes 0 to 4.
        /// </summary>
        private void btnGroupCall_Click(object sender, EventArgs e)
        {
            Button sel = sender as Button;

            for (int i = 0; i < 5; i++)
            {
                if (sel == buttonGroupCall[i])
                {
                    GroupTable_Setting(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Stores call i's alert choice in the low nibble of its tone-option byte and keeps the
        /// high nibble, which holds the duty bit (0x10) and the vibrate bit (0x20). The byte for
        /// call i is at ToneOpt + nEachCh + i * nCall_Step.
        /// </summary>
        private void cmbAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox sel = sender as ComboBox;
            UserVariable.isModified = true;
            for (int i = 0; i < 10; i++)
            {
                if (sel == comboAlert[i])
                {
                    int icombo = comboAlert[i].SelectedIndex;

                    // Indexes must stay within 0 to 15. A larger index would be ORed into the kept
                    // high nibble and change the duty or vibrate bits.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + i * EEPDefine.nCall_Step] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + i * EEPDefine.nCall_Step] & 0xf0));

                    return;
                }
            }
        }

        /// <summary>
        /// Stores call i's vibrate choice as bit 5 (0x20) of the same tone-option byte. The mask
        /// 0xdf clears only that bit, so alert and duty settings are kept.
        /// </summary>
        private void cmbVibrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox sel = sender as ComboBox;
            UserVariable.isModified = true;
            for (int i = 0; i < 10; i++)
            {
                if (sel == comboVibrate[i])
                {
                    int icombo = comboVibrate[i].SelectedIndex;
                    // Only the lowest bit of the index survives. Index 1 gives 0x20, index 0 gives
                    // 0, and an index of 2 would shift to 0x40 and be masked to 0.
                    icombo = (icombo << 5) & 0x20;
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + i * EEPDefine.nCall_Step] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + i * EEPDefine.nCall_Step] & 0xdf));

                    return;
                }
            }
        }

        /// <summary>
        /// Group version of the alert handler. It writes the low nibble of group i's option byte at
        /// GroupOpt + nEachCh + i * nGroup_Step for the five group combo boxes.
        /// </summary>
        private void cmbGroupAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox sel = sender as ComboBox;
            UserVariable.isModified = true;
            for (int i = 0; i < 5; i++)
            {
                if (sel == comboGAlert[i])
                {
                    int icombo = comboGAlert[i].SelectedIndex;

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + i * EEPDefine.nGroup_Step] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + i * EEPDefine.nGroup_Step] & 0xf0));

                    return;
                }
            }
        }

        /// <summary>
        /// Group version of the vibrate handler. It sets or clears bit 0x20 of group i's option
        /// byte from the parity of the selected index.
        /// </summary>
        private void cmbGroupVibrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox sel = sender as ComboBox;
            UserVariable.isModified = true;
            for (int i = 0; i < 5; i++)
            {
                if (sel == comboGVibrate[i])
                {
                    int icombo = comboGVibrate[i].SelectedIndex;
                    icombo = (icombo << 5) & 0x20;
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + i * EEPDefine.nGroup_Step] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + i * EEPDefine.nGroup_Step] & 0xdf));

                    return;
                }
            }
        }

        /// <summary>
        /// Sets the duty bit (0x10) of call 1's tone-option byte. Index 1 sets the bit and index 0
        /// clears it, so 1 is on duty. Turning call 1 off is refused when the other addresses used
        /// by the stored code option are all off: a warning is shown and the index is forced back
        /// to 1. Other call bytes are read at fixed offsets of 10, 20 and so on up to 90 from call
        /// 1's byte, and group bytes at 0, 6, 12, 18 and 24.
        /// </summary>
        private void cmbDuty1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty1.SelectedIndex;
            // The check only guards switching off. Choosing on duty (index 1) is never refused.
            if (icombo == 0)
            {
                // Code option 0 checks call 2 and group calls 1 and 2. If all three have the duty
                // bit clear, call 1 must stay on.
                if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 0)
                {
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Setting SelectedIndex to a new value raises this handler again. That
                        // call sees index 1, skips the check and writes the bit, and then this
                        // call writes the same value again below.
                        icombo = 1;
                        cmbDuty1.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 1 || EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 8)
                {
                    // Code options 1 and 8 check only call 2 and group call 1.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty1.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 2 || EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 7)
                {
                    // Code options 2 and 7 check only call 2, so call 1 can go off duty only while
                    // call 2 is on.
                    if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0)
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty1.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 3)
                {
                    // Code option 3 warns without checking any other address, so call 1's duty can
                    // never be cleared under this option.
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    icombo = 1;
                    cmbDuty1.SelectedIndex = icombo;
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 4)
                {
                    // Code option 4 checks only group calls 1 and 2, not call 2.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty1.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 5 || EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 6 || EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 9)
                {
                    // Code options 5, 6 and 9 check only group call 1.
                    if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0)
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty1.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 10)
                {
                    // Code option 10 checks every other address: calls 2 to 10 and group calls 1
                    // to 5. A CodeOpt value outside 0 to 10 matches no branch, so switching off is
                    // then always accepted.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty1.SelectedIndex = icombo;
                    }
                }
            }

            // The shift binds tighter than the AND, so this is (icombo << 4) & 0x10. Index 1 gives
            // 0x10 and index 0 gives 0.
            icombo = icombo << 4 & 0x10;
            // The mask 0xef clears only bit 4, so the alert nibble and the vibrate bit of call 1
            // are kept.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0xef));
        }
        /// <summary>
        /// Same duty rule for call 2, whose byte is 10 past call 1's. Code option 0 checks call 1
        /// and group calls 1 and 2, options 1 and 8 check call 1 and group call 1, options 2 and 7
        /// check call 1 only, and option 10 checks every other address. Under options 3, 4, 5, 6
        /// and 9 there is no check here, so call 2 can always be switched off.
        /// </summary>
        private void cmbDuty2_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty2.SelectedIndex;
            if (icombo == 0)
            {
                if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 0)
                {
                    // Here call 1's byte, at offset 0, takes the place that call 2's byte has in
                    // the call-1 handler.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty2.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 1 || EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 8)
                {
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty2.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 2 || EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 7)
                {
                    if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0)
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty2.SelectedIndex = icombo;
                    }
                }
                else if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] == 10)
                {
                    // Code option 10 checks calls 1 and 3 to 10 and all five group calls.
                    if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                        ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                    {
                        MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        icombo = 1;
                        cmbDuty2.SelectedIndex = icombo;
                    }
                }
            }

            icombo = icombo << 4 & 0x10;
            // Writes call 2's duty bit at offset 10 and keeps the other bits of that byte.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0xef));
        }

        /// <summary>
        /// Duty rule for call 3 (offset 20). Unlike calls 1 and 2, the check does not depend on the
        /// code option: it always looks at all nine other calls and all five group calls.
        /// </summary>
        private void cmbDuty3_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty3.SelectedIndex;

            if (icombo == 0)
            {
                // The list leaves out offset 20, call 3's own byte, because that is the byte being
                // changed.
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // As in the other duty handlers, forcing the index back to 1 raises this
                    // handler again, and the bit ends up set either way.
                    icombo = 1;
                    cmbDuty3.SelectedIndex = icombo;
                }
            }
            // Index 1 becomes 0x10 and index 0 becomes 0, and only bit 4 of call 3's byte changes.
            icombo = icombo << 4 & 0x10;
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0xef));
        }

        /// <summary>
        /// Duty rule for call 4 (offset 30). It checks every other call and group address
        /// regardless of code option, leaving out offset 30.
        /// </summary>
        private void cmbDuty4_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty4.SelectedIndex;

            if (icombo == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    icombo = 1;
                    cmbDuty4.SelectedIndex = icombo;
                }
            }
            icombo = icombo << 4 & 0x10;
            // Only bit 4 of call 4's byte is replaced; the alert and vibrate bits are kept.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0xef));
        }

        /// <summary>
        /// Duty rule for call 5 (offset 40). It checks all other addresses whatever the code
        /// option, leaving out offset 40.
        /// </summary>
        private void cmbDuty5_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty5.SelectedIndex;

            if (icombo == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    icombo = 1;
                    cmbDuty5.SelectedIndex = icombo;
                }
            }
            icombo = icombo << 4 & 0x10;
            // Writes call 5's duty bit and keeps the rest of the byte.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0xef));
        }

        /// <summary>
        /// Duty rule for call 6 (offset 50). It uses the same unconditional check of all other
        /// calls and groups, leaving out offset 50.
        /// </summary>
        private void cmbDuty6_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty6.SelectedIndex;

            if (icombo == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    icombo = 1;
                    cmbDuty6.SelectedIndex = icombo;
                }
            }
            icombo = icombo << 4 & 0x10;
            // Writes call 6's duty bit at offset 50.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0xef));
        }

        /// <summary>
        /// Duty rule for call 7 (offset 60). It checks all other calls and groups whatever the code
        /// option, leaving out offset 60.
        /// </summary>
        private void cmbDuty7_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty7.SelectedIndex;

            if (icombo == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    icombo = 1;
                    cmbDuty7.SelectedIndex = icombo;
                }
            }
            icombo = icombo << 4 & 0x10;
            // Writes call 7's duty bit at offset 60.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0xef));
        }

        /// <summary>
        /// Duty rule for call 8 (offset 70). It checks all other calls and groups regardless of
        /// code option, leaving out offset 70 itself.
        /// </summary>
        private void cmbDuty8_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            int icombo = cmbDuty8.SelectedIndex;

            if (icombo == 0)
            {
                if (((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 10] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 20] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 30] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 40] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 50] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 60] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 80] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 90] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 6] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 12] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 18] & 0x10) == 0) &&
                    ((EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + 24] & 0x10) == 0))
                {
                    MessageBox.Show("WARNING: At least one call address must be configured as ON Duty. ", "Duty On/Off",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    icombo = 1;
                    cmbDuty8.SelectedIndex = icombo;
                }
            }
            icombo = icombo << 4 & 0x10;
            // Writes call 8's duty bit at offset 70, clearing bit 4 with 0xef before ORing in 0x10
            // or 0.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] = (byte)(icombo | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + 70] & 0xef));
        }
    }
}
