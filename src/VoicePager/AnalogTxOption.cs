using System.Runtime.InteropServices;

namespace VoicePager
{
    /// <summary>
    /// Fields total eight bits; dtmfCode holds 0 to 15.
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
    /// Overlays the bit fields and the raw byte at one offset, so writing either changes the other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct AnalogTxOption
    {
        [FieldOffset(0)]
        public AnalogTxOptionBits bits;

        [FieldOffset(0)]
        public byte options;
    }

}
