using System;
using System.Windows.Forms;

namespace VoicePager
{
    /// <summary>
    /// Shown by Program.Main before the main window; it closes itself after about two seconds.
    /// </summary>
    public partial class FrmSplash : Form
    {
        public FrmSplash()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
