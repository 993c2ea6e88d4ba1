/*
 * Implements each abstract radio command of Protocols by picking a prebuilt static command bundle,
 * preparing it with one of the inherited Make_ helpers, exchanging it with
 * SendReceive_Protocol_ByPreset under a chosen retry preset, and then checking the inherited
 * resultCom. Methods that return data read the reply body with Get_BodyData only after resultCom
 * is GOOD, so the order is always prepare, send, check, read. Reads and writes of code plug and
 * serial flash build their frames from parts (header bytes, node bytes, command codes, address,
 * size) rather than from a fixed frame. Exchange state lives in the inherited members, so each
 * command must finish before the next one starts on the same instance.
 */
namespace CPS2000    // Every Query has a prebuildng prototocol. so copy it
{
    using System;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Each command below is a fixed request frame, its expected reply frame and a Prtcl_Para,
    /// bundled in a Prtcl_Whole. Every frame starts with STX and ends with ETX. Requests carry
    /// NODEt and replies NODEr as the second byte.
    /// </summary>
    public class Seldarix : Protocols
    {
        // DATA Header 
        public const byte STX = 0x02;
        public const byte ETX = 0x03;
        public const byte NODEt = 0x74;
        public const byte NODEr = 0x80;
        public const int comBPS = 38400;// Radio Tx Baudrate  38400bps;
        public const byte NODE_SP = 0x75;
        public const int RETRY_NUM = 5;// 5 ; 여분의 Retry   NAK를 감안하여 " 5" 로 설정함
        //-------------------------
        // Prototocols
        //-------------------------
        public static Prtcl_Retry retryNormal = new Prtcl_Retry(RETRY_NUM, 20, true);
        /// <summary>
        /// Retry presets: retryNormal serves most commands, retry2 the code plug write,
        /// retryFlashWr the flash write, and retryDelAllMsgChk below the delete-status poll.
        /// </summary>
        public static Prtcl_Retry retry2 = new Prtcl_Retry(2, 100, true);
        public static Prtcl_Retry retryFlashWr = new Prtcl_Retry(RETRY_NUM, 200, false);

        /// <summary>
        /// Each command uses four statics: request bytes, expected reply bytes, a Prtcl_Para and
        /// the Prtcl_Whole that bundles them. The arrays are static, so every Seldarix instance
        /// shares them. The first Prtcl_Para argument is 3 for the five-byte requests and 6 for the
        /// eight-byte ones.
        /// </summary>
        public static byte[] txReset = { STX, NODEt, 0x72, 0xCC, ETX };
        public static byte[] ackReset = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prReset = new Prtcl_Para(3, 3, 3, 50, 3, true);
        public static Prtcl_Whole EnterReset = new Prtcl_Whole(txReset, ackReset, prReset);

        public static byte[] txReadMode = { STX, NODEt, 0x22, 0xCC, ETX };
        public static byte[] ackReadMode = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prReadMode = new Prtcl_Para(3, 3, 3, 50, 3, true);
        public static Prtcl_Whole EnterReadMode = new Prtcl_Whole(txReadMode, ackReadMode, prReadMode);

        public static byte[] txFW = { STX, NODEt, 0x70, 0xCC, ETX };
        public static byte[] ackFW = { STX, NODEr, 0x71, 0x00, 0x05, 0xDD, 0xDD, 0xDD, 0xDD, 0xDD, 0xCC, ETX };
        public static Prtcl_Para prFW = new Prtcl_Para(3, 5, 10, 50, 5, true);
        public static Prtcl_Whole EnterFwVer = new Prtcl_Whole(txFW, ackFW, prFW);

        public static byte[] txIsM7 = { STX, NODEt, 0x92, 0xCC, ETX };
        public static byte[] ackIsM7 = { STX, NODEr, 0x93, 0x00, 0x01, 0xDD, 0xCC, ETX };
        public static Prtcl_Para prIsM7 = new Prtcl_Para(3, 5, 6, 50, 5, true);
        public static Prtcl_Whole EnterIsM7 = new Prtcl_Whole(txIsM7, ackIsM7, prIsM7);

