/*
 * A dialog that shows a fixed grid of tone choices, preselects the one matching a 16-bit value
 * read from EEPDefine.eepromTemp, and on OK passes the chosen frequency text to
 * ToneFreq.CodingOption_Set_Freq. The three-argument constructor stores which tone slot, call and
 * channel offset to edit, and it fills the RadioBtn list used by both the load and selection code.
 * On load, the stored value is turned into tenths-of-a-unit text and matched exactly against
 * ToneFreq.PL_Tone_Table; if nothing matches, the closest entry is checked instead. Checking a
 * button, whether by code or by the user, runs radioButton_CheckedChanged, which records its
 * caption in the static strFreq that OK then trims and saves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VoicePager
{
    public partial class FrmPlectron : Form
    {
        /// <summary>
        /// Holds the full caption of the last checked button, such as "615.8 (056)", until OK cuts
        /// it down to the number. Being static, it keeps its value across dialog instances.
        /// </summary>
        public static string strFreq;
        /// <summary>
        /// Offset added to each EEPROM address; nCall scales by a step size and nTone picks which
        /// frequency block is read and written.
        /// </summary>
        private int nEachCh;
        private int nCall;
        private int nTone;
        /// <summary>
        /// Position in this list must match the index in ToneFreq.PL_Tone_Table, because the load
        /// code checks RadioBtn[nIndex] for a table index.
        /// </summary>
        private readonly List<RadioButton> RadioBtn;
        /// <summary>
        /// Leaves RadioBtn null and the fields at zero, and wires no CheckedChanged handlers.
        /// </summary>
        public FrmPlectron()
        {
            InitializeComponent();
        }
        public FrmPlectron(object eachch, object call_idx, object tone_idx)
        {
            InitializeComponent();

            // Holds 54 buttons: radioBtn1 to radioBtn37, then radioBtn40 to radioBtn56, so list
            // index 37 is radioBtn40.
            RadioBtn = new List<RadioButton>()
            {
                radioBtn1,
                radioBtn2,
                radioBtn3,
                radioBtn4,
                radioBtn5,
                radioBtn6,
                radioBtn7,
                radioBtn8,
                radioBtn9,
                radioBtn10,
                radioBtn11,
                radioBtn12,
                radioBtn13,
                radioBtn14,
                radioBtn15,
                radioBtn16,
                radioBtn17,
                radioBtn18,
                radioBtn19,
                radioBtn20,
                radioBtn21,
                radioBtn22,
                radioBtn23,
                radioBtn24,
                radioBtn25,
                radioBtn26,
                radioBtn27,
                radioBtn28,
                radioBtn29,
                radioBtn30,
                radioBtn31,
                radioBtn32,
                radioBtn33,
                radioBtn34,
                radioBtn35,
                radioBtn36,
                radioBtn37, 
                radioBtn40, 
                radioBtn41, 
                radioBtn42, 
                radioBtn43, 
                radioBtn44, 
                radioBtn45, 
                radioBtn46, 
                radioBtn47, 
                radioBtn48, 
                radioBtn49, 
                radioBtn50,
                radioBtn51, 
                radioBtn52, 
                radioBtn53, 
                radioBtn54, 
                radioBtn55, 
                radioBtn56
            };

            // Every button in the list shares one handler, so any check updates strFreq.
            radioBtn1.CheckedChanged += radioButton_CheckedChanged;
            radioBtn2.CheckedChanged += radioButton_CheckedChanged;
            radioBtn3.CheckedChanged += radioButton_CheckedChanged;
            radioBtn4.CheckedChanged += radioButton_CheckedChanged;
            radioBtn5.CheckedChanged += radioButton_CheckedChanged;
            radioBtn6.CheckedChanged += radioButton_CheckedChanged;
            radioBtn7.CheckedChanged += radioButton_CheckedChanged;
            radioBtn8.CheckedChanged += radioButton_CheckedChanged;
            radioBtn9.CheckedChanged += radioButton_CheckedChanged;
            radioBtn10.CheckedChanged += radioButton_CheckedChanged;
            radioBtn11.CheckedChanged += radioButton_CheckedChanged;
            radioBtn12.CheckedChanged += radioButton_CheckedChanged;
            radioBtn13.CheckedChanged += radioButton_CheckedChanged;
            radioBtn14.CheckedChanged += radioButton_CheckedChanged;
            radioBtn15.CheckedChanged += radioButton_CheckedChanged;
            radioBtn16.CheckedChanged += radioButton_CheckedChanged;
            radioBtn17.CheckedChanged += radioButton_CheckedChanged;
            radioBtn18.CheckedChanged += radioButton_CheckedChanged;
            radioBtn19.CheckedChanged += radioButton_CheckedChanged;
            radioBtn20.CheckedChanged += radioButton_CheckedChanged;
            radioBtn21.CheckedChanged += radioButton_CheckedChanged;
            radioBtn22.CheckedChanged += radioButton_CheckedChanged;
            radioBtn23.CheckedChanged += radioButton_CheckedChanged;
            radioBtn24.CheckedChanged += radioButton_CheckedChanged;
            radioBtn25.CheckedChanged += radioButton_CheckedChanged;
            radioBtn26.CheckedChanged += radioButton_CheckedChanged;
            radioBtn27.CheckedChanged += radioButton_CheckedChanged;
            radioBtn28.CheckedChanged += radioButton_CheckedChanged;
            radioBtn29.CheckedChanged += radioButton_CheckedChanged;
            radioBtn30.CheckedChanged += radioButton_CheckedChanged;
            radioBtn31.CheckedChanged += radioButton_CheckedChanged;
            radioBtn32.CheckedChanged += radioButton_CheckedChanged;
            radioBtn33.CheckedChanged += radioButton_CheckedChanged;
            radioBtn34.CheckedChanged += radioButton_CheckedChanged;
            radioBtn35.CheckedChanged += radioButton_CheckedChanged;
            radioBtn36.CheckedChanged += radioButton_CheckedChanged;
            radioBtn37.CheckedChanged += radioButton_CheckedChanged;
            radioBtn40.CheckedChanged += radioButton_CheckedChanged;
            radioBtn41.CheckedChanged += radioButton_CheckedChanged;
            radioBtn42.CheckedChanged += radioButton_CheckedChanged;
            radioBtn43.CheckedChanged += radioButton_CheckedChanged;
            radioBtn44.CheckedChanged += radioButton_CheckedChanged;
            radioBtn45.CheckedChanged += radioButton_CheckedChanged;
            radioBtn46.CheckedChanged += radioButton_CheckedChanged;
            radioBtn47.CheckedChanged += radioButton_CheckedChanged;
            radioBtn48.CheckedChanged += radioButton_CheckedChanged;
            radioBtn49.CheckedChanged += radioButton_CheckedChanged;
            radioBtn50.CheckedChanged += radioButton_CheckedChanged;
            radioBtn51.CheckedChanged += radioButton_CheckedChanged;
            radioBtn52.CheckedChanged += radioButton_CheckedChanged;
            radioBtn53.CheckedChanged += radioButton_CheckedChanged;
            radioBtn54.CheckedChanged += radioButton_CheckedChanged;
            radioBtn55.CheckedChanged += radioButton_CheckedChanged;
            radioBtn56.CheckedChanged += radioButton_CheckedChanged;

            // Unboxing with (int) throws InvalidCastException unless each argument is a boxed int.
            nEachCh = (int)eachch;
            nCall = (int)call_idx;
            nTone = (int)tone_idx;
        }

        /// <summary>
        /// Fires for both the newly checked button and each button being unchecked; only the
        /// checked one does any work.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton selectradio = sender as RadioButton;
            if (selectradio == null)
            {
                return;
            }

            if (selectradio.Checked == true)
            {
                foreach (var radiobtn in RadioBtn)
                {
                    if (radiobtn != selectradio)
                    {
                        // Setting Checked to false raises this handler again for that button,
                        // which returns at the Checked test without changing strFreq.
                        radiobtn.Checked = false;
                    }
                    else
                    {
                        strFreq = radiobtn.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only the text before the first space, so "615.8 (056)" becomes "615.8", and passes
        /// it with the tone slot, call index and channel offset to be stored.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            int dotIndex = strFreq.IndexOf(' ');
            strFreq = strFreq.Substring(0, dotIndex);
            ToneFreq.CodingOption_Set_Freq(strFreq, nTone, nCall, nEachCh);

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The stored value is little-endian, low byte at the base address and high byte at base
        /// plus one. Slots 1 and 2 step per call by nCall_Step and slot 3 by nGroup_Step. Any other
        /// nTone leaves iValue at 0.
        /// </summary>
        private void FrmPlectron_Load(object sender, EventArgs e)
        {
            double iValue = 0;
            switch (nTone)
            {
                case 1:
                    iValue = ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + (nCall * EEPDefine.nCall_Step) + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + (nCall * EEPDefine.nCall_Step)]);
                    break;
                case 2:
                    iValue = ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + (nCall * EEPDefine.nCall_Step) + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + (nCall * EEPDefine.nCall_Step)]);
                    break;
                case 3:
                    iValue = ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + (nCall * EEPDefine.nGroup_Step) + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + (nCall * EEPDefine.nGroup_Step)]);
                    break;
            }

            // The raw value counts tenths, so bytes 14 and 24 give 24*256+14 = 6158, formatted as
            // "615.8", which is compared as text with the table entries.
            string strValue = (iValue / 10).ToString("F1");
            bool bnotFind = true;

            for (int nIndex = 0; nIndex < ToneFreq.PL_Tone_Table.Length; nIndex++)
            {
                if (ToneFreq.PL_Tone_Table[nIndex] == strValue)
                {
                    bnotFind = false;
                    // Checking the button raises radioButton_CheckedChanged, which fills strFreq,
                    // so OK works even if the user never clicks a button.
                    RadioBtn[nIndex].Checked = true;
                    break;
                }
            }

            // With no exact match, the loop finds the table entry with the smallest absolute
            // difference from the stored value. For example, 6160 (616.0) is 0.2 from 615.8, so
            // that entry wins if nothing in the table is closer.
            if (bnotFind == true)
            {
                double[] tmpFreq = new double[3];
                // Starting distance; any table entry closer than 3400.0 replaces it.
                tmpFreq[0] = 3400.0;
                int useindex = 0;
                for (int nIndex = 0; nIndex < ToneFreq.PL_Tone_Table.Length; nIndex++)
                {
                    double findFreq = Convert.ToDouble(ToneFreq.PL_Tone_Table[nIndex]);
                    double nowFreq = (iValue / (double)10);

                    if (nowFreq >= findFreq)
                        tmpFreq[1] = nowFreq - findFreq;
                    else
                        tmpFreq[1] = findFreq - nowFreq;

                    // Strict greater-than keeps the earlier index when two entries are equally
                    // close.
                    if (tmpFreq[0] > tmpFreq[1])
                    {
                        tmpFreq[0] = tmpFreq[1];
                        tmpFreq[2] = Convert.ToDouble(ToneFreq.PL_Tone_Table[nIndex]);
                        useindex = nIndex;
                    }
                }

                // useindex starts at 0, so if no entry comes within 3400.0 of the stored value,
                // the first button is checked.
                RadioBtn[useindex].Checked = true;
            }
        }
    }
}
