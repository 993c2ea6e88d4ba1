/*
 * Runs one pager programming session behind a modal progress dialog. The constructor may first
 * probe the listed serial ports for a pager. Once the dialog is shown, a worker thread runs
 * ThreadFunction, which picks its command sequence from MDIParent1.programMode: 1 reads the
 * EEPROM, 2 writes it, 3 reads all 13 flash slots, 4 writes the flagged custom audio slots, and
 * higher values erase and rewrite every slot from the buffer that mode 3 fills. Each step sends
 * its command through Protocol and counts as a success only if SerialCommunication._continue is
 * still set afterwards. Progress, error boxes and the close are posted to the UI thread, and every
 * path of ThreadFunction ends in CloseDialog, which clears _continue and closes the port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VoicePager
{
    public class FrmProgressBar : Form
    {
        /// <summary>
        /// Display names for the 13 flash slots, indexed by the slot number k used in
        /// ThreadFunction and the Flash*_Mode methods; each name starts the progress label text for
        /// its slot.
        /// </summary>
        internal static string[] strPosName = new string[]{"Custom Alert 1", "Custom Alert 2", "Custom Alert 3", "Custom Alert 4", "Custom Alert 5", "Custom SW-A", "Custom SW-B", "Custom SW-C", "Custom SW-D",
                                                   "Custom SW-E", "Custom SW-F", "Custom SW-G", "Custom SW-H"};
        /// <summary>
        /// EEP_START and EEP_END bound the block indices ReadProcessMode walks, and EEP_START_W and
        /// EEP_END_W bound those WriteProcessMode walks; both loops exclude the end value.
        /// </summary>
        private const int EEP_START = 4;
        private const int EEP_END = 256;
        private const int EEP_START_W = 8;
        private const int EEP_END_W = 246;

        private Thread thread;
        /// <summary>
        /// First byte of the info response: bit 0x80 must be set for any operation to go on, and
        /// bit 0x40 must also be set before a write in mode 2.
        /// </summary>
        private byte _getRadioInfo;
        private string _getModelNumber;
        /// <summary>
        /// Start sector of the current slot, set by ThreadFunction's loops just before each
        /// Flash*_Mode call and passed to them as addr.
        /// </summary>
        private int sector_addr;

        private IContainer components;
        private ProgressBar progressBar1;
        private Label lblprogress;
        private Label lblInfo;
        private PictureBox pictureBox1;

        public FrmProgressBar()
        {
            InitializeComponent();

            // Both values are static, and CloseDialog of an earlier dialog left _continue false,
            // so a fresh unsignalled wait handle and a set flag give this session a clean start.
            SerialCommunication._waitAckHandle = new ManualResetEvent(false);
            SerialCommunication._continue = true;

            string _auto;
            // AUTO comes from the same current-user settings key that FrmSerial edits; a missing
            // value reads as an empty string and counts as auto detection here, since only "No"
            // turns probing off.
            using (RegistryKey settings = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Pritatro\\Seldarix 7 CPS\\Settings"))
                _auto = settings.GetValue("AUTO", "").ToString();
            List< string> _SerialList = SerialCommunication.GetSerialPort();

            // Probing runs only when more than one port is listed and auto detection is not
            // switched off.
            if (_SerialList.Count>1 && _auto != "No")
            {
                if (!GetRadioInformation())
                {
                    // GetRadioInformation signals success only through _continue, so after a
                    // failed probe the flag is cleared and the port closed. The loop then walks
                    // the list from index 1: it calls GetRadioInformation and stops on success,
                    // and otherwise sets _continue again and opens that entry for the next pass.
                    SerialCommunication._continue = false;
                    SerialCommunication.CloseSerialPort();
                    for (int i = 1; i < _SerialList.Count; i++)
                    {
                        string _serialPort = _SerialList[i];
                        if (GetRadioInformation())
                        {
                            break;
                        }

                        SerialCommunication._continue = true;
                        SerialCommunication.OpenComPort(_serialPort);
                    }                    
                }
            }

            // From here all serial traffic is on this thread, and UI changes go through
            // BeginInvoke. It starts once the dialog is shown, so its window handle exists by then.
            thread = new Thread(new ThreadStart(ThreadFunction));
            this.Shown += (sender, e) => thread.Start();
        }        

        /// <summary>
        /// Hides the progress dialog, then shows the error modally on the UI thread. From the
        /// worker, BeginInvoke returns at once, so the worker goes straight on to CloseDialog,
        /// whose own post is queued after this one.
        /// </summary>
        private void ShowMessageBox(string message)
        {
            if (this.InvokeRequired)
            {
                // If called from a thread, use Invoke to synchronize with the main UI thread
                this.BeginInvoke((Action<string>)ShowMessageBox, message);
            }
            else
            {
                // Directly show the message box if already on the UI thread
                this.Hide();
                MessageBox.Show(message, "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// _continue is cleared and the port closed on the calling thread before the end of the
        /// dialog is posted, which stops any loop that checks the flag. On the UI thread both steps
        /// run again, so CloseSerialPort is called twice. Setting DialogResult ends the modal dialog
        /// even when ShowMessageBox has hidden it, and Mono then enables the owner again.
        /// </summary>
        private void CloseDialog()
        {
            SerialCommunication._continue = false;
            SerialCommunication.CloseSerialPort();
            if (this.InvokeRequired)
            {
                // If called from a thread, use Invoke to close the form properly
                this.BeginInvoke((Action)CloseDialog);
            }
            else
            {
                // Directly close the form if already on the UI thread
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Posts to the UI thread when needed. The Value assignment at once replaces the
        /// PerformStep result, so the bar shows exactly value. Value must lie within the bar's
        /// default 0 to 100 range, which every caller's percentage formula keeps. The label reads
        /// status followed by the number, such as "Reading... 42%".
        /// </summary>
        private void UpdateProgressBar(string status, int value)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((Action<string, int>)UpdateProgressBar, status, value);
            }
            else
            {
                progressBar1.PerformStep();
                progressBar1.Value = value;
                lblprogress.Text = status + value.ToString() + "%";
            }
        }

        /// <summary>
        /// The checks run in a fixed order: the info probe, bit 0x80 of its first byte, and the
        /// firmware CRC command. Any failure shows an error and ends the dialog before any
        /// mode-specific step runs.
        /// </summary>
        public void ThreadFunction()
        {
            try
            {
                if (!GetRadioInformation())
                {
                    ShowMessageBox("Communication Error #2 \r\n\r\nUnable to communicate with the pager. \r\nPlease make sure that the pager is properly seated in the programming cradle. \r\nIf the pager is seated properly, recheck the programming cradle connection and power cycle the pager. ");
                    CloseDialog(); return;
                }
                else if ((_getRadioInfo & 0x80) == 0)
                {
                    ShowMessageBox("Communication Error #3 \r\n\r\nUnable to communicate with the pager; M6 Pager is not supported. \r\nPlease use the M7 Pager. ");
                    CloseDialog(); return;
                }
                else if (!CheckFWCRC())
                {
                    ShowMessageBox("Communication Error #3 \r\n\r\nUnable to communicate with the pager; M6 Pager is not supported. \r\nPlease use the M7 Pager. ");
                    CloseDialog(); return;
                }

                // Modes below 3 work on the EEPROM. ResetMode runs after either branch, and it
                // also runs alone for a mode below 3 that is neither 1 nor 2.
                if (MDIParent1.programMode < 3)
                {
                    if (MDIParent1.programMode == 1)
                    {
                        // GetFWVersion must come first, because ReadProcessMode copies the five
                        // version bytes it fetched into the EEPROM image.
                        if (!GetFWVersion())
                        {
                            ShowMessageBox("Read Error #4 \r\n\r\nUnable to read the pager. Please try again. ");
                            CloseDialog(); return;
                        }

                        if (!EnterReadMode())
                        {
                            ShowMessageBox("Read Error #1 \r\n\r\nUnable to read the pager. Please try again. ");
                            CloseDialog(); return;
                        }

                        if (!ReadProcessMode())
                        {
                            ShowMessageBox("Read Error #2 \r\n\r\nUnable to read the pager. Please try again. ");
                            CloseDialog(); return;
                        }

                        if (!ExitReadMode())
                        {
                           ShowMessageBox("Read Error #3 \r\n\r\nUnable to read the pager. Please try again. ");
                            CloseDialog(); return;
                        }

                        // Set only after all four read steps succeeded, since each failure
                        // returned before this line.
                        MDIParent1.bRead_Success = true;
                    }
                    else if (MDIParent1.programMode == 2)
                    {
                        if ((_getRadioInfo & 0x40) == 0)
                        {
                            ShowMessageBox("Write Error #5 \r\n\r\nUnable to write to the pager; missing serial number. Please program the serial number with the Serial Number Tool. ");
                            CloseDialog(); return;
                        }

                        if (!GetModelNumber())
                        {
                            ShowMessageBox("Read Error #5 \r\n\r\nUnable to read the pager. Please try again. ");
                            CloseDialog(); return;
                        }

                        // The model string read from the pager must equal
                        // MDIParent1.Model_Display() exactly before anything is written.
                        if (_getModelNumber != MDIParent1.Model_Display())
                        {
                            ShowMessageBox("Write Error #6 \r\n\r\nUnable to write to the pager. Source and destination model number do not match. ");
                            CloseDialog(); return;
                        }

                        // check sum
                        Protocol.Codeplug_CheckSum();

                        // The checksum call above runs after the model check and before the pager
                        // enters write mode, so it is done before any block is sent.
                        if (!EnterWriteMode())
                        {
                            ShowMessageBox("Write Error #1 \r\n\r\nUnable to write to the pager. Please try again. ");
                            CloseDialog(); return;
                        }

                        if (!WriteProcessMode())
                        {
                            ShowMessageBox("Write Error #2 \r\n\r\nUnable to read the pager. Please try again. ");
                            CloseDialog(); return;
                        }

                        if (!ExitWriteMode())
                        {
                            ShowMessageBox("Write Error #3 \r\n\r\nUnable to read the pager. Please try again. ");
                            CloseDialog(); return;
                        }
                    }

                    // A failed reset ends the dialog without a message box.
                    if (!ResetMode()) {
                        CloseDialog(); return;
                    }
                }
                else
                {
                    if (MDIParent1.programMode == 3)
                    {
                        // Slot start sectors: k 0–4 give 112 + 4k (112, 116, …, 128) and k 5–12
                        // give 136 + 4(k − 5) (136, …, 164); for example, k = 7 gives 144. Each
                        // slot spans four sectors, so sectors 132–135 belong to no slot.
                        for (int k = 0; k < 13; k++)
                        {
                            // calculate flash sector address
                            if (k < 5)
                            {
                                sector_addr = 112 + 4 * k;
                            }else{
                                sector_addr = 136 + 4 * (k - 5);
                            }

                            if (!FlashRead_Mode(k, sector_addr))
                            {
                                ShowMessageBox("Read Error #6 \r\n\r\nUnable to read the pager. Please try again. ");
                                CloseDialog(); return;
                            }
                        }

                        // Set only when all 13 slots were read into UserVariable.Read_EEPROM.
                        MDIParent1.bAudio_Success = true;
                    }
                    else if (MDIParent1.programMode == 4) // custom audio write
                    {
                        // The form is created only to call WaveFile_Check and is not shown.
                        FrmCustomAudio frm = new FrmCustomAudio();
                        int cnt;

                        for (int k = 0; k < 13; k++)
                        {
                            // Only slots whose flag in UserVariable.buf_Name[26 + k] is the string
                            // "1" are written; slot 0 checks buf_Name[26] and slot 12 checks
                            // buf_Name[38].
                            if (UserVariable.buf_Name[26 + k] != "1")
                            {
                                continue;
                            }

                            // calculate flash sector address
                            if (k < 5)
                            {
                                sector_addr = 112 + 4 * k;
                            }
                            else
                            {
                                sector_addr = 136 + 4 * (k - 5);
                            }

                            // WaveFile_Check returns the number of sectors to write for this slot,
                            // and a count of zero or below skips the slot without erasing it.
                            // Otherwise the slot's four sectors are erased, then cnt sectors are
                            // written from EEPDefine.eepromDWK.
                            cnt = frm.WaveFile_Check(k, (short)sector_addr, strPosName[k]);
                            if (cnt > 0)
                            {
                                UpdateProgressBar(strPosName[k] + " Erasing... ", 0);    
                                if (!FlashErase_Mode(k, sector_addr))
                                {
                                    ShowMessageBox("Write Error #8 \r\n\r\nUnable to communicate with the pager.\r\nPlease make sure that the pager is properly seated in the programming cradle. \r\nIf the pager is seated properly, recheck the programming cradle connection and power cycle the pager. ");
                                    CloseDialog(); return;
                                }

                                if (!WaveFileWrite_Mode(k, sector_addr, cnt))
                                {
                                    ShowMessageBox("Write Error #9 \r\n\r\nUnable to communicate with the pager.\r\nPlease make sure that the pager is properly seated in the programming cradle. \r\nIf the pager is seated properly, recheck the programming cradle connection and power cycle the pager. ");
                                    CloseDialog(); return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other mode from 3 up erases and rewrites all 13 slots from
                        // UserVariable.Read_EEPROM, which puts back the content a mode-3 read
                        // stored there with the same layout.
                        for (int k = 0; k < 13; k++)
                        {
                            // calculate flash sector address
                            if (k < 5)
                            {
                                sector_addr = 112 + 4 * k;
                            }
                            else
                            {
                                sector_addr = 136 + 4 * (k - 5);
                            }

                            UpdateProgressBar(strPosName[k] + " Erasing... ", 0);
                            if (!FlashErase_Mode(k, sector_addr))
                            {
                                ShowMessageBox("Write Error #8 \r\n\r\nUnable to communicate with the pager.\r\nPlease make sure that the pager is properly seated in the programming cradle. \r\nIf the pager is seated properly, recheck the programming cradle connection and power cycle the pager. ");
                                CloseDialog(); return;
                            }

                            if (!FlashWrite_Mode(k, sector_addr))
                            {
                                ShowMessageBox("Write Error #10 \r\n\r\nUnable to communicate with the pager.\r\nPlease make sure that the pager is properly seated in the programming cradle. \r\nIf the pager is seated properly, recheck the programming cradle connection and power cycle the pager. ");
                                CloseDialog(); return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends the session here, and execution then
                // falls through to the same CloseDialog as a normal finish.
                MessageBox.Show(ex.Message);
            }

            CloseDialog();
            return;
        }

        /// <summary>
        /// Sends the info command and keeps the first response byte, which is stored even when the
        /// exchange failed. As in the other helpers of this class, success means only that
        /// SerialCommunication._continue is still set after the command.
        /// </summary>
        private bool GetRadioInformation()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_INFO);
            _getRadioInfo = SerialCommunication._responseBuffer[0];
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool CheckFWCRC()
        {
            // Sends the firmware CRC command with the one argument byte 0x07 and does not look at
            // the response; the outcome is judged by _continue alone.
            Protocol.Len1_txCommand(Constants.CMD_TX_FWCRC, 0x07);
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Function : GetFWVersion
        private bool GetFWVersion()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_FW);

            // Copies the first five response bytes into Protocol._getFwVer, where ReadProcessMode
            // later takes them.
            for (int i = 0; i < 5; i++)
            {
                Protocol._getFwVer[i] = SerialCommunication._responseBuffer[i];
            }
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool GetModelNumber()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_MODEL);

            // Appends one character per response byte to _getModelNumber, stopping at the first
            // zero byte or after 16 bytes.
            for (int i = 0; i < 16; i++)
            {
                if (SerialCommunication._responseBuffer[i] == 0)
                {
                    break;
                }
                _getModelNumber += Convert.ToChar(SerialCommunication._responseBuffer[i]).ToString();
            }
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool EnterReadMode()
        {

            Protocol.Short_txCommand(Constants.CMD_TX_READ);
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool ReadProcessMode()
        {
            int addr;
            int progress;
            // Walks indices 4 to 255 but reads only 4–27 and 252–255, which is 28 blocks, each at
            // byte address i × 64; for example, i = 252 reads from 16128. Skipped indices still
            // advance the bar: progress = (i − 3) × 100 / 252, so i = 4 gives 0 and i = 255 gives
            // 100.
            for (int i = EEP_START; i < EEP_END; i++)
            {
                if (i <= 27 || i >= (EEP_END - 4))
                {
                    addr = i * 64;
                    try
                    {
                        Protocol.Read_Data_txCommand(addr);
                    }
                    catch (Exception)
                    {
                        // A transmit exception becomes a cleared _continue, so callers that check
                        // the flag see it as a failed exchange.
                        SerialCommunication._continue = false;
                        return false;
                    }
                    if (!SerialCommunication._continue)
                    {
                        return false;
                    }
                }

                progress = (((((i - EEP_START) + 1)) * 100) / (EEP_END - EEP_START));
                UpdateProgressBar("Reading... ", progress);
            }

            // store firmware version at EEPROM
            for (int i = 0; i < 5; i++)
            {
                // Runs after all blocks are read, so these five bytes end up holding the values
                // GetFWVersion fetched.
                EEPDefine.EEPROM[EEPDefine.m_EEP_Firmware_Ver + i] = Protocol._getFwVer[i];
            }
            return true;
        }

        private bool ExitReadMode()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_READ_EXIT);
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool EnterWriteMode()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_WRITE);
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool WriteProcessMode()
        {
            int addr;
            int progress;
            // Walks indices 8 to 245 but writes only 8–27 and 244–245, which is 22 blocks at byte
            // address i × 64 (i = 244 is 15616). Progress = (i − 7) × 100 / 238, reaching 100 at i
            // = 245. Blocks 4–7 and 246–255, which ReadProcessMode reads, are not sent here.
            for (int i = EEP_START_W; i < EEP_END_W; i++)
            {
                if (i <= 27 || i >= (EEP_END_W - 2))
                {
                    addr = i * 64;
                    try
                    {
                        Protocol.Write_Data_txCommand(addr);
                    }
                    catch (Exception)
                    {
                        SerialCommunication._continue = false;
                        return false;
                    }
                    if (!SerialCommunication._continue)
                    {
                        return false;
                    }
                }


                progress = (((((i - EEP_START_W) + 1)) * 100) / (EEP_END_W - EEP_START_W));
                UpdateProgressBar("Writing... ", progress);
            }
            return true;
        }

        private bool ExitWriteMode()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_WRITE_EXIT);
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool ResetMode()
        {
            Protocol.Short_txCommand(Constants.CMD_TX_RESET);
            if (SerialCommunication._continue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a slot's four sectors, starting at addr, in eight 512-byte parts each. Each
        /// command leaves its part in UserVariable.readFlash, which is copied to Read_EEPROM at
        /// 16384 × start + 4096 × k + 512 × m, so one slot fills 16384 bytes; for example, slot 2,
        /// sector 1, part 3 lands at 38400. The bar shows (8k + m + 1) × 100 / 32, from 3 up to
        /// 100.
        /// </summary>
        private bool FlashRead_Mode(int start, int addr)
        {
            int percent;

            // sector_cnt = 4
            for (int k = 0; k < 4; k++)
            {
                for (int m = 0; m < 8; m++)
                {
                    try
                    {
                        Protocol.Read_Flash_txCommand(addr + k, m);
                    }
                    catch (Exception)
                    {
                        SerialCommunication._continue = false;
                        return false;
                    }

                    for (int n = 0; n < 512; n++)
                    {
                        UserVariable.Read_EEPROM[16384 * start + 4096 * k + 512 * m + n] = UserVariable.readFlash[n];
                    }

                    percent = (((k * 8 + m + 1)) * 100) / 32;
                    UpdateProgressBar(strPosName[start] + " Reading... ", percent);
                }
            }
            return SerialCommunication._continue;
        }

        private bool FlashErase_Mode(int nstart, int addr)
        {
            try
            {
                // One erase command covers the slot's four sectors, addr through addr + 3.
                Protocol.Erase_txCommand(addr, addr + 3);
            }
            catch (Exception)
            {
                SerialCommunication._continue = false;
                return false;
            }

            // erase progress
            for (int k = 1; k <= 200; k++)
            {
                if ((k % 2) == 0)
                {
                    UpdateProgressBar(strPosName[nstart] + " Erasing... ", k / 2);
                    Thread.Sleep(1);
                }
            }
            UpdateProgressBar(strPosName[nstart] + " Erasing... ", 100);
            Thread.Sleep(10);

            return SerialCommunication._continue;
        }

        /// <summary>
        /// Mirrors FlashRead_Mode: each 512-byte part is copied from the same Read_EEPROM offset
        /// into UserVariable.readFlash before the write command for sector addr + k, part m. A slot
        /// read in mode 3 therefore goes back to the same sector and part.
        /// </summary>
        private bool FlashWrite_Mode(int start, int addr)
        {
            int percent;

            // sector_cnt = 4
            for (int k = 0; k < 4; k++)
            {
                for (int m = 0; m < 8; m++)
                {
                    for (int n = 0; n < 512; n++)
                    {
                        UserVariable.readFlash[n] = UserVariable.Read_EEPROM[n + m * 512 + k * 4096 + 16384 * start];
                    }

                    try
                    {
                        Protocol.Write_Flash_txCommand(addr + k, m);
                    }
                    catch (Exception)
                    {
                        SerialCommunication._continue = false;
                        return false;
                    }

                    percent = (((m + 8 * k + 1)) * 100) / 32;
                    UpdateProgressBar(strPosName[start] + " Cloning... ", percent);
                }
            }

            return SerialCommunication._continue;
        }

        /// <summary>
        /// Writes sector_cnt sectors from EEPDefine.eepromDWK, which is indexed from 0 for every
        /// slot (4096 × k + 512 × m), unlike Read_EEPROM. Progress is scaled to 8 × sector_cnt
        /// parts: with sector_cnt = 2, the first part shows 6 and the sixteenth shows 100.
        /// </summary>
        private bool WaveFileWrite_Mode(int start, int addr, int sector_cnt)
        {
            int percent;

            // sector_cnt : sector count
            for (int k = 0; k < sector_cnt; k++)
            {
                for (int m = 0; m < 8; m++)
                {
                    for (int n = 0; n < 512; n++)
                    {
                        UserVariable.readFlash[n] = EEPDefine.eepromDWK[n + m * 512 + k * 4096];
                    }

                    try
                    {
                        Protocol.Write_Flash_txCommand(addr + k, m);
                    }
                    catch (Exception)
                    {
                        SerialCommunication._continue = false;
                        return false;
                    }

                    percent = (((m + 8 * k + 1)) * 100) / (8 * sector_cnt);
                    UpdateProgressBar(strPosName[start] + " Writing... ", percent);
                }
            }

            return SerialCommunication._continue;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ControlBox is off, so the dialog has no close box and CloseDialog is
        /// left to end it. The bar keeps its default 0–100 range, which UpdateProgressBar's
        /// percentages rely on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmProgressBar));
            progressBar1 = new ProgressBar();
            lblprogress = new Label();
            lblInfo = new Label();
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(19, 57);
            progressBar1.Margin = new Padding(0);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(370, 25);
            progressBar1.Style = ProgressBarStyle.Continuous;
            progressBar1.TabIndex = 0;
            // 
            // lblprogress
            // 
            lblprogress.AutoSize = true;
            lblprogress.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            lblprogress.Location = new Point(19, 36);
            lblprogress.Name = "lblprogress";
            lblprogress.Size = new Size(101, 17);
            lblprogress.TabIndex = 1;
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblInfo.ForeColor = Color.DarkBlue;
            lblInfo.Location = new Point(42, 13);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(351, 17);
            lblInfo.TabIndex = 2;
            lblInfo.Text = "Do not remove the pager from the programming cradle.";
            // 
            // pictureBox1
            // 
            pictureBox1.ErrorImage = null;
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(19, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(23, 23);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // FrmProgressBar
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(415, 97);
            this.ControlBox = false;
            this.Controls.Add(pictureBox1);
            this.Controls.Add(lblInfo);
            this.Controls.Add(lblprogress);
            this.Controls.Add(progressBar1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmProgressBar";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Progress Indicator";
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
