using System.Runtime.InteropServices;

namespace VoicePager
{
    /// <summary>
    /// Bit widths sum to eight, so the fields fill exactly one byte.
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
    /// Both fields overlay offset 0, so options gives the raw byte of the same setting.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct PLLOption
    {
        [FieldOffset(0)]
        public PLLOptionBits bits;

        [FieldOffset(0)]
        public byte options;
    }

}
