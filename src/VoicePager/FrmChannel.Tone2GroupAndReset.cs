/*
 * Validates a two-tone pager frequency typed for a channel, snaps it to a standard tone or to a
 * nearby tone already in use, and writes it into the EEPROM image EEPDefine.eepromTemp at the
 * channel offset nEachCh. Tone2Call_Setting handles the second tone of a call and
 * CallGroup_Setting handles a group tone; both read the tone-table selection from the low three
 * bits of the channel flag byte. The combo-box and numeric handlers pack the bandwidth bit, the
 * reset mode bits and the half-second reset timer into their bytes. Each of these handlers also
 * sets UserVariable.isModified.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;

namespace VoicePager
{
    public partial class FrmChannel : Form
    {
        /// <summary>
        /// tone2 is the raw text for second tone number call (0 to 9, as textTone2Call is indexed 0
        /// to 9 below) and tone1 is the first tone of the same call. Invalid input restores the
        /// stored value and returns without writing. Valid input goes through snapping and spacing
        /// checks, is passed to ToneFreq.CodingOption_Set_Freq with kind 2, and is copied into the
        /// text boxes that the coding option ties to it.
        /// </summary>
        private void Tone2Call_Setting(string tone1, string tone2, int call)
        {
            double dTone1, dTone2;    //record the original freq
            double[] MINfreq = new double[3];
            double tonediff, std_freq;
            string result_tone;

            // The range check runs only on parsed text; text that does not parse takes the else
            // branch.
            if (double.TryParse(tone2, out dTone2))
            {
                if (dTone2 < 280 || dTone2 > 3400)
                {
                    MessageBox.Show("WARNING: Tone Frequency must be within the range of 280 Hz to 3400 Hz. ", "Tone Frequency", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Restores the box from the stored slot: two bytes, low byte first, in tenths
                    // of a hertz. For example, bytes 0x10 and 0x27 give 39*256+16 = 10000, shown
                    // as "1000.0". A stored 0 shows an empty box.
                    dTone2 = EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step + 1] * 256 + EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step];
                    result_tone = (dTone2 == 0) ? "" : (dTone2 / 10).ToString("F1");
                    textTone2Call[call].Text = result_tone;
                    return;
                }
            }
            else
            {
                // A lone "." fails to parse but counts as unfinished input, so the stored value is
                // shown again and nothing is cleared.
                if (tone2 == ".")
                {
                    dTone2 = EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step + 1] * 256 + EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step];
                    result_tone = (dTone2 == 0) ? "" : (dTone2 / 10).ToString("F1");
                    textTone2Call[call].Text = result_tone;
                    return;
                }
                // Any other unparsable text, such as an empty box, clears this call's tone bytes
                // and coding bytes to 0. The text box is left as typed.
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step] = 0;
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step + 1] = 0;
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone_coding) + nEachCh + call * EEPDefine.nCall_Step] = 0;
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone_coding) + nEachCh + call * EEPDefine.nCall_Step + 1] = 0;
                return;
            }

            // An unparsable first tone counts as 0, so the spacing window below is just 0 to 0.
            if (!double.TryParse(tone1, out dTone1)) { dTone1 = 0; }

            // MINfreq[0] is the smallest distance found so far, MINfreq[1] the current distance,
            // and MINfreq[2] the chosen frequency. The start value of 2800 is larger than any
            // distance inside 280 to 3400. If a table is empty, MINfreq[2] stays 0.
            MINfreq[0] = 2800;
            // Bits 0 to 2 of the channel flag byte pick the standard tone table that the typed
            // frequency snaps to.
            if (((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 0) //Pritatro
            {
                for (int i = 0; i < ToneFreq.Mot_Tone_Table.Length; i++)
                {
                    std_freq = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);
                    MINfreq[1] = (dTone2 >= std_freq) ? dTone2 - std_freq : std_freq - dTone2;
                    // The strict ">" means that when two table entries are equally close, the
                    // earlier one is kept. For example, typing 1003.2 between entries 1000 and
                    // 1010 gives distances 3.2 and 6.8, so 1000 is chosen.
                    if (MINfreq[0] > MINfreq[1])
                    {
                        MINfreq[0] = MINfreq[1];
                        MINfreq[2] = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);
                    }
                }
            }
            else if (((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 1) //GE
            {
                for (int i = 0; i < ToneFreq.GE_Tone_Table.Length; i++)
                {
                    std_freq = Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);
                    MINfreq[1] = (dTone2 >= std_freq) ? dTone2 - std_freq : std_freq - dTone2;
                    if (MINfreq[0] > MINfreq[1])
                    {
                        MINfreq[0] = MINfreq[1];
                        MINfreq[2] = Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);
                    }
                }
            }
            else if (((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 2 || ((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 4)
            {   //ERoyal,MDC1200
                for (int i = 0; i < ToneFreq.PL_Tone_Table.Length; i++)
                {
                    std_freq = Convert.ToDouble(ToneFreq.PL_Tone_Table[i]);
                    MINfreq[1] = (dTone2 >= std_freq) ? dTone2 - std_freq : std_freq - dTone2;
                    if (MINfreq[0] > MINfreq[1])
                    {
                        MINfreq[0] = MINfreq[1];
                        MINfreq[2] = Convert.ToDouble(ToneFreq.PL_Tone_Table[i]);
                    }
                }
            }
            else
            {
                // Modes with no standard table keep the typed frequency, held to the 280 to 3400
                // Hz range.
                if (dTone2 < 280) { dTone2 = 280; }
                else if (dTone2 > 3400) { dTone2 = 3400; }
                MINfreq[2] = dTone2;
            }

            // Both tones of one call must be at least 1.55% apart. With tone1 = 1000 the window is
            // 984.5 to 1015.5, and the ends count as clashes.
            tonediff = dTone1 * 0.0155;
            // The check uses the snapped value, not the typed one. When _bchange_tone is true the
            // check is skipped.
            if (dTone1 - tonediff <= MINfreq[2] && dTone1 + tonediff >= MINfreq[2] && _bchange_tone == false)
            {
                MessageBox.Show("WARNING: Invalid tone spacing. Tone spacing must follow these rules: \r\n" +
                                "1. Two tones in the same call address should not be the same. \r\n2. Any two tones should be separated by a minimum of 1.55%. ", "Tone Frequency Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dTone2 = EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step + 1] * 256 + EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CallTone) + nEachCh + call * EEPDefine.nCall_Step];
                result_tone = (dTone2 == 0) ? "" : (dTone2 / 10).ToString("F1");
                textTone2Call[call].Text = result_tone;
                return;
            }

            //get the other freq
            double tone2Call1, tone2Call2, gCall1, gCall2;
            // These text boxes are read as currently shown; an unparsable box counts as 0.
            if (!double.TryParse(txtTone2Call1.Text, out tone2Call1))
            { tone2Call1 = 0; }
            if (!double.TryParse(txtTone2Call2.Text, out tone2Call2))
            { tone2Call2 = 0; }
            if (!double.TryParse(txtGroupCall1.Text, out gCall1))
            { gCall1 = 0; }
            if (!double.TryParse(txtGroupCall2.Text, out gCall2))
            { gCall2 = 0; }

            // For coding options 0 to 2, a tone2 that lies within 1.55% of the other call's tone2
            // (but not equal to it) is replaced by that tone, so the two become identical rather
            // than nearly equal. This compares the box contents, not the snapped value.
            if (cmbOption.SelectedIndex < 3) //S, S+G, S/S
            {
                if (tone2Call1 != tone2Call2)
                {
                    if (call == 0)  //change t1
                    {
                        tonediff = tone2Call2 * 0.0155;
                        if (tone2Call2 - tonediff < tone2Call1 && tone2Call2 + tonediff > tone2Call1)
                            MINfreq[2] = tone2Call2;
                    }
                    else if (call == 1) //change t2
                    {
                        tonediff = tone2Call1 * 0.0155;
                        if (tone2Call1 - tonediff < tone2Call2 && tone2Call1 + tonediff > tone2Call2)
                            MINfreq[2] = tone2Call1;
                    }
                }
            }
            else if (cmbOption.SelectedIndex == 4) //G+S
            {
                // Option 4 snaps call 0's tone2 onto group tone 2 when they are within 1.55%, and
                // option 6 does the same with group tone 1.
                if (tone2Call1 != gCall2 && call == 0)
                {
                    tonediff = gCall2 * 0.0155;
                    if (gCall2 - tonediff < tone2Call1 && gCall2 + tonediff > tone2Call1)
                    { MINfreq[2] = gCall2; }
                }
            }
            else if (cmbOption.SelectedIndex == 6) //S+G
            {
                if (tone2Call1 != gCall1 && call == 0)
                {
                    tonediff = gCall1 * 0.0155;
                    if (gCall1 - tonediff < tone2Call1 && gCall1 + tonediff > tone2Call1)
                    { MINfreq[2] = gCall1; }
                }
            }
            else if (cmbOption.SelectedIndex == 10) //S,S/S
            {
                // Option 10 collects all 25 tones into freq1. Slots 0 to 9 hold the tone2 boxes,
                // 10 to 19 the tone1 boxes and 20 to 24 the group boxes. Because this call's own
                // tone2 is at freq1[call], it can be skipped in the loop.
                double[] freq1 = new double[25];

                for (int i = 0; i < 10; i++)
                { freq1[i] = double.TryParse(textTone2Call[i].Text, out freq1[i]) ? Convert.ToDouble(textTone2Call[i].Text) : 0; }
                for (int i = 10; i < 20; i++)
                { freq1[i] = double.TryParse(textTone1Call[i - 10].Text, out freq1[i]) ? Convert.ToDouble(textTone1Call[i - 10].Text) : 0; }
                for (int i = 20; i < 25; i++)
                { freq1[i] = double.TryParse(textGroupCall[i - 20].Text, out freq1[i]) ? Convert.ToDouble(textGroupCall[i - 20].Text) : 0; }

                freq1[call] = MINfreq[2];
                // The best distance restarts at 3400. Among the other non-zero tones within 1.55%
                // of the typed dTone2, the closest one replaces the snapped value. If none is
                // within range, the table snap from above stands.
                MINfreq[0] = 3400;
                for (int i = 0; i < 25 ; i++)
                { if (call != i && freq1[i] != 0 && _bchange_tone == false)
                    {
                        tonediff = freq1[i] * 0.0155;
                        if (freq1[i] - tonediff < dTone2 && freq1[i] + tonediff > dTone2)
                        {
                            MINfreq[1] = (dTone2 >= freq1[i]) ? dTone2 - freq1[i] : freq1[i] - dTone2;
                            if (MINfreq[0] > MINfreq[1])
                            {
                                MINfreq[0] = MINfreq[1];
                                MINfreq[2] = freq1[i];
                            }
                        }
                    }
                }
            }

            // The chosen frequency is formatted with one decimal place. That text is both handed
            // on with kind 2 and this call index, and shown in the box.
            result_tone = MINfreq[2].ToString("F1");
            ToneFreq.CodingOption_Set_Freq(result_tone, 2, call, nEachCh);

            // Some coding options share one tone between fields, so the result is mirrored. Call 0
            // feeds group tone 1 under options 0, 4, 5, 8 and 9, and feeds tone2 of call 1 under
            // options 7 and 8. Call 1 feeds group tone 2 under option 0 and group tone 1 under
            // option 1.
            if (call == 0)
            {
                if (cmbOption.SelectedIndex == 0 || cmbOption.SelectedIndex == 4 || cmbOption.SelectedIndex == 5 ||
                    cmbOption.SelectedIndex == 8 || cmbOption.SelectedIndex == 9)
                {
                    txtGroupCall1.Text = result_tone;
                }
                if (cmbOption.SelectedIndex == 7 || cmbOption.SelectedIndex == 8)
                {
                    txtTone2Call2.Text = result_tone;
                }
            }
            else if (call == 1)
            {
                if (cmbOption.SelectedIndex == 0)
                {
                    txtGroupCall2.Text = result_tone;
                }
                else if (cmbOption.SelectedIndex == 1)
                {
                    txtGroupCall1.Text = result_tone;
                }
            }

            textTone2Call[call].Text = result_tone;           
        }

        /// <summary>
        /// Same flow as Tone2Call_Setting, but for group tone number call, using the group slots
        /// with stride nGroup_Step and passing kind 3 to CodingOption_Set_Freq. It has no tone-pair
        /// spacing warning; a group tone close to call 0's tones is snapped onto them instead.
        /// </summary>
        private void CallGroup_Setting(string tone1, int call)
        {
            double dTone1, tonediff, std_freq; //record the original freq
            double tone1Call1_2, tone2Call1_2; //record the original freq
            double[] MINfreq = new double[3];
            string result_tone;

            // Out-of-range or "." input restores the stored group tone, which is two bytes in
            // tenths of a hertz with the low byte first. Any other unparsable text zeroes the tone
            // and coding bytes.
            if (double.TryParse(tone1, out dTone1))
            {
                if (dTone1 < 280 || dTone1 > 3400)
                {
                    MessageBox.Show("WARNING: Tone Frequency must be within the range of 280 Hz to 3400 Hz. ", "Tone Frequency", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dTone1 = EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone) + nEachCh + call * EEPDefine.nGroup_Step + 1] * 256 + EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone) + nEachCh + call * EEPDefine.nGroup_Step];
                    result_tone = (dTone1 == 0) ? "" : (dTone1 / 10).ToString("F1");
                    textGroupCall[call].Text = result_tone;
                    return;
                }
            }
            else
            {
                if (tone1 == ".")
                {
                    dTone1 = EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone) + nEachCh + call * EEPDefine.nGroup_Step + 1] * 256 + EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone) + nEachCh + call * EEPDefine.nGroup_Step];
                    result_tone = (dTone1 == 0) ? "" : (dTone1 / 10).ToString("F1");
                    textGroupCall[call].Text = result_tone;
                    return;
                }
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone) + nEachCh + call * EEPDefine.nGroup_Step] = 0;
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone) + nEachCh + call * EEPDefine.nGroup_Step + 1] = 0;
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone_coding) + nEachCh + call * EEPDefine.nGroup_Step] = 0;
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_GroupTone_coding) + nEachCh + call * EEPDefine.nGroup_Step + 1] = 0;
                return;
            }

            // The nearest-entry search and the choice of table by flag bits 0 to 2 work exactly as
            // in Tone2Call_Setting, with 2800 as the starting distance.
            MINfreq[0] = 2800;
            if (((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 0) //Pritatro
            {
                for (int i = 0; i < ToneFreq.Mot_Tone_Table.Length; i++)
                {
                    std_freq = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);
                    MINfreq[1] = (dTone1 >= std_freq) ? dTone1 - std_freq : std_freq - dTone1;
                    if (MINfreq[0] > MINfreq[1])
                    {
                        MINfreq[0] = MINfreq[1];
                        MINfreq[2] = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);
                    }
                }
            }
            else if (((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 1) //GE
            {
                for (int i = 0; i < ToneFreq.GE_Tone_Table.Length; i++)
                {
                    std_freq = Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);
                    MINfreq[1] = (dTone1 >= std_freq) ? dTone1 - std_freq : std_freq - dTone1;
                    if (MINfreq[0] > MINfreq[1])
                    {
                        MINfreq[0] = MINfreq[1];
                        MINfreq[2] = Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);
                    }
                }
            }
            else if (((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 2 || ((EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh]) & 0x07) == 4)
            {   //ERoyal,MDC1200
                for (int i = 0; i < ToneFreq.PL_Tone_Table.Length; i++)
                {
                    std_freq = Convert.ToDouble(ToneFreq.PL_Tone_Table[i]);
                    MINfreq[1] = (dTone1 >= std_freq) ? dTone1 - std_freq : std_freq - dTone1;
                    if (MINfreq[0] > MINfreq[1])
                    {
                        MINfreq[0] = MINfreq[1];
                        MINfreq[2] = Convert.ToDouble(ToneFreq.PL_Tone_Table[i]);
                    }
                }
            }
            else
            {
                if (dTone1 < 280) { dTone1 = 280; }
                else if (dTone1 > 3400) { dTone1 = 3400; }
                MINfreq[2] = dTone1;
            }

            // Call 0's two tones are read from their boxes, and an unparsable box counts as 0.
            // They are used under options 4 and 6.
            if (!double.TryParse(txtTone1Call1.Text, out tone1Call1_2))
            { tone1Call1_2 = 0; }
            if (!double.TryParse(txtTone2Call1.Text, out tone2Call1_2))
            { tone2Call1_2 = 0; }

            // Under option 4 only group tone 1 is checked, and under option 6 only group tone 0.
            // If the snapped tone is within 1.55% of call 0's tone1, it becomes that tone.
            // Otherwise, if it is within 1.55% of call 0's tone2, it becomes that one. tone1 is
            // tried first.
            if (cmbOption.SelectedIndex == 4) //G+S
            {
                if (MINfreq[2] != tone1Call1_2 && MINfreq[2] != tone2Call1_2 && call == 1)
                {
                    tonediff = tone1Call1_2 * 0.0155;
                    double tonediff1 = tone2Call1_2 * 0.0155;
                    if (tone1Call1_2 - tonediff < MINfreq[2] && tone1Call1_2 + tonediff > MINfreq[2])
                    { MINfreq[2] = tone1Call1_2; }
                    else if (tone2Call1_2 - tonediff1 < MINfreq[2] && tone2Call1_2 + tonediff1 > MINfreq[2])
                    { MINfreq[2] = tone2Call1_2; }
                }
            }
            else if (cmbOption.SelectedIndex == 6) //S+G
            {
                if (MINfreq[2] != tone1Call1_2 && MINfreq[2] != tone2Call1_2 && call == 0)
                {
                    tonediff = tone1Call1_2 * 0.0155;
                    double tonediff1 = tone2Call1_2 * 0.0155;
                    if (tone1Call1_2 - tonediff < MINfreq[2] && tone1Call1_2 + tonediff > MINfreq[2])
                    { MINfreq[2] = tone1Call1_2; }
                    else if (tone2Call1_2 - tonediff1 < MINfreq[2] && tone2Call1_2 + tonediff1 > MINfreq[2])
                    { MINfreq[2] = tone2Call1_2; }
                }
            }
            else if (cmbOption.SelectedIndex == 10) //S,S/S
            {
                // Here the layout differs from Tone2Call_Setting. Slots 0 to 4 hold the group
                // boxes, 5 to 14 the tone1 boxes and 15 to 24 the tone2 boxes, so freq1[call] is
                // this group tone's own slot.
                double[] freq1 = new double[25];

                for (int i = 0; i < 5; i++)
                { freq1[i] = double.TryParse(textGroupCall[i].Text, out freq1[i]) ? Convert.ToDouble(textGroupCall[i].Text) : 0; }
                for (int i = 5; i < 15; i++)
                { freq1[i] = double.TryParse(textTone1Call[i - 5].Text, out freq1[i]) ? Convert.ToDouble(textTone1Call[i - 5].Text) : 0; }
                for (int i = 15; i < 25; i++)
                { freq1[i] = double.TryParse(textTone2Call[i - 15].Text, out freq1[i]) ? Convert.ToDouble(textTone2Call[i - 15].Text) : 0; }

                freq1[call] = MINfreq[2];
                MINfreq[0] = 3400;
                for (int i = 0; i < 25; i++)
                {
                    if (call != i && freq1[i] != 0 && _bchange_tone == false)
                    {
                        tonediff = freq1[i] * 0.0155;
                        // Distances are measured from the typed dTone1, not the snapped value. The
                        // nearest other tone within 1.55% wins, and _bchange_tone disables this
                        // snapping.
                        if (freq1[i] - tonediff < dTone1 && freq1[i] + tonediff > dTone1)
                        {
                            MINfreq[1] = (dTone1 >= freq1[i]) ? dTone1 - freq1[i] : freq1[i] - dTone1;
                            if (MINfreq[0] > MINfreq[1])
                            {
                                MINfreq[0] = MINfreq[1];
                                MINfreq[2] = freq1[i];
                            }
                        }
                    }
                }
            }

            // The result is passed on with kind 3 and the group index, and then shown.
            result_tone = MINfreq[2].ToString("F1");
            ToneFreq.CodingOption_Set_Freq(result_tone, 3, call, nEachCh);
            textGroupCall[call].Text = result_tone;
        }

        /// <summary>
        /// Stores the bandwidth choice in bit 4 of the signaling byte and keeps the other bits.
        /// Only bit 0 of the index survives the mask: index 1 sets 0x10, while index 2 would give
        /// 0x20 &amp; 0x10 = 0.
        /// </summary>
        private void cmbBW_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int i = cmbBW.SelectedIndex;
            i = (i << 4) & 0x10;    //bit 4
            EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_SignalingModeFixed) + nEachCh] = (byte)(i | (EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_SignalingModeFixed) + nEachCh] & ~(0x10)));
        }

        /// <summary>
        /// Stores the reset mode in bits 4 to 6 of the channel flag byte. For indexes 0, 2 and 3
        /// the timer control and its unit label are hidden; all other indexes show them.
        /// </summary>
        private void cmbReset_SelectedIndexChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            int i = cmbReset.SelectedIndex;
            if (i == 0 || i == 2 || i == 3)
            {
                numericUpDown1.Visible = false;
                lblUnit.Visible = false;
            }
            else
            {
                numericUpDown1.Visible = true;
                lblUnit.Visible = true;
            }
            // Index 5 becomes 0x50. The & 0x07 keeps bits 0 to 2, which hold the tone-table
            // selection, and clears bits 3 and 7.
            i = (i << 4) & 0x70;    //bit 6~4
            EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh] = (byte)(i | (EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_Flag) + nEachCh] & 0x07));
        }

        /// <summary>
        /// Stores the reset timer as a count of 0.5-second steps. Value * 10 / 5 equals Value * 2,
        /// so 12.5 seconds becomes 25. The cast to byte drops any fraction.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;

            decimal temp = numericUpDown1.Value * 10 / 5;
            EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CarrierResetTimer) + nEachCh] = (byte)temp;
        }

        /// <summary>
        /// Commits the reset timer text when the user presses Enter or leaves the control. The
        /// ValueChanged handler is detached while Value is rewritten here, so it does not store the
        /// byte a second time, and it is attached again at the end.
        /// </summary>
        private void Reset_Function_Set()
        {
            UserVariable.isModified = true;

            numericUpDown1.ValueChanged -= new EventHandler(this.numericUpDown1_ValueChanged);
            // An empty box is set to "0" before Value is read.
            if (numericUpDown1.Text == "")
            { numericUpDown1.Text = "0"; }

            if (numericUpDown1.Value > numericUpDown1.Maximum || numericUpDown1.Value < numericUpDown1.Minimum)
            {
                // 0.5 to 127.5 seconds matches a byte count of 1 to 255 half-second steps.
                MessageBox.Show("WARNING: Reset Function Timer should be within the range of 0.5 sec to 127.5 sec. ", "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                numericUpDown1.Value = EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CarrierResetTimer) + nEachCh];
            }
            else
            {
                // Rounds the entry down to the half-second grid and shows the stored value back.
                // For example, 3.7 gives 7.4, stored as 7, then 7 * 500 = 3500 ms, shown as 3.5.
                EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CarrierResetTimer) + nEachCh] = (byte)(numericUpDown1.Value * 1000 / 500);
                double x = EEPDefine.eepromTemp[(int)(EEPAddress.Ch1_To2_CarrierResetTimer) + nEachCh] * 500;
                numericUpDown1.Value = (decimal)(x / 1000);
            }

            numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
        }

        /// <summary>
        /// Enter commits the timer at once rather than waiting for focus to leave.
        /// </summary>
        private void numericUpDown1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Reset_Function_Set();
            }
        }

        /// <summary>
        /// Leaving the control commits whatever is typed, so an edit is not lost without a
        /// ValueChanged event.
        /// </summary>
        private void numericUpDown1_Leave(object sender, EventArgs e)
        {
            Reset_Function_Set();
        }
    }
}
