/*
 * Event handlers for a channel-editing form, which move user input into the shared temporary
 * EEPROM image EEPDefine.eepromTemp at addresses shifted by the per-channel offset nEachCh. Five
 * group-call text boxes pass their text to CallGroup_Setting, the squelch slider writes one byte,
 * and the Clear button zeroes the tone and group entries. Edits set UserVariable.isModified. The
 * TextChanged and Leave handlers share the eventTriggered flag: TextChanged clears it and Leave
 * sets it, so Leave applies a group value once after each run of edits. The rest gives the text
 * boxes custom clipboard keys and context-menu commands that act on the focused TextBox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VoicePager.Properties;

namespace VoicePager {
    public partial class FrmChannel : Form {
        /// <summary>
        /// Finds which of the five group boxes raised the event and applies its text at once only
        /// when it parses as an int above 3400. For example, "3401" is applied here, while "3400"
        /// or "12.5" (which int.TryParse rejects) waits for Leave.
        /// </summary>
        private void txtGroupCall_TextChanged(object sender, EventArgs e) {
            TextBox tb = sender as TextBox;
            UserVariable.isModified = true;
            // Clearing the flag lets the next Leave apply the value again, even if this handler
            // already applied it.
            eventTriggered = false;
            for (int i = 0; i < 5; i++) {
                if (tb == this.textGroupCall[i]) {
                    if (this.textGroupCall[i].Text == "" || this.textGroupCall[i].Text == "." || int.TryParse(this.textGroupCall[i].Text, out _) == false) {
                        break;
                    }
                    // The parse above already succeeded, so this conversion only serves the
                    // threshold comparison.
                    if (Convert.ToDouble(this.textGroupCall[i].Text) <= 3400.0) {
                        break;
                    }
                    else {
                        CallGroup_Setting(this.textGroupCall[i].Text, i);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the box's current text when focus leaves. Because eventTriggered stays set,
        /// leaving again without any edit in between does nothing.
        /// </summary>
        private void txtGroupCall_Leave(object sender, EventArgs e) {
            TextBox tb = sender as TextBox;
            for (int i = 0; i < 5; i++) {
                if (tb == this.textGroupCall[i]) {
                    if (eventTriggered) {
                        break;
                    }
                    CallGroup_Setting(this.textGroupCall[i].Text, i);
                    eventTriggered = true;
                    return;
                }
            }
        }
        
        /// <summary>
        /// Handles Ctrl+C, V, X and A by hand for the group boxes and suppresses the default key
        /// press for each. Paste and cut apply the resulting text at once, whatever its value.
        /// </summary>
        private void txtGroupCall_KeyDown(object sender, KeyEventArgs e) {
            TextBox tb = sender as TextBox;

            for (int i = 0; i < 5; i++) {
                if (tb == this.textGroupCall[i]) {
                    if (e.Control && e.KeyCode == Keys.C) {
                        if (this.textGroupCall[i].SelectedText != "") {
                            Clipboard.SetText(this.textGroupCall[i].SelectedText);
                        }
                        e.SuppressKeyPress = true;
                        break;
                    }
                    else if (e.Control && e.KeyCode == Keys.V) {
                        if (Clipboard.ContainsText()) {
                            this.textGroupCall[i].SelectedText = Clipboard.GetText();
                            // Applies the whole box text after the paste, not just the pasted
                            // part.
                            CallGroup_Setting(this.textGroupCall[i].Text, i);
                        }
                        e.SuppressKeyPress = true;
                        break;
                    }
                    else if (e.Control && e.KeyCode == Keys.X) {
                        if (this.textGroupCall[i].SelectedText != "") {
                            Clipboard.SetText(this.textGroupCall[i].SelectedText);
                            this.textGroupCall[i].SelectedText = "";
                            CallGroup_Setting(this.textGroupCall[i].Text, i);
                        }
                        e.SuppressKeyPress = true;
                        break;
                    }
                    else if (e.Control && e.KeyCode == Keys.A) {
                        this.textGroupCall[i].SelectAll();
                        e.SuppressKeyPress = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Stores the slider position as a single byte at the squelch address plus nEachCh.
        /// </summary>
        private void TrackBar1_Scroll(object sender, EventArgs e) {
            UserVariable.isModified = true;
            int value = trackBar1.Value;
            EEPDefine.eepromTemp[EEPDefine.m_EEP_Squelch + nEachCh] = (byte)value;
        }

        /// <summary>
        /// Stops all playback first. Then, for the one of ten rows whose button was pressed, stores
        /// that row's alert selection in _iNum and starts playback if _bPlayStop allows it.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e) {
            Button btn = sender as Button;
            Pager_Play_ALL_ON_OFF(false);
            for (int i = 0; i < 10; i++) {
                if(btn == this.buttonPlay[i]) {
                    if (UserVariable._bPlayStop == true) {
                        // _iNum is the selected index, so it is -1 when nothing is selected in the
                        // combo.
                        _iNum = this.comboAlert[i].SelectedIndex;
                        OnAlertBtnPlay();
                    }
                }
            }
        }
        /// <summary>
        /// Same as btnPlay_Click, but for the five group rows and their comboGAlert selections.
        /// </summary>
        private void btnGroupPlay_Click(object sender, EventArgs e) {
            Button btn = sender as Button;
            Pager_Play_ALL_ON_OFF(false);
            for (int i = 0; i < 5; i++) {
                if (btn == this.buttonGPlay[i]) {
                    if (UserVariable._bPlayStop == true) {
                        _iNum = this.comboGAlert[i].SelectedIndex;
                        OnAlertBtnPlay();
                    }
                }
            }
        }
        /// <summary>
        /// Empties ten tone rows and five group rows on screen and zeroes their EEPROM entries.
        /// Each entry is two bytes for the frequency and two for the N value.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            UserVariable.isModified = true;
            for (int i = 0; i < 10; i++) {
                this.textTone1Call[i].Text = "";
                // Row i sits i * nCall_Step past the channel's base. For example, row 2's first
                // Tone1 frequency byte is at m_EEP_Tone1_Freq + nEachCh + 2 * nCall_Step, and its
                // second byte is one further.
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_Freq + nEachCh + i * EEPDefine.nCall_Step + 1] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone1_NVal + nEachCh + i * EEPDefine.nCall_Step + 1] = 0x00;
                this.textTone2Call[i].Text = "";
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_Freq + nEachCh + i * EEPDefine.nCall_Step + 1] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh + i * EEPDefine.nCall_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Tone2_NVal + nEachCh + i * EEPDefine.nCall_Step + 1] = 0x00;

            }
            for (int i = 0; i < 5; i++)
            {
                this.textGroupCall[i].Text = "";
                // Group rows use their own stride, nGroup_Step, instead of nCall_Step.
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + i * EEPDefine.nGroup_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_Freq + nEachCh + i * EEPDefine.nGroup_Step + 1] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh + i * EEPDefine.nGroup_Step] = 0x00;
                EEPDefine.eepromTemp[EEPDefine.m_EEP_Group_NVal + nEachCh + i * EEPDefine.nGroup_Step + 1] = 0x00;
            }
        }

        /// <summary>
        /// A plain S key press with no modifier check opens the FrmFalsingAj dialog for this
        /// channel's offset.
        /// </summary>
        private void FrmChannel_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.S)
            {
                FrmFalsingAj child = new FrmFalsingAj(this.nEachCh);
                child.StartPosition = FormStartPosition.CenterParent;
                child.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                child.Dispose();
            }
        }

        /// <summary>
        /// The same custom clipboard keys as the group boxes, but the frequency box applies no
        /// setting after a paste or cut.
        /// </summary>
        private void txtFrequency_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.C) {
                if (this.txtFrequency.SelectedText != "") {
                    Clipboard.SetText(this.txtFrequency.SelectedText);
                }
                e.SuppressKeyPress = true;
            }
            else if (e.Control && e.KeyCode == Keys.V) {
                if (Clipboard.ContainsText()) {
                    this.txtFrequency.SelectedText = Clipboard.GetText();
                }
                e.SuppressKeyPress = true;
            }
            else if (e.Control && e.KeyCode == Keys.X) {
                if (this.txtFrequency.SelectedText != "") {
                    Clipboard.SetText(this.txtFrequency.SelectedText);
                    this.txtFrequency.SelectedText = "";
                }
                e.SuppressKeyPress = true;
            }
            else if (e.Control && e.KeyCode == Keys.A) {
                this.txtFrequency.SelectAll();
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// The context-menu commands act on whichever control has focus. When that is not a
        /// TextBox, they do nothing.
        /// </summary>
        private void CopyText(object sender, EventArgs e) {
            var tb = this.ActiveControl as TextBox;
            if (tb != null && tb.SelectedText != "") {
                Clipboard.SetText(tb.SelectedText);
            }
        }

        /// <summary>
        /// Replaces the current selection with the clipboard text, or inserts it at the caret when
        /// nothing is selected.
        /// </summary>
        private void PasteText(object sender, EventArgs e) {
            if (Clipboard.ContainsText()) {
                var tb = this.ActiveControl as TextBox;
                if (tb != null) {
                    tb.SelectedText = Clipboard.GetText();
                }
            }
        }

        private void CutText(object sender, EventArgs e) {
            var tb = this.ActiveControl as TextBox;
            if (tb != null && tb.SelectedText != "") {
                Clipboard.SetText(tb.SelectedText);
                tb.SelectedText = "";
            }
        }

        /// <summary>
        /// Removes the selection without touching the clipboard.
        /// </summary>
        private void DeleteText(object sender, EventArgs e) {
            var tb = this.ActiveControl as TextBox;
            if (tb != null && tb.SelectedText != "") {
                tb.SelectedText = "";
            }
        }

        /// <summary>
        /// Enables cut, copy and delete only when there is a selection, and paste only when the
        /// clipboard holds text. When focus is not on a TextBox, the items keep their previous
        /// state.
        /// </summary>
        private void ContextMenu_Opening(object sender, CancelEventArgs e) {
            var tb = this.ActiveControl as TextBox;
            if (tb != null) {
                bool hasSelection = !string.IsNullOrEmpty(tb.SelectedText);
                cutMenuItem.Enabled = hasSelection;
                copyMenuItem.Enabled = hasSelection;
                deleteMenuItem.Enabled = hasSelection;
                pasteMenuItem.Enabled = Clipboard.ContainsText();
            }
        }
        /// <summary>
        /// Identical to ContextMenu_Opening, but for the second menu's items.
        /// </summary>
        private void ContextMenu1_Opening(object sender, CancelEventArgs e) {
            var tb = this.ActiveControl as TextBox;
            if (tb != null) {
                bool hasSelection = !string.IsNullOrEmpty(tb.SelectedText);
                cutMenuItem1.Enabled = hasSelection;
                copyMenuItem1.Enabled = hasSelection;
                deleteMenuItem1.Enabled = hasSelection;
                pasteMenuItem1.Enabled = Clipboard.ContainsText();
            }
        }
        /// <summary>
        /// Identical logic for the third menu's items.
        /// </summary>
        private void ContextMenu2_Opening(object sender, CancelEventArgs e) {
            var tb = this.ActiveControl as TextBox;
            if (tb != null) {
                bool hasSelection = !string.IsNullOrEmpty(tb.SelectedText);
                cutMenuItem2.Enabled = hasSelection;
                copyMenuItem2.Enabled = hasSelection;
                deleteMenuItem2.Enabled = hasSelection;
                pasteMenuItem2.Enabled = Clipboard.ContainsText();
            }
        }
        /// <summary>
        /// Identical logic for the fourth menu's items.
        /// </summary>
        private void ContextMenu3_Opening(object sender, CancelEventArgs e) {
            var tb = this.ActiveControl as TextBox;
            if (tb != null) {
                bool hasSelection = !string.IsNullOrEmpty(tb.SelectedText);
                cutMenuItem3.Enabled = hasSelection;
                copyMenuItem3.Enabled = hasSelection;
                deleteMenuItem3.Enabled = hasSelection;
                pasteMenuItem3.Enabled = Clipboard.ContainsText();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer's components container is released only on the managed disposing path.
            if(disposing && components != null) {
                components.Dispose();
            }

            // The base call runs in every case so the form's own handle and controls are released.
            base.Dispose(disposing);
        }
    }
}
