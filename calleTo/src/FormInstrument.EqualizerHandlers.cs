/*
 * Event handlers for the instrument editor form, most of them for a ten-band equalizer panel. Each
 * band has a slider (tbEQ_01 to tbEQ_10), a filter-type label, a modulation label, frequency and
 * bandwidth labels and an active checkbox. Presets and the reset first fill a list through
 * Equalizer.SetDefault and push it into the controls with LoadEQ, then override single controls,
 * so LoadEQ must run before those overrides. Two temporary memories live in the shared Glob fields
 * EQMEM1/EQMEM2 and keep the routing index beside them. The rest covers delay switching, waveform
 * redraws, a rotating auto-backup, wave combiner column locks, envelope and drum-kit presets, the
 * easy synth dialog and envelope file load/save, tied together by form flags such as FormLoading,
 * IgnoreUpdateWaveform, SkipPlay, StopBackup and UpdatingWCEG.
 */
using CustomControls;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// Loads a fixed snare curve only after a Yes answer: the whole equalizer is reset to
        /// defaults first, then all ten band sliders and the routing are overwritten.
        /// </summary>
        private void btEQ_Snare_drum_Click(object sender, EventArgs e)
        {
            List<int> list = new List<int>();
            if (MessageBox.Show("Load the Snare drum preset?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // SetDefault fills the empty list, and LoadEQ copies it into every equalizer
                // control, so filter types, frequencies and bandwidths fall back to defaults and
                // only the sliders below differ.
                Equalizer.SetDefault(ref list);
                LoadEQ(ref list);
                // These assignments must follow LoadEQ, or LoadEQ would overwrite them with the
                // default slider values; 500 is the level that lEQ_Gain_Click uses as the zero
                // point for gain-type bands.
                tbEQ_01.Value = 0;
                tbEQ_02.Value = 250;
                tbEQ_03.Value = 550;
                tbEQ_04.Value = 500;
                tbEQ_05.Value = 600;
                tbEQ_06.Value = 500;
                tbEQ_07.Value = 600;
                tbEQ_08.Value = 600;
                tbEQ_09.Value = 500;
                tbEQ_10.Value = 250;
                cbEQrouting.SelectedIndex = 0;
                ShowHint("This preset is of course not suitable for every snare drum, but it is good as a starting point.");
            }
        }

        /// <summary>
        /// Same sequence as the snare preset, with the first three bands at 0 and the upper bands
        /// around the 500 midpoint.
        /// </summary>
        private void btEQ_Cymbals_Click(object sender, EventArgs e)
        {
            List<int> list = new List<int>();
            if (MessageBox.Show("Load the Cymbals preset?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Equalizer.SetDefault(ref list);
                LoadEQ(ref list);
                tbEQ_01.Value = 0;
                tbEQ_02.Value = 0;
                tbEQ_03.Value = 0;
                tbEQ_04.Value = 300;
                tbEQ_05.Value = 500;
                tbEQ_06.Value = 500;
                tbEQ_07.Value = 500;
                tbEQ_08.Value = 500;
                tbEQ_09.Value = 500;
                tbEQ_10.Value = 250;
                cbEQrouting.SelectedIndex = 0;
                ShowHint("This preset is of course not suitable for every cymbal, but it is good as a starting point.");
            }
        }

        /// <summary>
        /// Each frequency label opens Glob.EditEQ in mode 1, and each bandwidth label opens it in
        /// mode 2; the clicked label is passed in so the edited value can be written back to it.
        /// </summary>
        private void lEQ_01_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_01_Freq, 1);
        }

        private void lEQ_02_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_02_Freq, 1);
        }

        private void lEQ_03_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_03_Freq, 1);
        }

        private void lEQ_04_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_04_Freq, 1);
        }

        private void lEQ_05_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_05_Freq, 1);
        }

        private void lEQ_06_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_06_Freq, 1);
        }

        private void lEQ_07_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_07_Freq, 1);
        }

        private void lEQ_08_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_08_Freq, 1);
        }

        private void lEQ_09_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_09_Freq, 1);
        }

        private void lEQ_10_Freq_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_10_Freq, 1);
        }

        /// <summary>
        /// Bandwidth labels use edit mode 2, which is the same mode lEQ_Bandwidth_Click gives
        /// FormEditEQ directly.
        /// </summary>
        private void lEQ_01_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_01_Bandwidth, 2);
        }

        private void lEQ_02_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_02_Bandwidth, 2);
        }

        private void lEQ_03_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_03_Bandwidth, 2);
        }

        private void lEQ_04_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_04_Bandwidth, 2);
        }

        private void lEQ_05_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_05_Bandwidth, 2);
        }

        private void lEQ_06_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_06_Bandwidth, 2);
        }

        private void lEQ_07_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_07_Bandwidth, 2);
        }

        private void lEQ_08_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_08_Bandwidth, 2);
        }

        private void lEQ_09_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_09_Bandwidth, 2);
        }

        private void lEQ_10_Bandwidth_Click(object sender, EventArgs e)
        {
            Glob.EditEQ(lEQ_10_Bandwidth, 2);
        }

        /// <summary>
        /// Sets one bandwidth for all ten bands: FormEditEQ starts in bandwidth mode with the text
        /// "1", and its result is copied to every band label only when the dialog returns OK.
        /// </summary>
        private void lEQ_Bandwidth_Click(object sender, EventArgs e)
        {
            FormEditEQ formEditEQ = new FormEditEQ();
            formEditEQ.EditMode = 2;
            // The dialog starts from "1" and not from any current band's value.
            formEditEQ.ValueStr = "1";
            if (formEditEQ.ShowDialog() == DialogResult.OK)
            {
                lEQ_01_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_02_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_03_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_04_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_05_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_06_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_07_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_08_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_09_Bandwidth.Text = formEditEQ.ValueStr;
                lEQ_10_Bandwidth.Text = formEditEQ.ValueStr;
            }
            // The dialog is disposed on both the OK and the cancel path, because ShowDialog does
            // not dispose a modal form by itself.
            formEditEQ.Dispose();
        }

        private void lEQ_Bandwidth_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Click on Bandwidth to change all bandwidths to the same value.");
        }

        private void lEQ_Gain_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Click on Gain (dB) or Resonance to change all values to 0.");
        }

        /// <summary>
        /// Sets every band to its neutral level after a Yes answer: bands whose filter type
        /// Equalizer.IsGain accepts go to the 500 midpoint, all other bands go to 0.
        /// </summary>
        private void lEQ_Gain_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Change all values to 0?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The neutral level depends on the filter type that is in the label right now, so
                // changing a type after this reset can leave a band at a level that is no longer
                // neutral for it.
                if (Equalizer.IsGain(lEQ_01_FilterType.Text))
                {
                    tbEQ_01.Value = 500;
                }
                else
                {
                    tbEQ_01.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_02_FilterType.Text))
                {
                    tbEQ_02.Value = 500;
                }
                else
                {
                    tbEQ_02.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_03_FilterType.Text))
                {
                    tbEQ_03.Value = 500;
                }
                else
                {
                    tbEQ_03.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_04_FilterType.Text))
                {
                    tbEQ_04.Value = 500;
                }
                else
                {
                    tbEQ_04.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_05_FilterType.Text))
                {
                    tbEQ_05.Value = 500;
                }
                else
                {
                    tbEQ_05.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_06_FilterType.Text))
                {
                    tbEQ_06.Value = 500;
                }
                else
                {
                    tbEQ_06.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_07_FilterType.Text))
                {
                    tbEQ_07.Value = 500;
                }
                else
                {
                    tbEQ_07.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_08_FilterType.Text))
                {
                    tbEQ_08.Value = 500;
                }
                else
                {
                    tbEQ_08.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_09_FilterType.Text))
                {
                    tbEQ_09.Value = 500;
                }
                else
                {
                    tbEQ_09.Value = 0;
                }
                if (Equalizer.IsGain(lEQ_10_FilterType.Text))
                {
                    tbEQ_10.Value = 500;
                }
                else
                {
                    tbEQ_10.Value = 0;
                }
            }
        }

        /// <summary>
        /// Mirrors the level of every gain-type band around the 500 midpoint; for example 600
        /// becomes 400 and 0 becomes 1000. Bands of other filter types are read and written back
        /// unchanged.
        /// </summary>
        private void btEQ_Invert_Click(object sender, EventArgs e)
        {
            // flag and num are overwritten in every iteration by the first switch, so nothing
            // carries over from one band to the next.
            bool flag = false;
            int num = 0;
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        num = tbEQ_01.Value;
                        flag = Equalizer.IsGain(lEQ_01_FilterType.Text);
                        break;
                    case 1:
                        num = tbEQ_02.Value;
                        flag = Equalizer.IsGain(lEQ_02_FilterType.Text);
                        break;
                    case 2:
                        num = tbEQ_03.Value;
                        flag = Equalizer.IsGain(lEQ_03_FilterType.Text);
                        break;
                    case 3:
                        num = tbEQ_04.Value;
                        flag = Equalizer.IsGain(lEQ_04_FilterType.Text);
                        break;
                    case 4:
                        num = tbEQ_05.Value;
                        flag = Equalizer.IsGain(lEQ_05_FilterType.Text);
                        break;
                    case 5:
                        num = tbEQ_06.Value;
                        flag = Equalizer.IsGain(lEQ_06_FilterType.Text);
                        break;
                    case 6:
                        num = tbEQ_07.Value;
                        flag = Equalizer.IsGain(lEQ_07_FilterType.Text);
                        break;
                    case 7:
                        num = tbEQ_08.Value;
                        flag = Equalizer.IsGain(lEQ_08_FilterType.Text);
                        break;
                    case 8:
                        num = tbEQ_09.Value;
                        flag = Equalizer.IsGain(lEQ_09_FilterType.Text);
                        break;
                    case 9:
                        num = tbEQ_10.Value;
                        flag = Equalizer.IsGain(lEQ_10_FilterType.Text);
                        break;
                }
                // Only gain-type bands are transformed; for the others num still holds the slider
                // value and the second switch stores that same value.
                if (flag)
                {
                    // The slider value is mapped so that 500 becomes 0 and 1000 becomes +10,
                    // negated, shifted back by +10 and scaled by 50. Trace for 750:
                    // (750-500)/500*10 = 5, then -5+10 = 5, then 5*50 = 250. The result always
                    // equals 1000 minus the input.
                    num = (int)Math.Round((-(((double)num - 500.0) / 500.0 * 10.0) + 10.0) * 50.0);
                }
                // The loop over i is kept in parallel with the first switch; a band added to one
                // switch must be added to the other as well.
                switch (i)
                {
                    case 0:
                        tbEQ_01.Value = num;
                        break;
                    case 1:
                        tbEQ_02.Value = num;
                        break;
                    case 2:
                        tbEQ_03.Value = num;
                        break;
                    case 3:
                        tbEQ_04.Value = num;
                        break;
                    case 4:
                        tbEQ_05.Value = num;
                        break;
                    case 5:
                        tbEQ_06.Value = num;
                        break;
                    case 6:
                        tbEQ_07.Value = num;
                        break;
                    case 7:
                        tbEQ_08.Value = num;
                        break;
                    case 8:
                        tbEQ_09.Value = num;
                        break;
                    case 9:
                        tbEQ_10.Value = num;
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the current band settings in the shared Glob.EQMEM1 list and the routing index
        /// next to it, so that btEQ_MR1_Click can restore both together.
        /// </summary>
        private void btEQ_MS1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Save settings to temporary memory 1?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveEQ(ref Glob.EQMEM1);
                // The routing is stored separately because SaveEQ only receives the band list.
                Glob.EQMEM1routing = cbEQrouting.SelectedIndex;
            }
        }

        private void btEQ_MS2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Save settings to temporary memory 2?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveEQ(ref Glob.EQMEM2);
                Glob.EQMEM2routing = cbEQrouting.SelectedIndex;
            }
        }

        private void btEQ_MS1_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Save settings to temporary memory 1");
        }

        private void btEQ_MS2_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Save settings to temporary memory 2");
        }

        private void btEQ_MR1_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Recall settings from temporary memory 1");
        }

        private void btEQ_MR2_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Recall settings from temporary memory 2");
        }

        /// <summary>
        /// Restores memory slot 1. The routing index is applied after LoadEQ, from the value saved
        /// next to the list.
        /// </summary>
        private void btEQ_MR1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Recall settings from temporary memory 1?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LoadEQ(ref Glob.EQMEM1);
                // This is only meaningful after btEQ_MS1_Click has run; otherwise Glob.EQMEM1 and
                // Glob.EQMEM1routing hold whatever Glob gave them at start.
                cbEQrouting.SelectedIndex = Glob.EQMEM1routing;
            }
        }

        private void btEQ_MR2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Recall settings from temporary memory 2?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LoadEQ(ref Glob.EQMEM2);
                cbEQrouting.SelectedIndex = Glob.EQMEM2routing;
            }
        }

        /// <summary>
        /// Each filter-type label hands itself to Equalizer.NextFilterType; the change in the
        /// label's text then raises the matching TextChanged handler further down, which calls that
        /// band's UpdateEQ method.
        /// </summary>
        private void lEQ_01_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_01_FilterType);
        }

        private void lEQ_02_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_02_FilterType);
        }

        private void lEQ_03_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_03_FilterType);
        }

        private void lEQ_04_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_04_FilterType);
        }

        private void lEQ_05_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_05_FilterType);
        }

        private void lEQ_06_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_06_FilterType);
        }

        private void lEQ_07_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_07_FilterType);
        }

        private void lEQ_08_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_08_FilterType);
        }

        private void lEQ_09_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_09_FilterType);
        }

        private void lEQ_10_FilterType_Click(object sender, EventArgs e)
        {
            Equalizer.NextFilterType(lEQ_10_FilterType);
        }

        /// <summary>
        /// Only band 1 shows this legend; it lists the short codes that the filter-type labels and
        /// the context menu handlers below write.
        /// </summary>
        private void lEQ_01_FilterType_MouseHover(object sender, EventArgs e)
        {
            ShowHint("P = Peak, LS = Low shelf, HS = High shelf, N = Notch, LP = Low pass, HP = High pass, BP = Band pass, SVFBP = SVF BP (right click for menu)");
        }

        /// <summary>
        /// Writing "P" into each label raises that band's TextChanged handler wherever the text
        /// actually changes, so every band is refreshed through its UpdateEQ method.
        /// </summary>
        private void lEQ_FilterType_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Change all filter types to Peak?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string text = "P";
                lEQ_01_FilterType.Text = text;
                lEQ_02_FilterType.Text = text;
                lEQ_03_FilterType.Text = text;
                lEQ_04_FilterType.Text = text;
                lEQ_05_FilterType.Text = text;
                lEQ_06_FilterType.Text = text;
                lEQ_07_FilterType.Text = text;
                lEQ_08_FilterType.Text = text;
                lEQ_09_FilterType.Text = text;
                lEQ_10_FilterType.Text = text;
            }
        }

        private void lEQ_FilterType_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Change all to Peak");
        }

        /// <summary>
        /// Toggles all ten bands together: the new state is the opposite of band 1, so a mix of
        /// checked and unchecked bands becomes all on or all off.
        /// </summary>
        private void lEQ_Active_Click(object sender, EventArgs e)
        {
            // Band 1 decides the direction; for example with band 1 off and band 5 on, one click
            // turns every band on.
            bool flag = !cbEQ_01.Checked;
            cbEQ_01.Checked = flag;
            cbEQ_02.Checked = flag;
            cbEQ_03.Checked = flag;
            cbEQ_04.Checked = flag;
            cbEQ_05.Checked = flag;
            cbEQ_06.Checked = flag;
            cbEQ_07.Checked = flag;
            cbEQ_08.Checked = flag;
            cbEQ_09.Checked = flag;
            cbEQ_10.Checked = flag;
        }

        /// <summary>
        /// Fully resets the equalizer after a Yes answer. The default list is changed at fixed
        /// positions before it is loaded, and the routing is set to 0 afterwards.
        /// </summary>
        private void btEQ_Reset2_Click(object sender, EventArgs e)
        {
            List<int> list = new List<int>();
            if (MessageBox.Show("Reset equalizer settings?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Equalizer.SetDefault(ref list);
                // Positions 45 to 49 of the default list are set to 0; this loop and the
                // assignments below require SetDefault to have filled at least 50 entries.
                for (int i = 0; i < 5; i++)
                {
                    list[45 + i] = 0;
                }
                // Fixed values replace the defaults at positions 10 to 14, 30 and 34; they take
                // effect only because they are written before LoadEQ reads the list.
                list[10] = 100;
                list[11] = 200;
                list[12] = 1000;
                list[13] = 2000;
                list[14] = 6000;
                list[30] = 5;
                list[34] = 4;
                // LoadEQ copies the adjusted list into the controls; changing the order of these
                // steps would load plain defaults.
                LoadEQ(ref list);
                cbEQrouting.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Every change of a filter-type label, whether by click, context menu or the bulk
        /// handlers, leads here and refreshes only the band it belongs to.
        /// </summary>
        private void lEQ_01_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_01();
        }

        private void lEQ_02_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_02();
        }

        private void lEQ_03_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_03();
        }

        private void lEQ_04_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_04();
        }

        private void lEQ_05_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_05();
        }

        private void lEQ_06_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_06();
        }

        private void lEQ_07_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_07();
        }

        private void lEQ_08_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_08();
        }

        private void lEQ_09_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_09();
        }

        private void lEQ_10_FilterType_TextChanged(object sender, EventArgs e)
        {
            UpdateEQ_10();
        }

        /// <summary>
        /// Context menu items pass their code to MenuClick, which writes it into the label the menu
        /// was opened on. The same handlers serve the filter-type and the modulation labels, so "N"
        /// means Notch on a filter-type label and None on a modulation label.
        /// </summary>
        private void bandPassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "BP");
        }

        private void peakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "P");
        }

        private void lowShelfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "LS");
        }

        private void highShelfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "HS");
        }

        private void notchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "N");
        }

        private void lowPassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "LP");
        }

        private void highPassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "HP");
        }

        /// <summary>
        /// Switches the delay editor between its two settings sets. The current controls are stored
        /// through SaveDelay, and then LoadDelay shows the controls from both sets again.
        /// </summary>
        private void cbDelay1orDelay2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FormLoading keeps the stored settings from being overwritten while the form fills
            // its controls, and a SelectedIndex of -1 (no selection) is ignored.
            if (!FormLoading && cbDelay1orDelay2.SelectedIndex >= 0)
            {
                // Selecting index 0 passes 1 to SaveDelay and any other index passes 0; the value
                // refers to the entry that was shown before this selection changed.
                if (cbDelay1orDelay2.SelectedIndex == 0)
                {
                    SaveDelay(ref Delay1Settings, ref Delay2Settings, 1);
                }
                else
                {
                    SaveDelay(ref Delay1Settings, ref Delay2Settings, 0);
                }
                // LoadDelay runs after SaveDelay, so the edits made to the previous set are kept
                // in Delay1Settings/Delay2Settings before the controls are replaced.
                LoadDelay(Delay1Settings, Delay2Settings);
            }
        }

        private void cbDelayFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_DelayVisible();
        }

        private void cbDistortionViewMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDistortionCurve();
        }

        private void cbDistortionViewMode_MouseHover(object sender, EventArgs e)
        {
            ShowHint("The result is a sine wave (without drive) that is processed only by the curve.");
        }

        private void cbViewAfter_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbSampleFilename_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbSampleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbPresetsDrumKit_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint14);
        }

        /// <summary>
        /// Periodic auto-backup. When Glob.AutoBackup is on, it makes sure the backup folder
        /// exists, shifts backup1.eis to backup7.eis up by one number and writes the current
        /// instrument as backup1.eis, so at most eight backups exist.
        /// </summary>
        private void timerBackup_Tick(object sender, EventArgs e)
        {
            bool flag = false;
            int num = 0;
            string text = "";
            string destFileName = "";
            string path = "";
            if (Glob.AutoBackup)
            {
                flag = false;
                // The folder is a "calleTo" subfolder of the user's Personal (Documents) folder.
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "calleTo");
                try
                {
                    Directory.CreateDirectory(path);
                    // A short pause follows CreateDirectory before any files in the folder are
                    // touched.
                    Thread.Sleep(100);
                }
                catch (Exception)
                {
                    flag = true;
                    MessageBox.Show("Error while creating the backup folder " + path, "Error");
                }
                // When the folder could not be created, or a synthesizer box or grid cell does not
                // read (SaveSampleWaveform would reset every setting), this tick skips the rotation
                // and the save. Stopping the timer below still happens.
                if (!flag && CheckWaveform() == "")
                {
                    // text is the common prefix for the backup file names; the number and the
                    // ".eis" extension are added to it per file.
                    text = Path.Combine(path, "backup");
                    // The oldest backup, number 8, is deleted first so that moving number 7 onto
                    // its name has a free target.
                    FileUtils.DeleteFile(text + 8.ToString() + ".eis");
                    // Moves run from the highest number down: num goes 7, 6, … 1, so 7 goes to 8
                    // before 6 goes to 7 and no file is overwritten before it has been moved.
                    for (int num2 = 0; num2 < 7; num2++)
                    {
                        num = 7 - num2;
                        string sourceFileName = text + num.ToString() + ".eis";
                        destFileName = text + (num + 1).ToString() + ".eis";
                        FileUtils.MoveFile(sourceFileName, destFileName);
                    }
                    // After the rotation the name backup1.eis is free, and the newest save goes
                    // there.
                    text += "1.eis";
                    // SaveSampleWaveform runs before SaveInstrument, so the waveform data is saved
                    // before the instrument is written.
                    SaveSampleWaveform();
                    SaveInstrument(text);
                }
            }
            // The StopBackup check comes after the backup step, so the tick that finds the flag
            // set still performs its backup before the timer stops.
            if (StopBackup)
            {
                timerBackup.Stop();
            }
        }

        /// <summary>
        /// Sets the flag that makes timerBackup stop on its next tick; nothing in this file sets
        /// the flag back to false.
        /// </summary>
        private void timerMouseNotMoved_Tick(object sender, EventArgs e)
        {
            StopBackup = true;
        }

        private void lName_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking a wave combiner column header toggles the lock flag of that column in
        /// Glob.ColumnLocked and redraws its header.
        /// </summary>
        private void dgvWaveCombiner_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns 0 to 11 have lock flags; the row-header click (-1) and any later column
            // are ignored.
            if (e.ColumnIndex >= 0 && e.ColumnIndex < 12)
            {
                Glob.ColumnLocked[e.ColumnIndex] = !Glob.ColumnLocked[e.ColumnIndex];
                Update_ColumnHeader(e.ColumnIndex);
            }
        }

        /// <summary>
        /// List positions are zero-based while EnvelopePreset takes the preset number from 1; for
        /// example the third entry loads preset 3. The boolean chooses the filter envelope (true)
        /// or the volume envelope (false).
        /// </summary>
        private void lbFilterEnvelopePresets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbFilterEnvelopePresets.SelectedIndex >= 0)
            {
                EnvelopePreset(lbFilterEnvelopePresets.SelectedIndex + 1, true);
            }
        }

        private void lbVolumeEnvelopePresets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbVolumeEnvelopePresets.SelectedIndex >= 0)
            {
                EnvelopePreset(lbVolumeEnvelopePresets.SelectedIndex + 1, false);
            }
        }

        /// <summary>
        /// Builds a drum instrument from the selected kit and the clicked drum entry. The entry is
        /// mapped to a waveform index, and the form reloads only when
        /// InstrumentData.CreateElectronic reports success.
        /// </summary>
        private void lbDrumKitsPresets_MouseClick(object sender, MouseEventArgs e)
        {
            int waveformIndex = 0;
            if (lbDrumKitsPresets.SelectedIndex >= 0)
            {
                // The list order differs from the waveform numbering, so the table translates it;
                // for example entry 0 uses waveform 21 and entry 16 uses waveform 1.
                switch (lbDrumKitsPresets.SelectedIndex)
                {
                    case 0:
                        waveformIndex = 21;
                        break;
                    case 1:
                        waveformIndex = 22;
                        break;
                    case 2:
                        waveformIndex = 18;
                        break;
                    case 3:
                        waveformIndex = 19;
                        break;
                    case 4:
                        waveformIndex = 20;
                        break;
                    case 5:
                        waveformIndex = 15;
                        break;
                    case 6:
                        waveformIndex = 13;
                        break;
                    case 7:
                        waveformIndex = 12;
                        break;
                    case 8:
                        waveformIndex = 14;
                        break;
                    case 9:
                        waveformIndex = 10;
                        break;
                    case 10:
                        waveformIndex = 11;
                        break;
                    case 11:
                        waveformIndex = 8;
                        break;
                    case 12:
                        waveformIndex = 9;
                        break;
                    case 13:
                        waveformIndex = 6;
                        break;
                    case 14:
                        waveformIndex = 7;
                        break;
                    case 15:
                        waveformIndex = 2;
                        break;
                    case 16:
                        waveformIndex = 1;
                        break;
                    // Any list position beyond 16 falls back to waveform 1, the same as entry 16.
                    default:
                        waveformIndex = 1;
                        break;
                }
                // The kit list is zero-based and is passed as SelectedIndex + 1; if no kit is
                // selected this passes 0.
                if (InstrumentData.CreateElectronic(cbPresetsDrumKit.SelectedIndex + 1, waveformIndex))
                {
                    // IgnoreUpdateWaveform is set before LoadData, so loading the new data into
                    // the controls runs with the flag already set; WaveformPresetLoaded runs
                    // afterwards.
                    IgnoreUpdateWaveform = true;
                    LoadData();
                    WaveformPresetLoaded();
                }
            }
        }

        private void lbDrumKitsPresets_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint14);
        }

        /// <summary>
        /// Opens the easy synthesizer on the form's current easy settings. On OK it takes over the
        /// full instrument data produced by the dialog and its easy settings, then reloads the
        /// form.
        /// </summary>
        private void btEasyDrumSynthesizer_Click(object sender, EventArgs e)
        {
            EasySynth easySynth = new EasySynth();
            easySynth.NewInstrument = false;
            // Only the easy settings are copied into the dialog; the rest of its instrument data
            // stays as EasySynth creates it, since NewInstrument is false.
            EasySynthSettings.CopySettings(EasyDrumSynth, ref easySynth.Data.EasySynth);
            if (easySynth.ShowDialog() == DialogResult.OK)
            {
                // The instrument data is replaced first and the easy settings are copied back
                // second, so both hold the dialog's result before LoadData runs.
                Instrument.CopySettings(easySynth.Data, ref InstrumentData.Data);
                EasySynthSettings.CopySettings(easySynth.Data.EasySynth, ref EasyDrumSynth);
                IgnoreUpdateWaveform = true;
                LoadData();
                // SkipPlay is set just before WaveformPresetLoaded; the drum-kit path above does
                // not set it.
                SkipPlay = true;
                WaveformPresetLoaded();
            }
            // Dispose runs whether the dialog ended with OK or not.
            easySynth.Dispose();
        }

        private void ladderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "LA");
        }

        /// <summary>
        /// Sets every modulation label to "N" (None) after a Yes answer.
        /// </summary>
        private void lEQ_Modulation_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Change all modulations to None?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string text = "N";
                lEQ_01_Mod.Text = text;
                lEQ_02_Mod.Text = text;
                lEQ_03_Mod.Text = text;
                lEQ_04_Mod.Text = text;
                lEQ_05_Mod.Text = text;
                lEQ_06_Mod.Text = text;
                lEQ_07_Mod.Text = text;
                lEQ_08_Mod.Text = text;
                lEQ_09_Mod.Text = text;
                lEQ_10_Mod.Text = text;
            }
        }

        /// <summary>
        /// Each modulation label hands itself to Equalizer.NextModulation, in the same way the
        /// filter-type labels use NextFilterType.
        /// </summary>
        private void lEQ_01_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_01_Mod);
        }

        private void lEQ_02_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_02_Mod);
        }

        private void lEQ_03_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_03_Mod);
        }

        private void lEQ_04_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_04_Mod);
        }

        private void lEQ_05_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_05_Mod);
        }

        private void lEQ_06_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_06_Mod);
        }

        private void lEQ_07_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_07_Mod);
        }

        private void lEQ_08_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_08_Mod);
        }

        private void lEQ_09_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_09_Mod);
        }

        private void lEQ_10_Mod_Click(object sender, EventArgs e)
        {
            Equalizer.NextModulation(lEQ_10_Mod);
        }

        /// <summary>
        /// Only band 1 shows this legend for the modulation codes written by the handlers above.
        /// </summary>
        private void lEQ_01_Mod_MouseHover(object sender, EventArgs e)
        {
            ShowHint("N = None, F = Frequency, G/R = Gain or Resonance, B = Bandwidth (right click for menu)");
        }

        private void btEQ_ModulationHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The envelopes of the Wave combiner can be used to modulate the filters." + " The envelope of operator 1 modulates the first filter, the envelope" + " of operator 2 modulates the second filter etc. It makes no difference" + " if an operator is already used for something else or if it is muted.", "Info");
        }

        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "N");
        }

        private void frequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "F");
        }

        private void gainOrResonanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "G/R");
        }

        private void bandwidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuClick(sender, "B");
        }

        /// <summary>
        /// Writes a code into the label that opened the context menu: the clicked item leads to its
        /// owning ContextMenuStrip, and SourceControl is the control the menu was shown for.
        /// </summary>
        private void MenuClick(object sender, string value)
        {
            ToolStripItem toolStripItem = sender as ToolStripItem;
            if (toolStripItem != null)
            {
                ContextMenuStrip contextMenuStrip = toolStripItem.Owner as ContextMenuStrip;
                // A sender that is not a ToolStripItem, or an item whose owner is not a
                // ContextMenuStrip, leaves every label unchanged.
                if (contextMenuStrip != null)
                {
                    (contextMenuStrip.SourceControl as Label).Text = value;
                }
            }
        }

        /// <summary>
        /// While UpdatingWCEG is set, the slider only refreshes its label and curves and does not
        /// write into the wave combiner data; this keeps programmatic slider changes from writing
        /// back.
        /// </summary>
        private void sliderWC_EGs_Param_ValueChanged(object sender, EventArgs e)
        {
            // The oscillator combo box is zero-based and the data is addressed from 1, so
            // SelectedIndex + 1 is passed.
            if (!UpdatingWCEG)
            {
                SetWaveCombinerData(Constants.wcpEnvelopeParam, cbWC_EGs_Oscillator.SelectedIndex + 1, sliderWC_EGs_Param.Value);
            }
            // The slider holds tenths: a value of 25 is shown as "2.5", with the invariant culture
            // so the decimal point does not depend on the system locale.
            lWC_EGs_Param.Text = ((float)sliderWC_EGs_Param.Value / 10f).ToString(CultureInfo.InvariantCulture);
            Update_Envelope_Curve();
            Update_Current_WC_Envelope();
        }

        /// <summary>
        /// Asks for a .env target and hands the chosen path to Save_WC_EGs_Preset; on cancel
        /// nothing is written. The dialog is disposed in both cases.
        /// </summary>
        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Envelope files (*.env)|*.env";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.DefaultExt = ".env";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                text = saveFileDialog.FileName;
                Save_WC_EGs_Preset(text);
            }
            saveFileDialog.Dispose();
        }

        /// <summary>
        /// Asks for a .env file and passes the path to Load_WC_EGs_Preset only when the user
        /// confirms.
        /// </summary>
        private void loadFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = "";
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Envelope files (*.env)|*.env";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = ".env";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = openFileDialog.FileName;
                Load_WC_EGs_Preset(path);
            }
            openFileDialog.Dispose();
        }

        /// <summary>
        /// The load/save menu is attached to the envelope tab only for a right-click on the tab
        /// page itself, so child controls on the page do not get this menu.
        /// </summary>
        private void tpWaveCombinerEGs_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu is detached first, so a right-click whose sender fails the check below
                // leaves no menu attached.
                tpWaveCombinerEGs.ContextMenuStrip = null;
                // The check compares the exact type and the control name, so subclasses of TabPage
                // and other pages do not match.
                if (sender != null && sender.GetType() == typeof(TabPage) && (sender as TabPage).Name == "tpWaveCombinerEGs")
                {
                    tpWaveCombinerEGs.ContextMenuStrip = menuLoadSave;
                }
            }
        }

        /// <summary>
        /// The menu is detached again once it closes, so it appears only after a new right-click
        /// that passes the check in tpWaveCombinerEGs_MouseDown.
        /// </summary>
        private void menuLoadSave_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            tpWaveCombinerEGs.ContextMenuStrip = null;
        }
    }
}
