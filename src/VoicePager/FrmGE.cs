/*
 * Lets the user pick one tone frequency from a fixed 31-button grid and writes it back for one
 * channel, call and tone slot. The three-argument constructor stores those indices and wires every
 * button to one handler. On load, the form decodes the frequency already held in the EEPROM image
 * and checks the matching button, or the nearest one. Checking a button records its caption in the
 * static strFreq, and OK trims that caption to its number and passes it to
 * ToneFreq.CodingOption_Set_Freq.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VoicePager
{
    public partial class FrmGE : Form
    {
        //--------------------------- GE Tone Table ---------------------------

        public static string strFreq;
        /// <summary>
        /// Indices from the constructor; Load uses them to address EEPROM bytes, and OK passes them
        /// back in the order tone, call, channel.
        /// </summary>
        private int nEachCh, nCall, nTone;

        /// <summary>
        /// Order must line up with ToneFreq.GE_Tone_Table, because Load checks RadioBtn[i] for the
        /// table entry found at i.
        /// </summary>
        List<RadioButton> RadioBtn;

        /// <summary>
        /// Builds only the controls; RadioBtn stays unset and the three indices stay zero.
        /// </summary>
        public FrmGE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each argument must hold a boxed int, or the casts below throw InvalidCastException.
        /// </summary>
        public FrmGE(object eachch, object call_idx, object tone_idx)
        {
            InitializeComponent();

            RadioBtn = new List<RadioButton> {   radioBtn1,  //517.5
                                                 radioBtn2,  //532.5
                                                 radioBtn3,  //547.5
                                                 radioBtn4,  //562.5
                                                 radioBtn5,  //577.5
                                                 radioBtn6,  //592.5
                                                 radioBtn7,  //607.5
                                                 radioBtn8,  //622.5
                                                 radioBtn9,  //637.5
                                                 radioBtn10, //652.5
                                                 radioBtn11, //667.5
                                                 radioBtn12, //682.5
                                                 radioBtn13, //697.5
                                                 radioBtn14, //712.5
                                                 radioBtn15, //727.5
                                                 radioBtn16, //742.5
                                                 radioBtn17, //757.5
                                                 radioBtn18, //772.5
                                                 radioBtn19, //787.5
                                                 radioBtn20, //802.5
                                                 radioBtn21, //817.5
                                                 radioBtn22, //832.5
                                                 radioBtn23, //847.5
                                                 radioBtn24, //862.5
                                                 radioBtn25, //877.5
                                                 radioBtn26, //892.5
                                                 radioBtn27, //907.5
                                                 radioBtn28, //922.5
                                                 radioBtn29, //937.5
                                                 radioBtn30, //952.5
                                                 radioBtn31  //967.5
                                              };

            radioBtn1.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn2.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn3.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn4.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn5.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn6.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn7.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn8.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn9.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn10.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn11.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn12.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn13.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn14.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn15.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn16.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn17.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn18.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn19.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn20.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn21.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn22.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn23.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn24.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn25.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn26.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn27.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn28.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn29.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn30.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            radioBtn31.CheckedChanged += new EventHandler(radioButton_CheckedChanged);

            nEachCh = (int)eachch;
            nCall = (int)call_idx;
            nTone = (int)tone_idx;
        }

        /// <summary>
        /// Unchecking the other buttons raises this event again with Checked false, and those calls
        /// fall through without doing anything.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {

            RadioButton radio = sender as RadioButton;

            if (radio == null)
                return;

            if (radio.Checked) //선택된 경우
            {
                foreach (RadioButton rd in RadioBtn)
                {
                    if (rd != radio)
                        rd.Checked = false;
                    else
                    {

                        // strFreq keeps the whole caption, such as "652.5 (010)"; OK later cuts it
                        // down to the number. Because Load checks a button, this also runs before
                        // the user clicks anything, so OK without a change keeps the preselected
                        // frequency.
                        strFreq = rd.Text;
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            //-------- Choosen Freq --------
            int idx = strFreq.IndexOf(' ');
            // Keeps the text before the first space, so "652.5 (010)" becomes "652.5".
            strFreq = strFreq.Substring(0, idx);

            // Writing the value happens here, only on OK; Cancel closes without calling it.
            ToneFreq.CodingOption_Set_Freq(strFreq, nTone, nCall, nEachCh);
            this.Close();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FrmGE_Load(object sender, EventArgs e)
        {
            // Stays 0.0 when nTone is not 1, 2 or 3, which gives the text "0.0".
            double dTone = 0.0;
            string tone = null;

            int nIdx = 0;

            switch (nTone)
            {
                case 1:
                    // Each frequency is two bytes, low byte first, in tenths of a unit: a low byte
                    // of 125 and a high byte of 25 give 25 * 256 + 125 = 6525, shown as 652.5. The
                    // byte offset is the tone's base plus the channel plus call times nCall_Step.
                    dTone = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq +
                             (nEachCh + nCall * EEPDefine.nCall_Step) + 1] * 256) +
                            (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh + nCall * EEPDefine.nCall_Step)]);
                    break;
                case 2:
                    dTone = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq +
                             (nEachCh + nCall * EEPDefine.nCall_Step) + 1] * 256) +
                            (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + (nEachCh + nCall * EEPDefine.nCall_Step)]);
                    break;
                case 3:
                    // Group tones use their own base and nGroup_Step for the call stride in place
                    // of nCall_Step.
                    dTone = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + (nCall * EEPDefine.nGroup_Step) + 1] * 256) +
                            (EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + (nCall * EEPDefine.nGroup_Step)]);
                    break;
            }

            // Formats the value with one decimal so it can be compared as text with the table
            // entries, as in "652.5".
            tone = (dTone / 10).ToString("F1");

            bool default_GE = true;

            // First pass looks for an exact text match and stops at the first hit.
            for (int i = 0; i < ToneFreq.GE_Tone_Table.Length; i++)
            {
                if (ToneFreq.GE_Tone_Table[i] == tone)
                {
                    
                    default_GE = false;
                    RadioBtn[i].Checked = true;
                    break;
                }
            }

            if(default_GE == true)
            {
                // Slot 0 holds the smallest distance so far and starts at 3400. Slot 1 holds the
                // current entry's distance, and slot 2 the closest table value.
                double[] metic_valueFromtable = new double[3];
                metic_valueFromtable[0] = 3400;

                for (int i = 0; i < ToneFreq.GE_Tone_Table.Length; i++)
                {

                    // No exact match, so each entry is scored by its absolute distance from the
                    // stored value.
                    var valueFromtable = System.Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);
                    double value = dTone / 10;

                    if (value >= valueFromtable)
                    {
                        metic_valueFromtable[1] = value - valueFromtable;
                    }
                    else
                    {
                        metic_valueFromtable[1] = valueFromtable - value;
                    }

                    // Because the test is strict, ties keep the earlier entry. A stored 6530 gives
                    // 653.0; an entry of 652.5 is 0.5 away and one of 667.5 is 14.5 away, so 652.5
                    // wins.
                    if (metic_valueFromtable[0] > metic_valueFromtable[1])
                    {
                        metic_valueFromtable[0] = metic_valueFromtable[1];
                        metic_valueFromtable[2] = System.Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);
                        nIdx = i;
                    }
                }
                // nIdx stays 0 when no entry comes within 3400, so the first button is checked
                // then.
                RadioBtn[nIdx].Checked = true;
            }
        }
    }
}
