using System.Runtime.InteropServices;

namespace VoicePager
{
    /// <summary>
    /// Bit widths sum to eight, so the fields pack into exactly one byte, PLLOption.options.
    /// </summary>
    public struct PLLOptionBits
    {
        [BitfieldLength(2)]
        public byte band;

        [BitfieldLength(2)]
        public byte none1;

        [BitfieldLength(1)]
        public byte txPower;

        [BitfieldLength(1)]
        public byte squelchType;

        [BitfieldLength(2)]
        public byte none2;

    }

    /// <summary>
    /// options is the raw byte of the same setting, packed from and into bits.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct PLLOption
    {
        [FieldOffset(0)]
        public PLLOptionBits bits;

        /// <summary>
        /// Each field of bits takes its BitfieldLength in turn, from the lowest bit up.
        /// </summary>
        public byte options
        {
            get { return (byte)((bits.band & 0x03) | (bits.none1 & 0x03) << 2 | (bits.txPower & 0x01) << 4 | (bits.squelchType & 0x01) << 5 | (bits.none2 & 0x03) << 6); }
            set
            {
                bits.band = (byte)(value & 0x03);
                bits.none1 = (byte)((value >> 2) & 0x03);
                bits.txPower = (byte)((value >> 4) & 0x01);
                bits.squelchType = (byte)((value >> 5) & 0x01);
                bits.none2 = (byte)((value >> 6) & 0x03);
            }
        }
    }

}
