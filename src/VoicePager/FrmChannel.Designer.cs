namespace VoicePager
{
    partial class FrmChannel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbBW = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbReset = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbOption = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbToneSystem = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTone1Call1 = new System.Windows.Forms.TextBox();
            this.btnTone1Call1 = new System.Windows.Forms.Button();
            this.btnTone2Call1 = new System.Windows.Forms.Button();
            this.txtTone2Call1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbAlert1 = new System.Windows.Forms.ComboBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbDuty1 = new System.Windows.Forms.ComboBox();
            this.btnPlay1 = new System.Windows.Forms.Button();
            this.cmbVibrate1 = new System.Windows.Forms.ComboBox();
            this.cmbDuty2 = new System.Windows.Forms.ComboBox();
            this.btnPlay2 = new System.Windows.Forms.Button();
            this.cmbVibrate2 = new System.Windows.Forms.ComboBox();
            this.cmbAlert2 = new System.Windows.Forms.ComboBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.btnTone2Call2 = new System.Windows.Forms.Button();
            this.txtTone2Call2 = new System.Windows.Forms.TextBox();
            this.btnTone1Call2 = new System.Windows.Forms.Button();
            this.txtTone1Call2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbDuty4 = new System.Windows.Forms.ComboBox();
            this.btnPlay4 = new System.Windows.Forms.Button();
            this.cmbVibrate4 = new System.Windows.Forms.ComboBox();
            this.cmbAlert4 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call4 = new System.Windows.Forms.Button();
            this.txtTone2Call4 = new System.Windows.Forms.TextBox();
            this.btnTone1Call4 = new System.Windows.Forms.Button();
            this.txtTone1Call4 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbDuty3 = new System.Windows.Forms.ComboBox();
            this.btnPlay3 = new System.Windows.Forms.Button();
            this.cmbVibrate3 = new System.Windows.Forms.ComboBox();
            this.cmbAlert3 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call3 = new System.Windows.Forms.Button();
            this.txtTone2Call3 = new System.Windows.Forms.TextBox();
            this.btnTone1Call3 = new System.Windows.Forms.Button();
            this.txtTone1Call3 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbDuty10 = new System.Windows.Forms.ComboBox();
            this.btnPlay10 = new System.Windows.Forms.Button();
            this.cmbVibrate10 = new System.Windows.Forms.ComboBox();
            this.cmbAlert10 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call10 = new System.Windows.Forms.Button();
            this.txtTone2Call10 = new System.Windows.Forms.TextBox();
            this.btnTone1Call10 = new System.Windows.Forms.Button();
            this.txtTone1Call10 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbDuty9 = new System.Windows.Forms.ComboBox();
            this.btnPlay9 = new System.Windows.Forms.Button();
            this.cmbVibrate9 = new System.Windows.Forms.ComboBox();
            this.cmbAlert9 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call9 = new System.Windows.Forms.Button();
            this.txtTone2Call9 = new System.Windows.Forms.TextBox();
            this.btnTone1Call9 = new System.Windows.Forms.Button();
            this.txtTone1Call9 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbDuty8 = new System.Windows.Forms.ComboBox();
            this.btnPlay8 = new System.Windows.Forms.Button();
            this.cmbVibrate8 = new System.Windows.Forms.ComboBox();
            this.cmbAlert8 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call8 = new System.Windows.Forms.Button();
            this.txtTone2Call8 = new System.Windows.Forms.TextBox();
            this.btnTone1Call8 = new System.Windows.Forms.Button();
            this.txtTone1Call8 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbDuty7 = new System.Windows.Forms.ComboBox();
            this.btnPlay7 = new System.Windows.Forms.Button();
            this.cmbVibrate7 = new System.Windows.Forms.ComboBox();
            this.cmbAlert7 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call7 = new System.Windows.Forms.Button();
            this.txtTone2Call7 = new System.Windows.Forms.TextBox();
            this.btnTone1Call7 = new System.Windows.Forms.Button();
            this.txtTone1Call7 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbDuty6 = new System.Windows.Forms.ComboBox();
            this.btnPlay6 = new System.Windows.Forms.Button();
            this.cmbVibrate6 = new System.Windows.Forms.ComboBox();
            this.cmbAlert6 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call6 = new System.Windows.Forms.Button();
            this.txtTone2Call6 = new System.Windows.Forms.TextBox();
            this.btnTone1Call6 = new System.Windows.Forms.Button();
            this.txtTone1Call6 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbDuty5 = new System.Windows.Forms.ComboBox();
            this.btnPlay5 = new System.Windows.Forms.Button();
            this.cmbVibrate5 = new System.Windows.Forms.ComboBox();
            this.cmbAlert5 = new System.Windows.Forms.ComboBox();
            this.btnTone2Call5 = new System.Windows.Forms.Button();
            this.txtTone2Call5 = new System.Windows.Forms.TextBox();
            this.btnTone1Call5 = new System.Windows.Forms.Button();
            this.txtTone1Call5 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbGroupDuty5 = new System.Windows.Forms.ComboBox();
            this.btnGroupPlay5 = new System.Windows.Forms.Button();
            this.cmbGroupVibrate5 = new System.Windows.Forms.ComboBox();
            this.cmbGroupAlert5 = new System.Windows.Forms.ComboBox();
            this.btnGroupCall5 = new System.Windows.Forms.Button();
            this.txtGroupCall5 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbGroupDuty4 = new System.Windows.Forms.ComboBox();
            this.btnGroupPlay4 = new System.Windows.Forms.Button();
            this.cmbGroupVibrate4 = new System.Windows.Forms.ComboBox();
            this.cmbGroupAlert4 = new System.Windows.Forms.ComboBox();
            this.btnGroupCall4 = new System.Windows.Forms.Button();
            this.txtGroupCall4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbGroupDuty3 = new System.Windows.Forms.ComboBox();
            this.btnGroupPlay3 = new System.Windows.Forms.Button();
            this.cmbGroupVibrate3 = new System.Windows.Forms.ComboBox();
            this.cmbGroupAlert3 = new System.Windows.Forms.ComboBox();
            this.btnGroupCall3 = new System.Windows.Forms.Button();
            this.txtGroupCall3 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbGroupDuty2 = new System.Windows.Forms.ComboBox();
            this.btnGroupPlay2 = new System.Windows.Forms.Button();
            this.cmbGroupVibrate2 = new System.Windows.Forms.ComboBox();
            this.cmbGroupAlert2 = new System.Windows.Forms.ComboBox();
            this.btnGroupCall2 = new System.Windows.Forms.Button();
            this.txtGroupCall2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbGroupDuty1 = new System.Windows.Forms.ComboBox();
            this.btnGroupPlay1 = new System.Windows.Forms.Button();
            this.cmbGroupVibrate1 = new System.Windows.Forms.ComboBox();
            this.cmbGroupAlert1 = new System.Windows.Forms.ComboBox();
            this.btnGroupCall1 = new System.Windows.Forms.Button();
            this.txtGroupCall1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lblAddress4 = new System.Windows.Forms.Label();
            this.lblAddress3 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblDuty = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFrequency
            // 
            this.txtFrequency.Location = new System.Drawing.Point(135, 22);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(110, 23);
            this.txtFrequency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrequency_KeyDown);
            this.txtFrequency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFrequency_KeyPress);
            this.txtFrequency.Leave += new System.EventHandler(this.txtFrequency_Leave);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 15);
            this.label12.Text = "Rx Frequency (MHz)";
            this.label12.AutoSize = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 15);
            this.label13.Text = "Bandwidth";
            this.label13.AutoSize = true;
            // 
            // cmbBW
            // 
            this.cmbBW.Location = new System.Drawing.Point(135, 56);
            this.cmbBW.Name = "cmbBW";
            this.cmbBW.Size = new System.Drawing.Size(110, 23);
            this.cmbBW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBW.FormattingEnabled = true;
            this.cmbBW.Items.AddRange(new object[] {
                "Wide",
                "Narrow"});
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 94);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 15);
            this.label14.Text = "Reset Mode";
            this.label14.AutoSize = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.txtFrequency);
            this.groupBox4.Controls.Add(this.cmbBW);
            this.groupBox4.Controls.Add(this.cmbReset);
            this.groupBox4.Controls.Add(this.cmbToneSystem);
            this.groupBox4.Controls.Add(this.cmbOption);
            this.groupBox4.Controls.Add(this.numericUpDown1);
            this.groupBox4.Controls.Add(this.lblUnit);
            this.groupBox4.Controls.Add(this.trackBar1);
            this.groupBox4.Location = new System.Drawing.Point(12, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(736, 128);
            this.groupBox4.Text = "Channel Settings";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(262, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 15);
            this.label15.Text = "Reset Timer";
            this.label15.AutoSize = true;
            // 
            // cmbReset
            // 
            this.cmbReset.Location = new System.Drawing.Point(135, 90);
            this.cmbReset.Name = "cmbReset";
            this.cmbReset.Size = new System.Drawing.Size(110, 23);
            this.cmbReset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReset.FormattingEnabled = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lblAddress1);
            this.groupBox1.Controls.Add(this.txtTone1Call1);
            this.groupBox1.Controls.Add(this.btnTone1Call1);
            this.groupBox1.Controls.Add(this.txtTone2Call1);
            this.groupBox1.Controls.Add(this.btnTone2Call1);
            this.groupBox1.Controls.Add(this.cmbAlert1);
            this.groupBox1.Controls.Add(this.cmbVibrate1);
            this.groupBox1.Controls.Add(this.cmbDuty1);
            this.groupBox1.Controls.Add(this.btnPlay1);
            this.groupBox1.Controls.Add(this.lblAddress2);
            this.groupBox1.Controls.Add(this.txtTone1Call2);
            this.groupBox1.Controls.Add(this.btnTone1Call2);
            this.groupBox1.Controls.Add(this.txtTone2Call2);
            this.groupBox1.Controls.Add(this.btnTone2Call2);
            this.groupBox1.Controls.Add(this.cmbAlert2);
            this.groupBox1.Controls.Add(this.cmbVibrate2);
            this.groupBox1.Controls.Add(this.cmbDuty2);
            this.groupBox1.Controls.Add(this.btnPlay2);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtTone1Call3);
            this.groupBox1.Controls.Add(this.btnTone1Call3);
            this.groupBox1.Controls.Add(this.txtTone2Call3);
            this.groupBox1.Controls.Add(this.btnTone2Call3);
            this.groupBox1.Controls.Add(this.cmbAlert3);
            this.groupBox1.Controls.Add(this.cmbVibrate3);
            this.groupBox1.Controls.Add(this.cmbDuty3);
            this.groupBox1.Controls.Add(this.btnPlay3);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtTone1Call4);
            this.groupBox1.Controls.Add(this.btnTone1Call4);
            this.groupBox1.Controls.Add(this.txtTone2Call4);
            this.groupBox1.Controls.Add(this.btnTone2Call4);
            this.groupBox1.Controls.Add(this.cmbAlert4);
            this.groupBox1.Controls.Add(this.cmbVibrate4);
            this.groupBox1.Controls.Add(this.cmbDuty4);
            this.groupBox1.Controls.Add(this.btnPlay4);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtTone1Call5);
            this.groupBox1.Controls.Add(this.btnTone1Call5);
            this.groupBox1.Controls.Add(this.txtTone2Call5);
            this.groupBox1.Controls.Add(this.btnTone2Call5);
            this.groupBox1.Controls.Add(this.cmbAlert5);
            this.groupBox1.Controls.Add(this.cmbVibrate5);
            this.groupBox1.Controls.Add(this.cmbDuty5);
            this.groupBox1.Controls.Add(this.btnPlay5);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtTone1Call6);
            this.groupBox1.Controls.Add(this.btnTone1Call6);
            this.groupBox1.Controls.Add(this.txtTone2Call6);
            this.groupBox1.Controls.Add(this.btnTone2Call6);
            this.groupBox1.Controls.Add(this.cmbAlert6);
            this.groupBox1.Controls.Add(this.cmbVibrate6);
            this.groupBox1.Controls.Add(this.cmbDuty6);
            this.groupBox1.Controls.Add(this.btnPlay6);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtTone1Call7);
            this.groupBox1.Controls.Add(this.btnTone1Call7);
            this.groupBox1.Controls.Add(this.txtTone2Call7);
            this.groupBox1.Controls.Add(this.btnTone2Call7);
            this.groupBox1.Controls.Add(this.cmbAlert7);
            this.groupBox1.Controls.Add(this.cmbVibrate7);
            this.groupBox1.Controls.Add(this.cmbDuty7);
            this.groupBox1.Controls.Add(this.btnPlay7);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtTone1Call8);
            this.groupBox1.Controls.Add(this.btnTone1Call8);
            this.groupBox1.Controls.Add(this.txtTone2Call8);
            this.groupBox1.Controls.Add(this.btnTone2Call8);
            this.groupBox1.Controls.Add(this.cmbAlert8);
            this.groupBox1.Controls.Add(this.cmbVibrate8);
            this.groupBox1.Controls.Add(this.cmbDuty8);
            this.groupBox1.Controls.Add(this.btnPlay8);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtTone1Call9);
            this.groupBox1.Controls.Add(this.btnTone1Call9);
            this.groupBox1.Controls.Add(this.txtTone2Call9);
            this.groupBox1.Controls.Add(this.btnTone2Call9);
            this.groupBox1.Controls.Add(this.cmbAlert9);
            this.groupBox1.Controls.Add(this.cmbVibrate9);
            this.groupBox1.Controls.Add(this.cmbDuty9);
            this.groupBox1.Controls.Add(this.btnPlay9);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.txtTone1Call10);
            this.groupBox1.Controls.Add(this.btnTone1Call10);
            this.groupBox1.Controls.Add(this.txtTone2Call10);
            this.groupBox1.Controls.Add(this.btnTone2Call10);
            this.groupBox1.Controls.Add(this.cmbAlert10);
            this.groupBox1.Controls.Add(this.cmbVibrate10);
            this.groupBox1.Controls.Add(this.cmbDuty10);
            this.groupBox1.Controls.Add(this.btnPlay10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.txtGroupCall1);
            this.groupBox1.Controls.Add(this.btnGroupCall1);
            this.groupBox1.Controls.Add(this.cmbGroupAlert1);
            this.groupBox1.Controls.Add(this.cmbGroupVibrate1);
            this.groupBox1.Controls.Add(this.cmbGroupDuty1);
            this.groupBox1.Controls.Add(this.btnGroupPlay1);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtGroupCall2);
            this.groupBox1.Controls.Add(this.btnGroupCall2);
            this.groupBox1.Controls.Add(this.cmbGroupAlert2);
            this.groupBox1.Controls.Add(this.cmbGroupVibrate2);
            this.groupBox1.Controls.Add(this.cmbGroupDuty2);
            this.groupBox1.Controls.Add(this.btnGroupPlay2);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtGroupCall3);
            this.groupBox1.Controls.Add(this.btnGroupCall3);
            this.groupBox1.Controls.Add(this.cmbGroupAlert3);
            this.groupBox1.Controls.Add(this.cmbGroupVibrate3);
            this.groupBox1.Controls.Add(this.cmbGroupDuty3);
            this.groupBox1.Controls.Add(this.btnGroupPlay3);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtGroupCall4);
            this.groupBox1.Controls.Add(this.btnGroupCall4);
            this.groupBox1.Controls.Add(this.cmbGroupAlert4);
            this.groupBox1.Controls.Add(this.cmbGroupVibrate4);
            this.groupBox1.Controls.Add(this.cmbGroupDuty4);
            this.groupBox1.Controls.Add(this.btnGroupPlay4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtGroupCall5);
            this.groupBox1.Controls.Add(this.btnGroupCall5);
            this.groupBox1.Controls.Add(this.cmbGroupAlert5);
            this.groupBox1.Controls.Add(this.cmbGroupVibrate5);
            this.groupBox1.Controls.Add(this.cmbGroupDuty5);
            this.groupBox1.Controls.Add(this.btnGroupPlay5);
            this.groupBox1.Controls.Add(this.lblAddress3);
            this.groupBox1.Controls.Add(this.lblAddress4);
            this.groupBox1.Location = new System.Drawing.Point(12, 142);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 500);
            this.groupBox1.Text = "Call Address";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(355, 90);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(70, 23);
            this.numericUpDown1.DecimalPlaces = 1;
            this.numericUpDown1.Increment = new decimal(new int[] {
                5,
                0,
                0,
                65536});
            this.numericUpDown1.Maximum = new decimal(new int[] {
                1275,
                0,
                0,
                65536});
            this.numericUpDown1.Minimum = new decimal(new int[] {
                5,
                0,
                0,
                65536});
            this.numericUpDown1.Value = new decimal(new int[] {
                35,
                0,
                0,
                65536});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyDown);
            this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(430, 94);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(26, 15);
            this.lblUnit.Text = "sec";
            this.lblUnit.AutoSize = true;
            // 
            // cmbOption
            // 
            this.cmbOption.Location = new System.Drawing.Point(355, 56);
            this.cmbOption.Name = "cmbOption";
            this.cmbOption.Size = new System.Drawing.Size(120, 23);
            this.cmbOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOption.FormattingEnabled = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(262, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.Text = "Call Option";
            this.label3.AutoSize = true;
            // 
            // cmbToneSystem
            // 
            this.cmbToneSystem.Location = new System.Drawing.Point(355, 22);
            this.cmbToneSystem.Name = "cmbToneSystem";
            this.cmbToneSystem.Size = new System.Drawing.Size(120, 23);
            this.cmbToneSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToneSystem.FormattingEnabled = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(262, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.Text = "Tone System";
            this.label2.AutoSize = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(85, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 15);
            this.label5.Text = "Tone 1 (Hz)";
            this.label5.AutoSize = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(190, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 15);
            this.label4.Text = "Tone 2 (Hz)";
            this.label4.AutoSize = true;
            // 
            // txtTone1Call1
            // 
            this.txtTone1Call1.Location = new System.Drawing.Point(85, 42);
            this.txtTone1Call1.Name = "txtTone1Call1";
            this.txtTone1Call1.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call1
            // 
            this.btnTone1Call1.Location = new System.Drawing.Point(157, 42);
            this.btnTone1Call1.Name = "btnTone1Call1";
            this.btnTone1Call1.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call1.Text = "...";
            this.btnTone1Call1.UseVisualStyleBackColor = true;
            // 
            // btnTone2Call1
            // 
            this.btnTone2Call1.Location = new System.Drawing.Point(262, 42);
            this.btnTone2Call1.Name = "btnTone2Call1";
            this.btnTone2Call1.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call1.Text = "...";
            this.btnTone2Call1.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call1
            // 
            this.txtTone2Call1.Location = new System.Drawing.Point(190, 42);
            this.txtTone2Call1.Name = "txtTone2Call1";
            this.txtTone2Call1.Size = new System.Drawing.Size(70, 23);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(300, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 15);
            this.label6.Text = "Alert";
            this.label6.AutoSize = true;
            // 
            // cmbAlert1
            // 
            this.cmbAlert1.Location = new System.Drawing.Point(300, 42);
            this.cmbAlert1.Name = "cmbAlert1";
            this.cmbAlert1.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert1.FormattingEnabled = true;
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(12, 46);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(70, 15);
            this.lblAddress1.Text = "A - B";
            this.lblAddress1.AutoSize = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(430, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 15);
            this.label16.Text = "Vibrate";
            this.label16.AutoSize = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(520, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 15);
            this.label10.Text = "Duty";
            this.label10.AutoSize = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(588, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 15);
            this.label11.Text = "Play";
            this.label11.AutoSize = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(85, 328);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 15);
            this.label8.Text = "Group Tone (Hz)";
            this.label8.AutoSize = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(300, 328);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 15);
            this.label9.Text = "Group Alert";
            this.label9.AutoSize = true;
            // 
            // cmbDuty1
            // 
            this.cmbDuty1.Location = new System.Drawing.Point(520, 42);
            this.cmbDuty1.Name = "cmbDuty1";
            this.cmbDuty1.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty1.FormattingEnabled = true;
            // 
            // btnPlay1
            // 
            this.btnPlay1.Location = new System.Drawing.Point(588, 42);
            this.btnPlay1.Name = "btnPlay1";
            this.btnPlay1.Size = new System.Drawing.Size(30, 23);
            this.btnPlay1.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay1.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate1
            // 
            this.cmbVibrate1.Location = new System.Drawing.Point(430, 42);
            this.cmbVibrate1.Name = "cmbVibrate1";
            this.cmbVibrate1.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate1.FormattingEnabled = true;
            // 
            // cmbDuty2
            // 
            this.cmbDuty2.Location = new System.Drawing.Point(520, 70);
            this.cmbDuty2.Name = "cmbDuty2";
            this.cmbDuty2.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty2.FormattingEnabled = true;
            // 
            // btnPlay2
            // 
            this.btnPlay2.Location = new System.Drawing.Point(588, 70);
            this.btnPlay2.Name = "btnPlay2";
            this.btnPlay2.Size = new System.Drawing.Size(30, 23);
            this.btnPlay2.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay2.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate2
            // 
            this.cmbVibrate2.Location = new System.Drawing.Point(430, 70);
            this.cmbVibrate2.Name = "cmbVibrate2";
            this.cmbVibrate2.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate2.FormattingEnabled = true;
            // 
            // cmbAlert2
            // 
            this.cmbAlert2.Location = new System.Drawing.Point(300, 70);
            this.cmbAlert2.Name = "cmbAlert2";
            this.cmbAlert2.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert2.FormattingEnabled = true;
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(12, 74);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(70, 15);
            this.lblAddress2.Text = "";
            this.lblAddress2.AutoSize = true;
            // 
            // btnTone2Call2
            // 
            this.btnTone2Call2.Location = new System.Drawing.Point(262, 70);
            this.btnTone2Call2.Name = "btnTone2Call2";
            this.btnTone2Call2.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call2.Text = "...";
            this.btnTone2Call2.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call2
            // 
            this.txtTone2Call2.Location = new System.Drawing.Point(190, 70);
            this.txtTone2Call2.Name = "txtTone2Call2";
            this.txtTone2Call2.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call2
            // 
            this.btnTone1Call2.Location = new System.Drawing.Point(157, 70);
            this.btnTone1Call2.Name = "btnTone1Call2";
            this.btnTone1Call2.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call2.Text = "...";
            this.btnTone1Call2.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call2
            // 
            this.txtTone1Call2.Location = new System.Drawing.Point(85, 70);
            this.txtTone1Call2.Name = "txtTone1Call2";
            this.txtTone1Call2.Size = new System.Drawing.Size(70, 23);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(12, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.Text = "Address";
            this.label18.AutoSize = true;
            // 
            // cmbDuty4
            // 
            this.cmbDuty4.Location = new System.Drawing.Point(520, 126);
            this.cmbDuty4.Name = "cmbDuty4";
            this.cmbDuty4.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty4.FormattingEnabled = true;
            // 
            // btnPlay4
            // 
            this.btnPlay4.Location = new System.Drawing.Point(588, 126);
            this.btnPlay4.Name = "btnPlay4";
            this.btnPlay4.Size = new System.Drawing.Size(30, 23);
            this.btnPlay4.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay4.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate4
            // 
            this.cmbVibrate4.Location = new System.Drawing.Point(430, 126);
            this.cmbVibrate4.Name = "cmbVibrate4";
            this.cmbVibrate4.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate4.FormattingEnabled = true;
            // 
            // cmbAlert4
            // 
            this.cmbAlert4.Location = new System.Drawing.Point(300, 126);
            this.cmbAlert4.Name = "cmbAlert4";
            this.cmbAlert4.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert4.FormattingEnabled = true;
            // 
            // btnTone2Call4
            // 
            this.btnTone2Call4.Location = new System.Drawing.Point(262, 126);
            this.btnTone2Call4.Name = "btnTone2Call4";
            this.btnTone2Call4.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call4.Text = "...";
            this.btnTone2Call4.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call4
            // 
            this.txtTone2Call4.Location = new System.Drawing.Point(190, 126);
            this.txtTone2Call4.Name = "txtTone2Call4";
            this.txtTone2Call4.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call4
            // 
            this.btnTone1Call4.Location = new System.Drawing.Point(157, 126);
            this.btnTone1Call4.Name = "btnTone1Call4";
            this.btnTone1Call4.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call4.Text = "...";
            this.btnTone1Call4.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call4
            // 
            this.txtTone1Call4.Location = new System.Drawing.Point(85, 126);
            this.txtTone1Call4.Name = "txtTone1Call4";
            this.txtTone1Call4.Size = new System.Drawing.Size(70, 23);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(12, 130);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 15);
            this.label17.Text = "Address 4";
            this.label17.AutoSize = true;
            // 
            // cmbDuty3
            // 
            this.cmbDuty3.Location = new System.Drawing.Point(520, 98);
            this.cmbDuty3.Name = "cmbDuty3";
            this.cmbDuty3.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty3.FormattingEnabled = true;
            // 
            // btnPlay3
            // 
            this.btnPlay3.Location = new System.Drawing.Point(588, 98);
            this.btnPlay3.Name = "btnPlay3";
            this.btnPlay3.Size = new System.Drawing.Size(30, 23);
            this.btnPlay3.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay3.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate3
            // 
            this.cmbVibrate3.Location = new System.Drawing.Point(430, 98);
            this.cmbVibrate3.Name = "cmbVibrate3";
            this.cmbVibrate3.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate3.FormattingEnabled = true;
            // 
            // cmbAlert3
            // 
            this.cmbAlert3.Location = new System.Drawing.Point(300, 98);
            this.cmbAlert3.Name = "cmbAlert3";
            this.cmbAlert3.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert3.FormattingEnabled = true;
            // 
            // btnTone2Call3
            // 
            this.btnTone2Call3.Location = new System.Drawing.Point(262, 98);
            this.btnTone2Call3.Name = "btnTone2Call3";
            this.btnTone2Call3.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call3.Text = "...";
            this.btnTone2Call3.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call3
            // 
            this.txtTone2Call3.Location = new System.Drawing.Point(190, 98);
            this.txtTone2Call3.Name = "txtTone2Call3";
            this.txtTone2Call3.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call3
            // 
            this.btnTone1Call3.Location = new System.Drawing.Point(157, 98);
            this.btnTone1Call3.Name = "btnTone1Call3";
            this.btnTone1Call3.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call3.Text = "...";
            this.btnTone1Call3.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call3
            // 
            this.txtTone1Call3.Location = new System.Drawing.Point(85, 98);
            this.txtTone1Call3.Name = "txtTone1Call3";
            this.txtTone1Call3.Size = new System.Drawing.Size(70, 23);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 15);
            this.label20.Text = "Address 3";
            this.label20.AutoSize = true;
            // 
            // cmbDuty10
            // 
            this.cmbDuty10.Location = new System.Drawing.Point(520, 294);
            this.cmbDuty10.Name = "cmbDuty10";
            this.cmbDuty10.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty10.FormattingEnabled = true;
            // 
            // btnPlay10
            // 
            this.btnPlay10.Location = new System.Drawing.Point(588, 294);
            this.btnPlay10.Name = "btnPlay10";
            this.btnPlay10.Size = new System.Drawing.Size(30, 23);
            this.btnPlay10.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay10.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate10
            // 
            this.cmbVibrate10.Location = new System.Drawing.Point(430, 294);
            this.cmbVibrate10.Name = "cmbVibrate10";
            this.cmbVibrate10.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate10.FormattingEnabled = true;
            // 
            // cmbAlert10
            // 
            this.cmbAlert10.Location = new System.Drawing.Point(300, 294);
            this.cmbAlert10.Name = "cmbAlert10";
            this.cmbAlert10.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert10.FormattingEnabled = true;
            // 
            // btnTone2Call10
            // 
            this.btnTone2Call10.Location = new System.Drawing.Point(262, 294);
            this.btnTone2Call10.Name = "btnTone2Call10";
            this.btnTone2Call10.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call10.Text = "...";
            this.btnTone2Call10.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call10
            // 
            this.txtTone2Call10.Location = new System.Drawing.Point(190, 294);
            this.txtTone2Call10.Name = "txtTone2Call10";
            this.txtTone2Call10.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call10
            // 
            this.btnTone1Call10.Location = new System.Drawing.Point(157, 294);
            this.btnTone1Call10.Name = "btnTone1Call10";
            this.btnTone1Call10.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call10.Text = "...";
            this.btnTone1Call10.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call10
            // 
            this.txtTone1Call10.Location = new System.Drawing.Point(85, 294);
            this.txtTone1Call10.Name = "txtTone1Call10";
            this.txtTone1Call10.Size = new System.Drawing.Size(70, 23);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(12, 298);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 15);
            this.label30.Text = "Address 10";
            this.label30.AutoSize = true;
            // 
            // cmbDuty9
            // 
            this.cmbDuty9.Location = new System.Drawing.Point(520, 266);
            this.cmbDuty9.Name = "cmbDuty9";
            this.cmbDuty9.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty9.FormattingEnabled = true;
            // 
            // btnPlay9
            // 
            this.btnPlay9.Location = new System.Drawing.Point(588, 266);
            this.btnPlay9.Name = "btnPlay9";
            this.btnPlay9.Size = new System.Drawing.Size(30, 23);
            this.btnPlay9.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay9.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate9
            // 
            this.cmbVibrate9.Location = new System.Drawing.Point(430, 266);
            this.cmbVibrate9.Name = "cmbVibrate9";
            this.cmbVibrate9.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate9.FormattingEnabled = true;
            // 
            // cmbAlert9
            // 
            this.cmbAlert9.Location = new System.Drawing.Point(300, 266);
            this.cmbAlert9.Name = "cmbAlert9";
            this.cmbAlert9.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert9.FormattingEnabled = true;
            // 
            // btnTone2Call9
            // 
            this.btnTone2Call9.Location = new System.Drawing.Point(262, 266);
            this.btnTone2Call9.Name = "btnTone2Call9";
            this.btnTone2Call9.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call9.Text = "...";
            this.btnTone2Call9.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call9
            // 
            this.txtTone2Call9.Location = new System.Drawing.Point(190, 266);
            this.txtTone2Call9.Name = "txtTone2Call9";
            this.txtTone2Call9.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call9
            // 
            this.btnTone1Call9.Location = new System.Drawing.Point(157, 266);
            this.btnTone1Call9.Name = "btnTone1Call9";
            this.btnTone1Call9.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call9.Text = "...";
            this.btnTone1Call9.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call9
            // 
            this.txtTone1Call9.Location = new System.Drawing.Point(85, 266);
            this.txtTone1Call9.Name = "txtTone1Call9";
            this.txtTone1Call9.Size = new System.Drawing.Size(70, 23);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(12, 270);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 15);
            this.label32.Text = "Address 9";
            this.label32.AutoSize = true;
            // 
            // cmbDuty8
            // 
            this.cmbDuty8.Location = new System.Drawing.Point(520, 238);
            this.cmbDuty8.Name = "cmbDuty8";
            this.cmbDuty8.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty8.FormattingEnabled = true;
            // 
            // btnPlay8
            // 
            this.btnPlay8.Location = new System.Drawing.Point(588, 238);
            this.btnPlay8.Name = "btnPlay8";
            this.btnPlay8.Size = new System.Drawing.Size(30, 23);
            this.btnPlay8.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay8.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate8
            // 
            this.cmbVibrate8.Location = new System.Drawing.Point(430, 238);
            this.cmbVibrate8.Name = "cmbVibrate8";
            this.cmbVibrate8.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate8.FormattingEnabled = true;
            // 
            // cmbAlert8
            // 
            this.cmbAlert8.Location = new System.Drawing.Point(300, 238);
            this.cmbAlert8.Name = "cmbAlert8";
            this.cmbAlert8.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert8.FormattingEnabled = true;
            // 
            // btnTone2Call8
            // 
            this.btnTone2Call8.Location = new System.Drawing.Point(262, 238);
            this.btnTone2Call8.Name = "btnTone2Call8";
            this.btnTone2Call8.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call8.Text = "...";
            this.btnTone2Call8.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call8
            // 
            this.txtTone2Call8.Location = new System.Drawing.Point(190, 238);
            this.txtTone2Call8.Name = "txtTone2Call8";
            this.txtTone2Call8.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call8
            // 
            this.btnTone1Call8.Location = new System.Drawing.Point(157, 238);
            this.btnTone1Call8.Name = "btnTone1Call8";
            this.btnTone1Call8.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call8.Text = "...";
            this.btnTone1Call8.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call8
            // 
            this.txtTone1Call8.Location = new System.Drawing.Point(85, 238);
            this.txtTone1Call8.Name = "txtTone1Call8";
            this.txtTone1Call8.Size = new System.Drawing.Size(70, 23);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(12, 242);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 15);
            this.label22.Text = "Address 8";
            this.label22.AutoSize = true;
            // 
            // cmbDuty7
            // 
            this.cmbDuty7.Location = new System.Drawing.Point(520, 210);
            this.cmbDuty7.Name = "cmbDuty7";
            this.cmbDuty7.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty7.FormattingEnabled = true;
            // 
            // btnPlay7
            // 
            this.btnPlay7.Location = new System.Drawing.Point(588, 210);
            this.btnPlay7.Name = "btnPlay7";
            this.btnPlay7.Size = new System.Drawing.Size(30, 23);
            this.btnPlay7.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay7.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate7
            // 
            this.cmbVibrate7.Location = new System.Drawing.Point(430, 210);
            this.cmbVibrate7.Name = "cmbVibrate7";
            this.cmbVibrate7.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate7.FormattingEnabled = true;
            // 
            // cmbAlert7
            // 
            this.cmbAlert7.Location = new System.Drawing.Point(300, 210);
            this.cmbAlert7.Name = "cmbAlert7";
            this.cmbAlert7.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert7.FormattingEnabled = true;
            // 
            // btnTone2Call7
            // 
            this.btnTone2Call7.Location = new System.Drawing.Point(262, 210);
            this.btnTone2Call7.Name = "btnTone2Call7";
            this.btnTone2Call7.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call7.Text = "...";
            this.btnTone2Call7.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call7
            // 
            this.txtTone2Call7.Location = new System.Drawing.Point(190, 210);
            this.txtTone2Call7.Name = "txtTone2Call7";
            this.txtTone2Call7.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call7
            // 
            this.btnTone1Call7.Location = new System.Drawing.Point(157, 210);
            this.btnTone1Call7.Name = "btnTone1Call7";
            this.btnTone1Call7.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call7.Text = "...";
            this.btnTone1Call7.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call7
            // 
            this.txtTone1Call7.Location = new System.Drawing.Point(85, 210);
            this.txtTone1Call7.Name = "txtTone1Call7";
            this.txtTone1Call7.Size = new System.Drawing.Size(70, 23);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(12, 214);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 15);
            this.label24.Text = "Address 7";
            this.label24.AutoSize = true;
            // 
            // cmbDuty6
            // 
            this.cmbDuty6.Location = new System.Drawing.Point(520, 182);
            this.cmbDuty6.Name = "cmbDuty6";
            this.cmbDuty6.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty6.FormattingEnabled = true;
            // 
            // btnPlay6
            // 
            this.btnPlay6.Location = new System.Drawing.Point(588, 182);
            this.btnPlay6.Name = "btnPlay6";
            this.btnPlay6.Size = new System.Drawing.Size(30, 23);
            this.btnPlay6.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay6.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate6
            // 
            this.cmbVibrate6.Location = new System.Drawing.Point(430, 182);
            this.cmbVibrate6.Name = "cmbVibrate6";
            this.cmbVibrate6.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate6.FormattingEnabled = true;
            // 
            // cmbAlert6
            // 
            this.cmbAlert6.Location = new System.Drawing.Point(300, 182);
            this.cmbAlert6.Name = "cmbAlert6";
            this.cmbAlert6.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert6.FormattingEnabled = true;
            // 
            // btnTone2Call6
            // 
            this.btnTone2Call6.Location = new System.Drawing.Point(262, 182);
            this.btnTone2Call6.Name = "btnTone2Call6";
            this.btnTone2Call6.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call6.Text = "...";
            this.btnTone2Call6.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call6
            // 
            this.txtTone2Call6.Location = new System.Drawing.Point(190, 182);
            this.txtTone2Call6.Name = "txtTone2Call6";
            this.txtTone2Call6.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call6
            // 
            this.btnTone1Call6.Location = new System.Drawing.Point(157, 182);
            this.btnTone1Call6.Name = "btnTone1Call6";
            this.btnTone1Call6.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call6.Text = "...";
            this.btnTone1Call6.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call6
            // 
            this.txtTone1Call6.Location = new System.Drawing.Point(85, 182);
            this.txtTone1Call6.Name = "txtTone1Call6";
            this.txtTone1Call6.Size = new System.Drawing.Size(70, 23);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(12, 186);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 15);
            this.label26.Text = "Address 6";
            this.label26.AutoSize = true;
            // 
            // cmbDuty5
            // 
            this.cmbDuty5.Location = new System.Drawing.Point(520, 154);
            this.cmbDuty5.Name = "cmbDuty5";
            this.cmbDuty5.Size = new System.Drawing.Size(60, 23);
            this.cmbDuty5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuty5.FormattingEnabled = true;
            // 
            // btnPlay5
            // 
            this.btnPlay5.Location = new System.Drawing.Point(588, 154);
            this.btnPlay5.Name = "btnPlay5";
            this.btnPlay5.Size = new System.Drawing.Size(30, 23);
            this.btnPlay5.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnPlay5.UseVisualStyleBackColor = true;
            // 
            // cmbVibrate5
            // 
            this.cmbVibrate5.Location = new System.Drawing.Point(430, 154);
            this.cmbVibrate5.Name = "cmbVibrate5";
            this.cmbVibrate5.Size = new System.Drawing.Size(80, 23);
            this.cmbVibrate5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVibrate5.FormattingEnabled = true;
            // 
            // cmbAlert5
            // 
            this.cmbAlert5.Location = new System.Drawing.Point(300, 154);
            this.cmbAlert5.Name = "cmbAlert5";
            this.cmbAlert5.Size = new System.Drawing.Size(120, 23);
            this.cmbAlert5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlert5.FormattingEnabled = true;
            // 
            // btnTone2Call5
            // 
            this.btnTone2Call5.Location = new System.Drawing.Point(262, 154);
            this.btnTone2Call5.Name = "btnTone2Call5";
            this.btnTone2Call5.Size = new System.Drawing.Size(28, 23);
            this.btnTone2Call5.Text = "...";
            this.btnTone2Call5.UseVisualStyleBackColor = true;
            // 
            // txtTone2Call5
            // 
            this.txtTone2Call5.Location = new System.Drawing.Point(190, 154);
            this.txtTone2Call5.Name = "txtTone2Call5";
            this.txtTone2Call5.Size = new System.Drawing.Size(70, 23);
            // 
            // btnTone1Call5
            // 
            this.btnTone1Call5.Location = new System.Drawing.Point(157, 154);
            this.btnTone1Call5.Name = "btnTone1Call5";
            this.btnTone1Call5.Size = new System.Drawing.Size(28, 23);
            this.btnTone1Call5.Text = "...";
            this.btnTone1Call5.UseVisualStyleBackColor = true;
            // 
            // txtTone1Call5
            // 
            this.txtTone1Call5.Location = new System.Drawing.Point(85, 154);
            this.txtTone1Call5.Name = "txtTone1Call5";
            this.txtTone1Call5.Size = new System.Drawing.Size(70, 23);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(12, 158);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 15);
            this.label28.Text = "Address 5";
            this.label28.AutoSize = true;
            // 
            // cmbGroupDuty5
            // 
            this.cmbGroupDuty5.Location = new System.Drawing.Point(520, 460);
            this.cmbGroupDuty5.Name = "cmbGroupDuty5";
            this.cmbGroupDuty5.Size = new System.Drawing.Size(60, 23);
            this.cmbGroupDuty5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupDuty5.FormattingEnabled = true;
            // 
            // btnGroupPlay5
            // 
            this.btnGroupPlay5.Location = new System.Drawing.Point(588, 460);
            this.btnGroupPlay5.Name = "btnGroupPlay5";
            this.btnGroupPlay5.Size = new System.Drawing.Size(30, 23);
            this.btnGroupPlay5.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnGroupPlay5.UseVisualStyleBackColor = true;
            // 
            // cmbGroupVibrate5
            // 
            this.cmbGroupVibrate5.Location = new System.Drawing.Point(430, 460);
            this.cmbGroupVibrate5.Name = "cmbGroupVibrate5";
            this.cmbGroupVibrate5.Size = new System.Drawing.Size(80, 23);
            this.cmbGroupVibrate5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupVibrate5.FormattingEnabled = true;
            // 
            // cmbGroupAlert5
            // 
            this.cmbGroupAlert5.Location = new System.Drawing.Point(300, 460);
            this.cmbGroupAlert5.Name = "cmbGroupAlert5";
            this.cmbGroupAlert5.Size = new System.Drawing.Size(120, 23);
            this.cmbGroupAlert5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupAlert5.FormattingEnabled = true;
            // 
            // btnGroupCall5
            // 
            this.btnGroupCall5.Location = new System.Drawing.Point(157, 460);
            this.btnGroupCall5.Name = "btnGroupCall5";
            this.btnGroupCall5.Size = new System.Drawing.Size(28, 23);
            this.btnGroupCall5.Text = "...";
            this.btnGroupCall5.UseVisualStyleBackColor = true;
            // 
            // txtGroupCall5
            // 
            this.txtGroupCall5.Location = new System.Drawing.Point(85, 460);
            this.txtGroupCall5.Name = "txtGroupCall5";
            this.txtGroupCall5.Size = new System.Drawing.Size(70, 23);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 464);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 15);
            this.label7.Text = "Group 5";
            this.label7.AutoSize = true;
            // 
            // cmbGroupDuty4
            // 
            this.cmbGroupDuty4.Location = new System.Drawing.Point(520, 432);
            this.cmbGroupDuty4.Name = "cmbGroupDuty4";
            this.cmbGroupDuty4.Size = new System.Drawing.Size(60, 23);
            this.cmbGroupDuty4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupDuty4.FormattingEnabled = true;
            // 
            // btnGroupPlay4
            // 
            this.btnGroupPlay4.Location = new System.Drawing.Point(588, 432);
            this.btnGroupPlay4.Name = "btnGroupPlay4";
            this.btnGroupPlay4.Size = new System.Drawing.Size(30, 23);
            this.btnGroupPlay4.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnGroupPlay4.UseVisualStyleBackColor = true;
            // 
            // cmbGroupVibrate4
            // 
            this.cmbGroupVibrate4.Location = new System.Drawing.Point(430, 432);
            this.cmbGroupVibrate4.Name = "cmbGroupVibrate4";
            this.cmbGroupVibrate4.Size = new System.Drawing.Size(80, 23);
            this.cmbGroupVibrate4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupVibrate4.FormattingEnabled = true;
            // 
            // cmbGroupAlert4
            // 
            this.cmbGroupAlert4.Location = new System.Drawing.Point(300, 432);
            this.cmbGroupAlert4.Name = "cmbGroupAlert4";
            this.cmbGroupAlert4.Size = new System.Drawing.Size(120, 23);
            this.cmbGroupAlert4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupAlert4.FormattingEnabled = true;
            // 
            // btnGroupCall4
            // 
            this.btnGroupCall4.Location = new System.Drawing.Point(157, 432);
            this.btnGroupCall4.Name = "btnGroupCall4";
            this.btnGroupCall4.Size = new System.Drawing.Size(28, 23);
            this.btnGroupCall4.Text = "...";
            this.btnGroupCall4.UseVisualStyleBackColor = true;
            // 
            // txtGroupCall4
            // 
            this.txtGroupCall4.Location = new System.Drawing.Point(85, 432);
            this.txtGroupCall4.Name = "txtGroupCall4";
            this.txtGroupCall4.Size = new System.Drawing.Size(70, 23);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(12, 436);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 15);
            this.label19.Text = "Group 4";
            this.label19.AutoSize = true;
            // 
            // cmbGroupDuty3
            // 
            this.cmbGroupDuty3.Location = new System.Drawing.Point(520, 404);
            this.cmbGroupDuty3.Name = "cmbGroupDuty3";
            this.cmbGroupDuty3.Size = new System.Drawing.Size(60, 23);
            this.cmbGroupDuty3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupDuty3.FormattingEnabled = true;
            // 
            // btnGroupPlay3
            // 
            this.btnGroupPlay3.Location = new System.Drawing.Point(588, 404);
            this.btnGroupPlay3.Name = "btnGroupPlay3";
            this.btnGroupPlay3.Size = new System.Drawing.Size(30, 23);
            this.btnGroupPlay3.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnGroupPlay3.UseVisualStyleBackColor = true;
            // 
            // cmbGroupVibrate3
            // 
            this.cmbGroupVibrate3.Location = new System.Drawing.Point(430, 404);
            this.cmbGroupVibrate3.Name = "cmbGroupVibrate3";
            this.cmbGroupVibrate3.Size = new System.Drawing.Size(80, 23);
            this.cmbGroupVibrate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupVibrate3.FormattingEnabled = true;
            // 
            // cmbGroupAlert3
            // 
            this.cmbGroupAlert3.Location = new System.Drawing.Point(300, 404);
            this.cmbGroupAlert3.Name = "cmbGroupAlert3";
            this.cmbGroupAlert3.Size = new System.Drawing.Size(120, 23);
            this.cmbGroupAlert3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupAlert3.FormattingEnabled = true;
            // 
            // btnGroupCall3
            // 
            this.btnGroupCall3.Location = new System.Drawing.Point(157, 404);
            this.btnGroupCall3.Name = "btnGroupCall3";
            this.btnGroupCall3.Size = new System.Drawing.Size(28, 23);
            this.btnGroupCall3.Text = "...";
            this.btnGroupCall3.UseVisualStyleBackColor = true;
            // 
            // txtGroupCall3
            // 
            this.txtGroupCall3.Location = new System.Drawing.Point(85, 404);
            this.txtGroupCall3.Name = "txtGroupCall3";
            this.txtGroupCall3.Size = new System.Drawing.Size(70, 23);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(12, 408);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 15);
            this.label21.Text = "Group 3";
            this.label21.AutoSize = true;
            // 
            // cmbGroupDuty2
            // 
            this.cmbGroupDuty2.Location = new System.Drawing.Point(520, 376);
            this.cmbGroupDuty2.Name = "cmbGroupDuty2";
            this.cmbGroupDuty2.Size = new System.Drawing.Size(60, 23);
            this.cmbGroupDuty2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupDuty2.FormattingEnabled = true;
            // 
            // btnGroupPlay2
            // 
            this.btnGroupPlay2.Location = new System.Drawing.Point(588, 376);
            this.btnGroupPlay2.Name = "btnGroupPlay2";
            this.btnGroupPlay2.Size = new System.Drawing.Size(30, 23);
            this.btnGroupPlay2.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnGroupPlay2.UseVisualStyleBackColor = true;
            // 
            // cmbGroupVibrate2
            // 
            this.cmbGroupVibrate2.Location = new System.Drawing.Point(430, 376);
            this.cmbGroupVibrate2.Name = "cmbGroupVibrate2";
            this.cmbGroupVibrate2.Size = new System.Drawing.Size(80, 23);
            this.cmbGroupVibrate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupVibrate2.FormattingEnabled = true;
            // 
            // cmbGroupAlert2
            // 
            this.cmbGroupAlert2.Location = new System.Drawing.Point(300, 376);
            this.cmbGroupAlert2.Name = "cmbGroupAlert2";
            this.cmbGroupAlert2.Size = new System.Drawing.Size(120, 23);
            this.cmbGroupAlert2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupAlert2.FormattingEnabled = true;
            // 
            // btnGroupCall2
            // 
            this.btnGroupCall2.Location = new System.Drawing.Point(157, 376);
            this.btnGroupCall2.Name = "btnGroupCall2";
            this.btnGroupCall2.Size = new System.Drawing.Size(28, 23);
            this.btnGroupCall2.Text = "...";
            this.btnGroupCall2.UseVisualStyleBackColor = true;
            // 
            // txtGroupCall2
            // 
            this.txtGroupCall2.Location = new System.Drawing.Point(85, 376);
            this.txtGroupCall2.Name = "txtGroupCall2";
            this.txtGroupCall2.Size = new System.Drawing.Size(70, 23);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(12, 380);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 15);
            this.label25.Text = "Group 2";
            this.label25.AutoSize = true;
            // 
            // cmbGroupDuty1
            // 
            this.cmbGroupDuty1.Location = new System.Drawing.Point(520, 348);
            this.cmbGroupDuty1.Name = "cmbGroupDuty1";
            this.cmbGroupDuty1.Size = new System.Drawing.Size(60, 23);
            this.cmbGroupDuty1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupDuty1.FormattingEnabled = true;
            // 
            // btnGroupPlay1
            // 
            this.btnGroupPlay1.Location = new System.Drawing.Point(588, 348);
            this.btnGroupPlay1.Name = "btnGroupPlay1";
            this.btnGroupPlay1.Size = new System.Drawing.Size(30, 23);
            this.btnGroupPlay1.Image = global::VoicePager.Properties.Resources.AudioPlayback;
            this.btnGroupPlay1.UseVisualStyleBackColor = true;
            // 
            // cmbGroupVibrate1
            // 
            this.cmbGroupVibrate1.Location = new System.Drawing.Point(430, 348);
            this.cmbGroupVibrate1.Name = "cmbGroupVibrate1";
            this.cmbGroupVibrate1.Size = new System.Drawing.Size(80, 23);
            this.cmbGroupVibrate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupVibrate1.FormattingEnabled = true;
            // 
            // cmbGroupAlert1
            // 
            this.cmbGroupAlert1.Location = new System.Drawing.Point(300, 348);
            this.cmbGroupAlert1.Name = "cmbGroupAlert1";
            this.cmbGroupAlert1.Size = new System.Drawing.Size(120, 23);
            this.cmbGroupAlert1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupAlert1.FormattingEnabled = true;
            // 
            // btnGroupCall1
            // 
            this.btnGroupCall1.Location = new System.Drawing.Point(157, 348);
            this.btnGroupCall1.Name = "btnGroupCall1";
            this.btnGroupCall1.Size = new System.Drawing.Size(28, 23);
            this.btnGroupCall1.Text = "...";
            this.btnGroupCall1.UseVisualStyleBackColor = true;
            // 
            // txtGroupCall1
            // 
            this.txtGroupCall1.Location = new System.Drawing.Point(85, 348);
            this.txtGroupCall1.Name = "txtGroupCall1";
            this.txtGroupCall1.Size = new System.Drawing.Size(70, 23);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(12, 352);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 15);
            this.label29.Text = "Group 1";
            this.label29.AutoSize = true;
            // 
            // lblAddress4
            // 
            this.lblAddress4.Location = new System.Drawing.Point(190, 380);
            this.lblAddress4.Name = "lblAddress4";
            this.lblAddress4.Size = new System.Drawing.Size(70, 15);
            this.lblAddress4.Text = "Long C";
            this.lblAddress4.AutoSize = true;
            // 
            // lblAddress3
            // 
            this.lblAddress3.Location = new System.Drawing.Point(190, 352);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(70, 15);
            this.lblAddress3.Text = "Long B";
            this.lblAddress3.AutoSize = true;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(590, 22);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(130, 45);
            this.trackBar1.LargeChange = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(490, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.Text = "RSSI Threshold";
            this.label1.AutoSize = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(590, 84);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 15);
            this.label23.Text = "Low                High";
            this.label23.AutoSize = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(673, 646);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblDuty
            // 
            this.lblDuty.Location = new System.Drawing.Point(12, 650);
            this.lblDuty.Name = "lblDuty";
            this.lblDuty.Size = new System.Drawing.Size(200, 15);
            this.lblDuty.Text = "On/Off Duty : Enabled";
            this.lblDuty.AutoSize = true;
            // 
            // FrmChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 680);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.lblDuty);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.KeyPreview = true;
            this.Name = "FrmChannel";
            this.Text = "Channel";
            this.Load += new System.EventHandler(this.FrmChannel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmChannel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
