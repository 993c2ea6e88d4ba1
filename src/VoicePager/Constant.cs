/*
 * Defines the byte codes of a framed command protocol and two enums. Constants groups frame
 * delimiters, a direction flag, command codes for each direction, result codes and two int
 * addresses. Command_Index numbers the fields of a frame in order, and Program_Mode lists the
 * operating modes.
 */
namespace VoicePager
{
    internal static class Constants
    {

        /// <summary>
        /// Same value as CMD_RX_FW, so the two cannot both be case labels in one switch.
        /// </summary>
        public const byte PPS_MODE = 0x71;

        public const byte FRAME_START = 0x02;
        public const byte FRAME_END = 0x03;

        public const byte DEVICE_TO_PC = 0x80;

        public const byte CMD_RX_NOTHING = 0x00;
		public const byte CMD_RX_CONTINUE = 0x01;
        public const byte CMD_RX_READ = 0x03;
        public const byte CMD_ACK = 0x06;
        public const byte CMD_NAK = 0x15;
        /// <summary>
        /// CMD_RX_FW through CMD_RX_REGION, CMD_RX_INFO and CMD_RX_FWCRC each sit one above the
        /// CMD_TX_ code of the same name, for example CMD_TX_BAND 0x78 and CMD_RX_BAND 0x79.
        /// </summary>
        public const byte CMD_RX_FW = 0x71;
        public const byte CMD_RX_MODEL = 0x75;
        public const byte CMD_RX_SERIAL = 0x77;
        public const byte CMD_RX_BAND = 0x79;
        public const byte CMD_RX_CP = 0x7b;
        public const byte CMD_RX_BATT = 0x7d;
        public const byte CMD_RX_REGION = 0x7f;
        public const byte CMD_RX_INFO = 0x93;
        public const byte CMD_RX_FWCRC = 0xC1;
        public const byte CMD_RX_ISDFLASH = 0xA3;
        public const byte CMD_RX_RESPONSE_E = 0x7E;
        /// <summary>
        /// Shares 0x80 with DEVICE_TO_PC, and CMD_RX_NOT_YET_DEL shares 0x7F with CMD_RX_REGION, so
        /// a byte value alone cannot tell these apart.
        /// </summary>
        public const byte CMD_RX_NOT_YET = 0x80;
        public const byte CMD_RX_NOT_YET_DEL = 0x7F;
        public const byte CMD_DISCONNETED = 0xFF;



        public const byte CMD_TX_WRITE_MODE = 0x01;
        public const byte CMD_TX_READ_MODE = 0x02;
        public const byte CMD_TX_WRITE = 0x20;
        public const byte CMD_TX_WRITE_EXIT = 0x21;
        public const byte CMD_TX_READ = 0x22;
        public const byte CMD_TX_READ_EXIT = 0x23;
        public const byte CMD_TX_FW = 0x70;
        public const byte CMD_TX_RESET = 0x72;
        public const byte CMD_TX_MODEL = 0x74;
        public const byte CMD_TX_SERIAL = 0x76;
        public const byte CMD_TX_BAND = 0x78;
        public const byte CMD_TX_CP = 0x7a;
        public const byte CMD_TX_BATT = 0x7c;
        public const byte CMD_TX_REGION = 0x7e;
        public const byte CMD_TX_INFO = 0x92;
        public const byte CMD_TX_FWCRC = 0xC0;
        public const byte CMD_FLASH_ERASE = 0xA0;
        public const byte CMD_FLASH_WRITE = 0xA1;
        public const byte CMD_FLASH_READ = 0xA2;
        public const byte CMD_ERASE_BLOCK = 0xA6;
        public const byte CMD_PLAY_CUSTOM = 0xB0;
        public const byte CMD_PLAY_ALERT = 0xB5;
        public const byte CMD_FUNC_SW = 0xB6;

        /// <summary>
        /// Result codes run from 0 to 3 in order.
        /// </summary>
        public const byte SUCCESS	= 0x00;   
        public const byte IGNORE	= 0x01;
        public const byte ABORT	= 0x02;
        public const byte RETRY	= 0x03; 

        /// <summary>
        /// Same value, 0xff, as CMD_DISCONNETED.
        /// </summary>
        public const byte NONE     = 0xff;

        public const int ALERT1_ADDR = 0x70;
        public const int SWA_ADDR = 0x88;

    }

    public enum Command_Index
    {
        /// <summary>
        /// Values run from 0 for STX up to 10 for ERROR, in declaration order.
        /// </summary>
        STX = 0,
        NODE,
        CMD,
        ADDR1,
        ADDR2,
        LEN1,
        LEN2,
        DATA,
        SUM,
        ETX,
        ERROR,
    }


    public enum Program_Mode
    {
        NORMAL = 0,
        READ_CP,
        WRITE_CP,
        READ_AUDIO,
        WRITE_AUDIO,
        CLONE_AUDIO
    }
}
