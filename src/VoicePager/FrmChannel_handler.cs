/*
 * Loads one pager channel's settings from the shared EEPROM image EEPDefine.eepromTemp into the
 * channel form's controls and writes edits of the receive frequency and tone 1 back into that
 * image. It also runs a test play of an alert over the serial link. The display methods set the
 * shared nEachCh offset from the channel number, as nCh_Step times (eachch - 3). RXFreq_Setting
 * and Tone1Call_Setting write at that same offset, so a display call for the current channel must
 * come before any edit is committed. A play runs ThreadFunction on a worker thread, and the play
 * buttons come back either through ShowMessageBox when it fails or through the timer set by
 * SetTimer.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace VoicePager
{
    public partial class FrmChannel
    {
        /// <summary>
        /// The duty combos are wired one by one, each to its own handler. The alert, vibrate and
        /// tone boxes of all calls and groups share one handler per kind. The per-call arrays must
        /// hold at least 10 controls and the group arrays at least 5.
        /// </summary>
        public void Handler_Add()
        {
            this.txtFrequency.TextChanged += new System.EventHandler(this.txtFrequency_TextChanged);
            this.cmbReset.SelectedIndexChanged += new System.EventHandler(this.cmbReset_SelectedIndexChanged);
            this.cmbBW.SelectedIndexChanged += new System.EventHandler(this.cmbBW_SelectedIndexChanged);
            this.cmbToneSystem.SelectedIndexChanged += new System.EventHandler(this.cmbToneSystem_SelectedIndexChanged);
            this.cmbOption.SelectedIndexChanged += new System.EventHandler(this.cmbOption_SelectedIndexChanged);

            for (int cnt = 0; cnt < 10; cnt++)
            {
                comboAlert[cnt].SelectedIndexChanged += new System.EventHandler(this.cmbAlert_SelectedIndexChanged);
                comboVibrate[cnt].SelectedIndexChanged += new System.EventHandler(this.cmbVibrate_SelectedIndexChanged);
                textTone1Call[cnt].TextChanged += new System.EventHandler(this.txtTone1Call_TextChanged);
                textTone2Call[cnt].TextChanged += new System.EventHandler(this.txtTone2Call_TextChanged);
            }
            for (int cnt = 0; cnt < 5; cnt++)
            {
                comboGAlert[cnt].SelectedIndexChanged += new System.EventHandler(this.cmbGroupAlert_SelectedIndexChanged);
                comboGVibrate[cnt].SelectedIndexChanged += new System.EventHandler(this.cmbGroupVibrate_SelectedIndexChanged);
                textGroupCall[cnt].TextChanged += new System.EventHandler(this.txtGroupCall_TextChanged);
            }
            cmbDuty1.SelectedIndexChanged += new System.EventHandler(this.cmbDuty1_SelectedIndexChanged);
            cmbDuty2.SelectedIndexChanged += new System.EventHandler(this.cmbDuty2_SelectedIndexChanged);
            cmbDuty3.SelectedIndexChanged += new System.EventHandler(this.cmbDuty3_SelectedIndexChanged);
            cmbDuty4.SelectedIndexChanged += new System.EventHandler(this.cmbDuty4_SelectedIndexChanged);
            cmbDuty5.SelectedIndexChanged += new System.EventHandler(this.cmbDuty5_SelectedIndexChanged);
            cmbDuty6.SelectedIndexChanged += new System.EventHandler(this.cmbDuty6_SelectedIndexChanged);
            cmbDuty7.SelectedIndexChanged += new System.EventHandler(this.cmbDuty7_SelectedIndexChanged);
            cmbDuty8.SelectedIndexChanged += new System.EventHandler(this.cmbDuty8_SelectedIndexChanged);
            cmbDuty9.SelectedIndexChanged += new System.EventHandler(this.cmbDuty9_SelectedIndexChanged);
            cmbDuty10.SelectedIndexChanged += new System.EventHandler(this.cmbDuty10_SelectedIndexChanged);
            cmbGroupDuty1.SelectedIndexChanged += new System.EventHandler(this.cmbGroupDuty1_SelectedIndexChanged);
            cmbGroupDuty2.SelectedIndexChanged += new System.EventHandler(this.cmbGroupDuty2_SelectedIndexChanged);
            cmbGroupDuty3.SelectedIndexChanged += new System.EventHandler(this.cmbGroupDuty3_SelectedIndexChanged);
            cmbGroupDuty4.SelectedIndexChanged += new System.EventHandler(this.cmbGroupDuty4_SelectedIndexChanged);
            cmbGroupDuty5.SelectedIndexChanged += new System.EventHandler(this.cmbGroupDuty5_SelectedIndexChanged);
            trackBar1.Scroll += new System.EventHandler(this.TrackBar1_Scroll);

            // Leaves the form unmodified once wiring is done; a later text change in the frequency
            // box sets the flag again.
            UserVariable.isModified = false;
        }

        /// <summary>
        /// Decides whether on/off duty can be set for channel eachch by scanning 8 call-ID records
        /// of 6 bytes each; eachch 3 is channel index 0. A record matches when bit 0 of its SWOpt1
        /// byte is set and its mode nibble is either the channel index, or 0x0C with the channel's
        /// bit set in its ScanCH bitmap. With no match, every call and group duty byte gets bit 4
        /// set and its combo index 1. The 15 duty combos are enabled only when a record matched.
        /// </summary>
        public void DutyDisplay(int eachch)
        {
            nEachCh = EEPDefine.nCh_Step * (eachch - 3);
            bool Check_Duty = false;

            // Example: eachch 4 is index 1, so a record with mode 0x01 and SWOpt1 0x01 matches
            // directly. A record with mode 0x0C and ScanCH 0x02 matches through bit 1.
            for (int k = 0; k < 8; k++)
            {   // Call Id 에 패이징 Ch 에 대해 enable 되있는게 있으면
                if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Mode + 6 * k] & 0x0f) == eachch - 3
                    && (EEPDefine.eepromTemp[EEPDefine.m_EEP_SWOpt1 + 6 * k] & 0x01) == 1)
                {
                    Check_Duty = true;
                    break;
                }
                else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Mode + 6 * k] & 0x0f) == 0x0c /* GroupCall */
                    && (EEPDefine.eepromTemp[EEPDefine.m_EEP_SWOpt1 + 6 * k] & 0x01) == 1)
                {
                    int addressMap = EEPDefine.eepromTemp[EEPDefine.m_EEP_ScanCH + 6 * k];
                    // Only bits 0 to 4 are tested, so a group record can match channel indexes 0
                    // to 4 only. The break leaves just this inner loop, but the flag stays set.
                    for (int i = 0; i < 5; i++)
                    {
                        if ((addressMap >> i & 1) == 1 && i == eachch - 3)
                        {
                            Check_Duty = true;
                            break;
                        }
                    }
                }
            }

            if (!Check_Duty)
            {
                lblDuty.Text = "On/Off Duty : Disabled";
                for (int i = 0; i < 10; i++)
                {
                    comboDuty[i].SelectedIndex = 1;
                    // 0x10 | (byte & 0xEF) sets bit 4 and keeps the other bits, so 0x25 becomes
                    // 0x35. ToneCall_Data reads bit 4 back as duty index 1, the same index the
                    // combo gets here.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + i * EEPDefine.nCall_Step] = (byte)(0x10 | (EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + i * EEPDefine.nCall_Step] & 0xEF));
                }
                for (int i = 0; i < 5; i++)
                {
                    comboGDuty[i].SelectedIndex = 1;
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + i * EEPDefine.nGroup_Step] = (byte)(0x10 | (EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + i * EEPDefine.nGroup_Step] & 0xEF));
                }
            }
            else
            {
                lblDuty.Text = "On/Off Duty : Enabled";
            }

            for (int i = 0; i < 10; i++)
            {
                comboDuty[i].Enabled = Check_Duty;
            }
            for (int i = 0; i < 5; i++)
            {
                comboGDuty[i].Enabled = Check_Duty;
            }
        }

        /// <summary>
        /// Fills the channel controls from eepromTemp and writes fixed defaults back where a stored
        /// field is out of range, so showing a channel can change the image. It also sets nEachCh,
        /// which RXFreq_Setting relies on later.
        /// </summary>
        public void EachChannel_Data(int eachch)
        {
            int data;
            int data_value;
            int stepHz = 0;
            nEachCh = EEPDefine.nCh_Step * (eachch - 3);

            double iTmp1;
            double iTmp2;
            double fTmp;
            double fRXFreq;

            // The stored step count has a whole part (first byte plus 256 times the byte at 771)
            // and a fraction (byte at 772 over 128). (whole + fraction) * 128 * stepHz below
            // equals (whole * 128 + remainder) * stepHz, the count RXFreq_Setting splits into n1
            // and n2.
            iTmp1 = (EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh] + (EEPDefine.eepromTemp[771 + nEachCh] * 256));
            iTmp2 = EEPDefine.eepromTemp[772 + nEachCh] / 128.0;

            // A zero whole part means no frequency and shows an empty box. sPreFreq also keeps the
            // last good text, which RXFreq_Setting puts back when it refuses an entry.
            if (iTmp1 == 0)
            {
                sPreFreq = "";
            }
            else
            {
                // The low two bits of CH1Opt1 pick the step: code 0 gives 2500, 1 gives 3125, 2
                // gives 5000 and 3 gives 6250 Hz. RXFreq_Setting only ever writes codes 0, 2 and
                // 3.
                if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] & 0x3) == 0x0)
                {
                    stepHz = 2500;
                }
                else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] & 0x3) == 0x1)
                {
                    stepHz = 3125;
                }
                else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] & 0x3) == 0x2)
                {
                    stepHz = 5000;
                }
                else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] & 0x3) == 0x3)
                {
                    stepHz = 6250;
                }

                // Worked example with whole 304, fraction 108/128, step code 2 and band code 1.
                // (304 + 0.84375) * 128 = 39020, times 5000 gives 195,100,000, and minus
                // 45,100,000 gives 150,000,000 Hz, shown as "150.000000".
                fTmp = (iTmp1 + iTmp2) * 128 * stepHz;
                // Band codes below 2 store frequency plus 45.1 MHz, so it is subtracted here;
                // other bands store it minus 45.1 MHz, so it is added back, matching
                // RXFreq_Setting, which also takes the band code from the low nibble.
                fRXFreq = ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Band] & 0x0F) < 2) ? fTmp - 45100000 : fTmp + 45100000;
                fRXFreq /= 1000000.0;
                sPreFreq = fRXFreq.ToString("F6");
            }
            txtFrequency.Text = sPreFreq;

            /******************************* Rx nBand Width ***********************************/
            data = EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh];
            // Bit 4 of CH1Opt1 is the bandwidth combo index, 0 or 1.
            data_value = (data & 0x10) >> 4;
            cmbBW.SelectedIndex = data_value;

            /*********************************** Reset Mode **********************************/
            data = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh];
            // The low three bits are the tone system index. A value of 5, 6 or 7 is rewritten to 3
            // in the image, keeping bits 4 to 6 and clearing bits 3 and 7.
            data_value = data & 0x07;

            if (data_value > 4)
            {
                data_value = 3;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] = (byte)((EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x70) | 0x03);
            }
            cmbToneSystem.SelectedIndex = data_value;

            // The reset mode, 0 to 7, comes from bits 4 to 6 of the byte as read before the
            // rewrite above.
            data_value = (data & 0x70) >> 4;

            if (data_value > 7)
            {
                data_value = 0;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] = (byte)((EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x07) | 0x20);
            }

            // Reset modes 0, 2 and 3 hide the delay control and its unit label; modes 1 and 4 to 7
            // show them.
            switch (data_value)
            {
                case 0x0:
                case 0x2:
                case 0x3:
                    numericUpDown1.Visible = false;
                    lblUnit.Visible = false;
                    break;
                default:
                    numericUpDown1.Visible = true;
                    lblUnit.Visible = true;
                    break;
            }
            cmbReset.SelectedIndex = data_value;

            /*********************************** Decoding Option ***********************************/
            if (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] > 10)
            {
                // A decoding option above 10 is clamped to 10 in the image before it becomes the
                // cmbOption index, so that combo needs at least 11 items. Call_Tone_Display then
                // gets the same index.
                EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh] = 10;
            }
            cmbOption.SelectedIndex = EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh];
            Call_Tone_Display(cmbOption.SelectedIndex);

            /************************************* RSSI Threshold ***************************************/
            data = EEPDefine.eepromTemp[EEPDefine.m_EEP_Squelch + nEachCh] & 0x07;

            // The RSSI threshold uses the low three bits. A value above 4 resets the whole byte to
            // 0x02, clearing its upper bits as well, so the track bar only ever gets 0 to 4.
            if (data > 4)
            {
                data = 0x02;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Squelch + nEachCh] = 0x02;
            }
            trackBar1.Value = data;

            /************************************* Delay time  ***************************************/
            if (EEPDefine.eepromTemp[EEPDefine.m_EEP_ResetTimer + nEachCh] < 1)
            {
                // A reset timer of 0 becomes 7. The delay is shown in half seconds, so 7 shows as
                // 3.5. NumericUpDown throws when Value lies outside its Minimum to Maximum range,
                // and a byte can give up to 127.5.
                EEPDefine.eepromTemp[EEPDefine.m_EEP_ResetTimer + nEachCh] = 7;
            }
            double fDelay_time = EEPDefine.eepromTemp[EEPDefine.m_EEP_ResetTimer + nEachCh] * 0.5;
            numericUpDown1.Value = (decimal)fDelay_time;
        }

        /// <summary>
        /// Reads each of the channel's 10 calls at stride nCall_Step. Tone 1 and tone 2 are
        /// little-endian 16-bit values in tenths of a hertz, with a ToneOpt byte for options.
        /// Example: bytes 0x39 and 0x30 give 0x3039 = 12345, shown as "1234.5"; a stored 0 shows as
        /// an empty box.
        /// </summary>
        public void ToneCall_Data(int eachch)
        {
            nEachCh = EEPDefine.nCh_Step * (eachch - 3);
            double fTone;
            string sTone;
            int data_value;

            for (int cnt = 0; cnt < 10; cnt++)
            {
                fTone = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + cnt * EEPDefine.nCall_Step + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + cnt * EEPDefine.nCall_Step];

                sTone = (fTone == 0) ? "" : (fTone / 10).ToString("F1");
                textTone1Call[cnt].Text = sTone;

                fTone = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + cnt * EEPDefine.nCall_Step + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + cnt * EEPDefine.nCall_Step];

                sTone = (fTone == 0) ? "" : (fTone / 10).ToString("F1");
                textTone2Call[cnt].Text = sTone;

                // temp is read before the repair below, which only touches the low nibble, so bits
                // 4 and 5 taken from temp stay correct.
                byte temp = EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + cnt * EEPDefine.nCall_Step];

                // The low nibble is the alert index, 0 to 14; a 15 becomes 0 and the nibble is
                // cleared in the image. Bit 4 gives the duty index and bit 5 the vibrate index.
                data_value = temp & 0x0F;

                if (data_value > 14)
                {
                    data_value = 0;
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + cnt * EEPDefine.nCall_Step] = (byte)(EEPDefine.eepromTemp[EEPDefine.m_EEP_ToneOpt + nEachCh + cnt * EEPDefine.nCall_Step] & 0xF0);
                }
                comboAlert[cnt].SelectedIndex = data_value;

                data_value = (temp & 0x10) >> 4;
                comboDuty[cnt].SelectedIndex = data_value;

                data_value = (temp & 0x20) >> 5;
                comboVibrate[cnt].SelectedIndex = data_value;
            }
        }

        /// <summary>
        /// Uses the same layout as ToneCall_Data for the channel's 5 group tones at stride
        /// nGroup_Step. Each group has one tone from Group_Freq and options from GroupOpt.
        /// </summary>
        public void GroupCall_Data(int eachch)
        {
            nEachCh = EEPDefine.nCh_Step * (eachch - 3);
            double fTone;
            string sTone;
            int data_value;

            for (int cnt = 0; cnt < 5; cnt++)
            {
                fTone = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + cnt * EEPDefine.nGroup_Step + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + cnt * EEPDefine.nGroup_Step];

                sTone = (fTone == 0) ? "" : (fTone / 10).ToString("F1");
                textGroupCall[cnt].Text = sTone;

                byte temp = EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + cnt * EEPDefine.nGroup_Step];

                data_value = temp & 0x0F;

                if (data_value > 14)
                {
                    data_value = 0;
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + cnt * EEPDefine.nGroup_Step] = (byte)(EEPDefine.eepromTemp[EEPDefine.m_EEP_GroupOpt + nEachCh + cnt * EEPDefine.nGroup_Step] & 0xF0);
                }
                comboGAlert[cnt].SelectedIndex = data_value;

                data_value = (temp & 0x10) >> 4;
                comboGDuty[cnt].SelectedIndex = data_value;

                data_value = (temp & 0x20) >> 5;
                comboGVibrate[cnt].SelectedIndex = data_value;
            }
        }

        /// <summary>
        /// Switches the 10 call play buttons and the 5 group play buttons together.
        /// </summary>
        void Pager_Play_ALL_ON_OFF(bool bOn)
        {
            for (int ich = 0; ich < 10; ich++)
            {
                buttonPlay[ich].Enabled = bOn;
            }
            for (int ich = 0; ich < 5; ich++)
            {
                buttonGPlay[ich].Enabled = bOn;
            }
        }

        /// <summary>
        /// With the port connected, this replaces the shared wait handle with a fresh unsignaled
        /// manual-reset one and sets _continue, the flag GetRadioInformation and OnPlayMode return
        /// after each command. It stores the play window for SetTimer and starts ThreadFunction on
        /// a new thread, so the UI thread is not held during serial traffic. With no connection it
        /// disables every play button instead.
        /// </summary>
        private void OnAlertBtnPlay()
        {
            if (SerialCommunication.check_serial_connect())
            {
                SerialCommunication._waitAckHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
                SerialCommunication._continue = true;

                // System.Timers.Timer takes its interval in milliseconds, so this gives a 3.8 s
                // play window before the buttons come back.
                UserVariable._iTimercnt = 3800;
                thread = new Thread(new ThreadStart(ThreadFunction));
                thread.Start();
            }
            else
            {
                Pager_Play_ALL_ON_OFF(false);
            }
        }

        /// <summary>
        /// Creates a new timer on each play, using the interval in UserVariable._iTimercnt; its
        /// Elapsed event runs on a thread-pool thread. AutoReset is true, but OnTimedEvent stops
        /// the timer on its first tick, so it fires once. _bPlayStop stays false until then.
        /// </summary>
        void SetTimer()
        {
            // Timeout : 알람 or 진동 시간에 따라 동작 중지한다.
            this.aTimer = new System.Timers.Timer(UserVariable._iTimercnt);
            this.aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            this.aTimer.AutoReset = true;
            this.aTimer.Enabled = true;
            this.aTimer.Start();

            UserVariable._bPlayStop = false;
        }
        
        /// <summary>
        /// Returns early once the form is disposed or has no handle, because Invoke needs a live
        /// window handle. It stops the timer and sets _bPlayStop, then marshals the button change
        /// to the UI thread. Invoke blocks this timer thread until that has run.
        /// </summary>
        private void OnTimedEvent(Object sender, EventArgs e)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;

            this.aTimer.Enabled = false;
            UserVariable._bPlayStop = true;
            this.aTimer.Stop();
            this.Invoke(new Action(() =>
            {
                Pager_Play_ALL_ON_OFF(true);
            } ));
        }

        /// <summary>
        /// When called from the worker thread it reposts itself with BeginInvoke and returns at
        /// once, so the worker carries on before the box appears. On the UI thread it shows the
        /// error, brings the play buttons back, clears _continue and closes the port. When the info
        /// command fails, this is the path that restores the buttons, since ThreadFunction then
        /// returns before SetTimer.
        /// </summary>
        void ShowMessageBox(string message)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(this.ShowMessageBox), message);
                return;
            }

            MessageBox.Show(message, "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);

            Pager_Play_ALL_ON_OFF(true);
            SerialCommunication._continue = false;
            SerialCommunication.CloseSerialPort();
        }

        /// <summary>
        /// Worker-thread body of a play. It sends the info command, then the play command, then
        /// starts the timer that later re-enables the buttons, and finally closes the port.
        /// _continue, read after each command, serves as its success flag.
        /// </summary>
        private void ThreadFunction()
        {
            try
            {
                if (!GetRadioInformation())
                {
                    ShowMessageBox("Communication Error #2 \r\n\r\n" +
                                "Unable to communicate with the pager. \r\n" +
                                "Please make sure that the pager is properly seated in the programming cradle. \r\n" +
                                "If the pager is seated properly, recheck the programming cradle connection and power cycle the pager. ");

                    return;
                }

                // A failed play command goes on to SetTimer and the port's close below, as a played
                // one does, so the buttons come back.
                OnPlayMode();
            }
            catch (Exception ex)
            {
                // Shown from the worker thread. After it closes, the code falls through to
                // SetTimer and the port close like a normal play.
                MessageBox.Show(ex.Message);
            }

            SetTimer();
            SerialCommunication._continue = false;
            SerialCommunication.CloseSerialPort();
        }

        /// <summary>
        /// Sends CMD_TX_INFO with no payload and reports whether _continue is still set afterwards.
        /// </summary>
        private bool GetRadioInformation()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_INFO);
            return SerialCommunication._continue;
        }

        /// <summary>
        /// _iNum selects what to play. Values 0 to 9 send CMD_PLAY_ALERT with that number; 10 and
        /// up send CMD_PLAY_CUSTOM with _iNum minus 10, so 12 sends custom 2. The result is
        /// _continue after the command.
        /// </summary>
        private bool OnPlayMode()
        {
            byte cmd, message;

            if (_iNum < 10)
            {
                cmd = Constants.CMD_PLAY_ALERT;
                message = (byte)_iNum;
            }
            else
            {
                cmd = Constants.CMD_PLAY_CUSTOM;
                message = (byte)(_iNum - 10);
            }

            Protocol.Len1_txCommand(cmd, message);
            return SerialCommunication._continue;
        }

        /* Prevent paste to TextBoxes */
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs for keys sent to any control on the form, so the paste check below covers every
            // text box on it, the tone boxes included.
            decimal d;
            // Ctrl+V is swallowed unless the clipboard parses as a decimal. The text it makes can
            // still be no number, such as a second dot, which RXFreq_Setting puts back.
            if (keyData == (Keys.Control | Keys.V))
            {
                if (!decimal.TryParse(Clipboard.GetText(), out d))
                {
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /* Allows only numbers, BackSpace and dot as input */
        private void txtFrequency_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r', 13) and Tab (9) commit the entry, and Handled keeps the key out of the
            // box. The flag is set after RXFreq_Setting because that method rewrites the text, and
            // the resulting TextChanged clears the flag. Setting it afterwards keeps a later Leave
            // from committing the same text twice.
            if ((Keys)e.KeyChar == Keys.Enter || (Keys)e.KeyChar == Keys.Tab)
            {
                if (!eventTriggered)
                {
                    RXFreq_Setting();
                    eventTriggered = true;
                }
                e.Handled = true;
                return;
            }

            // Only digits, Backspace and a first dot get through. A dot is refused when the box
            // already has one, so "150.0" cannot become "150.0." by typing.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any text change, typed or set from code, marks the form modified and re-arms the commit,
        /// so the next Enter, Tab or Leave runs RXFreq_Setting.
        /// </summary>
        private void txtFrequency_TextChanged(object sender, EventArgs e)
        {
            UserVariable.isModified = true;
            // Start for next Change
            this.eventTriggered = false;
        }

        /// <summary>
        /// Leaving the box commits only if Enter or Tab has not already done so since the last
        /// change.
        /// </summary>
        private void txtFrequency_Leave(object sender, EventArgs e)
        {
            if (!eventTriggered)
            {
                RXFreq_Setting();
                eventTriggered = true;
            }
        }

        #region Frequency Setting

        /// <summary>
        /// Checks the typed receive frequency against the band given by the low nibble of the Band
        /// byte and finds a step it is a whole multiple of. It then stores the step code and step
        /// count for the channel at nEachCh. Any refusal puts sPreFreq back in the box and leaves
        /// the image unchanged.
        /// </summary>
        void RXFreq_Setting()
        {
            double band;
            double iTmp;
            int n1, n2;

            int freqBand = EEPDefine.eepromTemp[EEPDefine.m_EEP_Band] & 0x0F;
            // Band code 1 gives 143 to 174 MHz and any other code gives 450 to 486 MHz. band and
            // iTmp hold the lower and upper limits here; iTmp is reused below for the 45.1 MHz
            // offset.
            if (freqBand == 1)    // V BAND
            {
                band = 143;
                iTmp = 174;
            }
            else
            {
                band = 450;
                iTmp = 486;
            }
            // The hard window is the range widened by 1 MHz at each end: 142 to 175 MHz or 449 to
            // 487 MHz.
            double band_min = band - 1.0;
            double band_max = iTmp + 1.0;

            // Rx Frequency input; text that is no number, such as "", "." or a paste that left two
            // dots, puts the previous value back.
            double fRXFreq;
            if (!double.TryParse(this.txtFrequency.Text, out fRXFreq))
            {
                this.txtFrequency.Text = sPreFreq;
                return;
            }

            // 앞뒤로 1MHz 여유를 둔다.
            if (band_min > fRXFreq || band_max < fRXFreq)
            {
                MessageBox.Show(String.Format("WARNING: Please enter a number between {0}MHz and {1}MHz  ", band_min, band_max),
                    "Frequency Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // FreqToText
                this.txtFrequency.Text = sPreFreq;
                return;
            }

            // A value inside the hard window but outside the range only draws a warning and is
            // still stored.
            if (band > fRXFreq || iTmp < fRXFreq)
            {
                MessageBox.Show("Out of Band Frequency Warning: \r\n\r\n" +
                    "You have programmed a Receiver Frequency outside of the Pritatro recommended operational range, which may result in degraded performance.",
                    "Receiver Frequency",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }

            fRXFreq = fRXFreq * 1000000;

            // Codes 0 and 1 store frequency plus 45.1 MHz and try a 5000 Hz step before 2500 Hz,
            // so a value fitting both gets the 5000 Hz step. Other codes store frequency minus
            // 45.1 MHz and accept only 6250 Hz.
            if (freqBand < 2)
            {
                iTmp = 45100000;
                if (((fRXFreq + iTmp) % 5000) == 0)
                {
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] = (byte)((EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] & 0xFC) | 0x02);

                    if (fRXFreq == 0)
                    {
                        n1 = 0;
                        n2 = 0;
                        sPreFreq = "";
                    }
                    else
                    {
                        // Worked example at 150.000 MHz: 195,100,000 / 5000 = 39020, so n1 = 304
                        // and n2 = 108, with step code 2.
                        int iRxFreqData = (int)((fRXFreq + iTmp) / 5000);
                        n1 = iRxFreqData / 128;
                        n2 = iRxFreqData % 128;

                        sPreFreq = (fRXFreq / 1000000).ToString("F6");
                    }
                    txtFrequency.Text = sPreFreq;

                    // n1 is written low byte first, then high byte, and n2 goes in the third byte.
                    // For n1 = 304 (0x130) the bytes are 48, 1 and then n2; n2 is always below
                    // 128.
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh] = (byte)((n1) & 0xff);
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh + 1] = (byte)(((n1) & 0xff00) / 256);
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh + 2] = (byte)(n2);
                }
                else if (((fRXFreq + iTmp) % 2500) == 0)
                {
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] = (byte)((EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] & 0xFC) | 0x00);

                    if (fRXFreq == 0)
                    {
                        n1 = 0;
                        n2 = 0;
                        sPreFreq = "";
                    }
                    else
                    {
                        // Example needing the fine step: 150.0025 MHz gives 195,102,500, a
                        // multiple of 2500 but not of 5000. The count is 78041, so n1 = 609 (bytes
                        // 97 and 2), n2 = 89, with step code 0.
                        int iRxFreqData = (int)((fRXFreq + iTmp) / 2500);
                        n1 = iRxFreqData / 128;
                        n2 = iRxFreqData % 128;

                        sPreFreq = (fRXFreq / 1000000).ToString("F6");
                    }
                    txtFrequency.Text = sPreFreq;

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh] = (byte)((n1) & 0xff);
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh + 1] = (byte)(((n1) & 0xff00) / 256);
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh + 2] = (byte)(n2);
                }
                else
                {
                    // A value that fits neither step is refused and the text reset. For example,
                    // 150.001 MHz gives 195,101,000, which leaves a remainder of 1000 against
                    // 2500.
                    MessageBox.Show("WARNING: Invalid Frequency. ",
                        "Frequency",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    txtFrequency.Text = sPreFreq;
                }
            }
            else
            {
                // A negative offset makes the same addition subtract 45.1 MHz.
                iTmp = 0 - 45100000;

                if (((fRXFreq + iTmp) % 6250) == 0)
                {
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] = (byte)((EEPDefine.eepromTemp[EEPDefine.m_EEP_CH1Opt1 + nEachCh] & 0xFC) | 0x03);

                    if (fRXFreq == 0)
                    {
                        n1 = 0;
                        n2 = 0;
                        sPreFreq = "";
                    }
                    else
                    {
                        // Worked example at 460.000 MHz: 460,000,000 - 45,100,000 = 414,900,000,
                        // and / 6250 gives 66384. So n1 = 518 (bytes 6 and 2), n2 = 80, with step
                        // code 3.
                        int iRxFreqData = (int)((fRXFreq + iTmp) / 6250);
                        n1 = iRxFreqData / 128;
                        n2 = iRxFreqData % 128;

                        sPreFreq = (fRXFreq / 1000000).ToString("F6");
                    }
                    txtFrequency.Text = sPreFreq;

                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh] = (byte)((n1) & 0xff);
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh + 1] = (byte)(((n1) & 0xff00) / 256);
                    EEPDefine.eepromTemp[EEPDefine.m_EEP_RX_pll + nEachCh + 2] = (byte)(n2);
                }
                else
                {
                    MessageBox.Show("WARNING: Invalid Frequency. ",
                        "Frequency",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    this.txtFrequency.Text = sPreFreq;
                }
            }
        }

        #endregion
        /// <summary>
        /// Commits the tone 1 text of call slot call (0 to 9), with tone2 the same call's tone 2
        /// text. It rejects values outside 280 to 3400 Hz and snaps the rest to the nearest entry
        /// of the table chosen by the channel's tone system. A tone within 1.55% of tone 2 is
        /// refused. Depending on the decoding option, a close tone used elsewhere may then replace
        /// it, and the result is stored through ToneFreq.CodingOption_Set_Freq. Refusals put the
        /// stored value back in the box.
        /// </summary>
        void Tone1Call_Setting(string tone1, string tone2, int call)
        {
            double val1, val2, val_temp, val_temp2, val_temp3, val_temp4, val_margin;
            double[] val = new double[3];
            double[] values = new double[25];
            string sTone;

            if (double.TryParse(tone1, out val1)) /* Tone-1 이 숫자일 때*/
            {
                if (val1 < 280 || val1 > 3400)
                {
                    MessageBox.Show("WARNING: Tone Frequency must be within the range of 280 Hz to 3400 Hz. ",
                        "Tone Frequency",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Restores the stored little-endian value, which is in tenths of a hertz, so
                    // 12345 shows as "1234.5".
                    val1 = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step];

                    sTone = (val1 == 0) ? "" : (val1 / 10).ToString("F1");
                    textTone1Call[call].Text = sTone;
                    return;
                }
            }
            else
            {
                // For text that is not a number, a lone dot restores the stored tone. Anything
                // else, such as an empty box, clears the stored tone and its Tone1_NVal and
                // Tone1_RVal bytes and leaves the box text as it is.
                if (tone1 == ".")
                {
                    val1 = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step];

                    sTone = (val1 == 0) ? "" : (val1 / 10).ToString("F1");
                    textTone1Call[call].Text = sTone;
                    return;
                }

                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step] = 0;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step + 1] = 0;

                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh + call * EEPDefine.nCall_Step] = 0;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + nEachCh + call * EEPDefine.nCall_Step] = 0;
                return;
            }

            // A tone 2 that is not a number counts as 0, which gives a margin of 0, so the spacing
            // check below can only refuse a tone of 0.
            if (!double.TryParse(tone2, out val2)) /* Tone-2 가 숫자가 아니면 0을 대입한다. */
            {
                val2 = 0d;
            }

            // val[0] holds the best distance so far, starting at 2800 Hz, and val[2] the chosen
            // tone. The strict > keeps the first of two equally near entries. Tone system 0, 1,
            // and 2 or 4 (the low three bits of Tone_Sys) each pick one table.
            val[0] = 2800;
            if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x07) == 0x00) // Pritatro
            {
                for (int i = 0; i < ToneFreq.Mot_Tone_Table.Length; i++)
                {
                    val_temp = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);

                    val[1] = (val1 >= val_temp) ? (val1 - val_temp) : (val_temp - val1);
                    if (val[0] > val[1])
                    {
                        val[0] = val[1];
                        val[2] = Convert.ToDouble(ToneFreq.Mot_Tone_Table[i]);
                    }
                }
            }
            else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x07) == 0x01) // GE
            {
                for (int i = 0; i < ToneFreq.GE_Tone_Table.Length; i++)
                {
                    val_temp = Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);

                    val[1] = (val1 >= val_temp) ? (val1 - val_temp) : (val_temp - val1);
                    if (val[0] > val[1])
                    {
                        val[0] = val[1];
                        val[2] = Convert.ToDouble(ToneFreq.GE_Tone_Table[i]);
                    }
                }
            }
            else if ((EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x07) == 0x02 ||
                (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone_Sys + nEachCh] & 0x07) == 0x04) // PL
            {
                for (int i = 0; i < ToneFreq.PL_Tone_Table.Length; i++)
                {
                    val_temp = Convert.ToDouble(ToneFreq.PL_Tone_Table[i]);

                    val[1] = (val1 >= val_temp) ? (val1 - val_temp) : (val_temp - val1);
                    if (val[0] > val[1])
                    {
                        val[0] = val[1];
                        val[2] = Convert.ToDouble(ToneFreq.PL_Tone_Table[i]);
                    }
                }
            }
            else  // set tone = user input tone
            {
                // Tone systems 3, 5, 6 and 7 keep the typed tone without snapping to a table.
                if (val1 < 280)
                {
                    val1 = 280;
                }
                else if (val1 > 3400)
                {
                    val1 = 3400;
                }
                val[2] = val1;
            }

            // The margin is 1.55% of tone 2. For a tone 2 of 1000.0 Hz, a tone 1 from 984.5 to
            // 1015.5 Hz is refused. The check is skipped while _bchange_tone is set.
            val_temp = val2 * 0.0155;

            if (((val2 - val_temp) <= (val[2])) && ((val2 + val_temp) >= (val[2]))
                && !_bchange_tone)
            {
                MessageBox.Show("WARNING: Invalid tone spacing. Tone spacing must follow these rules: \r\n" +
                    "1. Two tones in the same call address should not be the same. \r\n" +
                    "2. Any two tones should be separated by a minimum of 1.55%. ",
                    "Tone Frequency Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                val1 = (EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step + 1] * 256) + EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + call * EEPDefine.nCall_Step];

                sTone = (val1 == 0) ? "" : (val1 / 10).ToString("F1");
                textTone1Call[call].Text = sTone;
                return;
            }


            // The four boxes are read as they stand now, and text that is not a number counts as
            // 0.
            if (!double.TryParse(txtTone1Call1.Text, out val_temp))
            {
                val_temp = 0;
            }
            if (!double.TryParse(txtTone1Call2.Text, out val_temp2))
            {
                val_temp2 = 0;
            }
            if (!double.TryParse(txtGroupCall1.Text, out val_temp3))
            {
                val_temp3 = 0;
            }
            if (!double.TryParse(txtGroupCall2.Text, out val_temp4))
            {
                val_temp4 = 0;
            }

            // For options 4, 6, 7 and 8, a tone within 1.55% of a partner tone but not equal to it
            // takes the partner's exact value. Option 4 pairs call 0 with txtGroupCall2 and option
            // 6 pairs it with txtGroupCall1. Options 7 and 8 pair call 0 with call 1 both ways.
            // The test uses the text now in the boxes, not the snapped val[2].
            if (cmbOption.SelectedIndex == 4) // option : Message + Selective
            {
                if (val_temp != val_temp4 && call == 0)  /* T1-1 */
                {
                    val_margin = val_temp4 * 0.0155;
                    if (((val_temp4 - val_margin) < val_temp) && ((val_temp4 + val_margin) > val_temp))
                    {
                        val[2] = val_temp4;
                    }
                }
            }
            else if (cmbOption.SelectedIndex == 6) // option : Selective + Message
            {
                if (val_temp != val_temp3 && call == 0)  /* T1-1 */
                {
                    val_margin = val_temp3 * 0.0155;
                    if (((val_temp3 - val_margin) < val_temp) && ((val_temp3 + val_margin) > val_temp))
                    {
                        val[2] = val_temp3;
                    }
                }
            }
            else if (cmbOption.SelectedIndex == 7 || cmbOption.SelectedIndex == 8) // option : two-tone with 2A
            {
                if (val_temp != val_temp2)
                {
                    if (call == 0)   /* T1-1 */
                    {
                        val_margin = val_temp2 * 0.0155;

                        if (((val_temp2 - val_margin) < val_temp) && ((val_temp2 + val_margin) > val_temp))
                        {
                            val[2] = val_temp2;
                        }
                    }
                    else if (call == 1)    /* T1-2 */
                    {
                        val_margin = val_temp * 0.0155;

                        if (((val_temp - val_margin) < val_temp2) && ((val_temp + val_margin) > val_temp2))
                        {
                            val[2] = val_temp;
                        }
                    }
                }
            }
            else if (cmbOption.SelectedIndex == 10) // option : independent selective
            {
                // Option 10 gathers all 25 tones in order: the 10 tone 1 boxes, the 10 tone 2
                // boxes, then the 5 group boxes, with 0 for any box that is not a number.
                for (int i = 0; i < 10; i++)
                {
                    values[i] = double.TryParse(textTone1Call[i].Text, out values[i]) ? Convert.ToDouble(textTone1Call[i].Text) : 0;
                }
                for (int i = 0; i < 10; i++)
                {
                    values[10 + i] = double.TryParse(textTone2Call[i].Text, out values[10 + i]) ? Convert.ToDouble(textTone2Call[i].Text) : 0;
                }
                for (int i = 0; i < 5; i++)
                {
                    values[20 + i] = double.TryParse(textGroupCall[i].Text, out values[20 + i]) ? Convert.ToDouble(textGroupCall[i].Text) : 0;
                }

                values[call] = val[2];
                val[0] = 3400;

                // Among the other nonzero slots within 1.55% of the typed tone val1, the nearest
                // replaces val[2], starting from a best distance of 3400. For example, a typed
                // 1005 with 1000.0 stored elsewhere (margin 15.5) becomes 1000.0. This is skipped
                // while _bchange_tone is set.
                for (int i = 0; i < 25; i++)
                {
                    if (call != i && values[i] != 0 && !_bchange_tone)
                    {
                        val_temp = values[i] * 0.0155;

                        if (((values[i] - val_temp) < val1) && ((values[i] + val_temp) > val1))
                        {
                            val[1] = val1 >= values[i] ? val1 - values[i] : values[i] - val1;
                            if (val[0] > val[1])
                            {
                                val[0] = val[1];
                                val[2] = values[i];
                            }
                        }
                    }
                }
            }

            // F1 keeps one decimal, so a typed 1000 is stored and shown as "1000.0".
            sTone = val[2].ToString("F1");

            ToneFreq.CodingOption_Set_Freq(sTone, 1, call, nEachCh);
            
            // For call 0, the one-tone options below 3 copy the tone into txtTone1Call2, and
            // option 9 copies it into txtGroupCall1. Setting Text raises that box's TextChanged
            // when the text differs.
            if (call == 0)
            {
                if (cmbOption.SelectedIndex < 3) //option : one tone
                {
                    txtTone1Call2.Text = sTone;
                } else if (cmbOption.SelectedIndex == 9) // option : group only
                {
                    txtGroupCall1.Text = sTone;
                }
            }

            // The box gets the final value, which is snapped when a table or partner tone applied.
            textTone1Call[call].Text = sTone;
        }
    }
}