        /// <summary>
        /// Eight-byte request, sent by Query_SilenceAlert.
        /// </summary>
        public static byte[] txDebugMode = { STX, NODEt, 0x2c, 0x00, 0x01, 0x01, 0xCC, ETX };
        public static byte[] ackDebugMode = { STX, NODEr, 0x06, 0x00, ETX };
        public static Prtcl_Para prDebugMode = new Prtcl_Para(6, 3, 3, 50, 3, true);
        public static Prtcl_Whole EnterDebugMode = new Prtcl_Whole(txDebugMode, ackDebugMode, prDebugMode);

        /// <summary>
        /// Query_ChangeFunctionSwitch does not send this frame alone; it passes its own one-byte
        /// data together with this bundle.
        /// </summary>
        public static byte[] txFuncSW = { STX, NODEt, 0x2d, 0x00, 0x01, 0x01 /*Dat*/, 0xCC, ETX };
        public static byte[] ackFuncSW = { STX, NODEr, 0x06, 0x00, ETX };
        public static Prtcl_Para prFuncSW = new Prtcl_Para(6, 3, 3, 5, 3, true);
        public static Prtcl_Whole EnterFuncSW = new Prtcl_Whole(txFuncSW, ackFuncSW, prFuncSW);

        public static byte[] txMsgTot = { STX, NODEt, 0xF7, 0xCC, ETX };
        public static byte[] ackMsgTot = { STX, NODEr, 0xF8, 0x00, 0x04, 0xDD, 0xDD, 0xDD, 0xDD, 0xCC, ETX };
        public static Prtcl_Para prMsgTot = new Prtcl_Para(3, 5, 9, 50, 5, true);
        public static Prtcl_Whole EnterMsgTot = new Prtcl_Whole(txMsgTot, ackMsgTot, prMsgTot);

        public static byte[] txSucCnt = { STX, NODEt, 0xF9, 0xCC, ETX };
        public static byte[] ackSucCnt = { STX, NODEr, 0xFA, 0x00, 0x02, 0xDD, 0xDD, 0xCC, ETX };
        public static Prtcl_Para prSucCnt = new Prtcl_Para(3, 5, 7, 50, 5, true);
        public static Prtcl_Whole EnterSucCnt = new Prtcl_Whole(txSucCnt, ackSucCnt, prSucCnt);

        public static byte[] txRstSucCnt = { STX, NODEt, 0xFB, 0xCC, ETX };
        public static byte[] ackRstSucCnt = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prRstSucCnt = new Prtcl_Para(3, 3, 3, 50, 5, true);
        public static Prtcl_Whole EnterRstSucCnt = new Prtcl_Whole(txRstSucCnt, ackRstSucCnt, prRstSucCnt);

        public static byte[] txProgMode = { STX, NODEt, 0xD0, 0xCC, ETX };
        public static byte[] ackProgMode = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prProgMode = new Prtcl_Para(3, 3, 3, 50, 1000, true);
        public static Prtcl_Whole EnterProgMode = new Prtcl_Whole(txProgMode, ackProgMode, prProgMode);

        public static byte[] txDelAllMsg = { STX, NODEt, 0xF3, 0xCC, ETX };
        public static byte[] ackDelAllMsg = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prDelAllMsg = new Prtcl_Para(3, 3, 3, 50, 5000, true);
        public static Prtcl_Whole EnterDelAllMsg = new Prtcl_Whole(txDelAllMsg, ackDelAllMsg, prDelAllMsg);

        /// <summary>
        /// The same request bytes as txISDStop further down; the two commands differ only in their
        /// Prtcl_Para values and in the label shown.
        /// </summary>
        public static byte[] txStopISDCmd = { STX, NODEt, 0xB2, 0xCC, ETX };
        public static byte[] ackStopISDCmd = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prStopISDCmd = new Prtcl_Para(3, 3, 3, 100, 5000, true);
        public static Prtcl_Whole EnterStopISDCmd = new Prtcl_Whole(txStopISDCmd, ackStopISDCmd, prStopISDCmd);

