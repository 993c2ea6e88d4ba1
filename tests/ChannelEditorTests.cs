/*
 * Drives the channel editor form in-process against the static settings image eepromTemp. Each
 * test starts from a zeroed image with a few band and option bytes set, then shows and fills the
 * form through ShowChannel. It types into controls through the Ui helper and checks both the text
 * shown and the bytes stored. Ui.Answering catches the message boxes and dialogs a step opens and
 * returns their texts, so Assert.Single checks that exactly one message appeared. A refusal shows
 * up as the text going back and the bytes staying as they were.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace VoicePager.Tests
{
    /// <summary>
    /// The channel editor as the main window drives it: shown, then filled for channel 1.
    /// </summary>
    public class ChannelEditorTests : IDisposable
    {
        private readonly FrmChannel form;

        public ChannelEditorTests()
        {
            // eepromTemp is static and shared across tests, so it is zeroed here; otherwise bytes
            // left by an earlier test would show in this form.
            Array.Clear(EEPDefine.eepromTemp, 0, EEPDefine.eepromTemp.Length);
            EEPDefine.eepromTemp[EEPDefine.m_EEP_Band] = 1;       // V band, 143-174 MHz
            EEPDefine.eepromTemp[EEPDefine.m_EEP_CodeOpt] = 3;    // STD: one call address
            EEPDefine.eepromTemp[EEPDefine.m_EEP_Mode] = 0;       // switch slot 1 pages channel 1
            EEPDefine.eepromTemp[EEPDefine.m_EEP_SWOpt1] = 1;     // and is enabled, so duty is on
            form = new FrmChannel();
            form.Show();
            ShowChannel();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Fills every control from eepromTemp with the change handlers detached; the refill in the
        /// first frequency test is expected to leave isModified false. Handler_Add must come last
        /// so that later typing is stored again.
        /// </summary>
        private void ShowChannel()
        {
            form.Handler_Remove();
            form.EachChannel_Data(3);
            form.ToneCall_Data(3);
            form.GroupCall_Data(3);
            form.DutyDisplay(3);
            form.Handler_Add();
        }

        private T Find<T>(string name) where T : Control
        {
            return Ui.Find<T>(form, name);
        }

        [Fact]
        public void FrequencyTypedIsStoredAndShownBack()
        {
            TextBox frequency = Find<TextBox>("txtFrequency");
            // The expected step splits as 312 × 128 + 84 = 40020, and 312 = 0x0138 is checked low
            // byte first (0x38, 0x01), ahead of the fraction byte.
            Ui.Enter(frequency, "155.000");

            // 155 MHz + 45.1 MHz on the 5 kHz grid is step 40020: word 312, fraction 84.
            Assert.Equal(new byte[] { 0x38, 0x01, 84 }, new[] { EEPDefine.eepromTemp[770], EEPDefine.eepromTemp[771], EEPDefine.eepromTemp[772] });
            Assert.Equal(2, EEPDefine.eepromTemp[773] & 0x03);
            Assert.True(UserVariable.isModified);

            // Blanking the box before the refill proves that the shown value comes from the stored
            // bytes, not from the typing; the refill shows six decimals and clears isModified.
            frequency.Text = "";
            ShowChannel();
            Assert.Equal("155.000000", frequency.Text);
            Assert.False(UserVariable.isModified);

            // The band code is the low nibble, whatever the high one holds.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_Band] = 0x11;
            ShowChannel();
            Assert.Equal("155.000000", frequency.Text);
        }

        [Fact]
        public void FrequencyOutOfBandOrOffTheGridIsRefused()
        {
            TextBox frequency = Find<TextBox>("txtFrequency");
            Ui.Enter(frequency, "155.000");

            // 200 lies outside the 143–174 MHz band set in the constructor and gets a "Frequency
            // Error" message; 155.0011 gets a different "Frequency" message. Both leave the last
            // accepted text in the box.
            Assert.StartsWith("Frequency Error: ", Assert.Single(Ui.Answering(() => Ui.Enter(frequency, "200"))));
            Assert.Equal("155.000000", frequency.Text);
            Assert.StartsWith("Frequency: ", Assert.Single(Ui.Answering(() => Ui.Enter(frequency, "155.0011"))));
            Assert.Equal("155.000000", frequency.Text);
            // A paste of "1.5" into "155.000" leaves no number.
            Ui.Enter(frequency, "155.0001.5");
            // No message box is answered for the unparsable text, yet the box and byte 770 keep
            // the 155 MHz value.
            Assert.Equal("155.000000", frequency.Text);
            Assert.Equal(0x38, EEPDefine.eepromTemp[770]);
        }

        [Fact]
        public void ToneIsSnappedToItsTableAndWrittenWithItsCodingBytes()
        {
            TextBox tone1 = Find<TextBox>("txtTone1Call1");
            Ui.Enter(tone1, "1000");

            Assert.Equal("1006.9", tone1.Text);
            Assert.Equal(10069, EEPDefine.eepromTemp[784] + EEPDefine.eepromTemp[785] * 256);
            Assert.Equal(33, EEPDefine.eepromTemp[788]);
            Assert.Equal(14, EEPDefine.eepromTemp[789]);

            // The GE table has 517.5 and 532.5.
            Find<ComboBox>("cmbToneSystem").SelectedIndex = 1;
            Ui.Enter(tone1, "520");
            Assert.Equal("517.5", tone1.Text);

            // S+G, no table: address 1's tone 2 takes group tone 1 when within 1.55 % of it.
            Find<ComboBox>("cmbToneSystem").SelectedIndex = 3;
            Find<ComboBox>("cmbOption").SelectedIndex = 6;
            Ui.Enter(Find<TextBox>("txtGroupCall1"), "1500");
            Ui.Enter(Find<TextBox>("txtTone2Call1"), "1510");
            // 1510 is 10 Hz from 1500, which is under 1.55 % of 1500 = 23.25 Hz, so tone 2 takes
            // the group tone.
            Assert.Equal("1500.0", Find<TextBox>("txtTone2Call1").Text);
        }

        [Fact]
        public void TonePickerPutsTheChosenToneIntoTheBoxAndTheImage()
        {
            // The callback gets each dialog the click opens; it picks the fifth option and
            // confirms, and 410.8 Hz must then be in the box and, as 4108 tenths, in bytes
            // 784–785.
            Ui.Answering(() => Ui.Raise(Find<Button>("btnTone1Call1"), "OnClick", EventArgs.Empty), picker =>
            {
                Assert.IsType<FrmPritatro>(picker);
                Ui.Find<RadioButton>(picker, "radioBtn5").Checked = true;
                Ui.Raise(Ui.Find<Button>(picker, "btnOK"), "OnClick", EventArgs.Empty);
            });

            Assert.Equal("410.8", Find<TextBox>("txtTone1Call1").Text);
            Assert.Equal(4108, EEPDefine.eepromTemp[784] + EEPDefine.eepromTemp[785] * 256);
        }

        [Fact]
        public void ToneOutOfRangeOrTooCloseToItsPartnerIsRefused()
        {
            TextBox tone1 = Find<TextBox>("txtTone1Call1");
            TextBox tone2 = Find<TextBox>("txtTone2Call1");
            Ui.Enter(tone1, "1006.9");

            // With tone 1 at 1006.9, 1010 is only 3.1 Hz away and is refused; the box is emptied
            // rather than restored, and bytes 786–787 stay zero.
            Assert.StartsWith("Tone Frequency Error: ", Assert.Single(Ui.Answering(() => Ui.Enter(tone2, "1010"))));
            Assert.Equal("", tone2.Text);
            Assert.Equal(0, EEPDefine.eepromTemp[786] + EEPDefine.eepromTemp[787]);

            Assert.StartsWith("Tone Frequency: ", Assert.Single(Ui.Answering(() => Ui.Enter(tone2, "3500"))));
            Assert.Equal("", tone2.Text);

            // 1063 snaps to 1063.2 and is stored in tenths, 10632, low byte first.
            Ui.Enter(tone2, "1063");
            Assert.Equal("1063.2", tone2.Text);
            Assert.Equal(10632, EEPDefine.eepromTemp[786] + EEPDefine.eepromTemp[787] * 256);
        }

        [Fact]
        public void AlertVibrateAndDutySetTheirBitsAndTheLastDutyCannotGoOff()
        {
            Find<ComboBox>("cmbAlert1").SelectedIndex = 10;
            Find<ComboBox>("cmbVibrate1").SelectedIndex = 1;
            // Byte 792 holds the alert index in its low nibble and vibrate in bit 0x20; the mask
            // 0x2F leaves out the duty bit, which is checked below.
            Assert.Equal(0x20 | 10, EEPDefine.eepromTemp[792] & 0x2F);

            ComboBox duty = Find<ComboBox>("cmbDuty1");
            Assert.True(duty.Enabled);
            // Duty is first turned on; turning it off again is refused because it is the last duty
            // on, so the combo stays at 1, bit 0x10 stays set and the alert nibble is untouched.
            duty.SelectedIndex = 1;
            Assert.StartsWith("Duty On/Off: ", Assert.Single(Ui.Answering(() => duty.SelectedIndex = 0)));
            Assert.Equal(1, duty.SelectedIndex);
            Assert.Equal(0x10, EEPDefine.eepromTemp[792] & 0x10);
            Assert.Equal(10, EEPDefine.eepromTemp[792] & 0x0F);
        }

        [Fact]
        public void DutyIsForcedOnWhenNoSwitchSlotPagesTheChannel()
        {
            // With switch slot 1 disabled, the refill forces duty on, greys out its combo and says
            // so in the label.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_SWOpt1] = 0;
            ShowChannel();

            Assert.False(Find<ComboBox>("cmbDuty1").Enabled);
            Assert.Equal(0x10, EEPDefine.eepromTemp[792] & 0x10);
            Assert.Equal("On/Off Duty : Disabled", Find<Label>("lblDuty").Text);
        }

        [Fact]
        public void ClearEmptiesTheToneBytes()
        {
            Ui.Enter(Find<TextBox>("txtTone1Call1"), "1006.9");
            Ui.Enter(Find<TextBox>("txtTone2Call1"), "1063.2");

            Ui.Raise(Find<Button>("btnClear"), "OnClick", EventArgs.Empty);

            Assert.Equal("", Find<TextBox>("txtTone1Call1").Text);
            // All eight bytes from 784 to 791 are cleared, including 788 and 789, which are
            // written along with tone 1.
            for (int i = 784; i < 792; i++) Assert.Equal(0, EEPDefine.eepromTemp[i]);
        }

        [Fact]
        public void KeySOpensTheFalsingDialogWhichStoresItsByte()
        {
            // Storing 7 and clearing isModified first means the dialog must show the stored byte,
            // and its OK must both store 42 and set the flag.
            EEPDefine.eepromTemp[EEPDefine.m_EEP_Falsing] = 7;
            UserVariable.isModified = false;
            decimal shown = -1;

            Ui.Answering(() => Ui.Raise(form, "OnKeyDown", new KeyEventArgs(Keys.S)), dialog =>
            {
                NumericUpDown value = Ui.Find<NumericUpDown>(dialog, "numFalsing");
                shown = value.Value;
                value.Value = 42;
                Ui.Raise(Ui.Find<Button>(dialog, "btnOK"), "OnClick", EventArgs.Empty);
            });

            Assert.Equal(7, shown);
            Assert.Equal(42, EEPDefine.eepromTemp[EEPDefine.m_EEP_Falsing]);
            Assert.True(UserVariable.isModified);
        }
    }
}
