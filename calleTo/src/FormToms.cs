/*
 * Dialog that collects the tom setup: rack and floor tom counts, whether the toms have more than
 * one zone, and the edge sound. Shown sets defaults and hides the edge question, cbZones toggles
 * it, OK copies the selections into the public fields, and Cancel resets them to zero or false.
 * TimeLevel pairs an integer time with a double level.
 */
using System;
using System.Windows.Forms;
using Microsoft.Xna.Framework;

namespace calleTo
{
    public class TimeLevel
    {
        public int Time;
        public double Level;

        public TimeLevel()
        {
            Time = 0;
            Level = 0;
        }
        public TimeLevel(int T, double L)
        {
            Time = T;
            Level = L;
        }
    }
    public partial class FormToms : Form
    {
        public bool Zones;
        public int Instrument;  // 0 = Same tom sound, 1 = Higher tom sound, 2 = Cymbal, 3 = Percussion

        public int NumberOfRackToms;
        public int NumberOfFloorToms;

        public FormToms()
        {
            InitializeComponent();
        }
        private void btOK_Click(object sender, EventArgs e)
        {
            // The lists hold counts in order starting at "0", so the selected index is the count
            // itself. For example, index 2 in cbRackToms means two rack toms.
            NumberOfRackToms = cbRackToms.SelectedIndex;
            NumberOfFloorToms = cbFloorToms.SelectedIndex;
            Zones = (cbZones.SelectedIndex == 1);
            Instrument = cbInstrument.SelectedIndex;

            this.DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            NumberOfRackToms = 0;
            NumberOfFloorToms = 0;
            Zones = false;
            Instrument = 0;

            this.DialogResult = DialogResult.Cancel;
        }

        private void FormToms_Shown(object sender, EventArgs e)
        {
            // Defaults are two rack toms, one floor tom, no extra zone and the same tom sound.
            cbRackToms.SelectedIndex = 2;
            cbFloorToms.SelectedIndex = 1;
            cbZones.SelectedIndex = 0;
            cbInstrument.SelectedIndex = 0;

            lInstrument.Visible = false;
            cbInstrument.Visible = false;
        }

        private void cbZones_SelectedIndexChanged(object sender, EventArgs e)
        {
            lInstrument.Visible = (cbZones.SelectedIndex == 1);
            cbInstrument.Visible = (cbZones.SelectedIndex == 1);
        }
    }
}
