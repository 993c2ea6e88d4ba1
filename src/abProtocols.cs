using System;

/// <summary>
/// Operations a radio protocol must provide; the bool queries report success of the exchange, the
/// void operations return nothing.
/// </summary>
public abstract class abProtocols
{
    /// <summary>
    /// SUMMATION is 0, so a default value selects summation.
    /// </summary>
    public enum enumCHECKSUMTYPE { SUMMATION = 0, CRC };

    /// <summary>
    /// FULL is 0, so the default display callback mode is FULL.
    /// </summary>
    public enum enumDISPLAY_CALLBACK { FULL = 0, ACK_OR_NAK };

    public abstract void Reset_Radio();
    public abstract void SerialCom_FW_Update();
    public abstract void SerialCom_SerialFlash_Update();

    /// <summary>
    /// Query the information of the radio
    /// Message Type: Query
    /// </summary>
    public abstract bool Query_RadioInformation();

    /// <summary>
    /// Check if is ACK or NAK
    /// </summary>
    public abstract bool Query_IsM7();

    /// <summary>
    /// 1.11.6 Stop ISD When Receive Valid Carrier Command
    /// </summary>
    public abstract bool Query_StopISDCmd_For_ISD_On();

    /// <summary>
    /// Total Message Number
    /// </summary>
    public abstract bool Query_TotalMessageNumber();

    /// <summary>
    /// Read Mode Of Radio (Mute, RX)
    /// </summary>
    public abstract bool Query_RadioReadMode();

    /// <summary>
    /// Mute or Un-Mute
    /// </summary>
    public abstract bool Query_SilenceAlert();

    /// <summary>
    /// Functional Test Mode
    /// </summary>
    public abstract bool Query_ChangeFunctionSwitch(int funcsw);

    //codeplug data read / write
    public abstract void Query_CodeplugData(int addr, int datasize);
    /// <summary>
    /// Writes datasize bytes from dataBytes at addr in the codeplug area.
    /// </summary>
    public abstract void Send_Msg_CodeplugData(int addr, int datasize, byte[] dataBytes);

    //Serial flash memory data read / write
    public abstract void Query_SerialFlashData(int addr, int datasize);
    /// <summary>
    /// order is passed through for the implementation to place this chunk within a multi-part flash
    /// write.
    /// </summary>
    public abstract void Send_SerialFlashData(int addr, int datasize, byte[] dataBytes, int order);

    /// <summary>
    /// ISD On Receive OK Count
    /// </summary>
    public abstract bool Query_ToneRxSucessCout();

    /// <summary>
    /// After Stop ISD, Reset Received Success Count
    /// </summary>
    public abstract bool Query_ResetToneRxSucessCout();

    /// <summary>
    /// Delete Selective Call Message
    /// </summary>
    public abstract bool Query_DeleteAllMessage();

    /// <summary>
    /// Check if Delete is successfully done
    /// </summary>
    public abstract bool Query_CheckDeleteAllMessage();

    /// <summary>
    /// Enter Program Mode
    /// </summary>
    public abstract bool Query_ProgramMode();

    /// <summary>
    /// ISD Stop
    /// 5.220.1
    /// </summary>
    public abstract bool Query_ISDStop();
};
