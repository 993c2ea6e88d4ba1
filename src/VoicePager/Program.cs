/*
 * Starts the Windows Forms application and carries out the framed serial exchange with the
 * programming cradle, plus the tone and checksum arithmetic written into codeplug memory. Protocol
 * builds each command into the shared txCommand buffer and calls SerialCommunication.SendCommand.
 * SendCommand writes the frame and blocks until the port's receive thread, through
 * AnalyzeResponse, recognises a valid reply or the retries run out. Reply data is copied into
 * EEPDefine.EEPROM, EEPDefine.eepromTemp or UserVariable.readFlash, and _statusOutcome records
 * which kind of reply came. ConfigureComPort must succeed and _waitAckHandle must exist before any
 * command; once an error or timeout clears _continue, every later send returns at once until the
 * port is configured again.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32.SafeHandles;
using static VoicePager.UserVariable;
using Microsoft.Win32;
using System.Threading;
using System.Globalization;

namespace VoicePager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must run before any form is created; WinForms rejects a change to the
            // text-rendering default once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Numbers are typed, shown and kept in the tone tables with a point, so they are read
            // and written the same way whatever the machine's culture.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            // DefaultThreadCurrentCulture only covers threads that have not set a culture of their
            // own; the thread already running Main needs its own assignment.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            // Application.Run blocks until the splash form closes, so the main window is built
            // only afterwards, on a fresh message loop.
            Application.Run(new FrmSplash());
            // Only the first command-line argument is passed on; any further arguments are
            // ignored.
            if (args.Length > 0)
            {
                Application.Run(new MDIParent1(args[0]));
            }
            else
            {
                Application.Run(new MDIParent1());
            }
        }



    }
    /// <summary>
    /// A marker attribute for fields: it holds one unsigned length and may appear at most once on a
    /// field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class BitfieldLengthAttribute : Attribute
    {
        uint length;
        public BitfieldLengthAttribute(uint length)
        {
            this.length = length;
        }

        public uint Length { get { return length; } }
    }
    /// <summary>
    /// Every builder fills the shared txCommand and txLength and then calls SendCommand, which
    /// sends exactly those fields. The next builder overwrites them, so commands must not be built
    /// from two threads at once. Each frame is FRAME_START, PPS_MODE, a command byte, optional
    /// fields, a checksum byte and FRAME_END. The checksum is the byte-wrapped sum of everything
    /// after FRAME_START up to the checksum itself.
    /// </summary>
    public static class Protocol
    {
        public static byte[] txCommand;
        public static int txLength = 0;
        /// <summary>
        /// The shortest frame: 5 bytes with no length field. Its checksum is (PPS_MODE + cmd) &amp;
        /// 0xFF; for example, bytes 0xF0 and 0x20 sum to 0x110 and the byte keeps 0x10.
        /// </summary>
        public static void Short_txCommand(byte cmd)
        {
            byte txSum = 0;

            txCommand = new byte[5];

            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = cmd;
            // txSum is a byte, so it wraps on overflow and already holds the low 8 bits of the
            // sum.
            for (int i = 1; i < 3; i++)
            {
                txSum +=  txCommand[i];
            }
            txCommand[3] = txSum;
            txCommand[4] = Constants.FRAME_END;


            txLength = txCommand.Length;
            SerialCommunication.SendCommand(100);
        }

        /// <summary>
        /// Requests 64 bytes starting at a 16-bit EEPROM address, sent high byte first. Only the
        /// low 16 bits of address are used, so 0x12345 would ask for 0x2345. AnalyzeResponse
        /// accepts the reply only with that same 64-byte length and copies it back to the address
        /// the reply carries.
        /// </summary>
        public static void Read_Data_txCommand(int address)
        {
            byte txSum = 0;

            txCommand = new byte[9];
            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = Constants.CMD_TX_READ_MODE;
            txCommand[3] = (byte)((address & 0xFF00) >> 8);
            txCommand[4] = (byte)(address & 0xFF);
            // Length field 0x0040 = 64 bytes, high byte first.
            txCommand[5] = (0x00);
            txCommand[6] = (0x40);
            for (int i = 1; i < 7; i++)
            {
                txSum += (txCommand[i]);
            }
            txCommand[7] = txSum;
            txCommand[8] = Constants.FRAME_END;

            txLength = txCommand.Length;
            SerialCommunication.SendCommand(100);
        }
      
        /// <summary>
        /// Sends the 64 EEPROM bytes at address to the device. The frame is 7 header bytes, 64 data
        /// bytes, the checksum at 0x47 (71) and the end byte at 0x48 (72), 73 bytes in all. address
        /// + 63 must lie inside EEPDefine.EEPROM, or the copy throws before anything is sent.
        /// </summary>
        public static void Write_Data_txCommand(int address)
        {
            byte txSum = 0;

            txCommand = new byte[73];
            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = Constants.CMD_TX_WRITE_MODE;
            txCommand[3] = (byte)((address & 0xFF00) >> 8);
            txCommand[4] = (byte)(address & 0xFF);
            txCommand[5] = (0x00);
            txCommand[6] = (0x40);
            for (int i = 1; i < 7; i++)
            {
                txSum += (txCommand[i]);
            }
            // The checksum keeps running over the data bytes, so it covers the header fields and
            // all 64 data bytes.
            for (int j = 0; j < 64; j++)
            {
                txCommand[7 + j] = EEPDefine.EEPROM[address + j];
                txSum += (txCommand[7 + j]);
            }
            txCommand[0x47] = txSum;
            txCommand[0x48] = Constants.FRAME_END;

            txLength = txCommand.Length;
            SerialCommunication.SendCommand(100);

        }

        /// <summary>
        /// Erase frame with a 4-byte payload: the start address, then the end address, each 16 bits
        /// with the high byte first. It waits 1000 ms per try, longer than any other command here.
        /// </summary>
        public static void Erase_txCommand(int start_addr, int end_addr)
        {
            byte txSum = 0;

            txCommand = new byte[11];
            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = Constants.CMD_ERASE_BLOCK;
            txCommand[3] = (0x00);
            txCommand[4] = (0x04);
            txCommand[5] = (byte)((start_addr & 0xFF00) >> 8);
            txCommand[6] = (byte)(start_addr & 0xFF);
            txCommand[7] = (byte)((end_addr & 0xFF00) >> 8);
            txCommand[8] = (byte)(end_addr & 0xFF);
            for (int j = 1; j < 9; j++)
            {
                txSum += (txCommand[j]);
            }
            txCommand[9] = txSum;
            txCommand[10] = Constants.FRAME_END;

            txLength = txCommand.Length;
            SerialCommunication.SendCommand(1000);
        }
        /// <summary>
        /// Asks for one flash block: a 16-bit sector, then a one-byte pos, of which only the low 8
        /// bits are sent. AnalyzeResponse accepts a CMD_RX_ISDFLASH reply of length 0x0203 and puts
        /// its last 512 bytes in readFlash.
        /// </summary>
        public static void Read_Flash_txCommand(int sector, int pos)
        {
            byte txSum = 0;

            txCommand = new byte[10];
            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = Constants.CMD_FLASH_READ;
            txCommand[3] = (0x00);
            txCommand[4] = (0x03);
            txCommand[5] = (byte)((sector & 0xFF00) >> 8);
            txCommand[6] = (byte)(sector & 0xFF);
            txCommand[7] = (byte)(pos);
            for (int j = 1; j < 8; j++)
            {
                txSum += (txCommand[j]);
            }
            txCommand[8] = txSum;
            txCommand[9] = Constants.FRAME_END;

            txLength = txCommand.Length;
            SerialCommunication.SendCommand(500);
        }

        /// <summary>
        /// Writes the 512 bytes in UserVariable.readFlash together with sector and pos. Length
        /// field 0x0203 = 515 counts the 3 address bytes plus 512 data bytes. The frame is 8 header
        /// bytes + 512 data bytes + checksum + end = 522 bytes.
        /// </summary>
        public static void Write_Flash_txCommand(int sector, int pos)
        {
            byte txSum = 0;

            txCommand = new byte[522];
            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = Constants.CMD_FLASH_WRITE;
            txCommand[3] = (0x02);
            txCommand[4] = (0x03);
            txCommand[5] = (byte)((sector & 0xFF00) >> 8);
            txCommand[6] = (byte)(sector & 0xFF);
            txCommand[7] = (byte)(pos);
            for (int j = 1; j < 8; j++)
            {
                txSum += (txCommand[j]);
            }
            // j runs from 8 to 519, which maps to readFlash[0..511].
            for (int j = 8; j < 520; j++)
            {
                txCommand[j] = UserVariable.readFlash[j - 8];
                txSum += (txCommand[j]);
            }
            txCommand[520] = txSum;
            txCommand[521] = Constants.FRAME_END;

            txLength = txCommand.Length;
            SerialCommunication.SendCommand(300);
        }

        /// <summary>
        /// A command with a single payload byte num and length field 0x0001; 8 bytes in all.
        /// </summary>
        public static void Len1_txCommand(byte cmd, byte num)
        {
            byte txSum = 0;

            txCommand = new byte[8];
            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = cmd;
            txCommand[3] = (0x00);
            txCommand[4] = (0x01);
            txCommand[5] = num;
            for (int i = 1; i < 6; i++)
            {
                txSum += txCommand[i];
            }
            txCommand[6] = txSum;
            txCommand[7] = Constants.FRAME_END;


            txLength = txCommand.Length;
            SerialCommunication.SendCommand(300);
        }
        /// <summary>
        /// Builds a variable-length frame: mode, two channel bytes, alert and option, then cnt
        /// extra channel bytes taken from nCh[2..]. nCh needs at least 2 entries, plus cnt more
        /// when nMode is 10 or above. Example: nMode 12 and cnt 3 give length field 8 and a 15-byte
        /// frame, with the checksum at index 13 and FRAME_END at 14.
        /// </summary>
        public static void Func_SW_txCommand(byte nMode, byte[] nCh, byte cnt, byte nAlert, byte nOpt)
        {
            byte txSum = 0;


            // Modes below 10 never carry extra channels, whatever cnt says.
            if (nMode < 10)
                cnt = 0;
            txCommand = new byte[12 + cnt];
            txCommand[0] = Constants.FRAME_START;
            txCommand[1] = Constants.PPS_MODE;
            txCommand[2] = Constants.CMD_FUNC_SW;
            txCommand[3] = (0x00);
            txCommand[4] = (byte)(5 + cnt);
            txCommand[5] = nMode;
            txCommand[6] = nCh[0];
            txCommand[7] = nCh[1];
            txCommand[8] = nAlert;
            txCommand[9] = nOpt;
            for (int i = 0; i < cnt; i++)
                txCommand[10 + i] = nCh[2 + i];
            // Sums indexes 1 through 9 + cnt, which is everything between FRAME_START and the
            // checksum.
            for (int i = 1; i < 10 + cnt; i++)
            {
                txSum += txCommand[i];
            }
            txCommand[10 + cnt] = txSum;
            txCommand[11 + cnt] = Constants.FRAME_END;


            txLength = txCommand.Length;
            SerialCommunication.SendCommand(100);
        }

        /// <summary>
        /// Recomputes the codeplug sums in EEPDefine.EEPROM. Each sum is the low byte of the plain
        /// sum of a byte range, stored at the index just past that range. Order matters: the time
        /// stamp goes in first, so any summed range that covers bytes 0x202..0x206 sees it. The
        /// final copy runs last, so it picks up finished values.
        /// </summary>
        public static void Codeplug_CheckSum()
        {
            int crc = 0;

            if (MDIParent1.programMode == 2)
            {
                // Only when MDIParent1.programMode is 2 is the current local time stamped, as year
                // minus 2000, month, day, hour and minute, one byte each. For example, 14:05 on
                // day 9 of month 3 stores 3, 9, 14, 5 after the year byte.
                DateTime d1;
                d1 = DateTime.Now;
                EEPDefine.EEPROM[0x202] = (byte)(d1.Year - 2000);
                EEPDefine.EEPROM[0x203] = (byte)d1.Month;
                EEPDefine.EEPROM[0x204] = (byte)d1.Day;
                EEPDefine.EEPROM[0x205] = (byte)d1.Hour;
                EEPDefine.EEPROM[0x206] = (byte)d1.Minute;
            }

            crc = 0;
        	for(int i = EEPDefine.m_EEP_Wide_Len; i < EEPDefine.m_EEP_Wide_Sum; i++)
            {
                // crc is an int, so it grows freely; only its low byte is stored.
                crc += EEPDefine.EEPROM[i] & 0xFF;
            }
            EEPDefine.EEPROM[EEPDefine.m_EEP_Wide_Sum] = (byte)(crc & 0xFF);


            crc = 0;
            for (int i = EEPDefine.m_EEP_SW_Len; i < EEPDefine.m_EEP_SW_Sum; i++)
            {
                crc += EEPDefine.EEPROM[i] & 0xFF;
            }
            EEPDefine.EEPROM[EEPDefine.m_EEP_SW_Sum] = (byte)(crc & 0xFF);

            // Five channel blocks, nCh_Step bytes apart. Block b sums [m_EEP_CH_Len + b*step,
            // m_EEP_EachSum + b*step) and stores the result at m_EEP_EachSum + b*step, so every
            // block has the same layout.
            for (int block = 0; block < 5; block++)
            {
                crc = 0;
                for (int i = EEPDefine.m_EEP_CH_Len + EEPDefine.nCh_Step * block; i < EEPDefine.m_EEP_EachSum + EEPDefine.nCh_Step * block; i++)
                {
                    crc += EEPDefine.EEPROM[i] & 0xFF;
                }
                EEPDefine.EEPROM[EEPDefine.m_EEP_EachSum + EEPDefine.nCh_Step * block] = (byte)(crc & 0xFF);
            }

            // Copies 0x17F (383) bytes from 0x100..0x27E to 0x3C00..0x3D7E; i - 0x3B00 maps 0x3C00
            // to 0x100.
            for (int i = 0x3c00; i < 0x3c00 + 0x17F; i++)
            {
                EEPDefine.EEPROM[i] = EEPDefine.EEPROM[i - 0x3B00];
            }

        }
        /// <summary>
        /// Five bytes, the same as the 5-byte length that AnalyzeResponse demands of a CMD_RX_FW
        /// reply.
        /// </summary>
        public static byte[] _getFwVer = new byte[5];
    }
    /// <summary>
    /// Owns one shared SerialPort. SendCommand runs on the caller's thread; it writes a frame and
    /// blocks on _waitAckHandle. DataReceivedHandler runs on the port's thread; it gathers bytes
    /// and sets the handle once AnalyzeResponse finds a complete reply. _continue is the shared go
    /// flag: ConfigureComPort sets it, and failures, timeouts and exceptions clear it. Once it is
    /// cleared, SendCommand, the handler and the parser all return at once.
    /// </summary>
    public static class SerialCommunication
    {
        #region Global Variables
        /// <summary>
        /// Starts null; it must be assigned before SendCommand, which calls Reset and WaitOne on
        /// it.
        /// </summary>
        public static EventWaitHandle _waitAckHandle = null;
        public static SerialPort _serialPort = new SerialPort();
        public static Thread thread = null;
        /// <summary>
        /// Reply type from the last parse. It is 1 while scanning for a frame start, then a
        /// per-kind code set in AnalyzeResponse: 134 for ACK, 149 for NAK, 131 for EEPROM data, and
        /// others for the remaining replies.
        /// </summary>
        public static int _statusOutcome = 0;
        public static bool _continue = false;
        /// <summary>
        /// Holds the payload of the reply being parsed; 576 bytes is more than the longest length
        /// AnalyzeResponse checks for, which is 515.
        /// </summary>
        public static byte[] _responseBuffer = new byte[576];
        /// <summary>
        /// Bytes received since the last command was sent, since a reply can arrive in pieces.
        /// </summary>
        private static List<byte> _received = new List<byte>();
        #endregion
        [DllImport("kernel32.dll")]
        private static extern bool SetCommMask(
            IntPtr hFile,
            uint dwEvtMask
        );
        /// <summary>
        /// Sends the frame in Protocol.txCommand and waits for a valid reply, sending again on a
        /// timeout. Each try waits delay plus 20 ms per earlier try; with delay 100 that is 100,
        /// 120, 140, 160, 180 and 200 ms over up to six sends, about 900 ms at most. The method
        /// returns nothing, so callers learn the outcome from _continue and _statusOutcome.
        /// </summary>
        public static void SendCommand(int delay)
        {
            try
            {
                int cnt = 0;
                bool bRslt = false;

                while (true)
                {
                    
                    if (!_continue)
                        return;
                    // Both buffers are cleared before writing, so a late reply to an earlier try
                    // cannot be joined to the new one. _received is locked because the receive
                    // thread appends to it.
                    Array.Clear(_responseBuffer, 0, _responseBuffer.Length);
                    lock (_received) _received.Clear();

                    // Reset must come before Write. Done after it, a fast reply could set the
                    // handle and then be wiped, turning a success into a timeout.
                    _waitAckHandle.Reset();

                    _serialPort.Write(Protocol.txCommand, 0, Protocol.txLength);

                    bRslt = _waitAckHandle.WaitOne(delay + (cnt * 20));

                    // cnt counts sends; after the sixth, the loop stops and clears _continue.
                    cnt++;
                    if (cnt > 5)
                    {
                        _continue = false;
                        break;                        
                    }
                    else if (bRslt)
                    {
                        break;
                    }
                }

            }
            catch(Exception e)
            {
                // Write errors, such as a closed port or a write timeout, land here; the message
                // is shown and sending stops.
                MessageBox.Show(e.Message);
                _continue = false;
            }
        }
        /// <summary>
        /// Reads the AUTO and COM values from the application's Settings key under
        /// HKEY_CURRENT_USER, creating the key if it is absent, and opens a port. With AUTO equal
        /// to "No", the stored COM name replaces the detected list. If no matching device is
        /// detected, it returns false even when a COM name is stored. Only the first name in the
        /// list is tried, since every path through the loop returns or breaks.
        /// </summary>
        public static bool ConfigureComPort()
        {
            // _continue must be true before OpenComPort, which returns at once when it is false.
            _continue = true;

            RegistryKey serialKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Pritatro\\Seldarix 7 CPS\\Settings");
            // GetValue falls back to an empty string. A missing AUTO therefore counts as
            // automatic, and a missing COM gives an empty name that OpenComPort skips.
            string _isAuto = serialKey.GetValue("AUTO", "").ToString();
            string _com = serialKey.GetValue("COM", "").ToString();
            serialKey.Close();


            List<string> portNames = SerialCommunication.GetSerialPort();
            if (portNames.Count == 0)
                return false;

            if (_isAuto == "No")
            {
                portNames.Clear();
                portNames.Add(_com);
            }

            foreach (string portname in portNames)
            {

                OpenComPort(portname);
                // A port that did not open, including the empty-name case, ends the search with
                // false.
                if (!(_serialPort.IsOpen))
                    break;

                if (_continue)
                {
                    return true;
                }
                // Reached only when the port is open but _continue was cleared; the port is closed
                // before returning false.
                SerialCommunication.CloseSerialPort();
                break;
            }        
            
            return false;
        }
        /// <summary>
        /// The port runs at 57600 baud, 8 data bits, no parity, 2 stop bits, with RTS and DTR
        /// raised. After opening, the handle is read through reflection so the Win32 event mask can
        /// be widened where the stream has that field. An error whose message contains "parameter
        /// is incorrect" returns early and leaves _continue set.
        /// </summary>
        public static void OpenComPort(string port)
        {
            try
            {
                // An empty name, as from a missing COM setting, is skipped without touching the
                // port.
                if (!_continue || port == "")
                    return;
                // Initialize Parameter
                _serialPort.PortName = port.Trim();                   // Set Port number from CB
                _serialPort.BaudRate = 57600;                    // Set Baud Rate 57600
                _serialPort.Parity = Parity.None;                     // Set Parity Non
                _serialPort.DataBits = 8;                           // Set Data Bit = 8, Stop Bit = 2
                _serialPort.StopBits = StopBits.Two;
                _serialPort.Handshake = Handshake.None;
                _serialPort.RtsEnable = true;                                   // This Setting is RTS & DTS Enable
                _serialPort.DtrEnable = true;
                // 1200-byte buffers exceed the largest frame built or parsed here, 522 bytes.
                _serialPort.ReadBufferSize = 1200;
                _serialPort.WriteBufferSize = 1200;
                // Attach a Method to be called when their is
                // Any Date Avairiable the Serial Buffer for Rx
                _serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
                _serialPort.ReadTimeout = 2000;
                _serialPort.WriteTimeout = 2000;
                // Open throws for a missing or busy port; the catch below then closes the port and
                // clears _continue.
                _serialPort.Open();
                //获取内部字段。
                FieldInfo info = _serialPort.BaseStream.GetType().GetField("_handle",
                BindingFlags.Instance | BindingFlags.NonPublic);
                // Mono's stream has no _handle field; the event mask is then left as it is.
                if (info == null)
                    return;
                //获取已打开的串行端口的句柄
                IntPtr handle = ((SafeFileHandle)info.GetValue(_serialPort.BaseStream)).DangerousGetHandle();
                /*
               * EV_RXCHAR = 0x0001          // Any Character received
                       * EV_RXFLAG = 0x0002              // Received certain character
                       * EV_TXEMPTY = 0x0004             // Transmitt Queue Empty
                       * EV_CTS = 0x0008                 // CTS changed state
                       * EV_DSR = 0x0010                 // DSR changed state
                       * EV_RLSD = 0x0020                // RLSD changed state
                       * EV_BREAK = 0x0040               // BREAK received
                       * EV_ERR = 0x0080                 // Line status error occurred
                       * EV_RING = 0x0100                // Ring signal detected
                       * EV_PERR = 0x0200                // Printer error occured
                       * EV_RX80FULL = 0x0400            // Receive buffer is 80 percent full
                       * EV_EVENT1 = 0x0800              // Provider specific event 1
                       * EV_EVENT2 = 0x1000              // Provider specific event 2
               */
                //设置感兴趣的事件
                SetCommMask(handle, 0x0001 | 
                                    0x0004 | 
                                    0x0008 | 
                                    0x0010 | 
                                    0x0020 | 
                                    0X0040 | 
                                    0X0080 | 
                                    0x0100);
            }
            catch (Exception ex)
            {
                // After this one error, ConfigureComPort decides by IsOpen and _continue alone.
                if (ex.Message.Contains("parameter is incorrect"))
                    return;
                SerialCommunication.CloseSerialPort();
                _continue = false;
            }
        }
        /// <summary>
        /// Lists COM port names for devices whose WMI Win32_PnPEntity description contains the text
        /// in _myPort; other serial devices are left out. Each name comes from the PortName value
        /// under the device's Device Parameters key in HKLM, looked up by its PnP device ID. A WMI
        /// failure shows a message, closes the port and returns the names found so far, possibly
        /// none.
        /// </summary>
        public static List<string> GetSerialPort()
        {
            string DeviceID;
            string keyName;
            List<string> myComPortName = new List<string>();
            string _myPort = "CP210x USB to UART";

            try
            {
                // The WQL LIKE filter keeps captions containing "(COM"; the Contains check below
                // repeats a looser form of that test in .NET.
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'"))
                using (ManagementObjectCollection found = searcher.Get())
                foreach (ManagementObject queryObj in found)
                {
                    if (queryObj["Caption"].ToString().Contains("COM"))
                    {
                        string strdescription = queryObj["Description"].ToString();

                        // get the Device ID
                        DeviceID = queryObj["PnpDeviceID"].ToString();

                        // generate the path in the registry
                        keyName = "HKEY_LOCAL_MACHINE\\System\\CurrentControlSet\\Enum\\" + DeviceID + "\\Device Parameters";

                        if (strdescription.Contains(_myPort))
                            myComPortName.Add(Registry.GetValue(keyName, "PortName", "")
                                .ToString());

                    }
                }
            }
            catch (System.Management.ManagementException e)
            {
                MessageBox.Show("Serial port not found.\n" + e.Message);
                SerialCommunication.CloseSerialPort();
            }
            return myComPortName;
        }
        
        /// <summary>
        /// Runs on the port's worker thread. The 20 ms sleep lets more of a reply arrive; each read
        /// is added to the bytes received since the command was sent, and those are parsed again,
        /// so a reply that comes in pieces is found once its last piece is in. Only a valid frame
        /// releases the waiting SendCommand.
        /// </summary>
        private static void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            
            try
            {
                if (!_continue)
                    return;
                Thread.Sleep(20);
                int dataLength = _serialPort.BytesToRead;
                if (dataLength == 0)
                    return;
                byte[] buffer = new byte[dataLength];               
                _serialPort.Read(buffer,0, dataLength);
                // Locked because SendCommand clears _received from the sending thread. The copy
                // taken inside the lock is parsed outside it, so parsing does not hold up a new
                // send.
                lock (_received)
                {
                    _received.AddRange(buffer);
                    buffer = _received.ToArray();
                }
                if (AnalyzeResponse(buffer))
                {
                    // Set releases SendCommand's WaitOne. Bytes arriving after that stay in
                    // _received until the next send clears them.
                    _waitAckHandle.Set();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _continue = false;
            }
        }
        /// <summary>
        /// Parses the bytes received so far as a frame: 0x02, 0x80, a reply code, optional address
        /// and length, payload, an additive checksum over everything after 0x02, then 0x03. It
        /// returns true only on a full frame with a matching checksum; parser state starts fresh on
        /// each call, so the caller passes every byte received since the command.
        /// </summary>
        private static bool AnalyzeResponse(byte[] buffer)
        {
            // state steps: 0 looks for FRAME_START, 1 the direction byte, 2 the reply code, 3-4
            // the address, 5-6 the length, 7 the payload, 8 the checksum and 9 FRAME_END.
            int length = 0;
            int state = 0;
            int address = 0;
            int rx_len = 0;
            int cnt = 0;
            int txSum = 0;

            try
            {
                if (!_continue)
                    return false;
                for (length = 0; length < buffer.Length; length++)
                {
                    switch (state)
                    {
                        case 0:
                            if (buffer[length] == Constants.FRAME_START)
                                state = 1;
                            else
                                state = 0;
                            // _statusOutcome is reset to 1 and the sum restarted for each byte
                            // scanned here, so a dropped frame leaves no partial sum behind.
                            _statusOutcome = 1;
                            txSum = 0;
                            break;
                        case 1:
                            if (buffer[length] == Constants.DEVICE_TO_PC)
                                state = 2;
                            else
                                state = 0;
                            txSum += buffer[length];
                            break;
                        case 2:
                            // ACK and NAK carry no fields and jump straight to the checksum. For
                            // example, an ACK reply is FRAME_START, DEVICE_TO_PC, CMD_ACK,
                            // (DEVICE_TO_PC + CMD_ACK) & 0xFF, FRAME_END.
                            if (buffer[length] == Constants.CMD_ACK)
                            {
                                state = 8;
                                _statusOutcome = 134;
                            }
                            else if (buffer[length] == Constants.CMD_NAK)
                            {
                                state = 8;
                                _statusOutcome = 149;
                            }
                            else if (buffer[length] == Constants.CMD_RX_READ)
                            {
                                // Only EEPROM data replies (131) carry a 16-bit address before the
                                // length; every other data reply goes straight to state 5.
                                _statusOutcome = 131;
                                state = 3;
                            }
                            else if (buffer[length] == Constants.CMD_RX_INFO)
                            {
                                _statusOutcome = 130;
                                state = 5;
                            }
                            else if (buffer[length] == Constants.CMD_RX_FW)
                            {
                                _statusOutcome = 241;
                                state = 5;
                            }
                            else if (buffer[length] == Constants.CMD_RX_CP)
                            {
                                _statusOutcome = 251;
                                state = 5;
                            }
                            else if (buffer[length] == Constants.CMD_RX_SERIAL)
                            {
                                _statusOutcome = 247;
                                state = 5;
                            }
                            else if (buffer[length] == Constants.CMD_RX_MODEL)
                            {
                                _statusOutcome = 245;
                                state = 5;
                            }
                            else if (buffer[length] == Constants.CMD_RX_BAND)
                            {
                                _statusOutcome = 249;
                                state = 5;
                            }
                            else if (buffer[length] == Constants.CMD_RX_FWCRC)
                            {
                                _statusOutcome = 140;
                                state = 5;
                            }
                            else if (buffer[length] == Constants.CMD_RX_ISDFLASH)
                            {
                                _statusOutcome = 132;
                                state = 5;
                            }
                            else
                                state = 0;
                            txSum += buffer[length];
                            break;
                        case 3:
                            // The address is built high byte first; for example, 0x01 then 0x40
                            // gives 0x0140.
                            address = buffer[length] << 8;
                            state = 4;
                            txSum += buffer[length];
                            break;
                        case 4:
                            address += buffer[length];
                            state = 5;
                            txSum += buffer[length];
                            break;
                        case 5:
                            // Each reply kind must carry an exact length: 131 needs 64, 241 needs
                            // 5, 245 needs 16, 247 needs 10, 130 needs 1, 132 needs 0x0203 = 515
                            // and 140 needs 3. A wrong high byte here, or a wrong low byte in
                            // state 6, drops the frame. Codes 251 and 249 are not checked and take
                            // any length.
                            rx_len = buffer[length] << 8;
                            state = 6;
                            if (_statusOutcome == 131)
                            {
                                if ((buffer[length]) != 0)
                                    state = 0;
                            }
                            else if (_statusOutcome == 241)
                            {
                                if (buffer[length] != 0)
                                    state = 0;
                            }
                            else if (_statusOutcome == 245)
                            {
                                if (buffer[length] != 0)
                                    state = 0;
                            }
                            else if (_statusOutcome == 247)
                            {
                                if (buffer[length] != 0)
                                    state = 0;
                            }
                            else if (_statusOutcome == 130)
                            {
                                if (buffer[length] != 0)
                                    state = 0;
                            }
                            else if (_statusOutcome == 132)
                            {
                                if (buffer[length] != 2)
                                    state = 0;
                            }
                            else if (_statusOutcome == 140)
                            {
                                if (buffer[length] != 0)
                                    state = 0;
                            }

                            txSum += buffer[length];
                            break;
                        case 6:
                            // cnt restarts here, so payload bytes are indexed from 0 in
                            // _responseBuffer.
                            cnt = 0;
                            rx_len += buffer[length];
                            state = 7;
                            if (_statusOutcome == 131)
                            {
                                if (buffer[length] != 64)
                                    state = 0;
                            }
                            else if (_statusOutcome == 241)
                            {
                                if (buffer[length] != 5)
                                    state = 0;
                            }
                            else if (_statusOutcome == 245)
                            {
                                if (buffer[length] != 16)
                                    state = 0;
                            }
                            else if (_statusOutcome == 247)
                            {
                                if (buffer[length] != 10)
                                    state = 0;
                            }
                            else if (_statusOutcome == 130)
                            {
                                if (buffer[length] != 1)
                                    state = 0;
                            }
                            else if (_statusOutcome == 132)
                            {
                                if (buffer[length] != 3)
                                    state = 0;
                            }
                            else if (_statusOutcome == 140)
                            {
                                if (buffer[length] != 3)
                                    state = 0;
                            }

                            txSum += buffer[length];
                            break;
                        // EEPROM data waits in _responseBuffer until the checksum and end byte are
                        // verified, so a bad frame cannot overwrite memory.
                        case 7:                           
                            txSum += buffer[length];
                            _responseBuffer[cnt] = buffer[length];
                            // Reply 132 skips the first three payload bytes and copies the rest
                            // into readFlash at cnt - 3, so payload byte 3 goes to readFlash[0]
                            // and byte 514 to readFlash[511]. Unlike EEPROM data, this copy
                            // happens before the checksum is checked.
                            if (_statusOutcome == 132)
                            {
                                if (cnt > 2)
                                {
                                    UserVariable.readFlash[cnt - 3] = _responseBuffer[cnt];
                                }                            
                            }
                            else if (_statusOutcome == 140)
                            {
                                // For reply 140 the first payload byte must be 7, or the frame is
                                // dropped.
                                if (buffer[length] != 7 && cnt == 0)
                                    state = 0;
                            }
                            cnt++;
                            // Stays in state 7 until rx_len payload bytes are in; the checksum
                            // follows.
                            if (cnt < rx_len)
                                break;
                            state = 8;
                            break;
                        case 8:
                            // The received sum byte is compared with the low byte of everything
                            // summed from the direction byte through the payload; the checksum
                            // byte itself is not added.
                            if (buffer[length] == (txSum & 0xFF))
                            {
                                state = 9;
                            }
                            else
                                state = 0;
                            break;
                        case 9:
                            if (buffer[length] == Constants.FRAME_END)
                            {
                                // EEPROM data lands in both EEPROM and eepromTemp at the address
                                // taken from the frame.
                                if (_statusOutcome == 131)
                                {
                                    // rx_len is 64 here, since states 5 and 6 accept nothing else
                                    // for this code. If address + 64 runs past either array, Copy
                                    // throws and the catch returns false.
                                    Array.Copy(_responseBuffer, 0, EEPDefine.EEPROM, address, rx_len);
                                    Array.Copy(_responseBuffer, 0, EEPDefine.eepromTemp, address, rx_len);
                                }
                                // Any valid reply returns true, NAK included; callers tell ACK
                                // from NAK by _statusOutcome.
                                return true;
                            }
                            else
                                state = 0;
                            break;
                        default:
                            break;
                    }
                }



                // The bytes ended mid-frame or held no frame; the handler will parse again when
                // more bytes arrive.
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Opens the port through ConfigureComPort and shows the error dialog when no port could be
        /// opened; the result says whether the link is ready.
        /// </summary>
        public static bool check_serial_connect()
        {
            try
            {
                if (ConfigureComPort() == false)
                {

                    MessageBox.Show("Communication Error #1 \r\n\r\nUSB device not connected! \r\nPlease connect the pager programming cradle to your PC and try again.", "Seldarix 7 CPS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                SerialCommunication.CloseSerialPort();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Unlike CloseSerialPort, it keeps the same SerialPort object, along with the handler that
        /// OpenComPort attached.
        /// </summary>
        public static void AllClose()
        {
            try
            {
                Thread.Sleep(200);
                _serialPort.Close();                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _continue = false;
            }
          
        }

        /// <summary>
        /// Dispose leaves _serialPort unusable, so it is replaced with a new port, which also drops
        /// the receive handler that OpenComPort attached. The 200 ms pause lets pending traffic
        /// drain.
        /// </summary>
        public static void CloseSerialPort()
        {
            try
            {
                Thread.Sleep(200);
                // When the port is not open, nothing is replaced, so the old object and its
                // handler stay.
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                    _serialPort.Dispose();
                    _serialPort = new SerialPort();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error closing serial port.\n" + ex.Message);
                _continue = false;
            }
        }
    }

    /// <summary>
    /// The tone tables hold numbers as text with a decimal point, parsed under the invariant
    /// culture set in Main. Mot_Tone_Table and PL_Tone_Table are not sorted by value.
    /// </summary>
    public static class ToneFreq
    {
        public static readonly string[] Mot_Tone_Table = { "330.5", "349.0", "368.5", "389.0", "410.8",
                                                                                                  "433.7", "457.9", "483.5", "510.5", "539.0",
                                                                                                  "569.1", "600.9", "634.5", "669.9", "707.3",
                                                                                                  "746.8", "788.5", "832.5", "879.0", "928.1",
                                                                                                  "288.5", "296.5", "304.7", "313.0", "953.7",
                                                                                                  "979.9", "1006.9", "1034.7", "1063.2", "1092.4",
                                                                                                  "321.7", "339.6", "358.6", "378.6", "399.8",
                                                                                                  "422.1", "445.7", "470.5", "496.8", "524.6",
                                                                                                  "553.9", "584.8", "617.4", "651.9", "688.3",
                                                                                                  "726.8", "767.4", "810.2", "855.5", "903.2",
                                                                                                  "1122.5",  "1153.4", "1185.2", "1217.8", "1251.4",
                                                                                                  "1285.8", "1321.2", "1357.6", "1395.0", "1433.4",
                                                                                                  "1472.9", "1513.5", "1555.2", "1598.0", "1642.0",
                                                                                                  "1687.2", "1733.7", "1781.5", "1830.5", "1881.0",
                                                                                                  "1930.2", "1989.0", "2043.8", "2094.5", "2155.6",
                                                                                                  "2212.2", "2271.7", "2334.6", "2401.0", "2468.2"};

        public static readonly string[] PL_Tone_Table = { "643.0", "672.0", "701.0", "732.0", "765.0", "799.0", "834.0", "871.0", "910.0",
                                                                                              "950.0", "992.0", "1036.0", "1082.0", "1130.0", "1180.0", "1232.0", "1287.0" ,"1344.0", "1403.0", "1465.0",
                                                                                              "1530.0", "1598.0", "1669.0", "1743.0", "1820.0", "1901.0", "1985.0", "2073.0", "2164.0", "2260.0",
                                                                                              "2361.0", "2465.0", "2575.0", "2688.0", "2807.0", "2932.0", "3062.0", "307.8",  "321.4", "335.6",
                                                                                              "350.5", "366.0", "382.3","399.2", "416.9", "435.3", "454.6", "474.8", "495.8", "517.8", "540.7", "564.7", "589.7", "615.8"};

        /// <summary>
        /// Runs from 517.5 to 967.5 in steps of 15.
        /// </summary>
        public static readonly string[] GE_Tone_Table = { "517.5", "532.5", "547.5", "562.5", "577.5", "592.5", "607.5", "622.5", "637.5",
                                                                                              "652.5", "667.5", "682.5", "697.5", "712.5", "727.5", "742.5", "757.5", "772.5", "787.5",
                                                                                              "802.5", "817.5", "832.5", "847.5", "862.5", "877.5", "892.5", "907.5", "922.5", "937.5",
                                                                                              "952.5", "967.5"};

        public static void CodingOption_Set_Freq(string strFreq, int nTone, int nCall, int nEachCh)
        {
            byte start, end;

            // The cast truncates, so "330.55" becomes 3305. The largest table value, 3062.0, gives
            // 30620, which fits in the two bytes.
            int nFreq = (int)(Convert.ToDouble(strFreq) * 10);
            // freq is nFreq raised by 0.02%, so 3305 becomes 3305.661. It feeds only the start and
            // end bytes, not the stored frequency.
            double freq = (double)nFreq + (double)nFreq * 2 / 10000;


            if (nTone == 1)
            {
                // Low byte first; only 16 bits are kept.
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh) + (nCall * EEPDefine.nCall_Step)] = (byte)(nFreq & 0xFF);
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh) + (nCall * EEPDefine.nCall_Step) + 1] = (byte)((nFreq & 0xFF00) >> 8);

                // Worked example for "330.5": start = (byte)(118920 * 330.5661 / 3579545) =
                // (byte)10.98 = 10. end = (byte)(991.0000002768509 - 10 * 119318.1667 / 1322.2644
                // + 0.5) = (byte)(991 - 902.38 + 0.5) = 89. The frequency bytes are 0xE9 and 0x0C,
                // since 3305 = 0x0CE9.
                start = (byte)(118920.0 * (freq / 10) / 3579545);
                end = (byte)(991.0000002768509 - (start * 119318.1667 / (4 * freq / 10)) + 0.5);
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + (nEachCh) + (nCall * EEPDefine.nCall_Step)] = start;                    // Start
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + (nEachCh) + (nCall * EEPDefine.nCall_Step)] = end;                    // End
            }
            else if (nTone == 2)
            {
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + (nCall * EEPDefine.nCall_Step)] = (byte)((nFreq & 0xFF));
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + (nCall * EEPDefine.nCall_Step) + 1] = (byte)((nFreq & 0xFF00) >> 8);

                start = (byte)(118920.0 * (freq / 10) / 3579545);
                end = (byte)(991.0000002768509 - (start * 119318.1667 / (4 * freq / 10)) + 0.5);
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + (nEachCh) + (nCall * EEPDefine.nCall_Step)] = start;                    // Start
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_RVal + (nEachCh) + (nCall * EEPDefine.nCall_Step)] = end;                    // End
            }
            else
            {
                // Group fields step by nGroup_Step, not nCall_Step.
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + (nEachCh) + (nCall * EEPDefine.nGroup_Step)] = (byte)((nFreq & 0xFF));
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + (nEachCh) + (nCall * EEPDefine.nGroup_Step) + 1] = (byte)((nFreq & 0xFF00) >> 8);

                start = (byte)(118920.0 * (freq / 10) / 3579545);
                end = (byte)(991.0000002768509 - (start * 119318.1667 / (4 * freq / 10)) + 0.5);
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + (nEachCh) + (nCall * EEPDefine.nGroup_Step)] = start;                    // Start
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + (nEachCh) + (nCall * EEPDefine.nGroup_Step)] = end;                    // End
            }
            // The mirror copies read the base slot at nEachCh with no nCall offset, so they carry
            // the value just written only when nCall is 0.
            if (nTone == 1)
            {
                // Code options 0, 1 and 2 copy the Tone1 entry 10 bytes further on; option 9
                // copies it into the Group fields; any other option leaves both alone.
                switch (EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt + nEachCh])
                {
                    case 0:
                    case 1:
                    case 2:
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh) + (10)] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh)];    ////Invert 값에 normal값 적용
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh) + (10) + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh) + 1]; ////Invert 값에 normal값 적용
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + (nEachCh) + (10)] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + (nEachCh)];    ////Invert 값에 normal값 적용
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + (nEachCh) + (10)] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + (nEachCh)];    ////Invert 값에 normal값 적용
                        break;
                    case 9:
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + (nEachCh)] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh)];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + (nEachCh) + 1] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + (nEachCh) + 1];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + (nEachCh)] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + (nEachCh)];    ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_RVal + (nEachCh)] = EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_RVal + (nEachCh)];     ////Origianl 값에 normal값 적용
                        break;
                    default:
                        break;

                }
            }
            if (nTone == 2)
            {
          
                // By code option: 0 copies Tone2 to Group and Tone2+10 to Group+6; 1 copies
                // Tone2+10 to Group; 4 and 5 copy Tone2 to Group; 7 copies Tone2 to Tone2+10; 8
                // does both of the last two; any other option copies nothing. Each copy moves the
                // two frequency bytes and the start and end bytes.
                switch (EEPDefine.eepromTemp[(EEPDefine.m_EEP_CodeOpt + (nEachCh))])
                {
                    case 0:
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh))];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh)) + 1] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh)) + 1];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_NVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh))];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_RVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh))];    ////Origianl 값에 normal값 적용
                        // Group+6 receives the entry 10 bytes past Tone2, not Tone2 itself.
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + 6 + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10)];  ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + 6 + (nEachCh)) + 1] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10) + 1];  ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_NVal + 6 + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh) + 10)];  ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_RVal + 6 + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh) + 10)];   ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        break;
                    case 1:
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10)];  ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh)) + 1] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10) + 1];  ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_NVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh) + 10)];  ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_RVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh) + 10)];   ////Origianl 값에 normal값 적용 Digital Tone은 Invert값이 있음 
                        break;
                    case 4:
                    case 5:
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh))];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh)) + 1] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh)) + 1];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_NVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh))];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_RVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh))];    ////Origianl 값에 normal값 적용
                        break;
                    case 7:
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10)] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh))];  ////Invert 값에 normal값 적용  
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10) + 1] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh)) + 1];  ////Invert 값에 normal값 적용  
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh) + 10)] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh))];   ////Invert 값에 normal값 적용  
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh) + 10)] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh))];   ////Invert 값에 normal값 적용 
                        break;
                    case 8:
                        // Option 8 fills Tone2+10 first, then Group, so both end up equal to
                        // Tone2.
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10)] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh))];  ////Invert 값에 normal값 적용  
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh) + 10) + 1] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh)) + 1];  ////Invert 값에 normal값 적용  
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh) + 10)] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh))];   ////Invert 값에 normal값 적용  
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh) + 10)] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh))];   ////Invert 값에 normal값 적용 
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh))];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_Freq + (nEachCh)) + 1] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_Freq + (nEachCh)) + 1];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_NVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_NVal + (nEachCh))];   ////Origianl 값에 normal값 적용
                        EEPDefine.eepromTemp[(EEPDefine.m_EEP_Group_RVal + (nEachCh))] = EEPDefine.eepromTemp[(EEPDefine.m_EEP_Tone2_RVal + (nEachCh))];   ////Origianl 값에 normal값 적용
                        break;
                    default:
                        break;
                }
            }
        }
    }
    
    /// <summary>
    /// Static fields shared across the program; the constructor does nothing and instances carry no
    /// state.
    /// </summary>
    class UserVariable
    {
        public UserVariable()
        {

        }
        public static string[] buf_Name = new string[39];
        /// <summary>
        /// 512 bytes: the source of Write_Flash_txCommand's data and the target of reply 132 in
        /// AnalyzeResponse.
        /// </summary>
        public static byte[] readFlash = new byte[512];
        /// <summary>
        /// new int() is simply 0.
        /// </summary>
        public static int _iTimercnt = new int();
        public static byte[] Read_EEPROM = new byte[212992];
        public static bool _bEnable_CustomAudio = false;
        public static bool _bPlayStop = false;
        public static bool isModified = false;
    }

}
