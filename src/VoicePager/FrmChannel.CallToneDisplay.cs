/*
 * Reconfigures the call-tone and group rows on the form for a numeric option index and keeps the
 * byte buffer EEPDefine.eepromTemp in line with what those rows show. Call_Tone_Display first
 * hides the row controls, then a switch on the index shows again only the rows that option uses,
 * makes boxes that mirror another box read-only, and runs Tone1Call_Setting, Tone2Call_Setting and
 * CallGroup_Setting from the current text. It then copies mirrored text and mirrored buffer bytes,
 * blanks the text of unused rows, stores the index, and zeroes each tone and group slot past the
 * ones in use. Every buffer address adds nEachCh, so that field must hold the wanted offset before
 * the call, and the _bchange_tone flag and the cmbToneSystem selection are read as they stand.
 */
namespace VoicePager
{
    using System.Runtime.CompilerServices;
    using System.Speech.Recognition;
    using System.Speech.Synthesis;
    using System.Windows.Forms;

    public partial class FrmChannel : Form
    {
        /// <summary>
        /// Takes the option index and rebuilds row visibility, row text and buffer bytes for it.
        /// Order inside each case matters: setting calls run before any text is copied, and buffer
        /// copies run after the setting calls, so any bytes those calls store are in place before a
        /// copy reads them. An index outside 0 to 10 falls to default, which leaves the rows
        /// hidden, the address labels unchanged and, since both counts stay 0, all ten tone slots
        /// and all five group slots zeroed.
        /// </summary>
        private void Call_Tone_Display(int nidx)
        {
            // Number of leading tone slots the chosen option keeps. The first trailing loop zeroes
            // slots from this index up to 9, so the value must lie between 0 and 10. For example,
            // 2 clears slots 2 to 9, eight slots in all.
            int nRepeater_fcode = 0;
            // Same rule for group slots, with a range of 0 to 5: the second trailing loop zeroes
            // from this index up to 4, so 0 clears all five and 5 clears none.
            int nRepeater_grpcode = 0;

            // Only the two tone buttons of row 1 are hidden. Its text boxes are never hidden in
            // this method, so row 1 appears under every option.
            btnTone1Call1.Visible = false;
            btnTone2Call1.Visible = false;

            // Row 2 and every later row lose their text boxes, tone buttons, alert, vibrate and
            // duty combos and play button. A case must set each control visible again, so any
            // control a case leaves out stays hidden.
            txtTone1Call2.Visible = false;
            btnTone1Call2.Visible = false;
            txtTone2Call2.Visible = false;
            btnTone2Call2.Visible = false;
            cmbAlert2.Visible = false;
            cmbVibrate2.Visible = false;
            cmbDuty2.Visible = false;
            btnPlay2.Visible = false;

            txtTone1Call3.Visible = false;
            btnTone1Call3.Visible = false;
            txtTone2Call3.Visible = false;
            btnTone2Call3.Visible = false;
            cmbAlert3.Visible = false;
            cmbVibrate3.Visible = false;
            cmbDuty3.Visible = false;
            btnPlay3.Visible = false;

            txtTone1Call4.Visible = false;
            btnTone1Call4.Visible = false;
            txtTone2Call4.Visible = false;
            btnTone2Call4.Visible = false;
            cmbAlert4.Visible = false;
            cmbVibrate4.Visible = false;
            cmbDuty4.Visible = false;
            btnPlay4.Visible = false;

            txtTone1Call5.Visible = false;
            btnTone1Call5.Visible = false;
            txtTone2Call5.Visible = false;
            btnTone2Call5.Visible = false;
            cmbAlert5.Visible = false;
            cmbVibrate5.Visible = false;
            cmbDuty5.Visible = false;
            btnPlay5.Visible = false;

            txtTone1Call6.Visible = false;
            btnTone1Call6.Visible = false;
            txtTone2Call6.Visible = false;
            btnTone2Call6.Visible = false;
            cmbAlert6.Visible = false;
            cmbVibrate6.Visible = false;
            cmbDuty6.Visible = false;
            btnPlay6.Visible = false;

            txtTone1Call7.Visible = false;
            btnTone1Call7.Visible = false;
            txtTone2Call7.Visible = false;
            btnTone2Call7.Visible = false;
            cmbAlert7.Visible = false;
            cmbVibrate7.Visible = false;
            cmbDuty7.Visible = false;
            btnPlay7.Visible = false;

            txtTone1Call8.Visible = false;
            btnTone1Call8.Visible = false;
            txtTone2Call8.Visible = false;
            btnTone2Call8.Visible = false;
            cmbAlert8.Visible = false;
            cmbVibrate8.Visible = false;
            cmbDuty8.Visible = false;
            btnPlay8.Visible = false;

            txtTone1Call9.Visible = false;
            btnTone1Call9.Visible = false;
            txtTone2Call9.Visible = false;
            btnTone2Call9.Visible = false;
            cmbAlert9.Visible = false;
            cmbVibrate9.Visible = false;
            cmbDuty9.Visible = false;
            btnPlay9.Visible = false;

            // Row 10 is the last tone row; only case 10 shows rows 3 to 10 again.
            txtTone1Call10.Visible = false;
            btnTone1Call10.Visible = false;
            txtTone2Call10.Visible = false;
            btnTone2Call10.Visible = false;
            cmbAlert10.Visible = false;
            cmbVibrate10.Visible = false;
            cmbDuty10.Visible = false;
            btnPlay10.Visible = false;

            // Group rows 1 to 5 are hidden the same way. Their btnGroupCall buttons come back only
            // inside a case's cmbToneSystem check, so they never show when that combo is at index
            // 3.
            txtGroupCall1.Visible = false;
            btnGroupCall1.Visible = false;
            cmbGroupAlert1.Visible = false;
            cmbGroupVibrate1.Visible = false;
            cmbGroupDuty1.Visible = false;
            btnGroupPlay1.Visible = false;

            txtGroupCall2.Visible = false;
            btnGroupCall2.Visible = false;
            cmbGroupAlert2.Visible = false;
            cmbGroupVibrate2.Visible = false;
            cmbGroupDuty2.Visible = false;
            btnGroupPlay2.Visible = false;

            txtGroupCall3.Visible = false;
            btnGroupCall3.Visible = false;
            cmbGroupAlert3.Visible = false;
            cmbGroupVibrate3.Visible = false;
            cmbGroupDuty3.Visible = false;
            btnGroupPlay3.Visible = false;

            txtGroupCall4.Visible = false;
            btnGroupCall4.Visible = false;
            cmbGroupAlert4.Visible = false;
            cmbGroupVibrate4.Visible = false;
            cmbGroupDuty4.Visible = false;
            btnGroupPlay4.Visible = false;

            txtGroupCall5.Visible = false;
            btnGroupCall5.Visible = false;
            cmbGroupAlert5.Visible = false;
            cmbGroupVibrate5.Visible = false;
            cmbGroupDuty5.Visible = false;
            btnGroupPlay5.Visible = false; 
            // Each numbered case sets the two slot counts, the four address labels and row
            // visibility. It then runs the setting calls, copies mirrored text and buffer bytes,
            // and blanks the text of rows it does not use.
            switch (nidx)
            {
                // Option 0 uses rows 1 and 2 plus group rows 1 and 2. Row 2 shares row 1's first
                // tone, and each group row repeats the second tone of the matching row.
                case 0:
                    // Two tone slots and two group slots stay; the trailing loops clear tone slots
                    // 2 to 9 and group slots 2 to 4.
                    nRepeater_fcode = 2;
                    nRepeater_grpcode = 2;

                    // All four address labels are set in every numbered case, with an empty string
                    // where the option has no such entry.
                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "A - C";
                    lblAddress3.Text = "Long B";
                    lblAddress4.Text = "Long C";
                    txtTone1Call2.Visible = true;
                    txtTone2Call2.Visible = true;
                    cmbAlert2.Visible = true;
                    cmbVibrate2.Visible = true;
                    cmbDuty2.Visible = true;

                    // Row 2's first tone box is read-only because its text is replaced by row 1's
                    // first tone further down. Only row 2's second tone is edited by hand.
                    txtTone1Call2.Enabled = false;
                    txtTone2Call2.Enabled = true;
                    btnPlay2.Visible = true;

                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    // Group row 1 is read-only since its text is later set from row 1's second
                    // tone. Group row 2 below is read-only for the same reason, with row 2's
                    // second tone as its source.
                    txtGroupCall1.Enabled = false;
                    btnGroupPlay1.Visible = true;

                    txtGroupCall2.Visible = true;
                    cmbGroupAlert2.Visible = true;
                    cmbGroupVibrate2.Visible = true;
                    cmbGroupDuty2.Visible = true;
                    txtGroupCall2.Enabled = false;
                    btnGroupPlay2.Visible = true;

    
                    // With cmbToneSystem at index 3, the tone and group tone buttons stay hidden
                    // while the play buttons set above remain visible. Setting btnPlay2 again
                    // inside the block changes nothing because it is already shown.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnTone2Call2.Visible = true;
                        btnPlay2.Visible = true;
                        
                    }

                    // When _bchange_tone is true, the settings for every active row are rerun from
                    // the text as it stands. This happens before any mirror text is overwritten,
                    // so a mirror box still holds its old value during these calls.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);

                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);

