namespace VoicePager
{
    partial class FrmPritatro
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioBtn10 = new System.Windows.Forms.RadioButton();
            this.radioBtn9  = new System.Windows.Forms.RadioButton();
            this.radioBtn8  = new System.Windows.Forms.RadioButton();
            this.radioBtn7  = new System.Windows.Forms.RadioButton();
            this.radioBtn6  = new System.Windows.Forms.RadioButton();
            this.radioBtn5  = new System.Windows.Forms.RadioButton();
            this.radioBtn4  = new System.Windows.Forms.RadioButton();
            this.radioBtn3  = new System.Windows.Forms.RadioButton();
            this.radioBtn2  = new System.Windows.Forms.RadioButton();
            this.radioBtn1  = new System.Windows.Forms.RadioButton();
            this.label1     = new System.Windows.Forms.Label();
            this.btnOK      = new System.Windows.Forms.Button();
            this.btnCancel  = new System.Windows.Forms.Button();
            this.groupBox6  = new System.Windows.Forms.GroupBox();
            this.radioBtn60 = new System.Windows.Forms.RadioButton();
            this.radioBtn59 = new System.Windows.Forms.RadioButton();
            this.radioBtn58 = new System.Windows.Forms.RadioButton();
            this.radioBtn57 = new System.Windows.Forms.RadioButton();
            this.radioBtn56 = new System.Windows.Forms.RadioButton();
            this.radioBtn55 = new System.Windows.Forms.RadioButton();
            this.radioBtn54 = new System.Windows.Forms.RadioButton();
            this.radioBtn53 = new System.Windows.Forms.RadioButton();
            this.radioBtn52 = new System.Windows.Forms.RadioButton();
            this.radioBtn51 = new System.Windows.Forms.RadioButton();
            this.label4     = new System.Windows.Forms.Label();
            this.groupBox5  = new System.Windows.Forms.GroupBox();
            this.radioBtn50 = new System.Windows.Forms.RadioButton();
            this.radioBtn49 = new System.Windows.Forms.RadioButton();
            this.radioBtn48 = new System.Windows.Forms.RadioButton();
            this.radioBtn47 = new System.Windows.Forms.RadioButton();
            this.radioBtn46 = new System.Windows.Forms.RadioButton();
            this.radioBtn45 = new System.Windows.Forms.RadioButton();
            this.radioBtn44 = new System.Windows.Forms.RadioButton();
            this.radioBtn43 = new System.Windows.Forms.RadioButton();
            this.radioBtn42 = new System.Windows.Forms.RadioButton();
            this.radioBtn41 = new System.Windows.Forms.RadioButton();
            this.label5     = new System.Windows.Forms.Label();
            this.groupBox4  = new System.Windows.Forms.GroupBox();
            this.radioBtn40 = new System.Windows.Forms.RadioButton();
            this.radioBtn39 = new System.Windows.Forms.RadioButton();
            this.radioBtn38 = new System.Windows.Forms.RadioButton();
            this.radioBtn37 = new System.Windows.Forms.RadioButton();
            this.radioBtn36 = new System.Windows.Forms.RadioButton();
            this.radioBtn35 = new System.Windows.Forms.RadioButton();
            this.radioBtn34 = new System.Windows.Forms.RadioButton();
            this.radioBtn33 = new System.Windows.Forms.RadioButton();
            this.radioBtn32 = new System.Windows.Forms.RadioButton();
            this.radioBtn31 = new System.Windows.Forms.RadioButton();
            this.label6     = new System.Windows.Forms.Label();
            this.groupBox8  = new System.Windows.Forms.GroupBox();
            this.radioBtn80 = new System.Windows.Forms.RadioButton();
            this.radioBtn79 = new System.Windows.Forms.RadioButton();
            this.radioBtn78 = new System.Windows.Forms.RadioButton();
            this.radioBtn77 = new System.Windows.Forms.RadioButton();
            this.radioBtn76 = new System.Windows.Forms.RadioButton();
            this.radioBtn75 = new System.Windows.Forms.RadioButton();
            this.radioBtn74 = new System.Windows.Forms.RadioButton();
            this.radioBtn73 = new System.Windows.Forms.RadioButton();
            this.radioBtn72 = new System.Windows.Forms.RadioButton();
            this.radioBtn71 = new System.Windows.Forms.RadioButton();
            this.label7     = new System.Windows.Forms.Label();
            this.groupBox7  = new System.Windows.Forms.GroupBox();
            this.radioBtn70 = new System.Windows.Forms.RadioButton();
            this.radioBtn69 = new System.Windows.Forms.RadioButton();
            this.radioBtn68 = new System.Windows.Forms.RadioButton();
            this.radioBtn67 = new System.Windows.Forms.RadioButton();
            this.radioBtn66 = new System.Windows.Forms.RadioButton();
            this.radioBtn65 = new System.Windows.Forms.RadioButton();
            this.radioBtn64 = new System.Windows.Forms.RadioButton();
            this.radioBtn63 = new System.Windows.Forms.RadioButton();
            this.radioBtn62 = new System.Windows.Forms.RadioButton();
            this.radioBtn61 = new System.Windows.Forms.RadioButton();
            this.label8     = new System.Windows.Forms.Label();
            this.label2     = new System.Windows.Forms.Label();
            this.radioBtn11 = new System.Windows.Forms.RadioButton();
            this.radioBtn12 = new System.Windows.Forms.RadioButton();
            this.radioBtn13 = new System.Windows.Forms.RadioButton();
            this.radioBtn14 = new System.Windows.Forms.RadioButton();
            this.radioBtn15 = new System.Windows.Forms.RadioButton();
            this.radioBtn16 = new System.Windows.Forms.RadioButton();
            this.radioBtn17 = new System.Windows.Forms.RadioButton();
            this.radioBtn18 = new System.Windows.Forms.RadioButton();
            this.radioBtn19 = new System.Windows.Forms.RadioButton();
            this.radioBtn20 = new System.Windows.Forms.RadioButton();
            this.groupBox2  = new System.Windows.Forms.GroupBox();
            this.label3     = new System.Windows.Forms.Label();
            this.radioBtn21 = new System.Windows.Forms.RadioButton();
            this.radioBtn22 = new System.Windows.Forms.RadioButton();
            this.radioBtn23 = new System.Windows.Forms.RadioButton();
            this.radioBtn24 = new System.Windows.Forms.RadioButton();
            this.radioBtn25 = new System.Windows.Forms.RadioButton();
            this.radioBtn26 = new System.Windows.Forms.RadioButton();
            this.radioBtn27 = new System.Windows.Forms.RadioButton();
            this.radioBtn28 = new System.Windows.Forms.RadioButton();
            this.radioBtn29 = new System.Windows.Forms.RadioButton();
            this.radioBtn30 = new System.Windows.Forms.RadioButton();
            this.groupBox3  = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            
            this.groupBox1.Controls.Add(this.radioBtn10);
            this.groupBox1.Controls.Add(this.radioBtn9);
            this.groupBox1.Controls.Add(this.radioBtn8);
            this.groupBox1.Controls.Add(this.radioBtn7);
            this.groupBox1.Controls.Add(this.radioBtn6);
            this.groupBox1.Controls.Add(this.radioBtn5);
            this.groupBox1.Controls.Add(this.radioBtn4);
            this.groupBox1.Controls.Add(this.radioBtn3);
            this.groupBox1.Controls.Add(this.radioBtn2);
            this.groupBox1.Controls.Add(this.radioBtn1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(18, 24);
            this.groupBox1.Name     = "groupBox1";
            this.groupBox1.Size     = new System.Drawing.Size(105, 315);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop  = false;
            this.groupBox1.Text     = "Group 1";
            // 
            // radioBtn10
            // 
            this.radioBtn10.AutoSize = true;
            this.radioBtn10.Location = new System.Drawing.Point(11, 281);
            this.radioBtn10.Name     = "radioBtn10";
            this.radioBtn10.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn10.TabIndex = 10;
            this.radioBtn10.TabStop  = true;
            this.radioBtn10.Text     = "539.0 (119)";
            this.radioBtn10.UseVisualStyleBackColor = true;
            // 
            // radioBtn9
            // 
            this.radioBtn9.AutoSize = true;
            this.radioBtn9.Location = new System.Drawing.Point(11, 255);
            this.radioBtn9.Name     = "radioBtn9";
            this.radioBtn9.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn9.TabIndex = 9;
            this.radioBtn9.TabStop  = true;
            this.radioBtn9.Text     = "510.5 (118)";
            this.radioBtn9.UseVisualStyleBackColor = true;
            // 
            // radioBtn8
            // 
            this.radioBtn8.AutoSize = true;
            this.radioBtn8.Location = new System.Drawing.Point(11, 229);
            this.radioBtn8.Name     = "radioBtn8";
            this.radioBtn8.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn8.TabIndex = 8;
            this.radioBtn8.TabStop  = true;
            this.radioBtn8.Text     = "483.5 (117)";
            this.radioBtn8.UseVisualStyleBackColor = true;
            // 
            // radioBtn7
            // 
            this.radioBtn7.AutoSize = true;
            this.radioBtn7.Location = new System.Drawing.Point(11, 203);
            this.radioBtn7.Name     = "radioBtn7";
            this.radioBtn7.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn7.TabIndex = 7;
            this.radioBtn7.TabStop  = true;
            this.radioBtn7.Text     = "457.9 (116)";
            this.radioBtn7.UseVisualStyleBackColor = true;
            // 
            // radioBtn6
            // 
            this.radioBtn6.AutoSize = true;
            this.radioBtn6.Location = new System.Drawing.Point(11, 177);
            this.radioBtn6.Name     = "radioBtn6";
            this.radioBtn6.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn6.TabIndex = 6;
            this.radioBtn6.TabStop  = true;
            this.radioBtn6.Text     = "433.7 (115)";
            this.radioBtn6.UseVisualStyleBackColor = true;
            // 
            // radioBtn5
            // 
            this.radioBtn5.AutoSize = true;
            this.radioBtn5.Location = new System.Drawing.Point(11, 151);
            this.radioBtn5.Name     = "radioBtn5";
            this.radioBtn5.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn5.TabIndex = 5;
            this.radioBtn5.TabStop  = true;
            this.radioBtn5.Text     = "410.8 (114)";
            this.radioBtn5.UseVisualStyleBackColor = true;
            // 
            // radioBtn4
            // 
            this.radioBtn4.AutoSize = true;
            this.radioBtn4.Location = new System.Drawing.Point(11, 125);
            this.radioBtn4.Name     = "radioBtn4";
            this.radioBtn4.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn4.TabIndex = 4;
            this.radioBtn4.TabStop  = true;
            this.radioBtn4.Text     = "389.0 (113)";
            this.radioBtn4.UseVisualStyleBackColor = true;
            // 
            // radioBtn3
            // 
            this.radioBtn3.AutoSize = true;
            this.radioBtn3.Location = new System.Drawing.Point(11, 99);
            this.radioBtn3.Name     = "radioBtn3";
            this.radioBtn3.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn3.TabIndex = 3;
            this.radioBtn3.TabStop  = true;
            this.radioBtn3.Text     = "368.5 (112)";
            this.radioBtn3.UseVisualStyleBackColor = true;
            // 
            // radioBtn2
            // 
            this.radioBtn2.AutoSize = true;
            this.radioBtn2.Location = new System.Drawing.Point(11, 73);
            this.radioBtn2.Name     = "radioBtn2";
            this.radioBtn2.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn2.TabIndex = 2;
            this.radioBtn2.TabStop  = true;
            this.radioBtn2.Text     = "349.0 (111)";
            this.radioBtn2.UseVisualStyleBackColor = true;
            // 
            // radioBtn1
            // 
            this.radioBtn1.AutoSize = true;
            this.radioBtn1.Location = new System.Drawing.Point(11, 47);
            this.radioBtn1.Name     = "radioBtn1";
            this.radioBtn1.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn1.TabIndex = 1;
            this.radioBtn1.TabStop  = true;
            this.radioBtn1.Text     = "330.5 (110)";
            this.radioBtn1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 25);
            this.label1.Name     = "label1";
            this.label1.Size     = new System.Drawing.Size(30, 15);
            this.label1.TabIndex = 0;
            this.label1.Text     = "Freq";
            