        public static byte[] txDelAllMsgChk = { STX, NODEt, 0xF5, 0xCC, ETX };
        public static byte[] ackDelAllMsgChk = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prDelAllMsgChk = new Prtcl_Para(3, 3, 3, 50, 5, true);
        public static Prtcl_Whole EnterDelAllMsgChk = new Prtcl_Whole(txDelAllMsgChk, ackDelAllMsgChk, prDelAllMsgChk);
        /// <summary>
        /// A preset of its own, used only by Query_CheckDeleteAllMessage in place of retryNormal.
        /// </summary>
        public static Prtcl_Retry retryDelAllMsgChk = new Prtcl_Retry(20, 2000, false);

        public static byte[] txISDStop = { STX, NODEt, 0xb2, 0xCC, ETX };
        public static byte[] ackISDStop = { STX, NODEr, 0x06, 0xCC, ETX };
        public static Prtcl_Para prISDStop = new Prtcl_Para(3, 3, 3, 200, 100, true);
        public static Prtcl_Whole EnterISDStop = new Prtcl_Whole(txISDStop, ackISDStop, prISDStop);

        public Seldarix(Form fromForm)
        {
            // Both constructors set the same defaults. They differ only in hostForm, which the
            // parameterless one leaves null.
            modelChecksumType = abProtocols.enumCHECKSUMTYPE.SUMMATION;
            stopTime = 200;
            fileNameComment = "Model Name ";
            hostForm = fromForm;
        }

        public Seldarix()
        {
            modelChecksumType = abProtocols.enumCHECKSUMTYPE.SUMMATION;
            stopTime = 200;
            fileNameComment = "Model Name ";
            hostForm = null;
        }