                        Tone2Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                    }

                    // Each mismatch check compares a mirror box with its source before the copy,
                    // and a difference reruns the setting of the source row. With _bchange_tone
                    // true the same call may run twice, once above and once here.
                    if (txtTone1Call2.Text != txtTone1Call1.Text)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // When group row 1 is out of step with row 1's second tone, slot 0's
                    // second-tone setting runs again.
                    if (txtGroupCall1.Text != txtTone2Call1.Text)
                    {
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // Group row 2 is checked against row 2's second tone, and a mismatch reruns
                    // slot 1's second-tone setting.
                    if (txtGroupCall2.Text != txtTone2Call2.Text)
                    {
                        Tone2Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                    }
                  
                    // Mirror texts are copied only after all setting calls, so a later call finds
                    // them equal unless either text changes in between.
                    txtTone1Call2.Text = txtTone1Call1.Text;
                    txtGroupCall1.Text = txtTone2Call1.Text;
                    txtGroupCall2.Text = txtTone2Call2.Text;

                    // Rows 3 to 10 have their text blanked so hidden rows carry no stale tone.
                    // Each chained assignment sets both boxes of the row to an empty string.
                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    // Group rows 3 to 5 are unused by this option and are blanked.
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Each tone occupies four buffer bytes per slot: two frequency bytes at the
                    // Freq base and one byte each at the NVal and RVal bases, with slot i placed i
                    // times nCall_Step further on. These lines copy slot 0's first tone into slot
                    // 1, matching the text mirror of row 2.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + EEPDefine.nCall_Step * 1 + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + 1];

                    // NVal and RVal are single bytes, so one assignment copies each of them.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh];

                    // Group slot 0 receives the four bytes of slot 0's second tone, because group
                    // row 1 repeats row 1's second tone.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh];


                    // Group slot 1 is addressed here as the group base plus 6 rather than through
                    // nGroup_Step. It is filled from the second tone of tone slot 1 to match group
                    // row 2.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 6] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 6 + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1 + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh + 6] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh + EEPDefine.nCall_Step * 1];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh + 6] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh + EEPDefine.nCall_Step * 1];
                    // Tone slots 2 to 9 and group slots 2 to 4 are cleared after the switch.
                    break;

                // Option 1 has rows 1 and 2 sharing the first tone, as in option 0. It uses only
                // one group row, and that row repeats row 2's second tone rather than row 1's.
                case 1:
                    // Two tone slots and one group slot stay, so group slots 1 to 4 are cleared
                    // after the switch.
                    nRepeater_fcode = 2;
                    nRepeater_grpcode = 1;

                    // lblAddress4 is blanked since this option has no fourth address.
                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "A - C";
                    lblAddress3.Text = "Long C";
                    lblAddress4.Text = "";

                    txtTone1Call2.Visible = true;
                    txtTone2Call2.Visible = true;
                    cmbAlert2.Visible = true;
                    cmbVibrate2.Visible = true;
                    cmbDuty2.Visible = true;

                    // Row 2's first tone is again read-only and is later set from row 1.
                    txtTone1Call2.Enabled = false;
                    txtTone2Call2.Enabled = true;
                    btnPlay2.Visible = true;

                    // Group row 1 is read-only. Its text comes from txtTone2Call2 further down,
                    // not from row 1.
                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    txtGroupCall1.Enabled = false;
                    btnGroupPlay1.Visible = true;


                    // At cmbToneSystem index 3 this option shows no tone buttons, while btnPlay2
                    // and btnGroupPlay1 stay visible from above.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnTone2Call2.Visible = true;
                        btnPlay2.Visible = true;

                    }