            this.btnOK.Location = new System.Drawing.Point(790, 355);
            this.btnOK.Name     = "btnOK";
            this.btnOK.Size     = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text     = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(881, 355);
            this.btnCancel.Name     = "btnCancel";
            this.btnCancel.Size     = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text     = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioBtn60);
            this.groupBox6.Controls.Add(this.radioBtn59);
            this.groupBox6.Controls.Add(this.radioBtn58);
            this.groupBox6.Controls.Add(this.radioBtn57);
            this.groupBox6.Controls.Add(this.radioBtn56);
            this.groupBox6.Controls.Add(this.radioBtn55);
            this.groupBox6.Controls.Add(this.radioBtn54);
            this.groupBox6.Controls.Add(this.radioBtn53);
            this.groupBox6.Controls.Add(this.radioBtn52);
            this.groupBox6.Controls.Add(this.radioBtn51);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Location = new System.Drawing.Point(613, 24);
            this.groupBox6.Name     = "groupBox6";
            this.groupBox6.Size     = new System.Drawing.Size(105, 315);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop  = false;
            this.groupBox6.Text     = "Group 6";
            // 
            // radioBtn60
            // 
            this.radioBtn60.AutoSize = true;
            this.radioBtn60.Location = new System.Drawing.Point(11, 281);
            this.radioBtn60.Name     = "radioBtn60";
            this.radioBtn60.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn60.TabIndex = 60;
            this.radioBtn60.TabStop  = true;
            this.radioBtn60.Text     = "1433.4 (199)";
            this.radioBtn60.UseVisualStyleBackColor = true;
            // 
            // radioBtn59
            // 
            this.radioBtn59.AutoSize = true;
            this.radioBtn59.Location = new System.Drawing.Point(11, 255);
            this.radioBtn59.Name     = "radioBtn59";
            this.radioBtn59.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn59.TabIndex = 59;
            this.radioBtn59.TabStop  = true;
            this.radioBtn59.Text     = "1395.0 (198)";
            this.radioBtn59.UseVisualStyleBackColor = true;
            // 
            // radioBtn58
            // 
            this.radioBtn58.AutoSize = true;
            this.radioBtn58.Location = new System.Drawing.Point(11, 229);
            this.radioBtn58.Name     = "radioBtn58";
            this.radioBtn58.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn58.TabIndex = 58;
            this.radioBtn58.TabStop  = true;
            this.radioBtn58.Text     = "1357.6 (197)";
            this.radioBtn58.UseVisualStyleBackColor = true;
            // 
            // radioBtn57
            // 
            this.radioBtn57.AutoSize = true;
            this.radioBtn57.Location = new System.Drawing.Point(11, 203);
            this.radioBtn57.Name     = "radioBtn57";
            this.radioBtn57.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn57.TabIndex = 57;
            this.radioBtn57.TabStop  = true;
            this.radioBtn57.Text     = "1321.2 (196)";
            this.radioBtn57.UseVisualStyleBackColor = true;
            // 
            // radioBtn56
            // 
            this.radioBtn56.AutoSize = true;
            this.radioBtn56.Location = new System.Drawing.Point(11, 177);
            this.radioBtn56.Name     = "radioBtn56";
            this.radioBtn56.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn56.TabIndex = 56;
            this.radioBtn56.TabStop  = true;
            this.radioBtn56.Text     = "1285.8 (195)";
            this.radioBtn56.UseVisualStyleBackColor = true;
            // 
            // radioBtn55
            // 
            this.radioBtn55.AutoSize = true;
            this.radioBtn55.Location = new System.Drawing.Point(11, 151);
            this.radioBtn55.Name     = "radioBtn55";
            this.radioBtn55.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn55.TabIndex = 55;
            this.radioBtn55.TabStop  = true;
            this.radioBtn55.Text     = "1251.4 (194)";
            this.radioBtn55.UseVisualStyleBackColor = true;
            // 
            // radioBtn54
            // 
            this.radioBtn54.AutoSize = true;
            this.radioBtn54.Location = new System.Drawing.Point(11, 125);
            this.radioBtn54.Name     = "radioBtn54";
            this.radioBtn54.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn54.TabIndex = 54;
            this.radioBtn54.TabStop  = true;
            this.radioBtn54.Text     = "1217.8 (193)";
            this.radioBtn54.UseVisualStyleBackColor = true;
            // 
            // radioBtn53
            // 
            this.radioBtn53.AutoSize = true;
            this.radioBtn53.Location = new System.Drawing.Point(11, 99);
            this.radioBtn53.Name     = "radioBtn53";
            this.radioBtn53.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn53.TabIndex = 53;
            this.radioBtn53.TabStop  = true;
            this.radioBtn53.Text     = "1185.2 (192)";
            this.radioBtn53.UseVisualStyleBackColor = true;
            // 
            // radioBtn52
            // 
            this.radioBtn52.AutoSize = true;
            this.radioBtn52.Location = new System.Drawing.Point(11, 73);
            this.radioBtn52.Name     = "radioBtn52";
            this.radioBtn52.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn52.TabIndex = 52;
            this.radioBtn52.TabStop  = true;
            this.radioBtn52.Text     = "1153.4 (191)";
            this.radioBtn52.UseVisualStyleBackColor = true;
            // 
            // radioBtn51
            // 
            this.radioBtn51.AutoSize = true;
            this.radioBtn51.Location = new System.Drawing.Point(11, 47);
            this.radioBtn51.Name     = "radioBtn51";
            this.radioBtn51.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn51.TabIndex = 51;
            this.radioBtn51.TabStop  = true;
            this.radioBtn51.Text     = "1122.5 (190)";
            this.radioBtn51.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 25);
            this.label4.Name     = "label4";
            this.label4.Size     = new System.Drawing.Size(30, 15);
            this.label4.TabIndex = 0;
            this.label4.Text     = "Freq";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioBtn50);
            this.groupBox5.Controls.Add(this.radioBtn49);
            this.groupBox5.Controls.Add(this.radioBtn48);
            this.groupBox5.Controls.Add(this.radioBtn47);
            this.groupBox5.Controls.Add(this.radioBtn46);
            this.groupBox5.Controls.Add(this.radioBtn45);
            this.groupBox5.Controls.Add(this.radioBtn44);
            this.groupBox5.Controls.Add(this.radioBtn43);
            this.groupBox5.Controls.Add(this.radioBtn42);
            this.groupBox5.Controls.Add(this.radioBtn41);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(494, 24);
            this.groupBox5.Name     = "groupBox5";
            this.groupBox5.Size     = new System.Drawing.Size(105, 315);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop  = false;
            this.groupBox5.Text     = "Group 5";
            // 
            // radioBtn50
            // 
            this.radioBtn50.AutoSize = true;
            this.radioBtn50.Location = new System.Drawing.Point(11, 281);
            this.radioBtn50.Name     = "radioBtn50";
            this.radioBtn50.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn50.TabIndex = 50;
            this.radioBtn50.TabStop  = true;
            this.radioBtn50.Text     = "903.2 (159)";
            this.radioBtn50.UseVisualStyleBackColor = true;
            // 
            // radioBtn49
            // 
            this.radioBtn49.AutoSize = true;
            this.radioBtn49.Location = new System.Drawing.Point(11, 255);
            this.radioBtn49.Name     = "radioBtn49";
            this.radioBtn49.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn49.TabIndex = 49;
            this.radioBtn49.TabStop  = true;
            this.radioBtn49.Text     = "855.5 (158)";
            this.radioBtn49.UseVisualStyleBackColor = true;
            // 
            // radioBtn48
            // 
            this.radioBtn48.AutoSize = true;
            this.radioBtn48.Location = new System.Drawing.Point(11, 229);
            this.radioBtn48.Name     = "radioBtn48";
            this.radioBtn48.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn48.TabIndex = 48;
            this.radioBtn48.TabStop  = true;
            this.radioBtn48.Text     = "810.2 (157)";
            this.radioBtn48.UseVisualStyleBackColor = true;
            // 
            // radioBtn47
            // 
            this.radioBtn47.AutoSize = true;
            this.radioBtn47.Location = new System.Drawing.Point(11, 203);
            this.radioBtn47.Name     = "radioBtn47";
            this.radioBtn47.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn47.TabIndex = 47;
            this.radioBtn47.TabStop  = true;
            this.radioBtn47.Text     = "767.4 (156)";
            this.radioBtn47.UseVisualStyleBackColor = true;
            // 
            // radioBtn46
            // 
            this.radioBtn46.AutoSize = true;
            this.radioBtn46.Location = new System.Drawing.Point(11, 177);
            this.radioBtn46.Name     = "radioBtn46";
            this.radioBtn46.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn46.TabIndex = 46;
            this.radioBtn46.TabStop  = true;
            this.radioBtn46.Text     = "726.8 (155)";
            this.radioBtn46.UseVisualStyleBackColor = true;
            // 
            // radioBtn45
            // 
            this.radioBtn45.AutoSize = true;
            this.radioBtn45.Location = new System.Drawing.Point(11, 151);
            this.radioBtn45.Name     = "radioBtn45";
            this.radioBtn45.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn45.TabIndex = 45;
            this.radioBtn45.TabStop  = true;
            this.radioBtn45.Text     = "688.3 (154)";
            this.radioBtn45.UseVisualStyleBackColor = true;
            // 
            // radioBtn44
            // 
            this.radioBtn44.AutoSize = true;
            this.radioBtn44.Location = new System.Drawing.Point(11, 125);
            this.radioBtn44.Name     = "radioBtn44";
            this.radioBtn44.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn44.TabIndex = 44;
            this.radioBtn44.TabStop  = true;
            this.radioBtn44.Text     = "651.9 (153)";
            this.radioBtn44.UseVisualStyleBackColor = true;
            // 
            // radioBtn43
            // 
            this.radioBtn43.AutoSize = true;
            this.radioBtn43.Location = new System.Drawing.Point(11, 99);
            this.radioBtn43.Name     = "radioBtn43";
            this.radioBtn43.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn43.TabIndex = 43;
            this.radioBtn43.TabStop  = true;
            this.radioBtn43.Text     = "617.4 (152)";
            this.radioBtn43.UseVisualStyleBackColor = true;
            // 
            // radioBtn42
            // 
            this.radioBtn42.AutoSize = true;
            this.radioBtn42.Location = new System.Drawing.Point(11, 73);
            this.radioBtn42.Name     = "radioBtn42";
            this.radioBtn42.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn42.TabIndex = 42;
            this.radioBtn42.TabStop  = true;
            this.radioBtn42.Text     = "584.8 (151)";
            this.radioBtn42.UseVisualStyleBackColor = true;
            // 
            // radioBtn41
            // 
            this.radioBtn41.AutoSize = true;
            this.radioBtn41.Location = new System.Drawing.Point(11, 47);
            this.radioBtn41.Name     = "radioBtn41";
            this.radioBtn41.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn41.TabIndex = 41;
            this.radioBtn41.TabStop  = true;
            this.radioBtn41.Text     = "553.9 (150)";
            this.radioBtn41.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 25);
            this.label5.Name     = "label5";
            this.label5.Size     = new System.Drawing.Size(30, 15);
            this.label5.TabIndex = 0;
            this.label5.Text     = "Freq";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioBtn40);
            this.groupBox4.Controls.Add(this.radioBtn39);
            this.groupBox4.Controls.Add(this.radioBtn38);
            this.groupBox4.Controls.Add(this.radioBtn37);
            this.groupBox4.Controls.Add(this.radioBtn36);
            this.groupBox4.Controls.Add(this.radioBtn35);
            this.groupBox4.Controls.Add(this.radioBtn34);
            this.groupBox4.Controls.Add(this.radioBtn33);
            this.groupBox4.Controls.Add(this.radioBtn32);
            this.groupBox4.Controls.Add(this.radioBtn31);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(375, 24);
            this.groupBox4.Name     = "groupBox4";
            this.groupBox4.Size     = new System.Drawing.Size(105, 315);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop  = false;
            this.groupBox4.Text     = "Group 4";
            // 
            // radioBtn40
            // 
            this.radioBtn40.AutoSize = true;
            this.radioBtn40.Location = new System.Drawing.Point(11, 281);
            this.radioBtn40.Name     = "radioBtn40";
            this.radioBtn40.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn40.TabIndex = 40;
            this.radioBtn40.TabStop  = true;
            this.radioBtn40.Text     = "524.6 (149)";
            this.radioBtn40.UseVisualStyleBackColor = true;
            // 
            // radioBtn39
            // 
            this.radioBtn39.AutoSize = true;
            this.radioBtn39.Location = new System.Drawing.Point(11, 255);
            this.radioBtn39.Name     = "radioBtn39";
            this.radioBtn39.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn39.TabIndex = 39;
            this.radioBtn39.TabStop  = true;
            this.radioBtn39.Text     = "496.8 (148)";
            this.radioBtn39.UseVisualStyleBackColor = true;
            // 
            // radioBtn38
            // 
            this.radioBtn38.AutoSize = true;
            this.radioBtn38.Location = new System.Drawing.Point(11, 229);
            this.radioBtn38.Name     = "radioBtn38";
            this.radioBtn38.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn38.TabIndex = 38;
            this.radioBtn38.TabStop  = true;
            this.radioBtn38.Text     = "470.5 (147)";
            this.radioBtn38.UseVisualStyleBackColor = true;
            // 
            // radioBtn37
            // 
            this.radioBtn37.AutoSize = true;
            this.radioBtn37.Location = new System.Drawing.Point(11, 203);
            this.radioBtn37.Name     = "radioBtn37";
            this.radioBtn37.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn37.TabIndex = 37;
            this.radioBtn37.TabStop  = true;
            this.radioBtn37.Text     = "445.7 (146)";
            this.radioBtn37.UseVisualStyleBackColor = true;
            // 
            // radioBtn36
            // 
            this.radioBtn36.AutoSize = true;
            this.radioBtn36.Location = new System.Drawing.Point(11, 177);
            this.radioBtn36.Name     = "radioBtn36";
            this.radioBtn36.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn36.TabIndex = 36;
            this.radioBtn36.TabStop  = true;
            this.radioBtn36.Text     = "422.1 (145)";
            this.radioBtn36.UseVisualStyleBackColor = true;
            // 
            // radioBtn35
            // 
            this.radioBtn35.AutoSize = true;
            this.radioBtn35.Location = new System.Drawing.Point(11, 151);
            this.radioBtn35.Name     = "radioBtn35";
            this.radioBtn35.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn35.TabIndex = 35;
            this.radioBtn35.TabStop  = true;
            this.radioBtn35.Text     = "399.8 (144)";
            this.radioBtn35.UseVisualStyleBackColor = true;
            // 
            // radioBtn34
            // 
            this.radioBtn34.AutoSize = true;
            this.radioBtn34.Location = new System.Drawing.Point(11, 125);
            this.radioBtn34.Name     = "radioBtn34";
            this.radioBtn34.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn34.TabIndex = 34;
            this.radioBtn34.TabStop  = true;
            this.radioBtn34.Text     = "378.6 (143)";
            this.radioBtn34.UseVisualStyleBackColor = true;
            // 
            // radioBtn33
            // 
            this.radioBtn33.AutoSize = true;
            this.radioBtn33.Location = new System.Drawing.Point(11, 99);
            this.radioBtn33.Name     = "radioBtn33";
            this.radioBtn33.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn33.TabIndex = 33;
            this.radioBtn33.TabStop  = true;
            this.radioBtn33.Text     = "358.6 (142)";
            this.radioBtn33.UseVisualStyleBackColor = true;
            // 
            // radioBtn32
            // 
            this.radioBtn32.AutoSize = true;
            this.radioBtn32.Location = new System.Drawing.Point(11, 73);
            this.radioBtn32.Name     = "radioBtn32";
            this.radioBtn32.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn32.TabIndex = 32;
            this.radioBtn32.TabStop  = true;
            this.radioBtn32.Text     = "339.6 (141)";
            this.radioBtn32.UseVisualStyleBackColor = true;
            // 
            // radioBtn31
            // 
            this.radioBtn31.AutoSize = true;
            this.radioBtn31.Location = new System.Drawing.Point(11, 47);
            this.radioBtn31.Name     = "radioBtn31";
            this.radioBtn31.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn31.TabIndex = 31;
            this.radioBtn31.TabStop  = true;
            this.radioBtn31.Text     = "321.7 (140)";
            this.radioBtn31.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 25);
            this.label6.Name     = "label6";
            this.label6.Size     = new System.Drawing.Size(30, 15);
            this.label6.TabIndex = 0;
            this.label6.Text     = "Freq";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioBtn80);
            this.groupBox8.Controls.Add(this.radioBtn79);
            this.groupBox8.Controls.Add(this.radioBtn78);
            this.groupBox8.Controls.Add(this.radioBtn77);
            this.groupBox8.Controls.Add(this.radioBtn76);
            this.groupBox8.Controls.Add(this.radioBtn75);
            this.groupBox8.Controls.Add(this.radioBtn74);
            this.groupBox8.Controls.Add(this.radioBtn73);
            this.groupBox8.Controls.Add(this.radioBtn72);
            this.groupBox8.Controls.Add(this.radioBtn71);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Location = new System.Drawing.Point(851, 24);
            this.groupBox8.Name     = "groupBox8";
            this.groupBox8.Size     = new System.Drawing.Size(105, 315);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop  = false;
            this.groupBox8.Text     = "Group 11";
            // 
            // radioBtn80
            // 
            this.radioBtn80.AutoSize = true;
            this.radioBtn80.Location = new System.Drawing.Point(11, 281);
            this.radioBtn80.Name     = "radioBtn80";
            this.radioBtn80.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn80.TabIndex = 80;
            this.radioBtn80.TabStop  = true;
            this.radioBtn80.Text     = "2468.2 (209)";
            this.radioBtn80.UseVisualStyleBackColor = true;
            // 
            // radioBtn79
            // 
            this.radioBtn79.AutoSize = true;
            this.radioBtn79.Location = new System.Drawing.Point(11, 255);
            this.radioBtn79.Name     = "radioBtn79";
            this.radioBtn79.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn79.TabIndex = 79;
            this.radioBtn79.TabStop  = true;
            this.radioBtn79.Text     = "2401.0 (208)";
            this.radioBtn79.UseVisualStyleBackColor = true;
            // 
            // radioBtn78
            // 
            this.radioBtn78.AutoSize = true;
            this.radioBtn78.Location = new System.Drawing.Point(11, 229);
            this.radioBtn78.Name     = "radioBtn78";
            this.radioBtn78.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn78.TabIndex = 78;
            this.radioBtn78.TabStop  = true;
            this.radioBtn78.Text     = "2334.6 (207)";
            this.radioBtn78.UseVisualStyleBackColor = true;
            // 
            // radioBtn77
            // 
            this.radioBtn77.AutoSize = true;
            this.radioBtn77.Location = new System.Drawing.Point(11, 203);
            this.radioBtn77.Name     = "radioBtn77";
            this.radioBtn77.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn77.TabIndex = 77;
            this.radioBtn77.TabStop  = true;
            this.radioBtn77.Text     = "2271.7 (206)";
            this.radioBtn77.UseVisualStyleBackColor = true;
            // 
            // radioBtn76
            // 
            this.radioBtn76.AutoSize = true;
            this.radioBtn76.Location = new System.Drawing.Point(11, 177);
            this.radioBtn76.Name     = "radioBtn76";
            this.radioBtn76.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn76.TabIndex = 76;
            this.radioBtn76.TabStop  = true;
            this.radioBtn76.Text     = "2212.2 (205)";
            this.radioBtn76.UseVisualStyleBackColor = true;
            // 
            // radioBtn75
            // 
            this.radioBtn75.AutoSize = true;
            this.radioBtn75.Location = new System.Drawing.Point(11, 151);
            this.radioBtn75.Name     = "radioBtn75";
            this.radioBtn75.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn75.TabIndex = 75;
            this.radioBtn75.TabStop  = true;
            this.radioBtn75.Text     = "2155.6 (204)";
            this.radioBtn75.UseVisualStyleBackColor = true;
            // 
            // radioBtn74
            // 
            this.radioBtn74.AutoSize = true;
            this.radioBtn74.Location = new System.Drawing.Point(11, 125);
            this.radioBtn74.Name     = "radioBtn74";
            this.radioBtn74.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn74.TabIndex = 74;
            this.radioBtn74.TabStop  = true;
            this.radioBtn74.Text     = "2094.5 (203)";
            this.radioBtn74.UseVisualStyleBackColor = true;
            // 
            // radioBtn73
            // 
            this.radioBtn73.AutoSize = true;
            this.radioBtn73.Location = new System.Drawing.Point(11, 99);
            this.radioBtn73.Name     = "radioBtn73";
            this.radioBtn73.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn73.TabIndex = 73;
            this.radioBtn73.TabStop  = true;
            this.radioBtn73.Text     = "2043.8 (202)";
            this.radioBtn73.UseVisualStyleBackColor = true;
            // 
            // radioBtn72
            // 
            this.radioBtn72.AutoSize = true;
            this.radioBtn72.Location = new System.Drawing.Point(11, 73);
            this.radioBtn72.Name     = "radioBtn72";
            this.radioBtn72.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn72.TabIndex = 72;
            this.radioBtn72.TabStop  = true;
            this.radioBtn72.Text     = "1989.0 (201)";
            this.radioBtn72.UseVisualStyleBackColor = true;
            // 
            // radioBtn71
            // 
            this.radioBtn71.AutoSize = true;
            this.radioBtn71.Location = new System.Drawing.Point(11, 47);
            this.radioBtn71.Name     = "radioBtn71";
            this.radioBtn71.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn71.TabIndex = 71;
            this.radioBtn71.TabStop  = true;
            this.radioBtn71.Text     = "1930.2 (200)";
            this.radioBtn71.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 25);
            this.label7.Name     = "label7";
            this.label7.Size     = new System.Drawing.Size(30, 15);
            this.label7.TabIndex = 0;
            this.label7.Text     = "Freq";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioBtn70);
            this.groupBox7.Controls.Add(this.radioBtn69);
            this.groupBox7.Controls.Add(this.radioBtn68);
            this.groupBox7.Controls.Add(this.radioBtn67);
            this.groupBox7.Controls.Add(this.radioBtn66);
            this.groupBox7.Controls.Add(this.radioBtn65);
            this.groupBox7.Controls.Add(this.radioBtn64);
            this.groupBox7.Controls.Add(this.radioBtn63);
            this.groupBox7.Controls.Add(this.radioBtn62);
            this.groupBox7.Controls.Add(this.radioBtn61);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Location = new System.Drawing.Point(732, 24);
            this.groupBox7.Name     = "groupBox7";
            this.groupBox7.Size     = new System.Drawing.Size(105, 315);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop  = false;
            this.groupBox7.Text     = "Group 10";
            // 
            // radioBtn70
            // 
            this.radioBtn70.AutoSize = true;
            this.radioBtn70.Location = new System.Drawing.Point(11, 281);
            this.radioBtn70.Name     = "radioBtn70";
            this.radioBtn70.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn70.TabIndex = 70;
            this.radioBtn70.TabStop  = true;
            this.radioBtn70.Text     = "1881.0 (179)";
            this.radioBtn70.UseVisualStyleBackColor = true;
            // 
            // radioBtn69
            // 
            this.radioBtn69.AutoSize = true;
            this.radioBtn69.Location = new System.Drawing.Point(11, 255);
            this.radioBtn69.Name     = "radioBtn69";
            this.radioBtn69.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn69.TabIndex = 69;
            this.radioBtn69.TabStop  = true;
            this.radioBtn69.Text     = "1830.5 (178)";
            this.radioBtn69.UseVisualStyleBackColor = true;
            // 
            // radioBtn68
            // 
            this.radioBtn68.AutoSize = true;
            this.radioBtn68.Location = new System.Drawing.Point(11, 229);
            this.radioBtn68.Name     = "radioBtn68";
            this.radioBtn68.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn68.TabIndex = 68;
            this.radioBtn68.TabStop  = true;
            this.radioBtn68.Text     = "1781.5 (177)";
            this.radioBtn68.UseVisualStyleBackColor = true;
            // 
            // radioBtn67
            // 
            this.radioBtn67.AutoSize = true;
            this.radioBtn67.Location = new System.Drawing.Point(11, 203);
            this.radioBtn67.Name     = "radioBtn67";
            this.radioBtn67.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn67.TabIndex = 67;
            this.radioBtn67.TabStop  = true;
            this.radioBtn67.Text     = "1733.7 (176)";
            this.radioBtn67.UseVisualStyleBackColor = true;
            // 
            // radioBtn66
            // 
            this.radioBtn66.AutoSize = true;
            this.radioBtn66.Location = new System.Drawing.Point(11, 177);
            this.radioBtn66.Name     = "radioBtn66";
            this.radioBtn66.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn66.TabIndex = 66;
            this.radioBtn66.TabStop  = true;
            this.radioBtn66.Text     = "1687.2 (175)";
            this.radioBtn66.UseVisualStyleBackColor = true;
            // 
            // radioBtn65
            // 
            this.radioBtn65.AutoSize = true;
            this.radioBtn65.Location = new System.Drawing.Point(11, 151);
            this.radioBtn65.Name     = "radioBtn65";
            this.radioBtn65.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn65.TabIndex = 65;
            this.radioBtn65.TabStop  = true;
            this.radioBtn65.Text     = "1642.0 (174)";
            this.radioBtn65.UseVisualStyleBackColor = true;
            // 
            // radioBtn64
            // 
            this.radioBtn64.AutoSize = true;
            this.radioBtn64.Location = new System.Drawing.Point(11, 125);
            this.radioBtn64.Name     = "radioBtn64";
            this.radioBtn64.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn64.TabIndex = 64;
            this.radioBtn64.TabStop  = true;
            this.radioBtn64.Text     = "1598.0 (173)";
            this.radioBtn64.UseVisualStyleBackColor = true;
            // 
            // radioBtn63
            // 
            this.radioBtn63.AutoSize = true;
            this.radioBtn63.Location = new System.Drawing.Point(11, 99);
            this.radioBtn63.Name     = "radioBtn63";
            this.radioBtn63.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn63.TabIndex = 63;
            this.radioBtn63.TabStop  = true;
            this.radioBtn63.Text     = "1555.2 (172)";
            this.radioBtn63.UseVisualStyleBackColor = true;
            // 
            // radioBtn62
            // 
            this.radioBtn62.AutoSize = true;
            this.radioBtn62.Location = new System.Drawing.Point(11, 73);
            this.radioBtn62.Name     = "radioBtn62";
            this.radioBtn62.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn62.TabIndex = 62;
            this.radioBtn62.TabStop  = true;
            this.radioBtn62.Text     = "1513.5 (171)";
            this.radioBtn62.UseVisualStyleBackColor = true;
            // 
            // radioBtn61
            // 
            this.radioBtn61.AutoSize = true;
            this.radioBtn61.Location = new System.Drawing.Point(11, 47);
            this.radioBtn61.Name     = "radioBtn61";
            this.radioBtn61.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn61.TabIndex = 61;
            this.radioBtn61.TabStop  = true;
            this.radioBtn61.Text     = "1472.9 (170)";
            this.radioBtn61.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 25);
            this.label8.Name     = "label8";
            this.label8.Size     = new System.Drawing.Size(30, 15);
            this.label8.TabIndex = 0;
            this.label8.Text     = "Freq";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 25);
            this.label2.Name     = "label2";
            this.label2.Size     = new System.Drawing.Size(30, 15);
            this.label2.TabIndex = 0;
            this.label2.Text     = "Freq";
            // 
            // radioBtn11
            // 
            this.radioBtn11.AutoSize = true;
            this.radioBtn11.Location = new System.Drawing.Point(11, 47);
            this.radioBtn11.Name     = "radioBtn11";
            this.radioBtn11.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn11.TabIndex = 11;
            this.radioBtn11.TabStop  = true;
            this.radioBtn11.Text     = "569.1 (120)";
            this.radioBtn11.UseVisualStyleBackColor = true;
            // 
            // radioBtn12
            // 
            this.radioBtn12.AutoSize = true;
            this.radioBtn12.Location = new System.Drawing.Point(11, 73);
            this.radioBtn12.Name     = "radioBtn12";
            this.radioBtn12.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn12.TabIndex = 12;
            this.radioBtn12.TabStop  = true;
            this.radioBtn12.Text     = "600.9 (121)";
            this.radioBtn12.UseVisualStyleBackColor = true;
            // 
            // radioBtn13
            // 
            this.radioBtn13.AutoSize = true;
            this.radioBtn13.Location = new System.Drawing.Point(11, 99);
            this.radioBtn13.Name     = "radioBtn13";
            this.radioBtn13.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn13.TabIndex = 13;
            this.radioBtn13.TabStop  = true;
            this.radioBtn13.Text     = "634.5 (122)";
            this.radioBtn13.UseVisualStyleBackColor = true;
            // 
            // radioBtn14
            // 
            this.radioBtn14.AutoSize = true;
            this.radioBtn14.Location = new System.Drawing.Point(11, 125);
            this.radioBtn14.Name     = "radioBtn14";
            this.radioBtn14.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn14.TabIndex = 14;
            this.radioBtn14.TabStop  = true;
            this.radioBtn14.Text     = "669.9 (123)";
            this.radioBtn14.UseVisualStyleBackColor = true;
            // 
            // radioBtn15
            // 
            this.radioBtn15.AutoSize = true;
            this.radioBtn15.Location = new System.Drawing.Point(11, 151);
            this.radioBtn15.Name     = "radioBtn15";
            this.radioBtn15.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn15.TabIndex = 15;
            this.radioBtn15.TabStop  = true;
            this.radioBtn15.Text     = "707.3 (124)";
            this.radioBtn15.UseVisualStyleBackColor = true;
            // 
            // radioBtn16
            // 
            this.radioBtn16.AutoSize = true;
            this.radioBtn16.Location = new System.Drawing.Point(11, 177);
            this.radioBtn16.Name     = "radioBtn16";
            this.radioBtn16.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn16.TabIndex = 16;
            this.radioBtn16.TabStop  = true;
            this.radioBtn16.Text     = "746.8 (125)";
            this.radioBtn16.UseVisualStyleBackColor = true;
            // 
            // radioBtn17
            // 
            this.radioBtn17.AutoSize = true;
            this.radioBtn17.Location = new System.Drawing.Point(11, 203);
            this.radioBtn17.Name     = "radioBtn17";
            this.radioBtn17.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn17.TabIndex = 17;
            this.radioBtn17.TabStop  = true;
            this.radioBtn17.Text     = "788.5 (126)";
            this.radioBtn17.UseVisualStyleBackColor = true;
            // 
            // radioBtn18
            // 
            this.radioBtn18.AutoSize = true;
            this.radioBtn18.Location = new System.Drawing.Point(11, 229);
            this.radioBtn18.Name     = "radioBtn18";
            this.radioBtn18.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn18.TabIndex = 18;
            this.radioBtn18.TabStop  = true;
            this.radioBtn18.Text     = "832.5 (127)";
            this.radioBtn18.UseVisualStyleBackColor = true;
            // 
            // radioBtn19
            // 
            this.radioBtn19.AutoSize = true;
            this.radioBtn19.Location = new System.Drawing.Point(11, 255);
            this.radioBtn19.Name     = "radioBtn19";
            this.radioBtn19.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn19.TabIndex = 19;
            this.radioBtn19.TabStop  = true;
            this.radioBtn19.Text     = "879.0 (128)";
            this.radioBtn19.UseVisualStyleBackColor = true;
            // 
            // radioBtn20
            // 
            this.radioBtn20.AutoSize = true;
            this.radioBtn20.Location = new System.Drawing.Point(11, 281);
            this.radioBtn20.Name     = "radioBtn20";
            this.radioBtn20.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn20.TabIndex = 20;
            this.radioBtn20.TabStop  = true;
            this.radioBtn20.Text     = "928.1 (129)";
            this.radioBtn20.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioBtn20);
            this.groupBox2.Controls.Add(this.radioBtn19);
            this.groupBox2.Controls.Add(this.radioBtn18);
            this.groupBox2.Controls.Add(this.radioBtn17);
            this.groupBox2.Controls.Add(this.radioBtn16);
            this.groupBox2.Controls.Add(this.radioBtn15);
            this.groupBox2.Controls.Add(this.radioBtn14);
            this.groupBox2.Controls.Add(this.radioBtn13);
            this.groupBox2.Controls.Add(this.radioBtn12);
            this.groupBox2.Controls.Add(this.radioBtn11);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(137, 24);
            this.groupBox2.Name     = "groupBox2";
            this.groupBox2.Size     = new System.Drawing.Size(105, 315);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop  = false;
            this.groupBox2.Text     = "Group 2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 25);
            this.label3.Name     = "label3";
            this.label3.Size     = new System.Drawing.Size(30, 15);
            this.label3.TabIndex = 0;
            this.label3.Text     = "Freq";
            // 
            // radioBtn21
            // 
            this.radioBtn21.AutoSize = true;
            this.radioBtn21.Location = new System.Drawing.Point(11, 47);
            this.radioBtn21.Name     = "radioBtn21";
            this.radioBtn21.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn21.TabIndex = 21;
            this.radioBtn21.TabStop  = true;
            this.radioBtn21.Text     = "288.5 (138)";
            this.radioBtn21.UseVisualStyleBackColor = true;
            // 
            // radioBtn22
            // 
            this.radioBtn22.AutoSize = true;
            this.radioBtn22.Location = new System.Drawing.Point(11, 73);
            this.radioBtn22.Name     = "radioBtn22";
            this.radioBtn22.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn22.TabIndex = 22;
            this.radioBtn22.TabStop  = true;
            this.radioBtn22.Text     = "296.5 (108)";
            this.radioBtn22.UseVisualStyleBackColor = true;
            // 
            // radioBtn23
            // 
            this.radioBtn23.AutoSize = true;
            this.radioBtn23.Location = new System.Drawing.Point(11, 99);
            this.radioBtn23.Name     = "radioBtn23";
            this.radioBtn23.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn23.TabIndex = 23;
            this.radioBtn23.TabStop  = true;
            this.radioBtn23.Text     = "304.7 (139)";
            this.radioBtn23.UseVisualStyleBackColor = true;
            // 
            // radioBtn24
            // 
            this.radioBtn24.AutoSize = true;
            this.radioBtn24.Location = new System.Drawing.Point(11, 125);
            this.radioBtn24.Name     = "radioBtn24";
            this.radioBtn24.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn24.TabIndex = 24;
            this.radioBtn24.TabStop  = true;
            this.radioBtn24.Text     = "313.0 (109)";
            this.radioBtn24.UseVisualStyleBackColor = true;
            // 
            // radioBtn25
            // 
            this.radioBtn25.AutoSize = true;
            this.radioBtn25.Location = new System.Drawing.Point(11, 151);
            this.radioBtn25.Name     = "radioBtn25";
            this.radioBtn25.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn25.TabIndex = 25;
            this.radioBtn25.TabStop  = true;
            this.radioBtn25.Text     = "953.7 (160)";
            this.radioBtn25.UseVisualStyleBackColor = true;
            // 
            // radioBtn26
            // 
            this.radioBtn26.AutoSize = true;
            this.radioBtn26.Location = new System.Drawing.Point(11, 177);
            this.radioBtn26.Name     = "radioBtn26";
            this.radioBtn26.Size     = new System.Drawing.Size(81, 19);
            this.radioBtn26.TabIndex = 26;
            this.radioBtn26.TabStop  = true;
            this.radioBtn26.Text     = "979.9 (130)";
            this.radioBtn26.UseVisualStyleBackColor = true;
            // 
            // radioBtn27
            // 
            this.radioBtn27.AutoSize = true;
            this.radioBtn27.Location = new System.Drawing.Point(11, 203);
            this.radioBtn27.Name     = "radioBtn27";
            this.radioBtn27.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn27.TabIndex = 27;
            this.radioBtn27.TabStop  = true;
            this.radioBtn27.Text     = "1006.9 (161)";
            this.radioBtn27.UseVisualStyleBackColor = true;
            // 
            // radioBtn28
            // 
            this.radioBtn28.AutoSize = true;
            this.radioBtn28.Location = new System.Drawing.Point(11, 229);
            this.radioBtn28.Name     = "radioBtn28";
            this.radioBtn28.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn28.TabIndex = 28;
            this.radioBtn28.TabStop  = true;
            this.radioBtn28.Text     = "1034.7 (131)";
            this.radioBtn28.UseVisualStyleBackColor = true;
            // 
            // radioBtn29
            // 
            this.radioBtn29.AutoSize = true;
            this.radioBtn29.Location = new System.Drawing.Point(11, 255);
            this.radioBtn29.Name     = "radioBtn29";
            this.radioBtn29.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn29.TabIndex = 29;
            this.radioBtn29.TabStop  = true;
            this.radioBtn29.Text     = "1063.2 (162)";
            this.radioBtn29.UseVisualStyleBackColor = true;
            // 
            // radioBtn30
            // 
            this.radioBtn30.AutoSize = true;
            this.radioBtn30.Location = new System.Drawing.Point(11, 281);
            this.radioBtn30.Name     = "radioBtn30";
            this.radioBtn30.Size     = new System.Drawing.Size(87, 19);
            this.radioBtn30.TabIndex = 30;
            this.radioBtn30.TabStop  = true;
            this.radioBtn30.Text     = "1092.4 (189)";
            this.radioBtn30.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioBtn30);
            this.groupBox3.Controls.Add(this.radioBtn29);
            this.groupBox3.Controls.Add(this.radioBtn28);
            this.groupBox3.Controls.Add(this.radioBtn27);
            this.groupBox3.Controls.Add(this.radioBtn26);
            this.groupBox3.Controls.Add(this.radioBtn25);
            this.groupBox3.Controls.Add(this.radioBtn24);
            this.groupBox3.Controls.Add(this.radioBtn23);
            this.groupBox3.Controls.Add(this.radioBtn22);
            this.groupBox3.Controls.Add(this.radioBtn21);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(256, 24);
            this.groupBox3.Name     = "groupBox3";
            this.groupBox3.Size     = new System.Drawing.Size(105, 315);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop  = false;
            this.groupBox3.Text     = "Group 3";
            // 
            // FrmPritatro
            // 
            this.AutoScaleDimensions       = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode             = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize                = new System.Drawing.Size(976, 392);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered            = true;
            this.Font                      = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle           = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin                    = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox               = false;
            this.MinimizeBox               = false;
            this.Name                      = "FrmPritatro";
            this.ShowIcon                  = false;
            this.ShowInTaskbar             = false;
            this.Text                      = "Pritatro Tone Table";
            this.Load += new System.EventHandler(this.FrmPritatro_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox    groupBox1;
        private System.Windows.Forms.RadioButton radioBtn1;
        private System.Windows.Forms.Label       label1;
        private System.Windows.Forms.RadioButton radioBtn2;
        private System.Windows.Forms.RadioButton radioBtn4;
        private System.Windows.Forms.RadioButton radioBtn3;
        private System.Windows.Forms.RadioButton radioBtn10;
        private System.Windows.Forms.RadioButton radioBtn9;
        private System.Windows.Forms.RadioButton radioBtn8;
        private System.Windows.Forms.RadioButton radioBtn7;
        private System.Windows.Forms.RadioButton radioBtn6;
        private System.Windows.Forms.RadioButton radioBtn5;
        private System.Windows.Forms.Button      btnCancel;
        private System.Windows.Forms.Button      btnOK;
        private System.Windows.Forms.GroupBox    groupBox6;
        private System.Windows.Forms.RadioButton radioBtn60;
        private System.Windows.Forms.RadioButton radioBtn59;
        private System.Windows.Forms.RadioButton radioBtn58;
        private System.Windows.Forms.RadioButton radioBtn57;
        private System.Windows.Forms.RadioButton radioBtn56;
        private System.Windows.Forms.RadioButton radioBtn55;
        private System.Windows.Forms.RadioButton radioBtn54;
        private System.Windows.Forms.RadioButton radioBtn53;
        private System.Windows.Forms.RadioButton radioBtn52;
        private System.Windows.Forms.RadioButton radioBtn51;
        private System.Windows.Forms.Label       label4;
        private System.Windows.Forms.GroupBox    groupBox5;
        private System.Windows.Forms.RadioButton radioBtn50;
        private System.Windows.Forms.RadioButton radioBtn49;
        private System.Windows.Forms.RadioButton radioBtn48;
        private System.Windows.Forms.RadioButton radioBtn47;
        private System.Windows.Forms.RadioButton radioBtn46;
        private System.Windows.Forms.RadioButton radioBtn45;
        private System.Windows.Forms.RadioButton radioBtn44;
        private System.Windows.Forms.RadioButton radioBtn43;
        private System.Windows.Forms.RadioButton radioBtn42;
        private System.Windows.Forms.RadioButton radioBtn41;
        private System.Windows.Forms.Label       label5;
        private System.Windows.Forms.GroupBox    groupBox4;
        private System.Windows.Forms.RadioButton radioBtn40;
        private System.Windows.Forms.RadioButton radioBtn39;
        private System.Windows.Forms.RadioButton radioBtn38;
        private System.Windows.Forms.RadioButton radioBtn37;
        private System.Windows.Forms.RadioButton radioBtn36;
        private System.Windows.Forms.RadioButton radioBtn35;
        private System.Windows.Forms.RadioButton radioBtn34;
        private System.Windows.Forms.RadioButton radioBtn33;
        private System.Windows.Forms.RadioButton radioBtn32;
        private System.Windows.Forms.RadioButton radioBtn31;
        private System.Windows.Forms.Label       label6;
        private System.Windows.Forms.GroupBox    groupBox8;
        private System.Windows.Forms.RadioButton radioBtn80;
        private System.Windows.Forms.RadioButton radioBtn79;
        private System.Windows.Forms.RadioButton radioBtn78;
        private System.Windows.Forms.RadioButton radioBtn77;
        private System.Windows.Forms.RadioButton radioBtn76;
        private System.Windows.Forms.RadioButton radioBtn75;
        private System.Windows.Forms.RadioButton radioBtn74;
        private System.Windows.Forms.RadioButton radioBtn73;
        private System.Windows.Forms.RadioButton radioBtn72;
        private System.Windows.Forms.RadioButton radioBtn71;
        private System.Windows.Forms.Label       label7;
        private System.Windows.Forms.GroupBox    groupBox7;
        private System.Windows.Forms.RadioButton radioBtn70;
        private System.Windows.Forms.RadioButton radioBtn69;
        private System.Windows.Forms.RadioButton radioBtn68;
        private System.Windows.Forms.RadioButton radioBtn67;
        private System.Windows.Forms.RadioButton radioBtn66;
        private System.Windows.Forms.RadioButton radioBtn65;
        private System.Windows.Forms.RadioButton radioBtn64;
        private System.Windows.Forms.RadioButton radioBtn63;
        private System.Windows.Forms.RadioButton radioBtn62;
        private System.Windows.Forms.RadioButton radioBtn61;
        private System.Windows.Forms.Label       label8;
        private System.Windows.Forms.GroupBox    groupBox2;
        private System.Windows.Forms.RadioButton radioBtn20;
        private System.Windows.Forms.RadioButton radioBtn19;
        private System.Windows.Forms.RadioButton radioBtn18;
        private System.Windows.Forms.RadioButton radioBtn17;
        private System.Windows.Forms.RadioButton radioBtn16;
        private System.Windows.Forms.RadioButton radioBtn15;
        private System.Windows.Forms.RadioButton radioBtn14;
        private System.Windows.Forms.RadioButton radioBtn13;
        private System.Windows.Forms.RadioButton radioBtn12;
        private System.Windows.Forms.RadioButton radioBtn11;
        private System.Windows.Forms.Label       label2;
        private System.Windows.Forms.GroupBox    groupBox3;
        private System.Windows.Forms.RadioButton radioBtn30;
        private System.Windows.Forms.RadioButton radioBtn29;
        private System.Windows.Forms.RadioButton radioBtn28;
        private System.Windows.Forms.RadioButton radioBtn27;
        private System.Windows.Forms.RadioButton radioBtn26;
        private System.Windows.Forms.RadioButton radioBtn25;
        private System.Windows.Forms.RadioButton radioBtn24;
        private System.Windows.Forms.RadioButton radioBtn23;
        private System.Windows.Forms.RadioButton radioBtn22;
        private System.Windows.Forms.RadioButton radioBtn21;
        private System.Windows.Forms.Label       label3;
    }
}
