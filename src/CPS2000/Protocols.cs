namespace CPS2000
{
    using System.Windows.Forms;

    /// <summary>
    /// Base for the radio models. The query methods report success as a bool. Results that carry
    /// data are left in fields such as fwVersion for the caller to read afterwards.
    /// </summary>
    abstract public class Protocols : global::Protocols
    {
        /// <summary>
        /// Stays empty until a firmware query succeeds. In Seldarix it then holds five reply bytes
        /// decoded with the machine's default code page.
        /// </summary>
        public string fwVersion = "";
        public bool useRetryPolloing = false; // All protocols must be retryied
        public int graphIndex = 0;
        /////////////////////////////////////////////////////////////////////////
        //  Radio Reset
        public abstract override void Reset_Radio();
        // Identify as Seldarix 7 or not
        public abstract override bool Query_IsM7();

        // Query Radio Infomation
        public abstract override bool Query_RadioInformation();
        // Stop ISD Command before sending a voice wave file
        public abstract override bool Query_StopISDCmd_For_ISD_On();
        // Query Total Message Number
        public abstract override bool Query_TotalMessageNumber();
        // GET Tone Success Count
        public abstract override bool Query_ToneRxSucessCout();
        // Reset Tone Success Count
        public abstract override bool Query_ResetToneRxSucessCout();
        // Delete all messages
        public abstract override bool Query_DeleteAllMessage();
        // Check Delete Deleting
        public abstract override bool Query_CheckDeleteAllMessage();
        // Programming mode
        public abstract override bool Query_ProgramMode();
        // Voice IC Stop
        public abstract override bool Query_ISDStop();
        // M7 Radio Read Mode
        public abstract override bool Query_RadioReadMode();
        // silence alert
        public abstract override bool Query_SilenceAlert();
        // change valve
        public abstract override bool Query_ChangeFunctionSwitch(int funcsw);
        // Read Code Plug Data
        public abstract override void Query_CodeplugData(int addr, int datasize);
        // Read Flash Data
        public abstract override void Query_SerialFlashData(int addr, int datasize);

        // Write Code Plug Data
        public abstract override void Send_Msg_CodeplugData(int addr, int datasize, byte[] dataBytes);
        // Write Flash Data
        public abstract override void Send_SerialFlashData(int addr, int datasize, byte[] dataBytes, int order);


    }
}