                    // When _bchange_tone is set, settings for both rows run from the current text
                    // before the mirrors below change.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);

                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone2Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                    }

                    // A changed first tone in row 1 reruns slot 0's first-tone setting before row
                    // 2 takes the new text.
                    if (txtTone1Call2.Text != txtTone1Call1.Text)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // Group row 1 is compared with row 2's second tone, so a mismatch reruns the
                    // second-tone setting of slot 1, not slot 0.
                    if (txtGroupCall1.Text != txtTone2Call2.Text)
                    {
                        Tone2Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                    }

                    // Both mirrors are filled only after the checks above have compared the old
                    // text.
                    txtTone1Call2.Text = txtTone1Call1.Text;
                    txtGroupCall1.Text = txtTone2Call2.Text;

                    // Rows 3 to 10 and group rows 2 to 5 are blanked because this option does not
                    // use them.
                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Slot 1's first tone is copied from slot 0, the same four bytes as in option
                    // 0.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + EEPDefine.nCall_Step * 1 + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh];

                    // Group slot 0 takes the four bytes of the second tone in tone slot 1,
                    // matching the text source of group row 1.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1 + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh + EEPDefine.nCall_Step * 1];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh + EEPDefine.nCall_Step * 1];
                    break;

                // Option 2 has rows 1 and 2 with a shared first tone and no group rows, so the
                // group loop after the switch clears all five group slots.
                case 2:
                    nRepeater_fcode = 2;
                    nRepeater_grpcode = 0;

                    // Only two addresses apply, so lblAddress3 and lblAddress4 are blanked.
                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "A - C";
                    lblAddress3.Text = "";
                    lblAddress4.Text = "";

                    txtTone1Call2.Visible = true;
                    txtTone2Call2.Visible = true;
                    cmbAlert2.Visible = true;
                    cmbVibrate2.Visible = true;
                    cmbDuty2.Visible = true;

                    // As in options 0 and 1, row 2's first tone is read-only and its second tone
                    // is editable.
                    txtTone1Call2.Enabled = false;
                    txtTone2Call2.Enabled = true;

                    btnPlay2.Visible = true;

                    // Only the tone buttons of rows 1 and 2 depend on the tone-system check;
                    // btnPlay2 is already visible from the line above.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnTone2Call2.Visible = true;
                        btnPlay2.Visible = true;

                    }

                    // With _bchange_tone set, slot 0's first-tone and second-tone settings and
                    // slot 1's second-tone setting run from the current text.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);

                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone2Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                    }

                    // No group rows exist here, so the only mismatch check is row 2's first tone
                    // against row 1's.
                    if (txtTone1Call2.Text != txtTone1Call1.Text)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // Row 2's first-tone text is replaced by row 1's after the check.
                    txtTone1Call2.Text = txtTone1Call1.Text;

                    // Rows 3 to 10 and all group rows are blanked. The group rows were hidden at
                    // the top of the method and stay hidden.
                    txtTone1Call3.Text= txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    txtGroupCall1.Text = "";
                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Slot 0's first-tone bytes are copied into slot 1. No group bytes are copied,
                    // since every group slot is zeroed after the switch.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + EEPDefine.nCall_Step * 1 + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh];

                    break;
                // Option 3 uses row 1 alone. No row 2 or group controls are shown, and no text or
                // buffer bytes are mirrored.
                case 3:
                    // One tone slot and no group slot stay, so tone slots 1 to 9 and all five
                    // group slots are zeroed after the switch.
                    nRepeater_fcode = 1;
                    nRepeater_grpcode = 0;

                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "";
                    lblAddress3.Text = "";
                    lblAddress4.Text = "";
                    // Row 1's tone buttons are the only buttons this option can show.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        
                    }

                    // Only slot 0's two settings can run, and only when _bchange_tone is set; this
                    // option has no mismatch check.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);

                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }


                    // Rows 2 to 10 and every group row are blanked, including row 2, which this
                    // option keeps hidden.
                    txtTone1Call2.Text = txtTone2Call2.Text = "";
                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    txtGroupCall1.Text = "";
                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";
                    break;

                // Option 4 uses row 1 with two group rows. Group row 1 repeats row 1's second
                // tone, and group row 2 is entered directly.
                case 4:
                    // One tone slot and two group slots stay, so tone slots 1 to 9 and group slots
                    // 2 to 4 are zeroed after the switch.
                    nRepeater_fcode = 1;
                    nRepeater_grpcode = 2;

                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "";
                    lblAddress3.Text = "Long B";
                    lblAddress4.Text = "Long C";

                    // Group row 1 is read-only because its text is set from txtTone2Call1 below.
                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    txtGroupCall1.Enabled = false;
                    btnGroupPlay1.Visible = true;

                    txtGroupCall2.Visible = true;
                    cmbGroupAlert2.Visible = true;
                    cmbGroupVibrate2.Visible = true;
                    cmbGroupDuty2.Visible = true;
                    // Group row 2 is editable. Its own tone button is shown only when the
                    // tone-system check below passes.
                    txtGroupCall2.Enabled = true;
                    btnGroupPlay2.Visible = true;


                    // At cmbToneSystem index 3, group row 2 keeps its play button, set above, but
                    // loses its tone button.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnGroupCall2.Visible = true;
                        btnGroupPlay2.Visible = true;
                    }

                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        // Group slot 1's setting runs from group row 2's text, which is left as
                        // typed and is not mirrored.
                        CallGroup_Setting(txtGroupCall2.Text, 1);
                    }

                    // If group row 1 differs from row 1's second tone, slot 0's second-tone
                    // setting reruns before the text copy.
                    if (txtGroupCall1.Text != txtTone2Call1.Text)
                    {
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // Group row 1 is synced to row 1's second tone after the check.
                    txtGroupCall1.Text = txtTone2Call1.Text;

                    // Rows 2 to 10 are blanked; row 2 stays hidden under this option.
                    txtTone1Call2.Text = txtTone2Call2.Text = "";
                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    // Group rows 3 to 5 are blanked, while group row 2 keeps its text.
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Group slot 0 takes slot 0's second-tone bytes. Group slot 1 is neither
                    // copied nor zeroed here, so it keeps whatever the buffer holds.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh];

                    break;
                // Option 5 uses row 1 with one group row that repeats row 1's second tone. It
                // matches option 4 without group row 2.
                case 5:
                    // One tone slot and one group slot stay; tone slots 1 to 9 and group slots 1
                    // to 4 are zeroed after the switch.
                    nRepeater_fcode = 1;
                    nRepeater_grpcode = 1;

                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "";
                    lblAddress3.Text = "Long B";
                    lblAddress4.Text = "";

                    // Group row 1 is read-only since its text is copied from row 1's second tone.
                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    txtGroupCall1.Enabled = false;
                    btnGroupPlay1.Visible = true;

                    // No group tone button is shown in this option, because group row 1 has no
                    // text of its own.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        
                    }

                    // Only slot 0's settings run under _bchange_tone; this option has no
                    // CallGroup_Setting call for group row 1.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // A mismatch between group row 1 and row 1's second tone reruns slot 0's
                    // second-tone setting.
                    if (txtGroupCall1.Text != txtTone2Call1.Text)
                    {
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    txtGroupCall1.Text = txtTone2Call1.Text;

                    // Rows 2 to 10 and group rows 2 to 5 are blanked.
                    txtTone1Call2.Text = txtTone2Call2.Text = "";
                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Group slot 0 is copied from slot 0's second tone, four bytes in all, the
                    // same copy as in option 4.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh];

                    break;

                // Option 6 uses row 1 with one group row whose tone is entered directly, so
                // nothing is mirrored in text or in the buffer.
                case 6:
                    // The counts match option 5: tone slots 1 to 9 and group slots 1 to 4 are
                    // zeroed after the switch, and group slot 0 is left as is.
                    nRepeater_fcode = 1;
                    nRepeater_grpcode = 1;

                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "";
                    lblAddress3.Text = "Long C";
                    lblAddress4.Text = "";

                    // Group row 1 is shown and made editable here, unlike options 4, 5, 8 and 9,
                    // where it is read-only.
                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    btnGroupPlay1.Visible = true;
                    txtGroupCall1.Enabled = true;

                    // Group row 1's tone button is shown only when the tone-system check passes;
                    // its play button is already visible.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnGroupCall1.Visible = true;
                        btnGroupPlay1.Visible = true;

                    }

                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        // Group slot 0's setting runs from group row 1's own text.
                        CallGroup_Setting(txtGroupCall1.Text, 0);
                    }

                    // Rows 2 to 10 and group rows 2 to 5 are blanked, while group row 1 keeps what
                    // was typed.
                    txtTone1Call2.Text = txtTone2Call2.Text = "";
                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";
                    break;

                // Option 7 uses rows 1 and 2 with a shared second tone instead of a shared first
                // tone, and has no group rows.
                case 7:
                    // Two tone slots and no group slot stay; tone slots 2 to 9 and all group slots
                    // are zeroed after the switch.
                    nRepeater_fcode = 2;
                    nRepeater_grpcode = 0;

                    // lblAddress2 reads C - B here, rather than A - C as in options 0 to 2.
                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "C - B";
                    lblAddress3.Text = "";
                    lblAddress4.Text = "";

                    txtTone1Call2.Visible = true;
                    txtTone2Call2.Visible = true;
                    cmbAlert2.Visible = true;
                    cmbVibrate2.Visible = true;
                    cmbDuty2.Visible = true;
                    btnPlay2.Visible = true;

                    // The read-only side is swapped. Row 2's first tone is editable and its second
                    // tone is read-only, because the second tone is later copied from row 1.
                    txtTone1Call2.Enabled = true;
                    txtTone2Call2.Enabled = false;

                    // The tone button shown for row 2 is btnTone1Call2, the one for its editable
                    // first tone.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnTone1Call2.Visible = true;
                        
                        btnPlay2.Visible = true;

                    }

                    // Under _bchange_tone, the first-tone settings of slots 0 and 1 run first.
                    // Slot 0's second-tone setting follows, then group slot 1's setting from
                    // txtGroupCall2.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone1Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);

                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        CallGroup_Setting(txtGroupCall2.Text, 1);
                    }

                    // The check compares row 2's second tone with row 1's. A difference reruns
                    // slot 1's first-tone setting with row 2's text from before the copy.
                    if (txtTone2Call2.Text != txtTone2Call1.Text)
                    {
                        Tone1Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                    }
                    // Row 2's second tone takes row 1's value only after that check.
                    txtTone2Call2.Text = txtTone2Call1.Text;

                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    // Every group row is blanked, since this option uses none.
                    txtGroupCall1.Text = "";
                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Slot 0's second-tone bytes are copied into slot 1, the counterpart of the
                    // first-tone copy in options 0 to 2.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1 + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh];
                    break;

                // Option 8 combines option 7's shared second tone with one read-only group row
                // that also repeats row 1's second tone.
                case 8:
                    // Two tone slots and one group slot stay; tone slots 2 to 9 and group slots 1
                    // to 4 are zeroed after the switch.
                    nRepeater_fcode = 2;
                    nRepeater_grpcode = 1;

                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "C - B";
                    lblAddress3.Text = "Long B";
                    lblAddress4.Text = "";

                    txtTone1Call2.Visible = true;
                    txtTone2Call2.Visible = true;
                    cmbAlert2.Visible = true;
                    cmbVibrate2.Visible = true;
                    cmbDuty2.Visible = true;
                    btnPlay2.Visible = true;

                    // As in option 7, row 2's first tone is editable and its second tone is
                    // read-only.
                    txtTone1Call2.Enabled = true;
                    txtTone2Call2.Enabled = false;

                    // Group row 1 is read-only since it is filled from row 1's second tone.
                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    btnGroupPlay1.Visible = true;
                    txtGroupCall1.Enabled = false;

                    // Only the tone buttons for row 1 and for row 2's first tone depend on the
                    // check; no group tone button appears.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnTone1Call2.Visible = true;
                        
                        btnPlay2.Visible = true;

                    }

                    // Under _bchange_tone, the first-tone settings of slots 0 and 1 run, followed
                    // by slot 0's second-tone setting.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone1Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // If row 2's second tone differs from row 1's, slot 1's first-tone setting
                    // reruns, as in option 7.
                    if (txtTone2Call2.Text != txtTone2Call1.Text)
                    {
                        Tone1Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                    }

                    // When group 1 is out of step, slot 0's second-tone setting runs again.
                    if (txtGroupCall1.Text != txtTone2Call1.Text)
                    {
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }
                    // Both mirrors take row 1's second tone only after both checks have compared
                    // the old text.
                    txtTone2Call2.Text = txtTone2Call1.Text;
                    txtGroupCall1.Text = txtTone2Call1.Text;

                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    // Group rows 2 to 5 are blanked.
                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Slot 0's second-tone bytes are copied into slot 1.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + EEPDefine.nCall_Step * 1 + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh + EEPDefine.nCall_Step * 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh];

                    // The same source bytes also fill group slot 0, so slot 0's second tone ends
                    // up in three places in the buffer.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh];

                    break;

                // Option 9 uses row 1 with one group row that repeats row 1's first tone, not its
                // second.
                case 9:
                    // One tone slot and one group slot stay; tone slots 1 to 9 and group slots 1
                    // to 4 are zeroed after the switch.
                    nRepeater_fcode = 1;
                    nRepeater_grpcode = 1;

                    // lblAddress3 reads Long A in this option.
                    lblAddress1.Text = "A - B";
                    lblAddress2.Text = "";
                    lblAddress3.Text = "Long A";
                    lblAddress4.Text = "";

                    // Group row 1 is read-only since its text is taken from txtTone1Call1.
                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    txtGroupCall1.Enabled = false;
                    btnGroupPlay1.Visible = true;

                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        
                    }

                    // Slot 0's settings run from the current text when _bchange_tone is set.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    // A mismatch between group row 1 and row 1's first tone reruns slot 0's
                    // first-tone setting.
                    if (txtGroupCall1.Text != txtTone1Call1.Text)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                    }

                    txtGroupCall1.Text = txtTone1Call1.Text;

                    // Rows 2 to 10 and group rows 2 to 5 are blanked.
                    txtTone1Call2.Text = txtTone2Call2.Text = "";
                    txtTone1Call3.Text = txtTone2Call3.Text = "";
                    txtTone1Call4.Text = txtTone2Call4.Text = "";
                    txtTone1Call5.Text = txtTone2Call5.Text = "";
                    txtTone1Call6.Text = txtTone2Call6.Text = "";
                    txtTone1Call7.Text = txtTone2Call7.Text = "";
                    txtTone1Call8.Text = txtTone2Call8.Text = "";
                    txtTone1Call9.Text = txtTone2Call9.Text = "";
                    txtTone1Call10.Text = txtTone2Call10.Text = "";

                    txtGroupCall2.Text = "";
                    txtGroupCall3.Text = "";
                    txtGroupCall4.Text = "";
                    txtGroupCall5.Text = "";

                    // Group slot 0 takes the four first-tone bytes of slot 0, matching the text
                    // mirror.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + 1];

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh];
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh];
                    break;
                // Option 10 shows all ten rows and all five group rows, each entered directly.
                // Nothing is mirrored, and no text is blanked.
                case 10:
                    // With counts of 10 and 5, both trailing loops start at their limit and run
                    // zero times. As a result, no slot is zeroed, and this case copies no bytes.
                    nRepeater_fcode = 10;
                    nRepeater_grpcode = 5;

                    // All four address labels are blanked.
                    lblAddress1.Text = "";
                    lblAddress2.Text = "";
                    lblAddress3.Text = "";
                    lblAddress4.Text = "";
                    txtTone1Call2.Visible = true;
                    txtTone2Call2.Visible = true;
                    cmbAlert2.Visible = true;
                    cmbVibrate2.Visible = true;
                    cmbDuty2.Visible = true;
                    btnPlay2.Visible = true;

                    // Both tone boxes of row 2 are made editable, undoing any read-only state
                    // another option may have left.
                    txtTone1Call2.Enabled = true;
                    txtTone2Call2.Enabled = true;

                    // Rows 3 to 10 have no Enabled change anywhere in this method, so they keep
                    // whatever state they had.
                    txtTone1Call3.Visible = true;
                    txtTone2Call3.Visible = true;
                    cmbAlert3.Visible = true;
                    cmbVibrate3.Visible = true;
                    cmbDuty3.Visible = true;
                    btnPlay3.Visible = true;

                    txtTone1Call4.Visible = true;
                    txtTone2Call4.Visible = true;
                    cmbAlert4.Visible = true;
                    cmbVibrate4.Visible = true;
                    cmbDuty4.Visible = true;
                    btnPlay4.Visible = true;

                    txtTone1Call5.Visible = true;
                    txtTone2Call5.Visible = true;
                    cmbAlert5.Visible = true;
                    cmbVibrate5.Visible = true;
                    cmbDuty5.Visible = true;
                    btnPlay5.Visible = true;

                    txtTone1Call6.Visible = true;
                    txtTone2Call6.Visible = true;
                    cmbAlert6.Visible = true;
                    cmbVibrate6.Visible = true;
                    cmbDuty6.Visible = true;
                    btnPlay6.Visible = true;

                    txtTone1Call7.Visible = true;
                    txtTone2Call7.Visible = true;
                    cmbAlert7.Visible = true;
                    cmbVibrate7.Visible = true;
                    cmbDuty7.Visible = true;
                    btnPlay7.Visible = true;

                    txtTone1Call8.Visible = true;
                    txtTone2Call8.Visible = true;
                    cmbAlert8.Visible = true;
                    cmbVibrate8.Visible = true;
                    cmbDuty8.Visible = true;
                    btnPlay8.Visible = true;

                    txtTone1Call9.Visible = true;
                    txtTone2Call9.Visible = true;
                    cmbAlert9.Visible = true;
                    cmbVibrate9.Visible = true;
                    cmbDuty9.Visible = true;
                    btnPlay9.Visible = true;

                    txtTone1Call10.Visible = true;
                    txtTone2Call10.Visible = true;
                    cmbAlert10.Visible = true;
                    cmbVibrate10.Visible = true;
                    cmbDuty10.Visible = true;
                    btnPlay10.Visible = true;

                    // Group rows 1 and 2 are made editable here, while group rows 3 to 5 are only
                    // shown.
                    txtGroupCall1.Visible = true;
                    cmbGroupAlert1.Visible = true;
                    cmbGroupVibrate1.Visible = true;
                    cmbGroupDuty1.Visible = true;
                    btnGroupPlay1.Visible = true;
                    txtGroupCall1.Enabled = true;

                    txtGroupCall2.Visible = true;
                    cmbGroupAlert2.Visible = true;
                    cmbGroupVibrate2.Visible = true;
                    cmbGroupDuty2.Visible = true;
                    btnGroupPlay2.Visible = true;
                    txtGroupCall2.Enabled = true;

                    txtGroupCall3.Visible = true;
                    cmbGroupAlert3.Visible = true;
                    cmbGroupVibrate3.Visible = true;
                    cmbGroupDuty3.Visible = true;
                    btnGroupPlay3.Visible = true;

                    txtGroupCall4.Visible = true;
                    cmbGroupAlert4.Visible = true;
                    cmbGroupVibrate4.Visible = true;
                    cmbGroupDuty4.Visible = true;
                    btnGroupPlay4.Visible = true;

                    txtGroupCall5.Visible = true;
                    cmbGroupAlert5.Visible = true;
                    cmbGroupVibrate5.Visible = true;
                    cmbGroupDuty5.Visible = true;
                    btnGroupPlay5.Visible = true;



                    // At cmbToneSystem index 3, every tone button and group tone button stays
                    // hidden, while all play buttons set above stay visible. The play assignments
                    // inside this block repeat ones already made.
                    if (cmbToneSystem.SelectedIndex != 3)
                    {
                        btnTone1Call1.Visible = true;
                        btnTone2Call1.Visible = true;
                        btnTone1Call2.Visible = true;
                        btnTone2Call2.Visible = true;
                        
                        btnTone1Call3.Visible = true;
                        btnTone2Call3.Visible = true;
                        btnTone1Call4.Visible = true;
                        btnTone2Call4.Visible = true;
                        btnTone1Call5.Visible = true;
                        btnTone2Call5.Visible = true;
                        btnTone1Call6.Visible = true;
                        btnTone2Call6.Visible = true;
                        btnTone1Call7.Visible = true;
                        btnTone2Call7.Visible = true;
                        btnTone1Call8.Visible = true;
                        btnTone2Call8.Visible = true;
                        btnTone1Call9.Visible = true;
                        btnTone2Call9.Visible = true;
                        btnTone1Call10.Visible = true;
                        btnTone2Call10.Visible = true;

                        btnGroupCall1.Visible = true;
                        btnGroupCall2.Visible = true;
                        btnGroupCall3.Visible = true;
                        btnGroupCall4.Visible = true;
                        btnGroupCall5.Visible = true;
                        btnPlay2.Visible = true;
                        btnPlay3.Visible = true;
                        btnPlay4.Visible = true;
                        btnPlay5.Visible = true;
                        btnPlay6.Visible = true;
                        btnPlay7.Visible = true;
                        btnPlay8.Visible = true;
                        btnPlay9.Visible = true;
                        btnPlay10.Visible = true;


                        btnGroupPlay1.Visible = true;
                        btnGroupPlay2.Visible = true;
                        btnGroupPlay3.Visible = true;
                        btnGroupPlay4.Visible = true;
                        btnGroupPlay5.Visible = true;

                    }

                    // With _bchange_tone set, the first-tone settings for slots 0 to 9 run, then
                    // the second-tone settings, then the five group settings. Each call passes its
                    // row's current text and zero-based slot.
                    if (_bchange_tone == true)
                    {
                        Tone1Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone1Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                        Tone1Call_Setting(txtTone1Call3.Text, txtTone2Call3.Text, 2);
                        Tone1Call_Setting(txtTone1Call4.Text, txtTone2Call4.Text, 3);
                        Tone1Call_Setting(txtTone1Call5.Text, txtTone2Call5.Text, 4);
                        Tone1Call_Setting(txtTone1Call6.Text, txtTone2Call6.Text, 5);
                        Tone1Call_Setting(txtTone1Call7.Text, txtTone2Call7.Text, 6);
                        Tone1Call_Setting(txtTone1Call8.Text, txtTone2Call8.Text, 7);
                        Tone1Call_Setting(txtTone1Call9.Text, txtTone2Call9.Text, 8);
                        Tone1Call_Setting(txtTone1Call10.Text, txtTone2Call10.Text, 9);

                        Tone2Call_Setting(txtTone1Call1.Text, txtTone2Call1.Text, 0);
                        Tone2Call_Setting(txtTone1Call2.Text, txtTone2Call2.Text, 1);
                        Tone2Call_Setting(txtTone1Call3.Text, txtTone2Call3.Text, 2);
                        Tone2Call_Setting(txtTone1Call4.Text, txtTone2Call4.Text, 3);
                        Tone2Call_Setting(txtTone1Call5.Text, txtTone2Call5.Text, 4);
                        Tone2Call_Setting(txtTone1Call6.Text, txtTone2Call6.Text, 5);
                        Tone2Call_Setting(txtTone1Call7.Text, txtTone2Call7.Text, 6);
                        Tone2Call_Setting(txtTone1Call8.Text, txtTone2Call8.Text, 7);
                        Tone2Call_Setting(txtTone1Call9.Text, txtTone2Call9.Text, 8);
                        Tone2Call_Setting(txtTone1Call10.Text, txtTone2Call10.Text, 9);

                        // Group settings use zero-based slots 0 to 4 for group rows 1 to 5.
                        CallGroup_Setting(txtGroupCall1.Text, 0);
                        CallGroup_Setting(txtGroupCall2.Text, 1);
                        CallGroup_Setting(txtGroupCall3.Text, 2);
                        CallGroup_Setting(txtGroupCall4.Text, 3);
                        CallGroup_Setting(txtGroupCall5.Text, 4);
                    }

                    // No mismatch checks follow, since no row mirrors another in this option.
                    break;

            
                // Any other index leaves both counts at 0. The controls hidden at the top stay
                // hidden, the address labels keep their earlier text, and the loops below zero
                // every tone and group slot.
                default:
                    break;
            }
            // The index is written to the byte at m_EEP_CodeOpt plus nEachCh for every index, the
            // default case included; indexes 0 to 10 fit a byte unchanged.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] = (byte)nidx;

            // Tone slots from nRepeater_fcode to 9 are zeroed. For example, with a count of 2 and
            // nCall_Step s, slots 2 to 9 lie at offsets 2s to 9s past each tone base, and all four
            // bytes of both tones are cleared in each slot.
            for (int i = nRepeater_fcode; i < 10; i++)
            {
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + i * EEPDefine.nCall_Step + 1] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh + i * EEPDefine.nCall_Step] = 0x00;

                // The second-tone bytes of the same slot are cleared at the same offsets from the
                // Tone2 bases.
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + i * EEPDefine.nCall_Step + 1] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + nEachCh + i * EEPDefine.nCall_Step] = 0x00;

            }

            // Group slots from nRepeater_grpcode to 4 are zeroed, each nGroup_Step apart. For
            // example, with a count of 1, slots 1 to 4 are cleared and slot 0 keeps the bytes
            // copied or set in the switch.
            for (int k = nRepeater_grpcode; k < 5; k++)
            {
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + k * EEPDefine.nGroup_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + k * EEPDefine.nGroup_Step + 1] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh + k * EEPDefine.nGroup_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + nEachCh + k * EEPDefine.nGroup_Step] = 0x00;
            }
        }
    }
}
