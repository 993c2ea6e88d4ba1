namespace VoicePager
{
    partial class MDIParent1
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.channelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.channel1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.channel2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.channel3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.channel4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.channel5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pagerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.readToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.readAudioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAudioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloneAudioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.channelMenu,
            this.pagerMenu,
            this.setupMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Image = global::VoicePager.Properties.Resources.SaveAs;
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // channelMenu
            // 
            this.channelMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.channel1ToolStripMenuItem,
            this.channel2ToolStripMenuItem,
            this.channel3ToolStripMenuItem,
            this.channel4ToolStripMenuItem,
            this.channel5ToolStripMenuItem});
            this.channelMenu.Name = "channelMenu";
            this.channelMenu.Text = "&Channel";
            // 
            // channel1ToolStripMenuItem
            // 
            this.channel1ToolStripMenuItem.Name = "channel1ToolStripMenuItem";
            this.channel1ToolStripMenuItem.Tag = 3;
            this.channel1ToolStripMenuItem.Text = "Channel 1";
            this.channel1ToolStripMenuItem.Click += new System.EventHandler(this.channelToolStripMenuItem_Click);
            // 
            // channel2ToolStripMenuItem
            // 
            this.channel2ToolStripMenuItem.Name = "channel2ToolStripMenuItem";
            this.channel2ToolStripMenuItem.Tag = 4;
            this.channel2ToolStripMenuItem.Text = "Channel 2";
            this.channel2ToolStripMenuItem.Click += new System.EventHandler(this.channelToolStripMenuItem_Click);
            // 
            // channel3ToolStripMenuItem
            // 
            this.channel3ToolStripMenuItem.Name = "channel3ToolStripMenuItem";
            this.channel3ToolStripMenuItem.Tag = 5;
            this.channel3ToolStripMenuItem.Text = "Channel 3";
            this.channel3ToolStripMenuItem.Click += new System.EventHandler(this.channelToolStripMenuItem_Click);
            // 
            // channel4ToolStripMenuItem
            // 
            this.channel4ToolStripMenuItem.Name = "channel4ToolStripMenuItem";
            this.channel4ToolStripMenuItem.Tag = 6;
            this.channel4ToolStripMenuItem.Text = "Channel 4";
            this.channel4ToolStripMenuItem.Click += new System.EventHandler(this.channelToolStripMenuItem_Click);
            // 
            // channel5ToolStripMenuItem
            // 
            this.channel5ToolStripMenuItem.Name = "channel5ToolStripMenuItem";
            this.channel5ToolStripMenuItem.Tag = 7;
            this.channel5ToolStripMenuItem.Text = "Channel 5";
            this.channel5ToolStripMenuItem.Click += new System.EventHandler(this.channelToolStripMenuItem_Click);
            // 
            // pagerMenu
            // 
            this.pagerMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readToolStripMenuItem,
            this.writeToolStripMenuItem,
            this.toolStripSeparator2,
            this.readAudioToolStripMenuItem,
            this.writeAudioToolStripMenuItem,
            this.cloneAudioToolStripMenuItem});
            this.pagerMenu.Name = "pagerMenu";
            this.pagerMenu.Text = "&Pager";
            // 
            // readToolStripMenuItem
            // 
            this.readToolStripMenuItem.Name = "readToolStripMenuItem";
            this.readToolStripMenuItem.Text = "&Read";
            this.readToolStripMenuItem.Click += new System.EventHandler(this.readToolStripMenuItem_Click);
            // 
            // writeToolStripMenuItem
            // 
            this.writeToolStripMenuItem.Name = "writeToolStripMenuItem";
            this.writeToolStripMenuItem.Text = "&Write";
            this.writeToolStripMenuItem.Click += new System.EventHandler(this.writeToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // readAudioToolStripMenuItem
            // 
            this.readAudioToolStripMenuItem.Name = "readAudioToolStripMenuItem";
            this.readAudioToolStripMenuItem.Text = "Read Custom Audio";
            this.readAudioToolStripMenuItem.Click += new System.EventHandler(this.readAudioToolStripMenuItem_Click);
            // 
            // writeAudioToolStripMenuItem
            // 
            this.writeAudioToolStripMenuItem.Name = "writeAudioToolStripMenuItem";
            this.writeAudioToolStripMenuItem.Text = "Write Custom Audio...";
            this.writeAudioToolStripMenuItem.Click += new System.EventHandler(this.writeAudioToolStripMenuItem_Click);
            // 
            // cloneAudioToolStripMenuItem
            // 
            this.cloneAudioToolStripMenuItem.Name = "cloneAudioToolStripMenuItem";
            this.cloneAudioToolStripMenuItem.Enabled = false;
            this.cloneAudioToolStripMenuItem.Text = "Clone Custom Audio";
            this.cloneAudioToolStripMenuItem.Click += new System.EventHandler(this.cloneAudioToolStripMenuItem_Click);
            // 
            // setupMenu
            // 
            this.setupMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serialPortToolStripMenuItem});
            this.setupMenu.Name = "setupMenu";
            this.setupMenu.Text = "&Setup";
            // 
            // serialPortToolStripMenuItem
            // 
            this.serialPortToolStripMenuItem.Name = "serialPortToolStripMenuItem";
            this.serialPortToolStripMenuItem.Text = "Serial &Port...";
            this.serialPortToolStripMenuItem.Click += new System.EventHandler(this.serialPortToolStripMenuItem_Click);
            // 
            // MDIParent1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 760);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = global::VoicePager.Properties.Resources.doc4;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seldarix 7 CPS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIParent1_FormClosing);
            this.Load += new System.EventHandler(this.MDIParent1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channelMenu;
        private System.Windows.Forms.ToolStripMenuItem channel1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channel2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channel3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channel4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channel5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pagerMenu;
        private System.Windows.Forms.ToolStripMenuItem readToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem readAudioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAudioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cloneAudioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupMenu;
        private System.Windows.Forms.ToolStripMenuItem serialPortToolStripMenuItem;
    }
}
