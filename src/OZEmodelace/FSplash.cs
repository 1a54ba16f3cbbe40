using System;
using System.Windows.Forms;

namespace OZEmodelace
{
    /// <summary>
    /// Splash screen shown at start; it closes itself when its timer ticks, which ends the
    /// first message loop in Program.Main.
    /// </summary>
    public partial class FSplash : Form
    {
        public FSplash()
        {
            InitializeComponent();
        }

        private void tClose_Tick(object sender, EventArgs e)
        {
            tClose.Stop();
            this.Close();
        }
    }
}
