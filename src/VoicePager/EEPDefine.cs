/*
 * Lays out a 16 KB EEPROM image as fixed byte offsets and keeps three such images in shared static
 * buffers. The offsets fall into blocks at 256, 512, 640 and 768, and each block runs from a Len
 * offset to a Sum offset. The enum below gives some channel-1 offsets a second set of names.
 */
namespace VoicePager
{
    internal static class EEPDefine
    {
        /// <summary>
        /// This is the stride between channel records. 768 + 160 = 928, one past m_EEP_EachSum at
        /// 927, so channel 1's record fills 768 through 927.
        /// </summary>
        public const int nCh_Step = 160;
        public const int nCall_Step = 10;
        public const int nGroup_Step = 6;

        /// <summary>
        /// This block runs from 256 to 351. The gaps between neighbouring offsets give field sizes:
        /// Serial_No at 272 and Model_No at 282 leave ten bytes.
        /// </summary>
        public const int m_EEP_Defin_Len = 256;
        public const int m_EEP_Band = 258;
        public const int m_EEP_Region = 259;
        /// <summary>
        /// IF_Val and XTAL_Val sit four bytes apart.
        /// </summary>
        public const int m_EEP_IF_Val = 260;
        public const int m_EEP_XTAL_Val = 264;
        public const int m_EEP_CountryCode = 268;
        public const int m_EEP_Channel_Type = 269;
        public const int m_EEP_TCXO_Type = 270;
        public const int m_EEP_Serial_No = 272;
        public const int m_EEP_Model_No = 282;
        public const int m_EEP_Tanapa_No = 298;
        public const int m_EEP_CodePlug_Ver = 314;
        public const int m_EEP_Firmware_Ver = 331;
        public const int m_EEP_Defin_Sum = 351;

        public const int m_EEP_Wide_Len = 512;
        public const int m_EEP_LastData = 514;
        public const int m_EEP_PassWord = 519;
        public const int m_EEP_Option1 = 528;
        public const int m_EEP_Option2 = 529;
        public const int m_EEP_PriScanTime = 530;
        public const int m_EEP_AlertDuration = 531;
        public const int m_EEP_Option4 = 534;
        public const int m_EEP_BattSave = 535;
        public const int m_EEP_BattSaveOff = 538;
        public const int m_EEP_BattSaveOn = 539;
        public const int m_EEP_Wide_Sum = 607;

        public const int m_EEP_SW_Len = 640;
        public const int m_EEP_Mode = 642;
        public const int m_EEP_ScanCH = 643;
        public const int m_EEP_PriScanCH = 644;
        public const int m_EEP_SWOpt1 = 645;
        public const int m_EEP_SW_Sum = 703;

        /// <summary>
        /// Channel 1's record starts here.
        /// </summary>
        public const int m_EEP_CH_Len = 768;
        public const int m_EEP_CHEnable = 769;
        public const int m_EEP_RX_pll = 770;
        public const int m_EEP_CH1Opt1 = 773;
        public const int m_EEP_CodeOpt = 774;
        public const int m_EEP_Squelch = 775;
        public const int m_EEP_Falsing = 776;
        public const int m_EEP_Tone_Sys = 777;
        public const int m_EEP_ResetTimer = 778;//リセットタイマー
        /// <summary>
        /// The two tone frequencies sit two bytes apart, at 784 and 786. One-byte N and R values
        /// follow them from 788.
        /// </summary>
        public const int m_EEP_Tone1_Freq = 784;
        public const int m_EEP_Tone2_Freq = 786;
        public const int m_EEP_Tone1_NVal = 788;
        public const int m_EEP_Tone1_RVal = 789;
        public const int m_EEP_Tone2_NVal = 790;
        public const int m_EEP_Tone2_RVal = 791;
        public const int m_EEP_ToneOpt = 792;

        public const int m_EEP_Group_Freq = 884;
        public const int m_EEP_Group_NVal = 886;
        public const int m_EEP_Group_RVal = 887;
        public const int m_EEP_GroupOpt = 888;

        public const int m_EEP_EachSum = 927;

        /// <summary>
        /// Each buffer is 1024 * 16 = 16384 bytes, far above the highest offset here, 927. The
        /// buffers are static, so every caller in the process shares the same three arrays.
        /// </summary>
        public static byte[] EEPROM = new byte[(int)(1024 * 16)];
        public static byte[] eepromTemp = new byte[(int)(1024 * 16)];
        public static byte[] eepromDWK = new byte[(int)(1024 * 16)];
    }

    /// <summary>
    /// Channel 1's byte addresses under the names FrmChannel's tone and reset code uses; each
    /// channel adds its nEachCh offset.
    /// </summary>
    internal enum EEPAddress
    {
        Ch1_To2_SignalingModeFixed = EEPDefine.m_EEP_CH1Opt1,
        Ch1_To2_Flag = EEPDefine.m_EEP_Tone_Sys,
        Ch1_To2_CarrierResetTimer = EEPDefine.m_EEP_ResetTimer,
        /// <summary>
        /// This value equals m_EEP_Tone2_Freq (786), so a write through either name reaches the
        /// same byte.
        /// </summary>
        Ch1_To2_CallTone = EEPDefine.m_EEP_Tone2_Freq,
        Ch1_To2_CallTone_coding = EEPDefine.m_EEP_Tone2_NVal,
        Ch1_To2_GroupTone = EEPDefine.m_EEP_Group_Freq,
        Ch1_To2_GroupTone_coding = EEPDefine.m_EEP_Group_NVal,
    }
}
