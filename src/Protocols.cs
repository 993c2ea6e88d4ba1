/*
 * Runs a request and reply exchange over a serial port. Open_Serial_Port starts a worker thread
 * that copies received bytes into queBuf. A Make_* builder fills txCmd with the command and rxAck
 * with the expected reply. SendReceive_Protocol_ByPreset then writes txCmd and calls
 * Analyze_RxProtocol to match queBuf against rxAck, retrying when no match arrives in time. The
 * builders and the matcher share txCmd, rxAck, idxTxcmd, idxRxcmd, matchFront, matchBack, stopTime
 * and delayTime, so each Make_* call replaces the previous command and must come right before its
 * send. Packet checksums start at index 1, skipping the first byte, and are a table-driven 16-bit
 * CRC or an 8-bit sum chosen by modelChecksumType.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using CPS2000;

public class Protocols : abProtocols
{
    /// <summary>
    /// One port object is kept for the life of the instance; Open_Serial_Port reconfigures it and
    /// Close_Serial_Port closes it, so it can be reopened.
    /// </summary>
    SerialPort serialCom = new SerialPort();

    /// <summary>
    /// Command bytes to send; only the first idxTxcmd bytes are written. Builders write without
    /// bounds checks, so a command longer than 2048 bytes throws IndexOutOfRangeException.
    /// </summary>
    public byte[]   txCmd = new byte[2048];
    /// <summary>
    /// Expected reply template. Analyze_RxProtocol overwrites the range [matchFront, matchBack)
    /// with received body bytes and rewrites the checksum that follows it.
    /// </summary>
    public byte[]   rxAck = new byte[2048];
    public byte[]   txDataArr;
    /// <summary>
    /// Copy of the variable reply body from the last match; idxData gives how many bytes are valid.
    /// </summary>
    public byte[]    bodyData = new byte[2048];

    /// <summary>
    /// Shared outcome of the last exchange. WRONG makes SendReceive_Protocol_ByPreset return at
    /// once until Close_Serial_Port sets IDLE again.
    /// </summary>
    public resultSERIALCOM  resultCom = resultSERIALCOM.IDLE;

    public string   fileNameComment { get; set; }
    /// <summary>
    /// Running block CRC accumulated by the self-program builders across calls through
    /// CalcCRC_Renesas; nothing in this class resets it.
    /// </summary>
    public int  dataCRC;

    public byte[]   tByteArr = new byte[2400];
    /// <summary>
    /// Filled by the worker thread and read by Analyze_RxProtocol on the sending thread; cleared
    /// between retries.
    /// </summary>
    public CircularQueue queBuf = new CircularQueue(2048);
    public string fwFullPath;
    /// <summary>
    /// Selects CRC (two bytes) or SUMMATION (one byte) for every checksum the builders and the
    /// matcher write.
    /// </summary>
    public enumCHECKSUMTYPE modelChecksumType;

    public string   commandName = "";
    public string   displayString = "";
    public string   boradString = "";
    public System.Drawing.Color    displayType = Color.Black;
    public string portName;
    public string bpsNumber;

    public int  startAddress { get; set; }
    public int  endAddress { get; set; }
    public int  sizeData { get; set; }

    public event EventHandler EventPrintMessageToUser;
    public event EventHandler EventPrintMessageToUser_Board;
    public event EventHandler EventPrintMessageToUser_Progress;
    public event EventHandler EventPrintMessageToUser_Done;

    public bool isStopButtonPressed;
    public string fwVersion;

    /// <summary>
    /// idxTxcmd is both the write cursor for SetTxCommnad and the send length; idxRxcmd is the
    /// rxAck cursor and the full expected reply length.
    /// </summary>
    public int  idxTxcmd,   idxRxcmd;
    /// <summary>
    /// Bounds of the variable part of the reply. When they are equal, the whole reply must match
    /// rxAck byte for byte.
    /// </summary>
    public int  matchFront, matchBack;

    /// <summary>
    /// Count of body bytes captured by the last match; 0 makes the body helpers report nothing.
    /// </summary>
    public int  idxData = 0;
    public bool    skipToNextCmd;

    /// <summary>
    /// Holds elapsed milliseconds since iniStarttTime, not a start time; compared against stopTime
    /// inside the matcher.
    /// </summary>
    public long runStarttTime   = 0;
    public long iniStarttTime   = 0;
    /// <summary>
    /// Reply timeout in ms for Analyze_RxProtocol, replaced by every builder through SetTimeOut.
    /// </summary>
    public long stopTime        = 200;
    /// <summary>
    /// Pause after a successful exchange, used by Delay(); 0 skips the sleep.
    /// </summary>
    public int  delayTime       = 0;
    /// <summary>
    /// Counts failed attempts over all commands and is never reset in this class.
    /// </summary>
    public int  comErrorCnt;

    public RunTimer	rTimer = new RunTimer();

    public Form hostForm;
    private Thread thre_worker;
    /// <summary>
    /// Tells the worker loop and SendReceive_Protocol_ByPreset to stop; Close_Serial_Port sets it
    /// before joining the worker and clears it afterwards.
    /// </summary>
    public bool stopMonitorSerialReceive=false;

    public Protocols(Form fromForm)
    {
        // CRC is the default checksum; callers switch modelChecksumType to SUMMATION before
        // building commands for models that use a sum.
        modelChecksumType = enumCHECKSUMTYPE.CRC;
        fileNameComment = "Model Name ";

        hostForm = fromForm;

    }
    public Protocols()
    {
        modelChecksumType = enumCHECKSUMTYPE.CRC;
        fileNameComment = "Model Name ";
        hostForm = null;

    }
    //Seldarix7 Result
    public override void Reset_Radio()
    { }
    /// <summary>
    /// The overrides from here through Query_ISDStop either have empty bodies or return false
    /// without using the port.
    /// </summary>
    public override void SerialCom_FW_Update()
    { }
    public override void SerialCom_SerialFlash_Update()
    { }


    public override bool Query_RadioReadMode()
    { return false; }
    public override bool Query_RadioInformation()
    { return false; }

    public override bool Query_IsM7()
    { return false; }

    public override bool Query_StopISDCmd_For_ISD_On()
    { return false; }
    public override bool Query_SilenceAlert()
    { return false; }

    public override bool Query_ChangeFunctionSwitch(int funcsw)
    { return false; }

    public override void Query_CodeplugData(int addr, int datasize)
    { }

    public override void Send_Msg_CodeplugData(int addr, int datasize, byte[] dataBytes)
    { }

    public override void Query_SerialFlashData(int addr, int datasize)
    { }


    public override void Send_SerialFlashData(int addr, int datasize, byte[] dataBytes, int order)
    { }
    //
    public override bool Query_TotalMessageNumber()
    { return false; }
    public override bool Query_ToneRxSucessCout()
    { return false; }
    public override bool Query_ResetToneRxSucessCout()
    { return false; }
    public override bool Query_DeleteAllMessage()
    { return false; }
    public override bool Query_CheckDeleteAllMessage()
    { return false; }
    public override bool Query_ProgramMode()
    { return false; }
    public override bool Query_ISDStop()
    { return false; }

    /////////////////////////////////////////////////////////////////////////

    public void Stop_SerialCom()
    {
        // The flag is read when each attempt calls Analyze_RxProtocol. Once set, every remaining
        // attempt fails at once, so the command ends WRONG after RetryCondition.retry_tot tries,
        // with the retry delays still applied.
        isStopButtonPressed = true;
    }
    /// <summary>
    /// Runs on thre_worker and moves every received byte into queBuf until stopMonitorSerialReceive
    /// is set. An IOException closes the port from this thread, and a port closed under it ends
    /// the loop. Other exceptions are ignored and polling continues, which busy-waits with no sleep.
    /// </summary>
    public void Monitor_SerialCom_ReceiveProcess()
    {
        while (true)
        {
            if (stopMonitorSerialReceive) break;
            try {
                if (serialCom.BytesToRead != 0)
                {
                    int num = serialCom.Read(tByteArr, 0, serialCom.BytesToRead);
                    for (int i = 0; i < num; i++) queBuf.EnQueue(tByteArr[i]);
                }
            }
            catch (System.IO.IOException)
            {
                // Close_Serial_Port is called from the worker itself here. It skips the Join when
                // the current thread is the worker, which avoids waiting on itself.
                this.Close_Serial_Port();
                break;
            }
            catch (InvalidOperationException)
            {
                // The port is closed, so there is nothing left to read.
                break;
            }
            catch
            {
            }

        }
    }
    public void Close_Serial_Port()
    {
        // With the port already closed this returns without clearing the stop flags, so a pending
        // stopMonitorSerialReceive stays set and IsPossibleSerialPort keeps returning -4.
        if (serialCom.IsOpen==false) return;
        stopMonitorSerialReceive = true;
        // Waits for the worker to leave its loop before closing, so the worker never reads from a
        // port closed under it in this path.
        if (thre_worker != null && thre_worker != Thread.CurrentThread)
            thre_worker.Join();
        serialCom.Close();
        this.SendDisplayInformation("Close Serial Communicaiton", Color.DarkGreen);
        isStopButtonPressed = false;
        // Clearing the flags here lets the next Open_Serial_Port start a fresh worker and send
        // commands again.
        stopMonitorSerialReceive = false;

        resultCom = resultSERIALCOM.IDLE;
    }
    /// <summary>
    /// Returns -1 if already open, -2 for an empty or null port name, -3 for an empty or null baud
    /// string, -4 while a stop is pending, and 1 after storing both values. Open_Serial_Port uses
    /// the stored values, so this must succeed first.
    /// </summary>
    public int IsPossibleSerialPort(string sPort, string sBps)
    {
        if (serialCom.IsOpen == true) return (-1);

        if (sPort == "" || sPort == null) return (-2);

        if (sBps == "" || sBps == null) return (-3);

        if (stopMonitorSerialReceive ==true) return (-4);
        portName = sPort;
        bpsNumber = sBps;
        return (1);
    }
    public void Set_StopSerialCommnunication()
    {
        stopMonitorSerialReceive = true;
    }
    public bool Is_Serial_Port_Opened()
    {
        return serialCom.IsOpen;
    }
    public bool Open_Serial_Port()
    {
        isStopButtonPressed = false;
        serialCom.PortName = portName;
        // A non-numeric bpsNumber throws FormatException here, before the try block, so it reaches
        // the caller.
        serialCom.BaudRate = Convert.ToInt32(bpsNumber);
        serialCom.DataBits = 8;
        serialCom.Parity = Parity.None;
        // Frames are 8 data bits, no parity, two stop bits. The 1 ms read timeout keeps a blocking
        // Read short, though the worker only reads what BytesToRead reports.
        serialCom.StopBits = StopBits.Two;
        serialCom.ReadTimeout =1;
        serialCom.WriteTimeout =10;
        try
        {
            serialCom.ReceivedBytesThreshold = 1;
        }
        catch (NotImplementedException)
        {
            // Mono has no receive threshold; the worker polls BytesToRead and does not need it.
        }

        try
        {
            serialCom.Open();
            this.SendDisplayInformation("Success To Access Serial Port.", Color.DarkGreen);
            rTimer.Set_Start_ProgressTime();
            
            // Reset before the worker starts; a flag left true would make the new loop exit
            // immediately.
            stopMonitorSerialReceive = false;
            thre_worker = new Thread(Monitor_SerialCom_ReceiveProcess);
            thre_worker.Start();

            return true;
        }
        catch
        {
            this.SendDisplayInformation("Port를 사용할 수가 없습니다.", Color.Red);
            return false;
        }

    }
    public void    SendReceive_Protocol_ByPreset(Prtcl_Retry RetryCondition, enumDISPLAY_CALLBACK rplydisp = enumDISPLAY_CALLBACK.FULL)
    {
        bool    flag_rval;
        int fail_count = 0, ii;
        String  dispStr;

        // A previous failure blocks every following command until the port is closed, which resets
        // resultCom to IDLE.
        if (resultCom == resultSERIALCOM.WRONG) return;
        this.SendDisplayInformation(commandName + " Start", Color.SkyBlue);

        while (true)
        {
            // The stop request ends the loop without changing resultCom, so the outcome of an
            // interrupted command stays at its earlier value.
            if (stopMonitorSerialReceive == true) break;
            try
            {
                rTimer.Set_Start_ElapseTime();

                // A write exception is caught below, reported, followed by a 500 ms wait, and
                // counted as a failed attempt like a timeout.
                serialCom.Write(txCmd, 0, idxTxcmd);
                flag_rval = Analyze_RxProtocol(isStopButtonPressed);
            }
            catch
            {
                this.SendDisplayInformation("Write Serial Port Error", Color.Red);
                this.Delay(500);

                flag_rval = false;
            }
            if (flag_rval == true)
            {
                resultCom = resultSERIALCOM.GOOD;
                dispStr = ", Ack:";
                // With no variable body there is nothing to print, so only the command name and
                // lap time are shown.
                if (Get_matchBack() != Get_matchFront())
                {
                    if (rplydisp == enumDISPLAY_CALLBACK.FULL)
                    {
                        // Builds a printable copy of the body: each byte appears in hex, and bytes
                        // outside 0x20..0x7E become '.' in the text. For example 41 00 42 shows as
                        // " 41 00 42(A.B)".
                        byte[] byteid = new byte[Get_matchBack() - Get_matchFront()];
                        byte byte1;
                        int ib = 0;

                        for (ii = this.Get_matchFront(); ii < this.Get_matchBack(); ii++)
                        {
                            byte1 = this.Get_RxAck(ii);
                            dispStr = dispStr + " " + byte1.ToString("X2");
                            if (byte1 > 0x1f && byte1 < 0x7f)
                            {
                                byteid[ib] = byte1;
                            }
                            else byteid[ib] = 0x2e;
                            ib++;
                        }
                        dispStr = dispStr + "(" + Encoding.Default.GetString(byteid) + ")";
                    }
                    else if (rplydisp == enumDISPLAY_CALLBACK.ACK_OR_NAK) dispStr += "Rcved!";
                }
                else dispStr = "";

                dispStr = commandName + dispStr + ", Lap:" + rTimer.GetElapsedTimeString();
                this.SendDisplayInformation(dispStr, Color.Blue);

                // The post-success pause uses delayTime from the builder, not the retry gap.
                this.Delay();
                break;
            }
            fail_count++;
            comErrorCnt++;

            // retry_tot is the total number of attempts, so a value of 1 or less gives a single
            // try.
            if (fail_count >= RetryCondition.retry_tot)
            {
                this.SendDisplayInformation(commandName + " : Failed", Color.Red);
                resultCom = resultSERIALCOM.WRONG;

                break;
            }
            else
            {
                this.SendDisplayInformation("Retry: " + fail_count.ToString("D"), Color.Chocolate);

                // With is_increased the wait grows linearly: gap_ms 100 gives 100, 200 then 300 ms
                // for failures 1, 2 and 3.
                if (RetryCondition.is_increased) this.Delay(RetryCondition.gap_ms * fail_count);
                else this.Delay(RetryCondition.gap_ms);
                // Drops partial or late bytes from the failed attempt so the next match starts on
                // fresh input.
                queBuf.Clear();
            }
        }
    }

    public void SendDisplayInformation(string cmt, Color color_a)
    {
        callbackDisplayInfo e;

        e.displayString = cmt;
        e.displayType = color_a;

        // The callbackDisplayInfo value is passed boxed as the sender, not in EventArgs, so
        // handlers must cast sender to read the text and colour. The event runs synchronously on
        // the thread that calls this method.
        EventPrintMessageToUser?.Invoke(e, EventArgs.Empty);
    }
    public void SendTextBoard(string cmt)
    {
        callbackDisplayInfo e;

        e.displayString = cmt;
        e.displayType = Color.Black;

        EventPrintMessageToUser_Board?.Invoke(e, EventArgs.Empty);
    }
    public void SendProgressBar(int x)
    {
        // The progress value is boxed and passed as the sender; EventArgs carries nothing.
        EventPrintMessageToUser_Progress?.Invoke(x, EventArgs.Empty);
    }
    public void SendUpdateDone(int x)
    {
        EventPrintMessageToUser_Done?.Invoke(x, EventArgs.Empty);
    }

    /// <summary>
    /// Appends at idxTxcmd and advances it. Builders move idxTxcmd directly to overwrite bytes
    /// inside a template.
    /// </summary>
    public void SetTxCommnad(byte data)
    {
        txCmd[idxTxcmd] = data;
        idxTxcmd++;
    }
    public void ResettxCmd() { idxTxcmd = 0; }

    public void SetRxCommnad(byte data)
    {
        rxAck[idxRxcmd] = data;
        idxRxcmd++;
    }
    public void ResetRxCommand() { idxRxcmd = 0; }
    /// <summary>
    /// Writes by absolute position without moving idxRxcmd; the matcher uses it to store received
    /// body bytes and the recomputed checksum.
    /// </summary>
    public void Set_RxAck(int pos, byte data) { rxAck[pos] = data; }
    public byte Get_RxAck(int x) { return rxAck[x]; }
    public int Get_matchFront() { return matchFront; }
    public int Get_matchBack() { return matchBack; }
    public int Get_LengthRxAck() { return idxRxcmd; }
    public void SetTimeOut(long ms) { stopTime = ms; }
    public void SetdelayTime(int ms) { delayTime = ms; }
    public void Set_FirmwareFullPath(string path) { fwFullPath = path; }

    /// <summary>
    /// Keeps a reference to dat rather than a copy, covering the whole array in writeUnit-sized
    /// blocks with a 1 ms pause.
    /// </summary>
    public void Set_TxAllData(byte[] dat, int writeUnit)
    {
        txDataArr = dat;

        startAddress = 0;
        endAddress = dat.Length;
        sizeData = writeUnit;
        delayTime = 1;
    }
    /// <summary>
    /// Copies the captured body into dat from index start and returns its length. dat must have
    /// room for idxData bytes after start.
    /// </summary>
    public int Get_BodyData(byte[] dat, int start)
    {
        if (idxData == 0) return 0;
        for (int x = 0; x < idxData; x++) dat[start + x] = bodyData[x];
        return idxData;
    }
    /// <summary>
    /// Returns the number of body bytes that differ from data: 0 means every byte equals data, and
    /// -1 means no body was captured.
    /// </summary>
    public int IsAllBodyDataSame(Byte data)
    {
        int result = 0;
        if (idxData == 0) result = -1;
        else
        {
            for (int x = 0; x < idxData; x++)
            {
                if (bodyData[x] != data) result++;
            }

        }
        return result;
    }

    /// <summary>
    /// Counts mismatches like IsAllBodyDataSame, but also returns 0 when exactly four bytes differ
    /// and bytes 8..11 are all not 0xff. For example, a body of 0xff with only bytes 8..11 changed
    /// counts as empty when data is 0xff.
    /// </summary>
    public int IsEmptySector(Byte data)
    {
        int result = 0;
        if (idxData == 0) result = -1;
        else
        {
            for (int x = 0; x < idxData; x++)
            {
                if (bodyData[x] != data) result++;
            }

            if (bodyData[8] != 0xff && bodyData[9] != 0xff && bodyData[10] != 0xff && bodyData[11] != 0xff)
            {
                if (result == 4) result = 0;
            }
        }
        return result;
    }

    /// <summary>
    /// CRC over txCmd[start, end). Each byte goes through CNSTS.BitReverseTable256 before the
    /// crcTable step, and both result bytes go through it again. a[0] comes from the high byte and
    /// a[1] from the low byte, and callers write a[1] first.
    /// </summary>
    public byte[] GetTxCRC(int start, int end)
    {
        byte[] a = new byte[2];
        int wCrc = 0;

        for (int i = start; i < end; i++)
        {
            // wCrc is masked to 16 bits every round, so it stays non-negative and % 256 acts like
            // & 0xff.
            int nTemp = ((wCrc >> 8) ^ CNSTS.BitReverseTable256[txCmd[i]]) % 256;
            wCrc = ((wCrc << 8) ^ CNSTS.crcTable[nTemp]);
            wCrc &= 0xFFFF;
        }
        a[1] = CNSTS.BitReverseTable256[wCrc & 0xff];
        a[0] = CNSTS.BitReverseTable256[wCrc >> 8];
        return a;
    }
    /// <summary>
    /// Same CRC as GetTxCRC, computed over rxAck so an expected or received reply can be
    /// checksummed.
    /// </summary>
    public byte[] GetRxCRC(int start, int end)
    {
        byte[] a = new byte[2];
        int wCrc = 0;

        for (int i = start; i < end; i++)
        {
            int nTemp = ((wCrc >> 8) ^ CNSTS.BitReverseTable256[rxAck[i]]) % 256;
            wCrc = ((wCrc << 8) ^ CNSTS.crcTable[nTemp]);
            wCrc &= 0xFFFF;
        }
        a[1] = CNSTS.BitReverseTable256[wCrc & 0xff];
        a[0] = CNSTS.BitReverseTable256[wCrc >> 8];
        return a;
    }
    /// <summary>
    /// Single-byte step of the same CRC, for accumulating a running value such as dataCRC one byte
    /// at a time; the result stays within 0..0xFFFF.
    /// </summary>
    public int CalcCRC_Renesas(byte data, int previousCrc)
    {
        int tp = ((previousCrc >> 8) ^ CNSTS.BitReverseTable256[data]) & 0xff;
        previousCrc = ((previousCrc << 8) ^ CNSTS.crcTable[tp]);
        previousCrc &= 0xffff;
        return previousCrc;
    }
    /// <summary>
    /// Turns a running CRC into the same two-byte layout GetTxCRC returns, with index 1 from the
    /// low byte and index 0 from the high byte.
    /// </summary>
    public byte[] GetCRC_Reverse(int previousCrc)
    {
        byte[] c = new byte[] { 0, CNSTS.BitReverseTable256[(previousCrc & 0xff)] };
        c[0] = CNSTS.BitReverseTable256[previousCrc >> 8];
        return c;
    }

    /// <summary>
    /// Called by the matcher after the body is captured, so the expected CRC reflects the bytes
    /// actually received, not the zero placeholders the builder wrote.
    /// </summary>
    public void CalcCrcRxData()
    {
        byte[] CRC;

        CRC = GetRxCRC(1, matchBack);
        // Uses the same order as SetRxCommnad_Checksum, low-derived byte first at matchBack, so
        // the tail comparison lines up.
        this.Set_RxAck(matchBack, CRC[1]);
        this.Set_RxAck(matchBack + 1, CRC[0]);
    }
    /// <summary>
    /// The byte addition wraps modulo 256, so the result is the low eight bits of the sum.
    /// </summary>
    public byte GetTxSum(int start, int end)
    {
        byte sum = 0;
        for (int i = start; i < end; i++) sum += (txCmd[i]);
        return sum;

    }
    public byte GetRxSum(int start, int end)
    {
        byte sum = 0;
        for (int i = start; i < end; i++) 
            sum = (byte)(sum + (rxAck[i]));
        return sum;

    }
    public void CalcSumRxData()
    {
        byte sum;
        sum = GetRxSum(1, matchBack);

        this.Set_RxAck(matchBack, sum);
    }
    /// <summary>
    /// Stores 255 minus the byte sum at matchBack, the one's complement of the sum;
    /// Analyze_RxProtocol does not call this, only the CRC and SUMMATION forms.
    /// </summary>
    public void CalcTorlalioRxData()
    {
        byte sum;

        sum = GetRxSum(1, matchBack);
        sum = (byte)(255 - sum);

        this.Set_RxAck(matchBack, sum);
    }

    /// <summary>
    /// Matches queBuf against rxAck in three states. State 0 matches the fixed header rxAck[0,
    /// matchFront). State 10 captures bytes up to matchBack and recomputes the checksum. State 30
    /// matches the rest up to idxRxcmd. It returns true on a full match and false once stopTime ms
    /// pass or isStop is true; the loop polls without sleeping.
    /// </summary>
    public bool    Analyze_RxProtocol(bool isStop)
    {
        int stat = 0, stat2 = 0;

        iniStarttTime = DateTime.Now.Ticks;

        while (true)
        {
            // DateTime ticks are 100 ns, so dividing by 10000 gives elapsed milliseconds compared
            // with stopTime.
            runStarttTime = (DateTime.Now.Ticks - iniStarttTime) / 10000;

            // isStop is a copy taken at the call, so a stop pressed during this wait does not end
            // it; only the timeout does.
            if ((runStarttTime >= stopTime) || (isStop == true))
            {
                stat=0;
                return false;
            }

            if(queBuf.IsEmpty() == false)
            {
                byte data = queBuf.Front();

                switch (stat)
                {
                    case    0:
                        // stat2 indexes the next expected byte. A mismatch restarts the header
                        // match from index 0.
                        if (Get_RxAck(stat2) == data)
                        {
                            stat2++;
                            if (stat2 >= Get_matchFront())
                            {
                                // With no variable body the match goes straight to the tail,
                                // keeping the checksum the builder already wrote into rxAck.
                                if (Get_matchFront() == Get_matchBack()) stat=30;
                                else
                                {
                                    stat=10;
                                    idxData = 0;
                                }
                            }
                        }
                        else stat2=0;
                        break;
                    case    10:
                        // Example with matchFront 3 and matchBack 5 under CRC: bytes 3 and 4 are
                        // stored, a CRC over rxAck[1..5) is written to 5 and 6, and the matcher
                        // then expects bytes 5, 6 and any trailing template byte from queBuf.
                        this.Set_RxAck(stat2, data);

                        bodyData[idxData] = data;
                        stat2++;
                        idxData++;
                        if (stat2 >= Get_matchBack())
                        {
                            if(modelChecksumType == enumCHECKSUMTYPE.CRC)
                                this.CalcCrcRxData();
                            else if(modelChecksumType == enumCHECKSUMTYPE.SUMMATION)
                                this.CalcSumRxData();

                            stat=30;
                        }
                        break;
                    case    30:
                        if (Get_RxAck(stat2) == data)
                        {
                            stat2++;
                            // idxRxcmd is the full reply length set by the builder, including
                            // checksum and trailer.
                            if (stat2 >= Get_LengthRxAck())
                            {
                                stat=0;
                                return true;
                            }
                        }
                        else
                        {
                            // A tail mismatch throws away the whole frame, including the captured
                            // body, and header matching starts again.
                            stat=0;
                            stat2=0;
                        }
                        break;
                }

            }
        }
    }


    public void Delay()
    {
        if (delayTime != 0)
            System.Threading.Thread.Sleep(delayTime);
    }

    /// <summary>
    /// Posts a wait message and then blocks the calling thread for ms milliseconds.
    /// </summary>
    public void Delay(int ms)
    {
        this.SendDisplayInformation("Wait : " + ms.ToString() + "ms", Color.BlueViolet);
        System.Threading.Thread.Sleep(ms);
    }
    /// <summary>
    /// Type 1 uses the caller's address range with 1024-byte blocks and a 1 ms pause. Any other
    /// type ignores sAddr and eAddr and uses 0..0x4000 in 64-byte blocks with 3 ms.
    /// </summary>
    public void Prepare_ReadSettings(int type, int sAddr, int eAddr)   //type 1 Flash Read (BGR80) 2 EEPROM Read
    {
        if (type == 1)
        {
            fileNameComment = "BGR80D";
            startAddress = sAddr;
            endAddress = eAddr;
            sizeData = 1024;
            delayTime = 1;
        }
        else
        {
            fileNameComment = "BGR80D";
            startAddress = 0;
            endAddress = 0x4000;
            sizeData = 64;
            delayTime = 3;
        }
    }

    /// <summary>
    /// Type 1 covers 0..0x400000 in 256-byte blocks. Any other type covers 0..0x4000 in 32-byte
    /// blocks; both use a 3 ms pause.
    /// </summary>
    public void Prepare_WrtieSettings(int type)   //type 1 Flash Write (BGR80) 2 EEPROM Write
    {
        if (type == 1)
        {
            fileNameComment = "BGR80D";
            startAddress = 0;
            endAddress = 0x400000;
            sizeData = 256;
            delayTime = 3;
        }
        else
        {
            fileNameComment = "BGR80D";
            startAddress = 0;
            endAddress = 0x4000;
            sizeData = 32;
            delayTime = 3;
        }
    }
    /// <summary>
    /// Appends at the current idxTxcmd a checksum over txCmd[1, pos_TxCrc): two CRC bytes or one
    /// sum byte. Nothing is written for any other checksum type.
    /// </summary>
    public void SetTxCommnad_Checksum(int pos_TxCrc)
    {
        if(modelChecksumType == enumCHECKSUMTYPE.CRC)
        {
            byte[] txCRC = this.GetTxCRC(1, pos_TxCrc);
            this.SetTxCommnad(txCRC[1]);
            this.SetTxCommnad(txCRC[0]);
        }
        else if(modelChecksumType == enumCHECKSUMTYPE.SUMMATION)
        {
            this.SetTxCommnad(this.GetTxSum(1, pos_TxCrc));
        }
    }
    /// <summary>
    /// Receive-side twin of SetTxCommnad_Checksum, appending at idxRxcmd a checksum over rxAck[1,
    /// pos_RxBack).
    /// </summary>
    public void SetRxCommnad_Checksum(int pos_RxBack)
    {
        if (modelChecksumType == enumCHECKSUMTYPE.CRC)
        {
            byte[] rxCRC = this.GetRxCRC(1, pos_RxBack);
            this.SetRxCommnad(rxCRC[1]);
            this.SetRxCommnad(rxCRC[0]);
        }
        else if(modelChecksumType == enumCHECKSUMTYPE.SUMMATION)
        {
            this.SetRxCommnad(this.GetRxSum(1, pos_RxBack));
        }
    }
    // T000 command : lack BCC / I case, Slient

    public void Make_General_Protocol_Fixed(string cmd_name, Prtcl_Whole proto)
    {
        // Unpacks a preset, so the same template and positions can be reused by name.
        this.Make_General_Protocol(cmd_name, proto.txFmt, proto.ackFmt, proto.para.tCRC, proto.para.rFront, proto.para.rBack, proto.para.rTOT, proto.para.rDelay, proto.para.skip);
    }

    public void Make_General_Protocol(
        string cmd_name, byte[] txArr, byte[] rxArr,
        int pos_TxCrc, int pos_RxFront, int pos_RxBack,
        int tot_ms, int delay_ms, bool skip)
    {
        int i;

        commandName = cmd_name;

        //----------
        ResettxCmd();
        for (i = 0; i < txArr.Length; i++) SetTxCommnad(txArr[i]);

        // Moves the cursor back so the checksum overwrites template bytes at pos_TxCrc. For
        // example, with a 7-byte template and pos_TxCrc 4, a CRC over bytes 1..3 lands at 4 and 5.
        idxTxcmd = pos_TxCrc;

        this.SetTxCommnad_Checksum(pos_TxCrc);
        // Restoring the full template length keeps bytes after the checksum, such as a trailer at
        // index 6, in the sent frame.
        idxTxcmd = txArr.Length;
        //----------
        ResetRxCommand();
        for (i = 0; i < rxArr.Length; i++) SetRxCommnad(rxArr[i]);
        matchFront = pos_RxFront;
        matchBack = pos_RxBack;

        // The expected reply checksum is written in place the same way, at pos_RxBack, over
        // rxAck[1, pos_RxBack).
        idxRxcmd = pos_RxBack;

        this.SetRxCommnad_Checksum(pos_RxBack);
        idxRxcmd = rxArr.Length;

        this.SetTimeOut(tot_ms);
        this.SetdelayTime(delay_ms);
        skipToNextCmd = skip;

    }



    public void Make_Protocol_Tx_Len_Rx_Fixed(string cmd_name, Prtcl_Whole proto, byte[] data)
    {
        this.Make_Protocol_Tx_Length_Rx_Fixed(cmd_name, proto.txFmt, data, proto.ackFmt, proto.para.tCRC, proto.para.rFront, proto.para.rBack, proto.para.rTOT, proto.para.rDelay, proto.para.skip);
    }
    public void Make_Protocol_Tx_Length_Rx_Fixed(
            string cmd_name, byte[] txArr, byte[] data, byte[] rxArr,
            int pos_TxCrc, int pos_RxFront, int pos_RxBack,
            int tot_ms, int delay_ms, bool skip)
    {
        int i, offset;

        commandName = cmd_name;
        offset = data.Length;

        ResettxCmd();

        for (i = 0; i < txArr.Length; i++) SetTxCommnad(txArr[i]);

        // Data overwrites the template just before the checksum. With pos_TxCrc 10 and 4 data
        // bytes it fills indexes 6 to 9, so txArr must already reserve that room.
        idxTxcmd = pos_TxCrc - offset;
        for (i = 0; i < data.Length; i++) SetTxCommnad(data[i]);

        idxTxcmd = pos_TxCrc;
        this.SetTxCommnad_Checksum(pos_TxCrc);
        idxTxcmd = txArr.Length;
        //----------
        ResetRxCommand();
        for (i = 0; i < rxArr.Length; i++) SetRxCommnad(rxArr[i]);
        matchFront = pos_RxFront;
        matchBack = pos_RxBack;

        idxRxcmd = pos_RxBack;

        this.SetRxCommnad_Checksum(pos_RxBack);
        idxRxcmd = rxArr.Length;

        this.SetTimeOut(tot_ms);
        this.SetdelayTime(delay_ms);
        skipToNextCmd = skip;

    }

    /// <summary>
    /// Builds by appending, not overwriting: the template, a 16-bit big-endian address, a 16-bit
    /// size, size bytes of data, a checksum over everything after byte 0, and etx. data must hold
    /// at least size bytes, and values above 0xFFFF lose their high bits in the header.
    /// </summary>
    public void Make_EEPROM_Write(
            string cmd_name, byte[] txArr, byte etx, int addr, int size, byte[] data, byte[] rxArr,
            int pos_RxFront, int pos_RxBack,
            int tot_ms, int delay_ms, bool skip)
    {
        this.commandName = cmd_name;
        int i;

        this.ResettxCmd();
        for (i = 0; i < txArr.Length; i++) this.SetTxCommnad(txArr[i]);
        this.SetTxCommnad((byte)(addr >> 8));
        this.SetTxCommnad((byte)addr);
        this.SetTxCommnad((byte)(size >> 8));
        this.SetTxCommnad((byte)size);
        for (i = 0; i < size; i++) this.SetTxCommnad(data[i]);
 
        this.SetTxCommnad_Checksum(idxTxcmd);
        this.SetTxCommnad(etx);
        //----------
        this.ResetRxCommand();
        for (i = 0; i < rxArr.Length; i++) this.SetRxCommnad(rxArr[i]);
        this.matchFront = pos_RxFront;
        this.matchBack = pos_RxBack;

        // The reply still uses an in-place checksum at pos_RxBack inside the rxArr template.
        this.idxRxcmd = pos_RxBack;
        this.SetRxCommnad_Checksum(pos_RxBack);
        this.idxRxcmd = rxArr.Length;

        this.SetTimeOut(tot_ms);
        this.SetdelayTime(delay_ms);
        this.skipToNextCmd = skip;
    }


    // T001 command
    public void Make_Codeplug_Read(
            string cmd_name, byte stx, byte etx, byte nodet, byte cmdt, byte noder, byte cmdr, int addr, int size,
            int tot_ms, int delay_ms, bool skip)
    {
        // The reply is built to mirror the request header, so the reply header must echo the
        // address and size.
        commandName = cmd_name;
        ResettxCmd();
        ResetRxCommand();

        SetTxCommnad(stx);
        SetTxCommnad(nodet);
        SetTxCommnad(cmdt);
        SetTxCommnad((byte)(addr >> 8));
        SetTxCommnad((byte)(addr));
        SetTxCommnad((byte)(size >> 8));
        SetTxCommnad((byte)(size));
        SetTxCommnad_Checksum(idxTxcmd);
        SetTxCommnad(etx);

        SetRxCommnad(stx);
        SetRxCommnad(noder);
        SetRxCommnad(cmdr);
        SetRxCommnad((byte)(addr >> 8));
        SetRxCommnad((byte)(addr));
        SetRxCommnad((byte)(size >> 8));
        SetRxCommnad((byte)(size));
        
        // For example, with size 16: the header is 7 bytes, so matchFront is 7, matchBack is 23,
        // the checksum sits at 23 and 24 and etx at 25, giving an expected length of 26.
        matchFront = idxRxcmd;

        // Zero placeholders reserve the body span; the checksum written after them is replaced
        // once the real body arrives.
        for (int k = 0; k < size; k++) SetRxCommnad(0);
        matchBack = idxRxcmd;

       SetRxCommnad_Checksum(idxRxcmd);
        SetRxCommnad(etx);

        SetTimeOut(tot_ms);
        SetdelayTime(delay_ms);
        skipToNextCmd = skip;
    }

   

    //--------------6909 Serial Flash
    // T001-(M6, 512Byte fixed size) 
    public void Make_M6SerialFlash_Read(
        string cmd_name, byte stx, byte etx, byte nodet, byte cmdt, byte noder, byte cmdr, int addr,
        int tot_ms, int delay_ms, bool skip)
    {
        commandName = cmd_name;
        // The body length is fixed, so matchFront is 8 and matchBack is 520, well within the
        // 2048-byte rxAck.
        int size = 512;
        ResettxCmd();
        ResetRxCommand();

        SetTxCommnad(stx);
        SetTxCommnad(nodet);
        SetTxCommnad(cmdt);
        // The request sends literal 0 and 3 before a 24-bit big-endian address, and the reply is
        // expected to carry 2 and 3 in the same place.
        SetTxCommnad(0);
        SetTxCommnad(3);
        SetTxCommnad((byte)(addr >> 16));
        SetTxCommnad((byte)(addr >> 8));
        SetTxCommnad((byte)(addr));
        SetTxCommnad_Checksum(idxTxcmd);
        SetTxCommnad(etx);

        SetRxCommnad(stx);
        SetRxCommnad(noder);
        SetRxCommnad(cmdr);
        SetRxCommnad(2);
        SetRxCommnad(3);
        SetRxCommnad((byte)(addr >> 16));
        SetRxCommnad((byte)(addr >> 8));
        SetRxCommnad((byte)(addr));

        matchFront = idxRxcmd;

        for (int k = 0; k < size; k++) SetRxCommnad(0);
        matchBack = idxRxcmd;

        SetRxCommnad_Checksum(idxRxcmd);
        SetRxCommnad(etx);

        SetTimeOut(tot_ms);
        SetdelayTime(delay_ms);
        skipToNextCmd = skip;
    }

    //T002 
    public void Make_M6SerialFlash_Write(
        string cmd_name, byte[] txArr, byte etx, int addr, int size, int ordinal, byte[] data, byte[] rxArr,
            int pos_RxFront, int pos_RxBack,
            int tot_ms, int delay_ms, bool skip)
    {
        commandName = cmd_name;
        int i;
        ResettxCmd();

        for (i = 0; i < txArr.Length; i++) SetTxCommnad(txArr[i]);
        // The length field counts the bytes that follow before the checksum: two address bytes,
        // one ordinal byte and size data bytes.
        int length = size + 3;
        SetTxCommnad((byte)(length >> 8));
        SetTxCommnad((byte)(length));
        
        // Only the low 16 bits of addr are sent here, unlike the 24-bit address in the read.
        SetTxCommnad((byte)(addr >> 8));
        SetTxCommnad((byte)(addr));

        SetTxCommnad((byte)(ordinal));

        for (i = 0; i < size; i++) SetTxCommnad(data[i]);

        SetTxCommnad_Checksum(idxTxcmd);
        SetTxCommnad(etx);
        //----------
        ResetRxCommand();
        for (i = 0; i < rxArr.Length; i++) SetRxCommnad(rxArr[i]);
        matchFront = pos_RxFront;
        matchBack = pos_RxBack;

        idxRxcmd = pos_RxBack;
        SetRxCommnad_Checksum(pos_RxBack);
        idxRxcmd = rxArr.Length;
        SetTimeOut(tot_ms);
        SetdelayTime(delay_ms);
        skipToNextCmd = skip;
    }



    // T005 command : lack BCC / I case
    public int Make_SelfProgram_Renesas_Data(
        string cmd_name, Prtcl_Whole proto, int addr, int addr_ffset, int size, byte[] data, byte etx)
    {
        // Unpacks the preset; the checksum position is not taken from it because the frame is
        // built by appending.
        return this.Make_DataRepeat_SelfProgram(cmd_name, proto.txFmt, etx, addr, addr_ffset, size, data, proto.ackFmt,
           proto.para.rFront, proto.para.rBack, proto.para.rTOT, proto.para.rDelay, proto.para.skip);
    }
    public int Make_DataRepeat_SelfProgram(
        string cmd_name, byte[] txArr, byte etx, int addr, int addr_ffset, int size, byte[] data, byte[] rxArr,
        int pos_RxFront, int pos_RxBack,
        int tot_ms, int delay_ms, bool skip)
    {
        int i, emptyflag = 1;
        byte[] tb;

        this.commandName = cmd_name;
        this.ResettxCmd();
        for (i = 0; i < txArr.Length; i++)
            this.SetTxCommnad(txArr[i]);
        // Sends addr shifted right by 12 and by 4, each cut to one byte. For example, 0x12340
        // gives 0x12 and 0x34.
        this.SetTxCommnad((byte)(addr >> 12));
        this.SetTxCommnad((byte)(addr >> 4));

        // The offset moves only the position read from data; the address already sent is
        // unchanged.
        addr += addr_ffset;
        for (i = 0; i < size; i++)
        {
            this.SetTxCommnad(data[addr + i]);
            // The block stays marked empty only when every byte is 0xff and addr plus offset is at
            // least 8192. Blocks below that point are never reported as empty.
            if (data[addr + i] != 0xff || addr < 8192) emptyflag = 0;
        }

        if (emptyflag == 0)
        {
            // Empty blocks are left out of the running dataCRC, though their bytes are still
            // placed in txCmd.
            for (i = 0; i < size; i++) dataCRC = this.CalcCRC_Renesas(data[addr + i], dataCRC);
        }

        // The packet checksum here is always the CRC, whatever modelChecksumType says.
        tb = this.GetTxCRC(1, idxTxcmd);
        this.SetTxCommnad(tb[1]);
        this.SetTxCommnad(tb[0]);
        this.SetTxCommnad(etx);

        this.ResetRxCommand();
        for (i = 0; i < rxArr.Length; i++) this.SetRxCommnad(rxArr[i]);
        this.matchFront = pos_RxFront;
        this.matchBack = pos_RxBack;

        this.idxRxcmd = pos_RxBack;
        tb = this.GetRxCRC(1, pos_RxBack);
        this.SetRxCommnad(tb[1]);
        this.SetRxCommnad(tb[0]);
        this.idxRxcmd = rxArr.Length;

        this.SetTimeOut(tot_ms);
        this.SetdelayTime(delay_ms);
        this.skipToNextCmd = skip;

        // Returns 1 for an all-0xff block and 0 otherwise, so the caller can tell the two apart.
        return emptyflag;
    }

    // T004 command : lack BCC / I case
    public void Make_SelfProgram_Crc(string cmd_name, Prtcl_Whole proto, byte[] crctot, int size, byte[] data, byte etx)
    {
        this.commandName = cmd_name;
        this.ResettxCmd();

        byte[] tb;
        for (int i = 0; i < proto.txFmt.Length; i++)
            this.SetTxCommnad(proto.txFmt[i]);

        // crctot is read in the layout GetCRC_Reverse returns, with index 1 sent first, matching
        // how CRC bytes are ordered elsewhere.
        this.SetTxCommnad(crctot[1]);
        this.SetTxCommnad(crctot[0]);

        // Zero padding of size bytes follows the CRC value; data and its contents are not used.
        for (int i = 0; i < size; i++) this.SetTxCommnad(0);

        tb = this.GetTxCRC(1, idxTxcmd);
        this.SetTxCommnad(tb[1]);
        this.SetTxCommnad(tb[0]);
        this.SetTxCommnad(etx);

        //----------
        this.ResetRxCommand();
        for (int i = 0; i < proto.ackFmt.Length; i++)
            this.SetRxCommnad(proto.ackFmt[i]);
        this.matchFront = proto.para.rFront;
        this.matchBack = proto.para.rBack;

        this.idxRxcmd = proto.para.rBack;
        tb = this.GetRxCRC(1, proto.para.rBack);
        this.SetRxCommnad(tb[1]);
        this.SetRxCommnad(tb[0]);
        this.idxRxcmd = proto.ackFmt.Length;

        this.SetTimeOut(proto.para.rTOT);
        this.SetdelayTime(proto.para.rDelay);
        this.skipToNextCmd = proto.para.skip;
    }

    // T004 command : lack BCC / I case
    //
    public int Make_SelfProgram_StARM_Data(
        string cmd_name, Prtcl_Whole proto,
        int addr, int addr_ffset, int size, byte[] data, byte etx)
    {
        int i, emptyflag = 1;
        byte[] tb;

        this.commandName = cmd_name;
        this.ResettxCmd();
        for (i = 0; i < proto.txFmt.Length; i++)
            this.SetTxCommnad(proto.txFmt[i]);
        // Like the self-program data builder but with a 24-bit big-endian address. It uses the
        // same empty-block rule and dataCRC accumulation, and always uses the CRC for the packet
        // checksum.
        this.SetTxCommnad((byte)(addr >> 16));
        this.SetTxCommnad((byte)(addr >> 8));
        this.SetTxCommnad((byte)(addr));

        addr += addr_ffset;
        for (i = 0; i < size; i++)
        {
            this.SetTxCommnad(data[addr + i]);
            if (data[addr + i] != 0xff || addr < 8192) emptyflag = 0;
        }

        if (emptyflag == 0)
        {
            for (i = 0; i < size; i++) dataCRC = this.CalcCRC_Renesas(data[addr + i], dataCRC);
        }
        tb = this.GetTxCRC(1, idxTxcmd);
        this.SetTxCommnad(tb[1]);
        this.SetTxCommnad(tb[0]);
        this.SetTxCommnad(etx);

        this.ResetRxCommand();
        for (i = 0; i < proto.ackFmt.Length; i++) this.SetRxCommnad(proto.ackFmt[i]);
        this.matchFront = proto.para.rFront;
        this.matchBack = proto.para.rBack;

        this.idxRxcmd = proto.para.rBack;
        tb = this.GetRxCRC(1, proto.para.rBack);
        this.SetRxCommnad(tb[1]);
        this.SetRxCommnad(tb[0]);
        this.idxRxcmd = proto.ackFmt.Length;

        this.SetTimeOut(proto.para.rTOT);
        this.SetdelayTime(proto.para.rDelay);
        this.skipToNextCmd = proto.para.skip;

        return emptyflag;
    }

    /// <summary>
    /// WRONG stops later sends until the port is closed, GOOD follows a matched reply, and IDLE is
    /// the state after construction or Close_Serial_Port.
    /// </summary>
    public enum resultSERIALCOM
    {
        WRONG = 0,
        GOOD = 1,
        IDLE = 100,
    }

    //---------------------

}
