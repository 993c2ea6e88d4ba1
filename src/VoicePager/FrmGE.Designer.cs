namespace VoicePager
{
    partial class FrmGE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioBtn31 = new System.Windows.Forms.RadioButton();
            this.radioBtn30 = new System.Windows.Forms.RadioButton();
            this.radioBtn29 = new System.Windows.Forms.RadioButton();
            this.radioBtn28 = new System.Windows.Forms.RadioButton();
            this.radioBtn27 = new System.Windows.Forms.RadioButton();
            this.radioBtn26 = new System.Windows.Forms.RadioButton();
            this.radioBtn25 = new System.Windows.Forms.RadioButton();
            this.radioBtn24 = new System.Windows.Forms.RadioButton();
            this.radioBtn23 = new System.Windows.Forms.RadioButton();
            this.radioBtn22 = new System.Windows.Forms.RadioButton();
            this.radioBtn21 = new System.Windows.Forms.RadioButton();
            this.radioBtn20 = new System.Windows.Forms.RadioButton();
            this.radioBtn19 = new System.Windows.Forms.RadioButton();
            this.radioBtn18 = new System.Windows.Forms.RadioButton();
            this.radioBtn17 = new System.Windows.Forms.RadioButton();
            this.radioBtn16 = new System.Windows.Forms.RadioButton();
            this.radioBtn15 = new System.Windows.Forms.RadioButton();
            this.radioBtn14 = new System.Windows.Forms.RadioButton();
            this.radioBtn13 = new System.Windows.Forms.RadioButton();
            this.radioBtn12 = new System.Windows.Forms.RadioButton();
            this.radioBtn11 = new System.Windows.Forms.RadioButton();
            this.radioBtn10 = new System.Windows.Forms.RadioButton();
            this.radioBtn9 = new System.Windows.Forms.RadioButton();
            this.radioBtn8 = new System.Windows.Forms.RadioButton();
            this.radioBtn7 = new System.Windows.Forms.RadioButton();
            this.radioBtn6 = new System.Windows.Forms.RadioButton();
            this.radioBtn5 = new System.Windows.Forms.RadioButton();
            this.radioBtn4 = new System.Windows.Forms.RadioButton();
            this.radioBtn3 = new System.Windows.Forms.RadioButton();
            this.radioBtn2 = new System.Windows.Forms.RadioButton();
            this.radioBtn1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(675, 217);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(584, 217);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioBtn31);
            this.groupBox1.Controls.Add(this.radioBtn30);
            this.groupBox1.Controls.Add(this.radioBtn29);
            this.groupBox1.Controls.Add(this.radioBtn28);
            this.groupBox1.Controls.Add(this.radioBtn27);
            this.groupBox1.Controls.Add(this.radioBtn26);
            this.groupBox1.Controls.Add(this.radioBtn25);
            this.groupBox1.Controls.Add(this.radioBtn24);
            this.groupBox1.Controls.Add(this.radioBtn23);
            this.groupBox1.Controls.Add(this.radioBtn22);
            this.groupBox1.Controls.Add(this.radioBtn21);
            this.groupBox1.Controls.Add(this.radioBtn20);
            this.groupBox1.Controls.Add(this.radioBtn19);
            this.groupBox1.Controls.Add(this.radioBtn18);
            this.groupBox1.Controls.Add(this.radioBtn17);
            this.groupBox1.Controls.Add(this.radioBtn16);
            this.groupBox1.Controls.Add(this.radioBtn15);
            this.groupBox1.Controls.Add(this.radioBtn14);
            this.groupBox1.Controls.Add(this.radioBtn13);
            this.groupBox1.Controls.Add(this.radioBtn12);
            this.groupBox1.Controls.Add(this.radioBtn11);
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
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(734, 174);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(664, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 15);
            this.label5.TabIndex = 73;
            this.label5.Text = "Freq";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(574, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 15);
            this.label6.TabIndex = 72;
            this.label6.Text = "Freq";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(484, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 15);
            this.label7.TabIndex = 71;
            this.label7.Text = "Freq";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(394, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 15);
            this.label8.TabIndex = 70;
            this.label8.Text = "Freq";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(304, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 15);
            this.label3.TabIndex = 69;
            this.label3.Text = "Freq";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(214, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 15);
            this.label4.TabIndex = 68;
            this.label4.Text = "Freq";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 15);
            this.label2.TabIndex = 67;
            this.label2.Text = "Freq";
            // 
            // radioBtn31
            // 
            this.radioBtn31.AutoSize = true;
            this.radioBtn31.Location = new System.Drawing.Point(548, 131);
            this.radioBtn31.Name = "radioBtn31";
            this.radioBtn31.Size = new System.Drawing.Size(81, 19);
            this.radioBtn31.TabIndex = 41;
            this.radioBtn31.TabStop = true;
            this.radioBtn31.Text = "967.5 (031)";
            this.radioBtn31.UseVisualStyleBackColor = true;
            // 
            // radioBtn30
            // 
            this.radioBtn30.AutoSize = true;
            this.radioBtn30.Location = new System.Drawing.Point(459, 131);
            this.radioBtn30.Name = "radioBtn30";
            this.radioBtn30.Size = new System.Drawing.Size(81, 19);
            this.radioBtn30.TabIndex = 40;
            this.radioBtn30.TabStop = true;
            this.radioBtn30.Text = "952.5 (030)";
            this.radioBtn30.UseVisualStyleBackColor = true;
            // 
            // radioBtn29
            // 
            this.radioBtn29.AutoSize = true;
            this.radioBtn29.Location = new System.Drawing.Point(370, 131);
            this.radioBtn29.Name = "radioBtn29";
            this.radioBtn29.Size = new System.Drawing.Size(81, 19);
            this.radioBtn29.TabIndex = 39;
            this.radioBtn29.TabStop = true;
            this.radioBtn29.Text = "937.5 (029)";
            this.radioBtn29.UseVisualStyleBackColor = true;
            // 
            // radioBtn28
            // 
            this.radioBtn28.AutoSize = true;
            this.radioBtn28.Location = new System.Drawing.Point(281, 131);
            this.radioBtn28.Name = "radioBtn28";
            this.radioBtn28.Size = new System.Drawing.Size(81, 19);
            this.radioBtn28.TabIndex = 38;
            this.radioBtn28.TabStop = true;
            this.radioBtn28.Text = "922.5 (028)";
            this.radioBtn28.UseVisualStyleBackColor = true;
            // 
            // radioBtn27
            // 
            this.radioBtn27.AutoSize = true;
            this.radioBtn27.Location = new System.Drawing.Point(192, 131);
            this.radioBtn27.Name = "radioBtn27";
            this.radioBtn27.Size = new System.Drawing.Size(81, 19);
            this.radioBtn27.TabIndex = 37;
            this.radioBtn27.TabStop = true;
            this.radioBtn27.Text = "907.5 (027)";
            this.radioBtn27.UseVisualStyleBackColor = true;
            // 
            // radioBtn26
            // 
            this.radioBtn26.AutoSize = true;
            this.radioBtn26.Location = new System.Drawing.Point(103, 131);
            this.radioBtn26.Name = "radioBtn26";
            this.radioBtn26.Size = new System.Drawing.Size(81, 19);
            this.radioBtn26.TabIndex = 36;
            this.radioBtn26.TabStop = true;
            this.radioBtn26.Text = "892.5 (026)";
            this.radioBtn26.UseVisualStyleBackColor = true;
            // 
            // radioBtn25
            // 
            this.radioBtn25.AutoSize = true;
            this.radioBtn25.Location = new System.Drawing.Point(14, 131);
            this.radioBtn25.Name = "radioBtn25";
            this.radioBtn25.Size = new System.Drawing.Size(81, 19);
            this.radioBtn25.TabIndex = 35;
            this.radioBtn25.TabStop = true;
            this.radioBtn25.Text = "877.5 (025)";
            this.radioBtn25.UseVisualStyleBackColor = true;
            // 
            // radioBtn24
            // 
            this.radioBtn24.AutoSize = true;
            this.radioBtn24.Location = new System.Drawing.Point(637, 103);
            this.radioBtn24.Name = "radioBtn24";
            this.radioBtn24.Size = new System.Drawing.Size(81, 19);
            this.radioBtn24.TabIndex = 34;
            this.radioBtn24.TabStop = true;
            this.radioBtn24.Text = "862.5 (024)";
            this.radioBtn24.UseVisualStyleBackColor = true;
            // 
            // radioBtn23
            // 
            this.radioBtn23.AutoSize = true;
            this.radioBtn23.Location = new System.Drawing.Point(548, 103);
            this.radioBtn23.Name = "radioBtn23";
            this.radioBtn23.Size = new System.Drawing.Size(81, 19);
            this.radioBtn23.TabIndex = 33;
            this.radioBtn23.TabStop = true;
            this.radioBtn23.Text = "847.5 (023)";
            this.radioBtn23.UseVisualStyleBackColor = true;
            // 
            // radioBtn22
            // 
            this.radioBtn22.AutoSize = true;
            this.radioBtn22.Location = new System.Drawing.Point(459, 103);
            this.radioBtn22.Name = "radioBtn22";
            this.radioBtn22.Size = new System.Drawing.Size(81, 19);
            this.radioBtn22.TabIndex = 32;
            this.radioBtn22.TabStop = true;
            this.radioBtn22.Text = "832.5 (022)";
            this.radioBtn22.UseVisualStyleBackColor = true;
            // 
            // radioBtn21
            // 
            this.radioBtn21.AutoSize = true;
            this.radioBtn21.Location = new System.Drawing.Point(370, 103);
            this.radioBtn21.Name = "radioBtn21";
            this.radioBtn21.Size = new System.Drawing.Size(81, 19);
            this.radioBtn21.TabIndex = 31;
            this.radioBtn21.TabStop = true;
            this.radioBtn21.Text = "817.5 (021)";
            this.radioBtn21.UseVisualStyleBackColor = true;
            // 
            // radioBtn20
            // 
            this.radioBtn20.AutoSize = true;
            this.radioBtn20.Location = new System.Drawing.Point(281, 103);
            this.radioBtn20.Name = "radioBtn20";
            this.radioBtn20.Size = new System.Drawing.Size(81, 19);
            this.radioBtn20.TabIndex = 30;
            this.radioBtn20.TabStop = true;
            this.radioBtn20.Text = "802.5 (020)";
            this.radioBtn20.UseVisualStyleBackColor = true;
            // 
            // radioBtn19
            // 
            this.radioBtn19.AutoSize = true;
            this.radioBtn19.Location = new System.Drawing.Point(192, 103);
            this.radioBtn19.Name = "radioBtn19";
            this.radioBtn19.Size = new System.Drawing.Size(81, 19);
            this.radioBtn19.TabIndex = 29;
            this.radioBtn19.TabStop = true;
            this.radioBtn19.Text = "787.5 (019)";
            this.radioBtn19.UseVisualStyleBackColor = true;
            // 
            // radioBtn18
            // 
            this.radioBtn18.AutoSize = true;
            this.radioBtn18.Location = new System.Drawing.Point(103, 103);
            this.radioBtn18.Name = "radioBtn18";
            this.radioBtn18.Size = new System.Drawing.Size(81, 19);
            this.radioBtn18.TabIndex = 28;
            this.radioBtn18.TabStop = true;
            this.radioBtn18.Text = "772.5 (018)";
            this.radioBtn18.UseVisualStyleBackColor = true;
            // 
            // radioBtn17
            // 
            this.radioBtn17.AutoSize = true;
            this.radioBtn17.Location = new System.Drawing.Point(14, 103);
            this.radioBtn17.Name = "radioBtn17";
            this.radioBtn17.Size = new System.Drawing.Size(81, 19);
            this.radioBtn17.TabIndex = 27;
            this.radioBtn17.TabStop = true;
            this.radioBtn17.Text = "757.5 (017)";
            this.radioBtn17.UseVisualStyleBackColor = true;
            // 
            // radioBtn16
            // 
            this.radioBtn16.AutoSize = true;
            this.radioBtn16.Location = new System.Drawing.Point(637, 75);
            this.radioBtn16.Name = "radioBtn16";
            this.radioBtn16.Size = new System.Drawing.Size(81, 19);
            this.radioBtn16.TabIndex = 26;
            this.radioBtn16.TabStop = true;
            this.radioBtn16.Text = "742.5 (016)";
            this.radioBtn16.UseVisualStyleBackColor = true;
            // 
            // radioBtn15
            // 
            this.radioBtn15.AutoSize = true;
            this.radioBtn15.Location = new System.Drawing.Point(548, 75);
            this.radioBtn15.Name = "radioBtn15";
            this.radioBtn15.Size = new System.Drawing.Size(81, 19);
            this.radioBtn15.TabIndex = 25;
            this.radioBtn15.TabStop = true;
            this.radioBtn15.Text = "727.5 (015)";
            this.radioBtn15.UseVisualStyleBackColor = true;
            // 
            // radioBtn14
            // 
            this.radioBtn14.AutoSize = true;
            this.radioBtn14.Location = new System.Drawing.Point(459, 75);
            this.radioBtn14.Name = "radioBtn14";
            this.radioBtn14.Size = new System.Drawing.Size(81, 19);
            this.radioBtn14.TabIndex = 24;
            this.radioBtn14.TabStop = true;
            this.radioBtn14.Text = "712.5 (014)";
            this.radioBtn14.UseVisualStyleBackColor = true;
            // 
            // radioBtn13
            // 
            this.radioBtn13.AutoSize = true;
            this.radioBtn13.Location = new System.Drawing.Point(370, 75);
            this.radioBtn13.Name = "radioBtn13";
            this.radioBtn13.Size = new System.Drawing.Size(81, 19);
            this.radioBtn13.TabIndex = 23;
            this.radioBtn13.TabStop = true;
            this.radioBtn13.Text = "697.5 (013)";
            this.radioBtn13.UseVisualStyleBackColor = true;
            // 
            // radioBtn12
            // 
            this.radioBtn12.AutoSize = true;
            this.radioBtn12.Location = new System.Drawing.Point(281, 75);
            this.radioBtn12.Name = "radioBtn12";
            this.radioBtn12.Size = new System.Drawing.Size(81, 19);
            this.radioBtn12.TabIndex = 22;
            this.radioBtn12.TabStop = true;
            this.radioBtn12.Text = "682.5 (012)";
            this.radioBtn12.UseVisualStyleBackColor = true;
            // 
            // radioBtn11
            // 
            this.radioBtn11.AutoSize = true;
            this.radioBtn11.Location = new System.Drawing.Point(192, 75);
            this.radioBtn11.Name = "radioBtn11";
            this.radioBtn11.Size = new System.Drawing.Size(81, 19);
            this.radioBtn11.TabIndex = 21;
            this.radioBtn11.TabStop = true;
            this.radioBtn11.Text = "667.5 (011)";
            this.radioBtn11.UseVisualStyleBackColor = true;
            // 
            // radioBtn10
            // 
            this.radioBtn10.AutoSize = true;
            this.radioBtn10.Location = new System.Drawing.Point(103, 75);
            this.radioBtn10.Name = "radioBtn10";
            this.radioBtn10.Size = new System.Drawing.Size(81, 19);
            this.radioBtn10.TabIndex = 10;
            this.radioBtn10.TabStop = true;
            this.radioBtn10.Text = "652.5 (010)";
            this.radioBtn10.UseVisualStyleBackColor = true;
            // 
            // radioBtn9
            // 
            this.radioBtn9.AutoSize = true;
            this.radioBtn9.Location = new System.Drawing.Point(14, 75);
            this.radioBtn9.Name = "radioBtn9";
            this.radioBtn9.Size = new System.Drawing.Size(81, 19);
            this.radioBtn9.TabIndex = 9;
            this.radioBtn9.TabStop = true;
            this.radioBtn9.Text = "637.5 (009)";
            this.radioBtn9.UseVisualStyleBackColor = true;
            // 
            // radioBtn8
            // 
            this.radioBtn8.AutoSize = true;
            this.radioBtn8.Location = new System.Drawing.Point(637, 47);
            this.radioBtn8.Name = "radioBtn8";
            this.radioBtn8.Size = new System.Drawing.Size(81, 19);
            this.radioBtn8.TabIndex = 8;
            this.radioBtn8.TabStop = true;
            this.radioBtn8.Text = "622.5 (008)";
            this.radioBtn8.UseVisualStyleBackColor = true;
            // 
            // radioBtn7
            // 
            this.radioBtn7.AutoSize = true;
            this.radioBtn7.Location = new System.Drawing.Point(548, 47);
            this.radioBtn7.Name = "radioBtn7";
            this.radioBtn7.Size = new System.Drawing.Size(81, 19);
            this.radioBtn7.TabIndex = 7;
            this.radioBtn7.TabStop = true;
            this.radioBtn7.Text = "607.5 (007)";
            this.radioBtn7.UseVisualStyleBackColor = true;
            // 
            // radioBtn6
            // 
            this.radioBtn6.AutoSize = true;
            this.radioBtn6.Location = new System.Drawing.Point(459, 47);
            this.radioBtn6.Name = "radioBtn6";
            this.radioBtn6.Size = new System.Drawing.Size(81, 19);
            this.radioBtn6.TabIndex = 6;
            this.radioBtn6.TabStop = true;
            this.radioBtn6.Text = "592.5 (006)";
            this.radioBtn6.UseVisualStyleBackColor = true;
            // 
            // radioBtn5
            // 
            this.radioBtn5.AutoSize = true;
            this.radioBtn5.Location = new System.Drawing.Point(370, 47);
            this.radioBtn5.Name = "radioBtn5";
            this.radioBtn5.Size = new System.Drawing.Size(81, 19);
            this.radioBtn5.TabIndex = 5;
            this.radioBtn5.TabStop = true;
            this.radioBtn5.Text = "577.5 (005)";
            this.radioBtn5.UseVisualStyleBackColor = true;
            // 
            // radioBtn4
            // 
            this.radioBtn4.AutoSize = true;
            this.radioBtn4.Location = new System.Drawing.Point(281, 47);
            this.radioBtn4.Name = "radioBtn4";
            this.radioBtn4.Size = new System.Drawing.Size(81, 19);
            this.radioBtn4.TabIndex = 4;
            this.radioBtn4.TabStop = true;
            this.radioBtn4.Text = "562.5 (004)";
            this.radioBtn4.UseVisualStyleBackColor = true;
            // 
            // radioBtn3
            // 
            this.radioBtn3.AutoSize = true;
            this.radioBtn3.Location = new System.Drawing.Point(192, 47);
            this.radioBtn3.Name = "radioBtn3";
            this.radioBtn3.Size = new System.Drawing.Size(81, 19);
            this.radioBtn3.TabIndex = 3;
            this.radioBtn3.TabStop = true;
            this.radioBtn3.Text = "547.5 (003)";
            this.radioBtn3.UseVisualStyleBackColor = true;
            // 
            // radioBtn2
            // 
            this.radioBtn2.AutoSize = true;
            this.radioBtn2.Location = new System.Drawing.Point(103, 47);
            this.radioBtn2.Name = "radioBtn2";
            this.radioBtn2.Size = new System.Drawing.Size(81, 19);
            this.radioBtn2.TabIndex = 2;
            this.radioBtn2.TabStop = true;
            this.radioBtn2.Text = "532.5 (002)";
            this.radioBtn2.UseVisualStyleBackColor = true;
            // 
            // radioBtn1
            // 
            this.radioBtn1.AutoSize = true;
            this.radioBtn1.Location = new System.Drawing.Point(14, 47);
            this.radioBtn1.Name = "radioBtn1";
            this.radioBtn1.Size = new System.Drawing.Size(81, 19);
            this.radioBtn1.TabIndex = 1;
            this.radioBtn1.TabStop = true;
            this.radioBtn1.Text = "517.5 (001)";
            this.radioBtn1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Freq";
            // 
            // FrmGE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 257);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "GE Tone Table";
            this.Load += new System.EventHandler(this.FrmGE_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioBtn31;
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
        private System.Windows.Forms.RadioButton radioBtn10;
        private System.Windows.Forms.RadioButton radioBtn9;
        private System.Windows.Forms.RadioButton radioBtn8;
        private System.Windows.Forms.RadioButton radioBtn7;
        private System.Windows.Forms.RadioButton radioBtn6;
        private System.Windows.Forms.RadioButton radioBtn5;
        private System.Windows.Forms.RadioButton radioBtn4;
        private System.Windows.Forms.RadioButton radioBtn3;
        private System.Windows.Forms.RadioButton radioBtn2;
        private System.Windows.Forms.RadioButton radioBtn1;
        private System.Windows.Forms.Label label1;
    }
}