        /////////////////////////////////////////////////////////////////////////
        //  Radio Reset
        public override void Reset_Radio()  // 0
        {
            // Nothing is returned, so a caller that needs the outcome must read resultCom
            // afterwards.
            Make_General_Protocol_Fixed("Radio Reset", EnterReset);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
        }
        // Identify as Seldarix 7 or not
        public override bool Query_IsM7()
        {
            Make_General_Protocol_Fixed("Radio Type", EnterIsM7);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD)
            {
                byte[] rData = new byte[1];
                Get_BodyData(rData, 0);
                // Only the top bit of the first body byte decides: 0x81 gives true and 0x01 gives
                // false. A failed exchange also returns false, so false alone does not show that
                // the link worked.
                if ((rData[0] & 0x80) == 0x80) return true;   // M7
                else return false;   //M6
            }
            else
                return false;
        }
        // Query Radio Infomation
        public override bool Query_RadioInformation()
        {
            Make_General_Protocol_Fixed("Radio Firmware", EnterFwVer);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD)
            {
                // Five body bytes, matching the width of the firmware reply; on failure fwVersion
                // keeps whatever it held before.
                byte[] rData = new byte[5];
                Get_BodyData(rData, 0);
                fwVersion = Encoding.Default.GetString(rData);
                return true;
            }
            else
                return false;
        }
        // Stop ISD Command before sending a voice wav file
        public override bool Query_StopISDCmd_For_ISD_On()
        {
            Make_General_Protocol_Fixed("Power On Voice IC", EnterStopISDCmd);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            // True only when the exchange ended GOOD; nothing is taken from the reply body here.
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // Query Total Message Number
        public override bool Query_TotalMessageNumber()
        {
            Make_General_Protocol_Fixed("Get Radio Total Recieved Messages", EnterMsgTot);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            // Only success is reported; the message count in the reply is not extracted by this
            // method.
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // GET Tone Success Count
        public override bool Query_ToneRxSucessCout()
        {
            Make_General_Protocol_Fixed("Get Success Count.", EnterSucCnt);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            // As with the message total, the count itself is left in the reply and only success is
            // returned.
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // Reset Tone Success Count
        public override bool Query_ResetToneRxSucessCout()
        {
            Make_General_Protocol_Fixed("Reset Success Count", EnterRstSucCnt);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // Delete all messages
        public override bool Query_DeleteAllMessage()
        {
            Make_General_Protocol_Fixed("Delete All Message", EnterDelAllMsg);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // Check Delete Deleting
        public override bool Query_CheckDeleteAllMessage()
        {
            Make_General_Protocol_Fixed("Check Deleting Status", EnterDelAllMsgChk);
            // Sent with retryDelAllMsgChk rather than retryNormal, so this status check gets its
            // own retry preset.
            SendReceive_Protocol_ByPreset(retryDelAllMsgChk, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // Programming mode
        public override bool Query_ProgramMode()
        {
            Make_General_Protocol_Fixed("Programming mode", EnterProgMode);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD) return true;
            else return false;
        }
        public override bool Query_ISDStop()
        {
            Make_General_Protocol_Fixed("Voice IC Power On", EnterISDStop);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD) return true;
            else return false;
        }
        // M7 Radio Read Mode
        public override bool Query_RadioReadMode()
        {
            Make_General_Protocol_Fixed("Radio To change Read Mode", EnterReadMode);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }

        public override bool Query_SilenceAlert()
        {
            Make_General_Protocol_Fixed("Make Radio muted", EnterDebugMode);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
            if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // change valve
        public override bool Query_ChangeFunctionSwitch(int funcsw)
        {
            byte[] txData = new byte[1];
            // The cast keeps only the low eight bits, so 258 is sent as 0x02.
            txData[0] = (byte)funcsw;
            // Unlike the other queries, this one hands caller data to the builder together with
            // the fixed EnterFuncSW bundle.
            Make_Protocol_Tx_Len_Rx_Fixed("Change Function SW", EnterFuncSW, txData);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL); if (resultCom == resultSERIALCOM.GOOD) return true; else return false;
        }
        // Read Code Plug Data
        public override void Query_CodeplugData(int addr, int datasize)
        {
            // The label is for display only; addr 4096 with datasize 64 gives "EEPROM Read @0x1000
            // Size: 64 ".
            string comment = "EEPROM Read @0x" + addr.ToString("X") + " Size: " + datasize.ToString() + " ";
            // The frame is built from parts: STX and ETX, the request node paired with 2, the
            // reply node paired with 3, then the address and size.
            Make_Codeplug_Read(comment, STX, ETX, NODEt, 2, NODEr, 3, addr, datasize, 100, 0, false);
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.FULL);
        }
        /////////////////////////////////////////////////////////////////////////////////////////
        // Read Flash Data
        public override void Query_SerialFlashData(int addr, int datasize)
        {
            string comment = "Flash Read @0x" + addr.ToString("X");
            // Same layout as the code plug read, but with 0xA2 and 0xA3 paired with the nodes, and
            // no size is passed.
            Make_M6SerialFlash_Read(comment, STX, ETX, NODEt, 0xA2, NODEr, 0xA3, addr, 500, 0, false);
            // Uses the ACK_OR_NAK display mode instead of FULL, as the flash write does.
            SendReceive_Protocol_ByPreset(retryNormal, enumDISPLAY_CALLBACK.ACK_OR_NAK);
        }
        // Write Code Plug Data
        public override void Send_Msg_CodeplugData(int addr, int datasize, byte[] dataBytes)
        {
            string comment = "Msg Info Write @0x" + addr.ToString("X") + " Size: " + datasize.ToString() + " ";
            // Only the first three request bytes are given here; Make_EEPROM_Write receives ETX
            // separately, along with the address, size and data.
            byte[] tx = { STX, NODEt, 0x01 };
            byte[] ack = { STX, NODEr, 0x06, 0xCC, ETX };
            Make_EEPROM_Write(comment, tx, ETX, addr, datasize, dataBytes, ack, 3, 3, 100, 5, false);
            // Code plug writes use retry2, a different preset from the one the reads use.
            SendReceive_Protocol_ByPreset(retry2, enumDISPLAY_CALLBACK.FULL);
        }
        // Write Flash Data
        public override void Send_SerialFlashData(int addr, int datasize, byte[] dataBytes, int order)
        {
            string comment = "Msg Data Write @0x" + addr.ToString("X");
            byte[] tx = { STX, NODEt, 0xA1 };
            byte[] ack = { STX, NODEr, 0x06, 0xCC, ETX };
            // order is passed on unchanged to Make_M6SerialFlash_Write.
            Make_M6SerialFlash_Write(comment, tx, ETX, addr, datasize, order, dataBytes, ack, 3, 3, 1000, 0, false);
            // Flash writes use retryFlashWr, which is set apart from retryNormal by its last
            // argument (false instead of true).
            SendReceive_Protocol_ByPreset(retryFlashWr, enumDISPLAY_CALLBACK.ACK_OR_NAK);
        }
    }
}
