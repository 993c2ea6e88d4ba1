/*
 * Lets the user pick one tone frequency from 80 radio buttons spread over eight group boxes, and
 * stores the choice through ToneFreq. The three-argument constructor keeps the channel, call and
 * tone indexes and builds a flat list of the buttons. The Load handler then reads the stored
 * two-byte value from EEPDefine.eepromTemp and preselects the matching or nearest entry of
 * ToneFreq.Mot_Tone_Table. A shared CheckedChanged handler makes the buttons behave as one group
 * across all the boxes, and it records the checked button's text in strFreq. OK trims that text to
 * the number before the first space and passes it with the three indexes to
 * ToneFreq.CodingOption_Set_Freq.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VoicePager
{
    public partial class FrmPritatro : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares it. It holds the text of the most recently
        /// checked button, such as "330.5 (110)". btnOK_Click then reduces it to the frequency
        /// part.
        /// </summary>
        public static string strFreq;

        /// <summary>
        /// These three are unboxed from the constructor arguments. Load uses them to compute the
        /// EEPROM offset, and OK passes them on to ToneFreq.CodingOption_Set_Freq.
        /// </summary>
        private int nEachCh;
        private int nCall;
        private int nTone;

        /// <summary>
        /// Index i in this list lines up with index i of ToneFreq.Mot_Tone_Table, so the list order
        /// (radioBtn1 to radioBtn80) must follow the table order. Only the three-argument
        /// constructor fills it.
        /// </summary>
        private readonly List<RadioButton> RadioBtn;

        /// <summary>
        /// Runs only the designer setup. It leaves RadioBtn unset and the three indexes at zero,
        /// yet the Load handler and the CheckedChanged handler both read RadioBtn.
        /// </summary>
        public FrmPritatro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each argument is cast straight to int, so each must be a boxed int; any other boxed type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public FrmPritatro(object eachch, object call_idx, object tone_idx)
        {
            InitializeComponent();

            // This list must be built after InitializeComponent, because the designer creates the
            // button fields that go into it.
            this.RadioBtn = new List<RadioButton>
            {
                this.radioBtn1,
                this.radioBtn2,
                this.radioBtn3,
                this.radioBtn4,
                this.radioBtn5,
                this.radioBtn6,
                this.radioBtn7,
                this.radioBtn8,
                this.radioBtn9,
                this.radioBtn10,
                this.radioBtn11,
                this.radioBtn12,
                this.radioBtn13,
                this.radioBtn14,
                this.radioBtn15,
                this.radioBtn16,
                this.radioBtn17,
                this.radioBtn18,
                this.radioBtn19,
                this.radioBtn20,
                this.radioBtn21,
                this.radioBtn22,
                this.radioBtn23,
                this.radioBtn24,
                this.radioBtn25,
                this.radioBtn26,
                this.radioBtn27,
                this.radioBtn28,
                this.radioBtn29,
                this.radioBtn30,
                this.radioBtn31,
                this.radioBtn32,
                this.radioBtn33,
                this.radioBtn34,
                this.radioBtn35,
                this.radioBtn36,
                this.radioBtn37,
                this.radioBtn38,
                this.radioBtn39,
                this.radioBtn40,
                this.radioBtn41,
                this.radioBtn42,
                this.radioBtn43,
                this.radioBtn44,
                this.radioBtn45,
                this.radioBtn46,
                this.radioBtn47,
                this.radioBtn48,
                this.radioBtn49,
                this.radioBtn50,
                this.radioBtn51,
                this.radioBtn52,
                this.radioBtn53,
                this.radioBtn54,
                this.radioBtn55,
                this.radioBtn56,
                this.radioBtn57,
                this.radioBtn58,
                this.radioBtn59,
                this.radioBtn60,
                this.radioBtn61,
                this.radioBtn62,
                this.radioBtn63,
                this.radioBtn64,
                this.radioBtn65,
                this.radioBtn66,
                this.radioBtn67,
                this.radioBtn68,
                this.radioBtn69,
                this.radioBtn70,
                this.radioBtn71,
                this.radioBtn72,
                this.radioBtn73,
                this.radioBtn74,
                this.radioBtn75,
                this.radioBtn76,
                this.radioBtn77,
                this.radioBtn78,
                this.radioBtn79,
                this.radioBtn80
            };

            // Windows Forms makes radio buttons exclusive only within one container. The buttons
            // sit in eight different group boxes, so this shared handler enforces a single choice
            // across all of them.
            this.radioBtn1.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn2.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn3.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn4.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn5.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn6.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn7.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn8.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn9.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn10.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn11.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn12.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn13.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn14.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn15.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn16.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn17.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn18.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn19.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn20.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn21.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn22.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn23.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn24.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn25.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn26.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn27.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn28.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn29.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn30.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn31.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn32.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn33.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn34.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn35.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn36.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn37.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn38.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn39.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn40.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn41.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn42.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn43.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn44.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn45.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn46.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn47.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn48.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn49.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn50.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn51.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn52.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn53.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn54.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn55.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn56.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn57.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn58.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn59.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn60.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn61.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn62.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn63.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn64.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn65.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn66.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn67.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn68.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn69.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn70.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn71.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn72.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn73.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn74.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn75.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn76.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn77.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn78.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn79.CheckedChanged += this.radioButton_CheckedChanged;
            this.radioBtn80.CheckedChanged += this.radioButton_CheckedChanged;

            // These casts run after the handlers are attached, but Load only fires when the form
            // is shown, so the indexes are set before they are read.
            this.nEachCh = (int)eachch;
            this.nCall = (int)call_idx;
            this.nTone = (int)tone_idx;
        }

        /// <summary>
        /// A button that is checked, whether by a click or by the Load handler, unchecks every
        /// other button in RadioBtn. Each of those unchecks raises this event again with Checked
        /// false, and that call does nothing.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton radioButton))
            {
                return;
            }

            if (radioButton.Checked)
            {
                foreach (RadioButton item in this.RadioBtn)
                {
                    if (item != radioButton)
                    {
                        item.Checked = false;
                    }
                    else
                    {
                        // Every checked button, including the one preselected by Load, updates
                        // strFreq. Pressing OK without touching the buttons therefore keeps the
                        // preselected frequency.
                        strFreq = item.Text;
                    }
                }
            }
        }

        /// <summary>
        /// DialogResult is set before strFreq is processed and the value is stored.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            // Every button text has the form "frequency (number)". Cutting at the first space
            // turns "330.5 (110)" into "330.5", which is what goes to ToneFreq.
            var idx = strFreq.IndexOf(' ');
            strFreq = strFreq.Substring(0, idx);

            ToneFreq.CodingOption_Set_Freq(strFreq, this.nTone, this.nCall, this.nEachCh);
            Close();
        }

        /// <summary>
        /// Cancel stores nothing. Any button the user checked has still updated the static strFreq.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Works out which button to preselect from the stored value. An exact text match with the
        /// table is tried first; if none is found, the nearest table entry is chosen.
        /// </summary>
        private void FrmPritatro_Load(object sender, EventArgs e)
        {
            var data = 0d;

            // An nTone other than 1, 2 or 3 leaves data at 0, and the nearest-entry search then
            // runs against 0.0.
            switch (this.nTone)
            {
                case 1:
                    // The value is two bytes, low byte first. For example, low 233 and high 12
                    // give 12*256+233 = 3305. Tone 1 and tone 2 use different base offsets but the
                    // same nCall_Step stride.
                    data = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + this.nEachCh + this.nCall * EEPDefine.nCall_Step + 1] * 256 + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + this.nEachCh + this.nCall * EEPDefine.nCall_Step];
                    break;
                case 2:
                    data = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + this.nEachCh + this.nCall * EEPDefine.nCall_Step + 1] * 256 + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + this.nEachCh + this.nCall * EEPDefine.nCall_Step];
                    break;
                case 3:
                    // The group value uses its own base offset and the nGroup_Step stride, still
                    // indexed by nCall.
                    data = EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + this.nEachCh + this.nCall * EEPDefine.nGroup_Step + 1] * 256 + EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + this.nEachCh + this.nCall * EEPDefine.nGroup_Step];
                    break;
            }

            // The stored number is in tenths, so 3305 becomes "330.5". The match below is a plain
            // string comparison, so this formatting, which uses the current culture, must match
            // the table text character for character.
            var matchedString = (data / 10).ToString("F1");
            var matchedStringFlag = true;

            for (var i = 0; i < ToneFreq.Mot_Tone_Table.Length; i++)
            {
                if (ToneFreq.Mot_Tone_Table[i] == matchedString)
                {
                    matchedStringFlag = false;
                    // Checking this button raises the shared handler, which unchecks the others
                    // and sets strFreq.
                    RadioBtn[i].Checked = true;
                    break;
                }
            }

            // Runs only when no table entry equals the formatted value exactly. It then selects
            // the entry with the smallest absolute difference.
            if (matchedStringFlag)
            {
                double tmpf;
                double[] offset = new double[3];
                var useroffset = 0;

                // offset[0] holds the best distance found so far, starting at 3400. Any entry
                // within 3400 of the value replaces it.
                offset[0] = 3400;

                for (var i = 0; i < ToneFreq.Mot_Tone_Table.Length; i++)
                {
                    var compare = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);
                    tmpf = data / 10d;
                    offset[1] = tmpf >= compare ? tmpf - compare : compare - tmpf;

                    // The comparison is strict, so on a tie the earlier table entry is kept.
                    if (offset[0] > offset[1])
                    {
                        offset[0] = offset[1];
                        offset[2] = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);
                        useroffset = i;
                    }
                }

                // If no entry came within 3400, useroffset is still 0 and the first button is
                // selected.
                RadioBtn[useroffset].Checked = true;
            }
        }
    }
}
