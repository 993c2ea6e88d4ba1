using System.Runtime.InteropServices;

namespace VoicePager
{
    /// <summary>
    /// Fields total eight bits, packed into AnalogTxOption.options; dtmfCode holds 0 to 15.
    /// </summary>
    public struct AnalogTxOptionBits
    {
        [BitfieldLength(4)]
        public byte dtmfCode;

        [BitfieldLength(1)]
        public byte dtmfOnOff;

        [BitfieldLength(2)]
        public byte none;

        [BitfieldLength(1)]
        public byte txPower;

    }

    /// <summary>
    /// The bit fields and the raw byte they pack into, so writing either changes the other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct AnalogTxOption
    {
        [FieldOffset(0)]
        public AnalogTxOptionBits bits;

        /// <summary>
        /// Each field of bits takes its BitfieldLength in turn, from the lowest bit up.
        /// </summary>
        public byte options
        {
            get { return (byte)((bits.dtmfCode & 0x0F) | (bits.dtmfOnOff & 0x01) << 4 | (bits.none & 0x03) << 5 | (bits.txPower & 0x01) << 7); }
            set
            {
                bits.dtmfCode = (byte)(value & 0x0F);
                bits.dtmfOnOff = (byte)((value >> 4) & 0x01);
                bits.none = (byte)((value >> 5) & 0x03);
                bits.txPower = (byte)((value >> 7) & 0x01);
            }
        }
    }

}
