/*
 * Event handlers for one instrument window cover the wave combiner envelope page (level, time and
 * curve controls, operator stepping, preset preview and apply, copy and restore), the easy pages
 * (slider reset and volume ranges), and a set of buttons. The buttons step frequency and pitch,
 * show help, handle reverb defaults and .rev files, load equalizer presets and reorder the process
 * list. The envelope handlers share state: CurrentWCOperator is 1-based, while grid columns of
 * dgvWaveCombiner are 0-based, so each write converts. The .rev writer and LoadReverb must keep
 * the same line order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The handlers of the wave combiner envelope and easy pages, and the buttons.
    /// </summary>
    public partial class FormInstrument
    {
        #region Wave combiner envelope page

        /// <summary>
        /// Each level slider passes its own level number, 1 to 5, to WC_EG_LevelChanged, so one
        /// method does the work for all five levels.
        /// </summary>
        private void sliderWC_EGs_L1_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_LevelChanged(1);
        }

        private void sliderWC_EGs_L2_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_LevelChanged(2);
        }

        private void sliderWC_EGs_L3_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_LevelChanged(3);
        }

        private void sliderWC_EGs_L4_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_LevelChanged(4);
        }

        private void sliderWC_EGs_L5_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_LevelChanged(5);
        }

        /// <summary>
        /// The time sliders number their times 2 to 7; there is no time 1, since the first level
        /// sits at the start of the envelope.
        /// </summary>
        private void sliderWC_EGs_T2_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_TimeChanged(2);
        }

        private void sliderWC_EGs_T3_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_TimeChanged(3);
        }

        private void sliderWC_EGs_T4_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_TimeChanged(4);
        }

        private void sliderWC_EGs_T5_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_TimeChanged(5);
        }

        private void sliderWC_EGs_T6_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_TimeChanged(6);
        }

        private void sliderWC_EGs_T7_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_TimeChanged(7);
        }

        /// <summary>
        /// Clicking a label passes the slider next to it to Glob.EditPercent; the same pattern
        /// repeats for every level and time label below.
        /// </summary>
        private void lWC_EGs_L1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_L1);
        }

        private void lWC_EGs_L2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_L2);
        }

        private void lWC_EGs_L3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_L3);
        }

        private void lWC_EGs_L4_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_L4);
        }

        private void lWC_EGs_L5_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_L5);
        }

        private void lWC_EGs_T2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_T2);
        }

        private void lWC_EGs_T3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_T3);
        }

        private void lWC_EGs_T4_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_T4);
        }

        private void lWC_EGs_T5_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_T5);
        }

        // The time sliders and labels remember which time menuEnvTimes works on.
        private void sliderWC_EGs_T2_MouseDown(object sender, EventArgs e)
        {
            CurrentEnvTime = 2;
        }

        private void sliderWC_EGs_T3_MouseDown(object sender, EventArgs e)
        {
            CurrentEnvTime = 3;
        }

        private void sliderWC_EGs_T4_MouseDown(object sender, EventArgs e)
        {
            CurrentEnvTime = 4;
        }

        private void sliderWC_EGs_T5_MouseDown(object sender, EventArgs e)
        {
            CurrentEnvTime = 5;
        }

        private void sliderWC_EGs_T6_MouseDown(object sender, EventArgs e)
        {
            CurrentEnvTime = 6;
        }

        /// <summary>
        /// The labels set CurrentEnvTime for times 2 to 5 only, while the sliders above also cover
        /// time 6.
        /// </summary>
        private void lWC_EGs_T2_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEnvTime = 2;
        }

        private void lWC_EGs_T3_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEnvTime = 3;
        }

        private void lWC_EGs_T4_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEnvTime = 4;
        }

        private void lWC_EGs_T5_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEnvTime = 5;
        }

        /// <summary>
        /// All four time labels show the same hint, hint05.
        /// </summary>
        private void lWC_EGs_T2_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint05);
        }

        private void lWC_EGs_T3_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint05);
        }

        private void lWC_EGs_T4_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint05);
        }

        private void lWC_EGs_T5_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint05);
        }

        /// <summary>
        /// Only levels 2 to 5 have a checkbox; level 1 has none, and the number passed tells
        /// WC_EG_CheckChanged which level was toggled.
        /// </summary>
        private void cbWC_EGs_L2_CheckedChanged(object sender, EventArgs e)
        {
            WC_EG_CheckChanged(2);
        }

        private void cbWC_EGs_L3_CheckedChanged(object sender, EventArgs e)
        {
            WC_EG_CheckChanged(3);
        }

        private void cbWC_EGs_L4_CheckedChanged(object sender, EventArgs e)
        {
            WC_EG_CheckChanged(4);
        }

        private void cbWC_EGs_L5_CheckedChanged(object sender, EventArgs e)
        {
            WC_EG_CheckChanged(5);
        }

        #endregion

        #region Wave combiner easy pages

        // A right click puts an easy slider back in the middle, as tbMCF_EasySlider_MouseDown does.
        private void tbWCEasySlider1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button resets; a left click falls through to the slider's normal
            // drag.
            if (e.Button == MouseButtons.Right)
            {
                tbWCEasySlider1.Value = 500;
            }
        }

        private void tbWCEasySlider2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbWCEasySlider2.Value = 500;
            }
        }

        private void tbWCEasySlider3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbWCEasySlider3.Value = 500;
            }
        }

        private void tbWCEasySlider4_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbWCEasySlider4.Value = 500;
            }
        }

        private void tbWCEasySlider5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbWCEasySlider5.Value = 500;
            }
        }

        /// <summary>
        /// Each of the twelve easy volume labels hands its own slider, tbEasyVol1 to tbEasyVol12,
        /// to Glob.EditPercent.
        /// </summary>
        private void lEasyVol1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol1);
        }

        private void lEasyVol2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol2);
        }

        private void lEasyVol3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol3);
        }

        private void lEasyVol4_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol4);
        }

        private void lEasyVol5_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol5);
        }

        private void lEasyVol6_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol6);
        }

        private void lEasyVol7_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol7);
        }

        private void lEasyVol8_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol8);
        }

        private void lEasyVol9_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol9);
        }

        private void lEasyVol10_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol10);
        }

        private void lEasyVol11_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol11);
        }

        private void lEasyVol12_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbEasyVol12);
        }

        #endregion

        #region Wave combiner envelope page: operator, curve and presets

        private void cbWC_EGs_Previous_Click(object sender, EventArgs e)
        {
            // Stepping stops at the first and last entries instead of wrapping. Changing
            // SelectedIndex raises SelectedIndexChanged, which reloads the envelope controls for
            // the new operator.
            if (cbWC_EGs_Oscillator.SelectedIndex > 0)
            {
                cbWC_EGs_Oscillator.SelectedIndex--;
            }
        }

        private void cbWC_EGs_Next_Click(object sender, EventArgs e)
        {
            if (cbWC_EGs_Oscillator.SelectedIndex < cbWC_EGs_Oscillator.Items.Count - 1)
            {
                cbWC_EGs_Oscillator.SelectedIndex++;
            }
        }

        private void cbWC_EGs_Oscillator_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_WC_EG_Controls();
        }

        /// <summary>
        /// The curve list holds every curve in number order, so the index is the curve number.
        /// </summary>
        private void cbWC_EGs_Curve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is written only when UpdatingWCEG is clear, a curve is selected and an
            // operator is current. The redraw calls below run in every case.
            if (!UpdatingWCEG && cbWC_EGs_Curve.SelectedIndex >= 0 && CurrentWCOperator > 0)
            {
                // CurrentWCOperator is 1-based, so operator 3 writes to cell 2 of the curve row.
                dgvWaveCombiner.Rows[Constants.wcpEnvelopeCurve].Cells[CurrentWCOperator - 1].Value = Conversions.EnvelopeCurveToString(cbWC_EGs_Curve.SelectedIndex);
            }
            // The curve picture is redrawn before the current operator's envelope, and both run
            // even when the grid was not written.
            Update_Envelope_Curve();
            Update_Current_WC_Envelope();
        }

        private void pbEnvelopeCurve_MouseDown(object sender, MouseEventArgs e)
        {
            // The picture box and the curve list are handed to CurveNavigation together, so a
            // click on the picture can change the list's selection.
            CurveNavigation(e, pbEnvelopeCurve, cbWC_EGs_Curve);
        }

        /// <summary>
        /// Presets 1..15 of an operator envelope as L1, T2, L2 .. T7, L7 (0..1000, -1 = level
        /// unused). The shapes are invented (nothing in the program defines them): decays,
        /// attack-decays, sustains, a swell, repeated hits and a gate.
        /// </summary>
        private static readonly int[][] WCEnvelopePresets = {
            new[] { 1000, 1000, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 200, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 500, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 0, 100, 1000, 1000, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 0, 400, 1000, 1000, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 0, 50, 1000, 300, 1000, 1000, 0, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 1000, 1000, 1000, -1, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 100, 500, 1000, 500, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 0, 1000, 1000, 1000, -1, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 250, 0, 251, 800, 600, 0, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 150, 0, 151, 800, 300, 0, 301, 600, 450, 0, 1000, -1 },
            new[] { 0, 800, 1000, 801, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 100, 500, 250, 250, 500, 100, 1000, 0, 1000, -1, 1000, -1 },
            new[] { 0, 500, 1000, 1000, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1 },
            new[] { 1000, 500, 1000, 501, 0, 1000, -1, 1000, -1, 1000, -1, 1000, -1 } };

        /// <summary>
        /// Shows the selected preset's shape (there are no preset pictures).
        /// </summary>
        private void lbWC_EGs_Preset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, n is -1, and the levels array stays all zero, so a flat line at
            // level 0 is drawn.
            int n = lbWC_EGs_Preset.SelectedIndex;
            // Width and height are kept at least 1 so the Bitmap can be created even when the
            // picture box has collapsed.
            int w = Math.Max(1, pbWC_EGs_Preset.Width);
            Bitmap bmp = new Bitmap(w, Math.Max(1, pbWC_EGs_Preset.Height));
            double[] levels = new double[w];
            int[] p;

            if (n >= 0 && n < WCEnvelopePresets.Length)
            {
                p = WCEnvelopePresets[n];
                for (int x = 0; x < w; x++)
                {
                    // Each pixel column is mapped to a time on the 0..1000 scale of the presets;
                    // with w = 501, column 250 gives t = 500.
                    double t = x * 1000.0 / Math.Max(1, w - 1);
                    // The walk starts from L1 at time 0 and looks for the next used point that
                    // lies after t; the times in a preset are positions on one 0..1000 axis, not
                    // durations.
                    int t0 = 0, l0 = p[0], t1 = 1000, l1 = -1;
                    // Point k has its time at index 2k-1 and its level at index 2k; the loop stops
                    // at the first used point whose time lies beyond t.
                    for (int k = 1; k < 7 && l1 == -1; k++)
                    {
                        // A level of -1 marks an unused point, and it is skipped together with its
                        // time.
                        if (p[2 * k] != -1)
                        {
                            if (p[2 * k - 1] > t)
                            {
                                t1 = p[2 * k - 1];
                                l1 = p[2 * k];
                            }
                            else
                            {
                                // A used point at or before t becomes the new start of the
                                // segment, so t0 and l0 end up at the last point already passed.
                                t0 = p[2 * k - 1];
                                l0 = p[2 * k];
                            }
                        }
                    }
                    // Levels are interpolated linearly between the surrounding points and scaled
                    // to 0..1. For preset 2 (1000, 200, 0) at t = 100 this gives 1000 + (0 - 1000)
                    // * 100 / 200 = 500, that is 0.5. After the last used point the level holds,
                    // so at t = 300 it stays 0.
                    levels[x] = (l1 == -1 ? l0 : l0 + (l1 - l0) * (t - t0) / Math.Max(1, t1 - t0)) / 1000.0;
                }
            }
            DrawLevels(bmp, levels, null);
            // The previous preview bitmap is disposed before the new one replaces it, so repeated
            // selections do not pile up images.
            if (pbWC_EGs_Preset.Image != null)
            {
                pbWC_EGs_Preset.Image.Dispose();
            }
            pbWC_EGs_Preset.Image = bmp;
        }

        private void btWC_EGs_Preset_Click(object sender, EventArgs e)
        {
            int n = lbWC_EGs_Preset.SelectedIndex;
            int op = CurrentWCOperator;

            // Nothing is applied without both a valid preset and a current operator.
            if (n >= 0 && n < WCEnvelopePresets.Length && op > 0)
            {
                // The 13 preset values go to rows 8 to 20 in order, so row 8 gets L1, row 9 gets
                // T2, and so on up to L7 in row 20.
                for (int row = 8; row <= 20; row++)
                {
                    SetWaveCombinerData(row, op, WCEnvelopePresets[n][row - 8]);
                }
                // The controls are reloaded from the grid before the envelope is redrawn, so the
                // sliders show the preset just written.
                Load_WC_EG_Controls();
                Update_WC_Envelope(op);
            }
        }

        #endregion

        #region Wave combiner easy pages

        /// <summary>
        /// Copies the envelope (rows 8..22) of operator cbCopyEnvelope1 to cbCopyEnvelope2.
        /// </summary>
        private void btCopyEnvelope_Click(object sender, EventArgs e)
        {
            int from = cbCopyEnvelope1.SelectedIndex;
            int to = cbCopyEnvelope2.SelectedIndex;

            // Copying needs two selections, and copying an operator onto itself is skipped.
            if (from >= 0 && to >= 0 && from != to)
            {
                // The combo box indexes are used directly as grid columns. This copies rows 21 and
                // 22 as well, which the preset button leaves untouched.
                for (int row = 8; row <= 22; row++)
                {
                    dgvWaveCombiner.Rows[row].Cells[to].Value = dgvWaveCombiner.Rows[row].Cells[from].Value;
                }
                // Update_WC_Envelope takes a 1-based operator, hence to + 1.
                Update_WC_Envelope(to + 1);
            }
        }

        private void btWCEGsRestore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Restore all envelopes to the moment you entered this page?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The envelopes are reloaded first and all of them are redrawn afterwards; a No
                // answer changes nothing.
                LoadWaveCombinerEnvelopes();
                Update_WC_Envelopes();
            }
        }

        /// <summary>
        /// Ticking Modify keeps the current levels as the base that the Scale preset works on.
        /// </summary>
        private void cbWC_EasyVolModify_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking keeps the stored base as it is; only ticking takes a new snapshot.
            if (cbWC_EasyVolModify.Checked)
            {
                // EasyVolBase is indexed 1 to 12 like the sliders, so slot 0 is never filled here.
                for (int i = 1; i <= 12; i++)
                {
                    EasyVolBase[i] = GetEasyVolSlider(i);
                }
            }
        }

        private void btWC_EasyVolModifyC_Click(object sender, EventArgs e)
        {
            SelectEasyVolRange(true);
        }

        private void btWC_EasyVolModifyM_Click(object sender, EventArgs e)
        {
            SelectEasyVolRange(false);
        }

        /// <summary>
        /// Sets the modify range to the carriers (or the modulators) of the chosen algorithm.
        /// WaveformSettings.IsCarrier makes every operator from a threshold up a carrier, so both
        /// groups are a contiguous range.
        /// </summary>
        private void SelectEasyVolRange(bool carriers)
        {
            // Operators are numbered from 1, so 0 can serve as the "none found yet" value for
            // first.
            int first = 0, last = 0;
            for (int i = 1; i <= 12; i++)
            {
                // The algorithm number passed is the combo index plus 1. Every operator whose
                // carrier status matches the request widens the range.
                if (WaveformSettings.IsCarrier(cbWC_Algorithm.SelectedIndex + 1, i) == carriers)
                {
                    if (first == 0)
                    {
                        first = i;
                    }
                    last = i;
                }
            }
            // When no operator matches, the range boxes keep their old selection. Otherwise the
            // 1-based first and last go in as 0-based indexes; for matches 9 to 12, the boxes get
            // 8 and 11.
            if (first > 0)
            {
                cbWC_EasyVolRange1.SelectedIndex = first - 1;
                cbWC_EasyVolRange2.SelectedIndex = last - 1;
            }
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Steps a frequency box (Hz or a note name) by cents, within 10..MaxFrequency.
        /// </summary>
        private void StepFrequency(TextBox tb, int cents)
        {
            double f;
            // A box that does not parse as an invariant-culture number is treated as a note name
            // and converted to Hz.
            if (!double.TryParse(tb.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out f))
            {
                f = Frequencies.NoteToFrequency(tb.Text);
            }
            // Text whose value falls outside 10..MaxFrequency is left as it is. A valid value is
            // stepped and clamped back into that range.
            if (f >= 10 && f <= MaxFrequency)
            {
                f = Glob.MinMax(f * Frequencies.CentsToFactor(cents), 10.0, MaxFrequency);
                // The box is always rewritten in Hz with two decimals, so a note name is replaced
                // by its frequency. At 100 cents per semitone, 440 becomes about 466.16.
                tb.Text = Math.Round(f, 2).ToString(CultureInfo.InvariantCulture);
            }
        }

        // A step is one semitone.
        private void btOsc1Freq1Up_Click(object sender, EventArgs e)
        {
            StepFrequency(tbOsc1Frequency1, 100);
        }

        private void btOsc1Freq1Down_Click(object sender, EventArgs e)
        {
            StepFrequency(tbOsc1Frequency1, -100);
        }

        private void btOsc1Freq2Up_Click(object sender, EventArgs e)
        {
            StepFrequency(tbOsc1Frequency2, 100);
        }

        private void btOsc1Freq2Down_Click(object sender, EventArgs e)
        {
            StepFrequency(tbOsc1Frequency2, -100);
        }

        private void btOsc2FreqUp_Click(object sender, EventArgs e)
        {
            StepFrequency(tbOsc2Frequency, 100);
        }

        private void btOsc2FreqDown_Click(object sender, EventArgs e)
        {
            StepFrequency(tbOsc2Frequency, -100);
        }

        /// <summary>
        /// Steps a plain pitch value within -100..100; a curve or sequence is left as it is.
        /// </summary>
        private void StepPitch(int step)
        {
            // A value outside -100..100 is taken as a curve or a sequence and is left alone.
            int p = Conversions.StringToPitch(tbPitch.Text);
            if (p >= -100 && p <= 100)
            {
                // The result is clamped, so stepping up from 100 stays at 100.
                tbPitch.Text = Glob.MinMax(p + step, -100, 100).ToString();
            }
        }

        private void btPitchUp_Click(object sender, EventArgs e)
        {
            StepPitch(1);
        }

        private void btPitchDown_Click(object sender, EventArgs e)
        {
            StepPitch(-1);
        }

        private void btPitch0_Click(object sender, EventArgs e)
        {
            // The reset writes the text directly, so it also replaces a curve or a sequence.
            tbPitch.Text = "0";
        }

        private void btHelpPitch_Click(object sender, EventArgs e)
        {
            // The help texts below are fixed strings shown in a message box and change no
            // settings.
            MessageBox.Show(
                "-100..100   fixed pitch (100 = one octave up, -100 = one octave down)" + Environment.NewLine +
                "C1..C9   pitch curve of the velocity (C7-C9 are the user pitch curves)" + Environment.NewLine +
                "S1..S12   pitch sequence: every hit plays the next step", "Pitch");
        }

        private void btHelpSwitch_Click(object sender, EventArgs e)
        {
            MessageBox.Show("When Program Change controls the switch (Settings), the instrument only plays while the switch " +
                "set by the last Program Change message equals this number.", "Switch");
        }

        private void btHelpReverbConfig_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Configurations 1 to 4 use the first reverb, each with its own settings. Configuration 5 uses the " +
                "second reverb, which also has early reflections, diffusers and a feedback filter.", "Info");
        }

        private void btReset_Click(object sender, EventArgs e)
        {
            // Only Glob.ResetPitchSequenceCounter is called, with 0; no control on the form
            // changes.
            Glob.ResetPitchSequenceCounter(0);
        }

        private void btLearnChokeNoteNumbers_Click(object sender, EventArgs e)
        {
            // LearnNoteNumbers receives true here.
            LearnNoteNumbers(true);
        }

        /// <summary>
        /// The counterpart of btPanStart: the window of UpdateWaveform then ends at the last
        /// sample, whatever the length.
        /// </summary>
        private void btPanEnd_Click(object sender, EventArgs e)
        {
            // The pan is minus the part of the zoomed width beyond one screen. With a width of 800
            // and WaveZoom 3 the pan is -1600, two widths to the left, which leaves the last of
            // the three widths in view.
            WavePan = -(int)Math.Round(pbWaveform.Width * (WaveZoom - 1.0));
            UpdateWaveform();
        }

        /// <summary>
        /// Copies the reverb settings to every instrument, behind the same gate as
        /// btApplyVolumeChangesToAll_Click.
        /// </summary>
        private void ApplyReverbToAll_Click(object sender, EventArgs e)
        {
            // The check comes first, and the confirmation is asked only when it passes.
            if (Glob.Registered || Glob.SuperUser)
            {
                if (MessageBox.Show("Apply reverb settings to all instruments?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // ReverbToInstrument is called once for each instrument in
                    // Glob.ListInstruments.
                    foreach (Instrument instr in Glob.ListInstruments)
                    {
                        ReverbToInstrument(instr);
                    }
                }
            }
            else
            {
                // The message text is passed through Glob.Reverse before it is shown.
                MessageBox.Show(Glob.Reverse(".sresu deretsiger rof elbaliava ylno si dnammoc sihT"), "Info");
            }
        }

        /// <summary>
        /// Reverb default (wired to btReverbDefault): the values a new instrument gets.
        /// </summary>
        private void btDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Load default reverb settings?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // cbUseReverb is not touched here, while LoadReverb sets it from the file.
                cbReverbConfig.SelectedIndex = 0;
                tbReverbRoomSize.Value = 50;
                tbReverbDamping.Value = 20;
                tbReverbDryWet.Value = 25;
                cbReverbEarlyReflections.Checked = true;
                cbReverbDiffusers.SelectedIndex = 3;
                cbReverbFBF.Checked = false;
                sliderReverbFBFfreq.Value = 1500;
                cbReverbUseGate.Checked = false;
                tbReverbGateHold.Value = 200;
                tbReverbGateRelease.Value = 400;
                cbReverbUseEQ.SelectedIndex = 0;
                tbReverbHPF.Value = 200;
                tbReverbLPF.Value = 8000;
            }
        }

        /// <summary>
        /// A .rev file: the version, then the reverb settings one a line in the order btOK stores
        /// them.
        /// </summary>
        private void btReverbSave_Click(object sender, EventArgs e)
        {
            StreamWriter File;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            string FileName = "";

            // Nothing is saved unless CheckSettings passes, and then the dialog is not shown at
            // all.
            if (CheckSettings())
            {
                saveFileDialog1.Filter = "calleTo Reverb Settings (*.rev)|*.rev";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.DefaultExt = ".rev";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileName = saveFileDialog1.FileName;
                    // The file is written only when Glob.CheckFile, called with true for saving,
                    // returns true.
                    if (Glob.CheckFile(true, FileName, ".rev"))
                    {
                        try
                        {
                            // The writer uses Encoding.Default, the same encoding LoadReverb reads
                            // with.
                            File = new StreamWriter(FileName, false, Encoding.Default);
                            // The version comes first so LoadReverb can refuse files from a newer
                            // format before reading anything else.
                            File.WriteLine(revFileVersion);
                            // The next 15 lines are one value each, in the exact order LoadReverb
                            // reads them; adding or moving a line here needs the same change
                            // there.
                            File.WriteLine(Conversions.BoolToString(cbUseReverb.Checked));
                            File.WriteLine(cbReverbConfig.SelectedIndex);
                            File.WriteLine(tbReverbRoomSize.Value);
                            File.WriteLine(tbReverbDamping.Value);
                            File.WriteLine(tbReverbDryWet.Value);
                            File.WriteLine(Conversions.BoolToString(cbReverbEarlyReflections.Checked));
                            File.WriteLine(cbReverbDiffusers.SelectedIndex);
                            File.WriteLine(Conversions.BoolToString(cbReverbFBF.Checked));
                            File.WriteLine(sliderReverbFBFfreq.Value);
                            File.WriteLine(Conversions.BoolToString(cbReverbUseGate.Checked));
                            File.WriteLine(tbReverbGateHold.Value);
                            File.WriteLine(tbReverbGateRelease.Value);
                            File.WriteLine(cbReverbUseEQ.SelectedIndex);
                            File.WriteLine(tbReverbHPF.Value);
                            File.WriteLine(tbReverbLPF.Value);
                            File.Close();
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Error while writing to file " + FileName, "Error");
                        }
                    }
                }
                saveFileDialog1.Dispose();
            }
        }

        private void btReverbOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string FileName = "";

            openFileDialog1.Filter = "calleTo Reverb Settings (*.rev)|*.rev";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.DefaultExt = ".rev";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FileName = openFileDialog1.FileName;
                // Loading goes ahead only when Glob.CheckFile, called with false for opening,
                // returns true.
                if (Glob.CheckFile(false, FileName, ".rev"))
                {
                    LoadReverb(FileName);
                }
            }
            openFileDialog1.Dispose();
        }

        private void LoadReverb(string FileName)
        {
            StreamReader File;
            try
            {
                File = new StreamReader(FileName, Encoding.Default);
                // Only a version newer than revFileVersion is refused; equal and older files are
                // read with the current layout.
                if (int.Parse(File.ReadLine()) > revFileVersion)
                {
                    File.Close();
                    MessageBox.Show(Glob.MsgNewerVersion, "Error");
                    return;
                }
                // Controls are set one by one as lines are read. A missing line, a bad number or
                // an out-of-range value throws into the catch, and the controls already set keep
                // their new values.
                cbUseReverb.Checked = Conversions.StringToBool(File.ReadLine());
                cbReverbConfig.SelectedIndex = int.Parse(File.ReadLine());
                tbReverbRoomSize.Value = int.Parse(File.ReadLine());
                tbReverbDamping.Value = int.Parse(File.ReadLine());
                tbReverbDryWet.Value = int.Parse(File.ReadLine());
                cbReverbEarlyReflections.Checked = Conversions.StringToBool(File.ReadLine());
                cbReverbDiffusers.SelectedIndex = int.Parse(File.ReadLine());
                cbReverbFBF.Checked = Conversions.StringToBool(File.ReadLine());
                sliderReverbFBFfreq.Value = int.Parse(File.ReadLine());
                cbReverbUseGate.Checked = Conversions.StringToBool(File.ReadLine());
                tbReverbGateHold.Value = int.Parse(File.ReadLine());
                tbReverbGateRelease.Value = int.Parse(File.ReadLine());
                cbReverbUseEQ.SelectedIndex = int.Parse(File.ReadLine());
                tbReverbHPF.Value = int.Parse(File.ReadLine());
                tbReverbLPF.Value = int.Parse(File.ReadLine());
                File.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Error while reading file " + FileName, "Error");
            }
        }

        private void btEQ_Bass_drum_Click(object sender, EventArgs e)
        {
            List<int> list = new List<int>();
            if (MessageBox.Show("Load the Bass drum preset?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The defaults are loaded first so that everything besides the ten bands starts
                // from its default. The band values below must come after LoadEQ, or they would be
                // overwritten.
                Equalizer.SetDefault(ref list);
                LoadEQ(ref list);
                // Invented values in the way of the snare and cymbal presets: lows up, low mids
                // down, a little click.
                tbEQ_01.Value = 600;
                tbEQ_02.Value = 650;
                tbEQ_03.Value = 550;
                tbEQ_04.Value = 400;
                tbEQ_05.Value = 350;
                tbEQ_06.Value = 450;
                tbEQ_07.Value = 550;
                tbEQ_08.Value = 550;
                tbEQ_09.Value = 500;
                tbEQ_10.Value = 400;
                cbEQrouting.SelectedIndex = 0;
                // The hint appears only after the preset has been applied.
                ShowHint("This preset is of course not suitable for every bass drum, but it is good as a starting point.");
            }
        }

        /// <summary>
        /// The other reset (see btEQ_Reset2_Click): all ten bands at their defaults.
        /// </summary>
        private void btEQ_Reset1_Click(object sender, EventArgs e)
        {
            // The list is filled by Equalizer.SetDefault and then passed to LoadEQ, the same two
            // steps the bass drum preset starts with.
            List<int> list = new List<int>();
            if (MessageBox.Show("Reset equalizer settings?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Equalizer.SetDefault(ref list);
                LoadEQ(ref list);
                cbEQrouting.SelectedIndex = 0;
            }
        }

        private void MoveProcess(int step)
        {
            int i = lbProcessOrder.SelectedIndex;
            object item;

            // A move is done only when an item is selected and its target position exists in the
            // list; Up on the first item and Down on the last do nothing.
            if (i >= 0 && i + step >= 0 && i + step < lbProcessOrder.Items.Count)
            {
                // The item is removed and inserted again one place away. For A, B, C with B
                // selected, Up gives B, A, C.
                item = lbProcessOrder.Items[i];
                lbProcessOrder.Items.RemoveAt(i);
                lbProcessOrder.Items.Insert(i + step, item);
                // The moved item is selected again so that repeated clicks keep moving the same
                // item. The waveform is then redrawn with the new order.
                lbProcessOrder.SelectedIndex = i + step;
                UpdateWaveform();
            }
        }

        private void btProcessOrderUp_Click(object sender, EventArgs e)
        {
            MoveProcess(-1);
        }

        private void btProcessOrderDown_Click(object sender, EventArgs e)
        {
            MoveProcess(1);
        }

        private void btProcessOrderDefault_Click(object sender, EventArgs e)
        {
            // ProcessOrder.SetDefaultListBox fills the list box, and the waveform is redrawn just
            // as after a single move.
            ProcessOrder.SetDefaultListBox(lbProcessOrder);
            UpdateWaveform();
        }

        #endregion
    }
}
