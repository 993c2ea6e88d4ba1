/*
 * Builds the channel settings form for ten individual pager rows and five group rows. The
 * constructor gathers the designer-created controls of each kind into parallel lists, so index i
 * refers to the same row in every list. It then loops over those lists to attach shared key,
 * leave, key-down and click handlers and shared context menus. On load, Init_Setting fills every
 * combo box with its fixed choices and checks whether any serial port is present. Handler_Remove
 * detaches the change handlers and clears _bchange_tone, so values can then be written into the
 * controls without those handlers reacting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using System.Speech.Synthesis.TtsEngine;


namespace VoicePager
{
    public partial class FrmChannel : Form
    {
        #region Var
        System.Timers.Timer aTimer;

        /// <summary>
        /// Holds all fifteen play buttons: the ten row buttons at indices 0–9, then the five group
        /// play buttons at 10–14. The constructor's ten-row loop wires only indices 0–9 to
        /// btnPlay_Click. The group buttons get btnGroupPlay_Click through buttonGPlay instead.
        /// </summary>
        private readonly List<Button> buttonPlay;
        /// <summary>
        /// The five group play buttons alone, indexed 0–4 like the other group lists; they are the
        /// same objects as entries 10–14 of buttonPlay.
        /// </summary>
        private readonly List<Button> buttonGPlay;
        /// <summary>
        /// Per-row lists for the ten individual channels, each with ten entries in row order. The
        /// constructor and Handler_Remove rely on index i meaning the same row across the tone
        /// buttons, the tone text boxes and the alert, vibrate and duty combos.
        /// </summary>
        readonly List<Button> buttonTone1Call;
        readonly List<Button> buttonTone2Call;
        /// <summary>
        /// Group-row lists with five entries each, indexed the same way across the group call
        /// buttons, the group text boxes and the group alert, vibrate and duty combos.
        /// </summary>
        readonly List<Button> buttonGroupCall;
        readonly List<TextBox> textTone1Call;
        readonly List<TextBox> textTone2Call;
        readonly List<TextBox> textGroupCall;
        readonly List<ComboBox> comboAlert;
        readonly List<ComboBox> comboVibrate;
        readonly List<ComboBox> comboDuty;
        readonly List<ComboBox> comboGAlert;
        readonly List<ComboBox> comboGVibrate;
        readonly List<ComboBox> comboGDuty;

        int nEachCh;
        Thread thread;

        /// <summary>
        /// Handler_Remove resets this flag to false at the same time as it detaches the change
        /// handlers.
        /// </summary>
        bool _bchange_tone;
        int _iNum;
        string sPreFreq;
        bool eventTriggered;

        /// <summary>
        /// Four separate context menus. One serves txtFrequency, one is shared by all ten
        /// first-tone boxes, one by all ten second-tone boxes and one by all five group boxes.
        /// </summary>
        private ContextMenuStrip contextMenu;
        private ContextMenuStrip contextMenu_tone1;
        private ContextMenuStrip contextMenu_tone2;
        private ContextMenuStrip contextMenu_gtone;
        /// <summary>
        /// Items of the frequency menu; the numbered sets 1, 2 and 3 below belong to the tone1,
        /// tone2 and group menus, in that order.
        /// </summary>
        ToolStripMenuItem cutMenuItem;
        ToolStripMenuItem copyMenuItem;
        ToolStripMenuItem pasteMenuItem;
        ToolStripMenuItem deleteMenuItem;

        ToolStripMenuItem cutMenuItem1;
        ToolStripMenuItem copyMenuItem1;
        ToolStripMenuItem pasteMenuItem1;
        ToolStripMenuItem deleteMenuItem1;
        ToolStripMenuItem cutMenuItem2;
        ToolStripMenuItem copyMenuItem2;
        ToolStripMenuItem pasteMenuItem2;
        ToolStripMenuItem deleteMenuItem2;
        ToolStripMenuItem cutMenuItem3;
        ToolStripMenuItem copyMenuItem3;
        ToolStripMenuItem pasteMenuItem3;
        ToolStripMenuItem deleteMenuItem3;



        #endregion

        #region Controls
        private IContainer components;
        private TextBox txtFrequency;
        private Label label12;
        private Label label13;
        private ComboBox cmbBW;
        private Label label14;
        private GroupBox groupBox4;
        private Label label15;
        private ComboBox cmbReset;
        private GroupBox groupBox1;
        private NumericUpDown numericUpDown1;
        private Label lblUnit;
        private ComboBox cmbOption;
        private Label label3;
        private ComboBox cmbToneSystem;
        private Label label2;
        private Label label5;
        private Label label4;
        private TextBox txtTone1Call1;
        private Button btnTone1Call1;
        private Button btnTone2Call1;
        private TextBox txtTone2Call1;
        private Label label6;
        private ComboBox cmbAlert1;
        private Label lblAddress1;
        private Label label16;
        private Label label10;
        private Label label11;
        private Label label8;
        private Label label9;
        private ComboBox cmbDuty1;
        private Button btnPlay1;
        private ComboBox cmbVibrate1;
        private ComboBox cmbDuty2;
        private Button btnPlay2;
        private ComboBox cmbVibrate2;
        private ComboBox cmbAlert2;
        private Label lblAddress2;
        private Button btnTone2Call2;
        private TextBox txtTone2Call2;
        private Button btnTone1Call2;
        private TextBox txtTone1Call2;
        private Label label18;
        private ComboBox cmbDuty4;
        private Button btnPlay4;
        private ComboBox cmbVibrate4;
        private ComboBox cmbAlert4;
        private Button btnTone2Call4;
        private TextBox txtTone2Call4;
        private Button btnTone1Call4;
        private TextBox txtTone1Call4;
        private Label label17;
        private ComboBox cmbDuty3;
        private Button btnPlay3;
        private ComboBox cmbVibrate3;
        private ComboBox cmbAlert3;
        private Button btnTone2Call3;
        private TextBox txtTone2Call3;
        private Button btnTone1Call3;
        private TextBox txtTone1Call3;
        private Label label20;
        private ComboBox cmbDuty10;
        private Button btnPlay10;
        private ComboBox cmbVibrate10;
        private ComboBox cmbAlert10;
        private Button btnTone2Call10;
        private TextBox txtTone2Call10;
        private Button btnTone1Call10;
        private TextBox txtTone1Call10;
        private Label label30;
        private ComboBox cmbDuty9;
        private Button btnPlay9;
        private ComboBox cmbVibrate9;
        private ComboBox cmbAlert9;
        private Button btnTone2Call9;
        private TextBox txtTone2Call9;
        private Button btnTone1Call9;
        private TextBox txtTone1Call9;
        private Label label32;
        private ComboBox cmbDuty8;
        private Button btnPlay8;
        private ComboBox cmbVibrate8;
        private ComboBox cmbAlert8;
        private Button btnTone2Call8;
        private TextBox txtTone2Call8;
        private Button btnTone1Call8;
        private TextBox txtTone1Call8;
        private Label label22;
        private ComboBox cmbDuty7;
        private Button btnPlay7;
        private ComboBox cmbVibrate7;
        private ComboBox cmbAlert7;
        private Button btnTone2Call7;
        private TextBox txtTone2Call7;
        private Button btnTone1Call7;
        private TextBox txtTone1Call7;
        private Label label24;
        private ComboBox cmbDuty6;
        private Button btnPlay6;
        private ComboBox cmbVibrate6;
        private ComboBox cmbAlert6;
        private Button btnTone2Call6;
        private TextBox txtTone2Call6;
        private Button btnTone1Call6;
        private TextBox txtTone1Call6;
        private Label label26;
        private ComboBox cmbDuty5;
        private Button btnPlay5;
        private ComboBox cmbVibrate5;
        private ComboBox cmbAlert5;
        private Button btnTone2Call5;
        private TextBox txtTone2Call5;
        private Button btnTone1Call5;
        private TextBox txtTone1Call5;
        private Label label28;
        private ComboBox cmbGroupDuty5;
        private Button btnGroupPlay5;
        private ComboBox cmbGroupVibrate5;
        private ComboBox cmbGroupAlert5;
        private Button btnGroupCall5;
        private TextBox txtGroupCall5;
        private Label label7;
        private ComboBox cmbGroupDuty4;
        private Button btnGroupPlay4;
        private ComboBox cmbGroupVibrate4;
        private ComboBox cmbGroupAlert4;
        private Button btnGroupCall4;
        private TextBox txtGroupCall4;
        private Label label19;
        private ComboBox cmbGroupDuty3;
        private Button btnGroupPlay3;
        private ComboBox cmbGroupVibrate3;
        private ComboBox cmbGroupAlert3;
        private Button btnGroupCall3;
        private TextBox txtGroupCall3;
        private Label label21;
        private ComboBox cmbGroupDuty2;
        private Button btnGroupPlay2;
        private ComboBox cmbGroupVibrate2;
        private ComboBox cmbGroupAlert2;
        private Button btnGroupCall2;
        private TextBox txtGroupCall2;
        private Label label25;
        private ComboBox cmbGroupDuty1;
        private Button btnGroupPlay1;
        private ComboBox cmbGroupVibrate1;
        private ComboBox cmbGroupAlert1;
        private Button btnGroupCall1;
        private TextBox txtGroupCall1;
        private Label label29;
        private Label lblAddress4;
        private Label lblAddress3;
        /// <summary>
        /// The constructor limits this trackbar to five positions, 0 through 4.
        /// </summary>
        private TrackBar trackBar1;
        private Label label1;
        private Label label23;
        private Button btnClear;
        private Label lblDuty;
        #endregion

        public FrmChannel()
        {
            // InitializeComponent must run first because it creates the designer controls. The
            // list initializers below capture whatever those fields hold at that moment, so a
            // control created after this point would be stored as null.
            InitializeComponent();

            buttonPlay = new List<Button> { btnPlay1, btnPlay2, btnPlay3, btnPlay4, btnPlay5, btnPlay6, btnPlay7, btnPlay8, btnPlay9, btnPlay10, btnGroupPlay1, btnGroupPlay2, btnGroupPlay3, btnGroupPlay4, btnGroupPlay5 };
            buttonGPlay = new List<Button> { btnGroupPlay1, btnGroupPlay2, btnGroupPlay3, btnGroupPlay4, btnGroupPlay5 };
            buttonTone1Call = new List<Button> { btnTone1Call1, btnTone1Call2, btnTone1Call3, btnTone1Call4, btnTone1Call5, btnTone1Call6, btnTone1Call7, btnTone1Call8, btnTone1Call9, btnTone1Call10 };
            buttonTone2Call = new List<Button> { btnTone2Call1, btnTone2Call2, btnTone2Call3, btnTone2Call4, btnTone2Call5, btnTone2Call6, btnTone2Call7, btnTone2Call8, btnTone2Call9, btnTone2Call10 };
            buttonGroupCall = new List<Button> { btnGroupCall1, btnGroupCall2, btnGroupCall3, btnGroupCall4, btnGroupCall5 };

            textTone1Call = new List<TextBox> { txtTone1Call1, txtTone1Call2, txtTone1Call3, txtTone1Call4, txtTone1Call5, txtTone1Call6, txtTone1Call7, txtTone1Call8, txtTone1Call9, txtTone1Call10 };
            textTone2Call = new List<TextBox> { txtTone2Call1, txtTone2Call2, txtTone2Call3, txtTone2Call4, txtTone2Call5, txtTone2Call6, txtTone2Call7, txtTone2Call8, txtTone2Call9, txtTone2Call10 };
            textGroupCall = new List<TextBox> { txtGroupCall1, txtGroupCall2, txtGroupCall3, txtGroupCall4, txtGroupCall5 };

            comboAlert = new List<ComboBox> { cmbAlert1, cmbAlert2, cmbAlert3, cmbAlert4, cmbAlert5, cmbAlert6, cmbAlert7, cmbAlert8, cmbAlert9, cmbAlert10 };
            comboVibrate = new List<ComboBox> { cmbVibrate1, cmbVibrate2, cmbVibrate3, cmbVibrate4, cmbVibrate5, cmbVibrate6, cmbVibrate7, cmbVibrate8, cmbVibrate9, cmbVibrate10 };
            comboDuty = new List<ComboBox> { cmbDuty1, cmbDuty2, cmbDuty3, cmbDuty4, cmbDuty5, cmbDuty6, cmbDuty7, cmbDuty8, cmbDuty9, cmbDuty10 };
            comboGAlert = new List<ComboBox> { cmbGroupAlert1, cmbGroupAlert2, cmbGroupAlert3, cmbGroupAlert4, cmbGroupAlert5 };
            comboGVibrate = new List<ComboBox> { cmbGroupVibrate1, cmbGroupVibrate2, cmbGroupVibrate3, cmbGroupVibrate4, cmbGroupVibrate5 };
            comboGDuty = new List<ComboBox> { cmbGroupDuty1, cmbGroupDuty2, cmbGroupDuty3, cmbGroupDuty4, cmbGroupDuty5 };

            // The frequency box's own menu. Its Opening event runs ContextMenu_Opening each time
            // before the menu is shown.
            contextMenu = new ContextMenuStrip();
            cutMenuItem = new ToolStripMenuItem("Cut", null, CutText);
            copyMenuItem = new ToolStripMenuItem("Copy", null, CopyText);
            pasteMenuItem = new ToolStripMenuItem("Paste", null, PasteText);
            // Paste starts disabled. The Opening handler subscribed below is the place where menu
            // state can be changed before each display.
            pasteMenuItem.Enabled = false;
            deleteMenuItem = new ToolStripMenuItem("Delete", null, DeleteText);
            contextMenu.Items.AddRange(new ToolStripMenuItem[] { copyMenuItem, pasteMenuItem, cutMenuItem, deleteMenuItem });
            contextMenu.Items.Add(cutMenuItem);
            contextMenu.Items.Add(copyMenuItem);
            contextMenu.Items.Add(pasteMenuItem);
            contextMenu.Items.Add(deleteMenuItem);
            this.txtFrequency.ContextMenuStrip = contextMenu;
            contextMenu.Opening += new System.ComponentModel.CancelEventHandler(ContextMenu_Opening);

            // Each of these three menus is assigned to every box of its kind in the loops below,
            // so a single menu object serves all ten, or all five, rows.
            contextMenu_tone1 = new ContextMenuStrip();
            contextMenu_tone2 = new ContextMenuStrip();
            contextMenu_gtone = new ContextMenuStrip();
            cutMenuItem1 = new ToolStripMenuItem("Cut", null, CutText_Tone1);
            // Copy uses the same CopyText_Tone handler in all three tone menus, while Cut, Paste
            // and Delete each have a separate handler per menu.
            copyMenuItem1 = new ToolStripMenuItem("Copy", null, CopyText_Tone);
            pasteMenuItem1 = new ToolStripMenuItem("Paste", null, PasteText_Tone1);
            pasteMenuItem1.Enabled = false;
            deleteMenuItem1 = new ToolStripMenuItem("Delete", null, DeleteText_Tone1);
            contextMenu_tone1.Items.AddRange(new ToolStripMenuItem[] { copyMenuItem1, pasteMenuItem1, cutMenuItem1, deleteMenuItem1 });
            contextMenu_tone1.Items.Add(cutMenuItem1);
            contextMenu_tone1.Items.Add(copyMenuItem1);
            contextMenu_tone1.Items.Add(pasteMenuItem1);
            contextMenu_tone1.Items.Add(deleteMenuItem1);

            cutMenuItem2 = new ToolStripMenuItem("Cut", null, CutText_Tone2);
            copyMenuItem2 = new ToolStripMenuItem("Copy", null, CopyText_Tone);
            pasteMenuItem2 = new ToolStripMenuItem("Paste", null, PasteText_Tone2);
            pasteMenuItem2.Enabled = false;
            deleteMenuItem2 = new ToolStripMenuItem("Delete", null, DeleteText_Tone2);
            contextMenu_tone2.Items.AddRange(new ToolStripMenuItem[] { copyMenuItem2, pasteMenuItem2, cutMenuItem2, deleteMenuItem2 });
            contextMenu_tone2.Items.Add(cutMenuItem2);
            contextMenu_tone2.Items.Add(copyMenuItem2);
            contextMenu_tone2.Items.Add(pasteMenuItem2);
            contextMenu_tone2.Items.Add(deleteMenuItem2);

            cutMenuItem3 = new ToolStripMenuItem("Cut", null, CutText_Tone3);
            copyMenuItem3 = new ToolStripMenuItem("Copy", null, CopyText_Tone);
            pasteMenuItem3 = new ToolStripMenuItem("Paste", null, PasteText_Tone3);
            pasteMenuItem3.Enabled = false;
            deleteMenuItem3 = new ToolStripMenuItem("Delete", null, DeleteText_Tone3);
            contextMenu_gtone.Items.AddRange(new ToolStripMenuItem[] { copyMenuItem3, pasteMenuItem3, cutMenuItem3, deleteMenuItem3 });
            contextMenu_gtone.Items.Add(cutMenuItem3);
            contextMenu_gtone.Items.Add(copyMenuItem3);
            contextMenu_gtone.Items.Add(pasteMenuItem3);
            contextMenu_gtone.Items.Add(deleteMenuItem3);


            // Wires the ten individual rows; the bound 10 matches the length of every per-row
            // list. buttonPlay is indexed only up to 9 here, so the group play buttons at 10–14
            // are not given btnPlay_Click.
            for (int i = 0; i < 10; i++)
            {
                this.textTone1Call[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTone1Call_KeyPress);
                this.textTone2Call[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTone2Call_KeyPress);

                this.textTone1Call[i].Leave += new EventHandler(this.txtTone1Call_Leave);
                this.textTone2Call[i].Leave += new EventHandler(this.txtTone2Call_Leave);

                this.textTone1Call[i].KeyDown += new KeyEventHandler(this.txtTone1Call_KeyDown);
                this.textTone2Call[i].KeyDown += new KeyEventHandler(this.txtTone2Call_KeyDown);

                textTone1Call[i].ContextMenuStrip = contextMenu_tone1;
                textTone2Call[i].ContextMenuStrip = contextMenu_tone2;

                contextMenu_tone1.Opening += new System.ComponentModel.CancelEventHandler(ContextMenu1_Opening);
                contextMenu_tone2.Opening += new System.ComponentModel.CancelEventHandler(ContextMenu2_Opening);

                buttonTone1Call[i].Click += new System.EventHandler(this.btnTone1Call_Click);
                buttonTone2Call[i].Click += new System.EventHandler(this.btnTone2Call_Click);
                buttonPlay[i].Click += new System.EventHandler(this.btnPlay_Click);
            }

            // Wires the five group rows the same way, using the group lists and the shared group
            // menu.
            for (int i = 0; i < 5; i++)
            {
                this.textGroupCall[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupCall_KeyPress);

                this.textGroupCall[i].Leave += new EventHandler(this.txtGroupCall_Leave);

                this.textGroupCall[i].KeyDown += new KeyEventHandler(this.txtGroupCall_KeyDown);

                textGroupCall[i].ContextMenuStrip = contextMenu_gtone;

                contextMenu_gtone.Opening += new System.ComponentModel.CancelEventHandler(ContextMenu3_Opening);

                buttonGroupCall[i].Click += new System.EventHandler(this.btnGroupCall_Click);
                buttonGPlay[i].Click += new System.EventHandler(this.btnGroupPlay_Click);
            }

            // Five slider positions, 0 through 4.
            trackBar1.Minimum = 0;
            trackBar1.Maximum = 4;
        }

        /// <summary>
        /// Adds the Win32 extended style WS_EX_COMPOSITED (0x02000000) to the form's window. With
        /// it, Windows paints the form and all its child controls together with double buffering,
        /// which reduces flicker on a form that holds this many controls. The style is read when
        /// the window handle is created, so it applies from the first display.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x02000000;
                return param;
            }
        }
        #region Event

        /// <summary>
        /// Fills every selection combo with its fixed choices, then checks the serial ports.
        /// Items.Add appends, so calling this twice would list each choice twice; it runs from
        /// FrmChannel_Load. The order of the Add calls sets each string's SelectedIndex, so
        /// reordering them changes the index that any reader of these combos gets.
        /// </summary>
        private void Init_Setting()
        {
            // Fifteen alert choices, matching the j < 15 loops below: "Standard" is index 0,
            // "Music 1" index 2 and "Custom Alert 5" index 14.
            string[] sAlertType = { "Standard", "Continuous", "Music 1", "Music 2", "Music 3", "Music 4", "Music 5", "Music 6", "Music 7", "Music 8", "Custom Alert 1", "Custom Alert 2", "Custom Alert 3", "Custom Alert 4", "Custom Alert 5" };
            // Both two-entry arrays are walked by the same k < 2 loop, so they must stay the same
            // length.
            string[] sDuty = { "Off", "On" };
            string[] sVibratePagerType = { "Standard", "Pulsed" };

            // Tone systems get indices 0–4 in this order; for example, "Plectron" becomes index 2.
            cmbToneSystem.Items.Add("Pritatro");
            cmbToneSystem.Items.Add("GE");
            cmbToneSystem.Items.Add("Plectron");
            cmbToneSystem.Items.Add("User");
            cmbToneSystem.Items.Add("Fast Plectron");

            // Eleven options at indices 0–10, with "R168 (None)" last at index 10.
            cmbOption.Items.Add("R468");
            cmbOption.Items.Add("R130");
            cmbOption.Items.Add("R97");
            cmbOption.Items.Add("STD");
            cmbOption.Items.Add("R134");
            cmbOption.Items.Add("R138");
            cmbOption.Items.Add("R362");
            cmbOption.Items.Add("R177");
            cmbOption.Items.Add("R60");
            cmbOption.Items.Add("R621");
            cmbOption.Items.Add("R168 (None)");

            // Eight reset modes at indices 0–7, from "Automatic" at 0 to "Muted Revert N" at 7.
            cmbReset.Items.Add("Automatic");
            cmbReset.Items.Add("Delayed N");
            cmbReset.Items.Add("Revert");
            cmbReset.Items.Add("Manual");
            cmbReset.Items.Add("Timeout");
            cmbReset.Items.Add("Revert N");
            cmbReset.Items.Add("Muted Delayed N");
            cmbReset.Items.Add("Muted Revert N");

            // For each of the ten rows, the alert combo gets all 15 alert strings, and the duty
            // and vibrate combos get their two choices. In a duty combo, index 0 is "Off" and
            // index 1 is "On".
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 15; j++)
                {
                    comboAlert[i].Items.Add(sAlertType[j]);
                }
                for (int k = 0; k < 2; k++)
                {
                    comboDuty[i].Items.Add(sDuty[k]);
                    comboVibrate[i].Items.Add(sVibratePagerType[k]);
                }
            }

            // The same filling for the five group rows, through the group combo lists.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 15; j++)
                {
                    comboGAlert[i].Items.Add(sAlertType[j]);
                }
                for (int k = 0; k < 2; k++)
                {
                    comboGDuty[i].Items.Add(sDuty[k]);
                    comboGVibrate[i].Items.Add(sVibratePagerType[k]);
                }
            }

            // If no serial port is found, Pager_Play_ALL_ON_OFF is called with false; otherwise
            // UserVariable._bPlayStop is set to true. The branch is chosen from the port count at
            // the moment the form loads.
            if (SerialCommunication.GetSerialPort().Count == 0)
            {
                Pager_Play_ALL_ON_OFF(false);
            }
            else
            {
                UserVariable._bPlayStop = true;

            }
        }


        /// <summary>
        /// Runs Init_Setting as the form loads, after the constructor has already built the control
        /// lists that it fills.
        /// </summary>
        private void FrmChannel_Load(object sender, EventArgs e) //폼로드(프로그램 실행시 필요한 조건들)
        {
            Init_Setting();
        }

        #endregion

        /// <summary>
        /// Detaches the change handlers from the frequency box, the reset, bandwidth, tone-system
        /// and option combos, every tone and group text box, every alert, vibrate and duty combo
        /// and the trackbar, and clears _bchange_tone. Afterwards, setting Text or SelectedIndex
        /// from code still raises the events, but no handler responds. Removing a delegate that was
        /// never added does nothing in C#, so calling this twice, or before the handlers are
        /// attached, does not throw.
        /// </summary>
        public void Handler_Remove()
        {
            this._bchange_tone = false;
            this.txtFrequency.TextChanged -= new System.EventHandler(this.txtFrequency_TextChanged);
            this.cmbReset.SelectedIndexChanged -= new System.EventHandler(this.cmbReset_SelectedIndexChanged);
            this.cmbBW.SelectedIndexChanged -= new System.EventHandler(this.cmbBW_SelectedIndexChanged);
            this.cmbToneSystem.SelectedIndexChanged -= new System.EventHandler(this.cmbToneSystem_SelectedIndexChanged);
            this.cmbOption.SelectedIndexChanged -= new System.EventHandler(this.cmbOption_SelectedIndexChanged);

            // The alert and vibrate combos and both kinds of tone box each share one handler
            // across all ten rows, so a single loop over the lists detaches them.
            for (int i = 0; i < 10; i++)
            {
                this.comboAlert[i].SelectedIndexChanged -= new System.EventHandler(this.cmbAlert_SelectedIndexChanged);
                this.comboVibrate[i].SelectedIndexChanged -= new System.EventHandler(this.cmbVibrate_SelectedIndexChanged);

                this.textTone1Call[i].TextChanged -= new System.EventHandler(this.txtTone1Call_TextChanged);
                this.textTone2Call[i].TextChanged -= new System.EventHandler(this.txtTone2Call_TextChanged);
            }

            // The same detaching for the five group rows: group alert, group vibrate and group
            // text boxes each share one handler.
            for (int i = 0; i < 5; i++)
            {
                this.comboGAlert[i].SelectedIndexChanged -= new System.EventHandler(this.cmbGroupAlert_SelectedIndexChanged);
                this.comboGVibrate[i].SelectedIndexChanged -= new System.EventHandler(this.cmbGroupVibrate_SelectedIndexChanged);
                this.textGroupCall[i].TextChanged -= new System.EventHandler(this.txtGroupCall_TextChanged);

            }

            // Each duty combo has its own handler method, so these are detached one at a time
            // instead of through comboDuty.
            cmbDuty1.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty1_SelectedIndexChanged);
            cmbDuty2.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty2_SelectedIndexChanged);
            cmbDuty3.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty3_SelectedIndexChanged);
            cmbDuty4.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty4_SelectedIndexChanged);
            cmbDuty5.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty5_SelectedIndexChanged);
            cmbDuty6.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty6_SelectedIndexChanged);
            cmbDuty7.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty7_SelectedIndexChanged);
            cmbDuty8.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty8_SelectedIndexChanged);
            cmbDuty9.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty9_SelectedIndexChanged);
            cmbDuty10.SelectedIndexChanged -= new System.EventHandler(this.cmbDuty10_SelectedIndexChanged);

            // The group duty combos also have one handler each, so they are detached individually
            // as well.
            cmbGroupDuty1.SelectedIndexChanged -= new System.EventHandler(this.cmbGroupDuty1_SelectedIndexChanged);
            cmbGroupDuty2.SelectedIndexChanged -= new System.EventHandler(this.cmbGroupDuty2_SelectedIndexChanged);
            cmbGroupDuty3.SelectedIndexChanged -= new System.EventHandler(this.cmbGroupDuty3_SelectedIndexChanged);
            cmbGroupDuty4.SelectedIndexChanged -= new System.EventHandler(this.cmbGroupDuty4_SelectedIndexChanged);
            cmbGroupDuty5.SelectedIndexChanged -= new System.EventHandler(this.cmbGroupDuty5_SelectedIndexChanged);

            // Scroll fires when the slider is moved with the mouse or keyboard, so after this
            // line, user moves of trackBar1 reach no handler until it is reattached.
            trackBar1.Scroll -= new System.EventHandler(this.TrackBar1_Scroll);
        }

    }
}
