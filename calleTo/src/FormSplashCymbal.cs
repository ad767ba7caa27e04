/*
 * Dialog that asks which instrument, edge/bow pair or normal/hard pair the splash cymbal should
 * trigger. After OK, SplashCymbalInstruments holds the chosen list index; after Cancel it holds 0.
 */
using System;
using System.Windows.Forms;
using Microsoft.Xna.Framework;

namespace calleTo
{
    public partial class FormSplashCymbal : Form
    {
        public int SplashCymbalInstruments;   // 0=Splash, 1=Ride 1, 2=Ride 2, 3=Ride bell, 4=Crash 2, 5=Cowbell, 6=Claves

        public FormSplashCymbal()
        {
            InitializeComponent();
        }

        private void FormSplashCymbal_Shown(object sender, EventArgs e)
        {
            // Preselects the first entry each time the form is shown, so OK with no change gives
            // 0.
            cbSplashCymbal.SelectedIndex = 0;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            SplashCymbalInstruments = 0;
            this.DialogResult = DialogResult.Cancel;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            SplashCymbalInstruments = cbSplashCymbal.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }
    }
}
