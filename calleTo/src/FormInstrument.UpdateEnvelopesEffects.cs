/*
 * Keeps the instrument editor's envelope, velocity, pitch, filter, distortion, reverb, delay and
 * equalizer controls in step with their values. The envelope, velocity, pitch and distortion
 * previews are drawn into bitmaps held by the form. They sample the same calls the play path makes
 * (Sound.ApplyVolEnvelope, PlayEngine.VelocityToVolume, PlayEngine.PitchOf, Glob.CalcDistortion)
 * and map 0..1 levels to pixel rows through LevelToY. The remaining methods copy slider values
 * into labels, scaled where the shown unit differs, and enable or hide controls that the selected
 * type or mode makes irrelevant. ShownFilterEnv decides which filter envelope the sliders, drawing
 * and presets all act on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace calleTo
{
    public partial class FormInstrument
    {
        /// <summary>
        /// Puts s into lHint and restarts timerHint. Stopping first resets the countdown, so a new
        /// hint gets the full interval. An empty string clears the hint and leaves the timer
        /// stopped.
        /// </summary>
        private void ShowHint(string s)
        {
            lHint.Text = s;
            timerHint.Stop();
            if (s != "")
            {
                timerHint.Start();
            }
        }

        #region Volume and filter envelopes

        /// <summary>
        /// The filter envelope that the filter envelope controls show: index 1 is filter 2.
        /// </summary>
        private Envelope ShownFilterEnv
        {
            // Any index other than 1, including -1 when nothing is selected, gives Filter1Env.
            get { return cbFilterEnvelope.SelectedIndex == 1 ? Filter2Env : Filter1Env; }
        }

        /// <summary>
        /// Moves Vol_EG and the shown filter envelope into their sliders, curve boxes and labels,
        /// then redraws both. The slider handlers write nothing back while UpdatingEnvelopeSliders
        /// is set.
        /// </summary>
        private void UpdateEnvelopeSliders()
        {
            Envelope f = ShownFilterEnv;
            // Set before the writes because each Value assignment can raise the control's change
            // event, and the handlers must not copy half-updated values back into the envelopes.
            UpdatingEnvelopeSliders = true;
            // The finally block ensures that an exception from one of the assignments cannot leave
            // the flag set, which would keep the handlers from ever writing edits again.
            try
            {
                tbVol_T1.Value = Vol_EG.T1;
                tbVol_T2.Value = Vol_EG.T2;
                tbVol_T3.Value = Vol_EG.T3;
                tbVol_T4.Value = Vol_EG.T4;
                tbVol_L1.Value = Vol_EG.L1;
                tbVol_L2.Value = Vol_EG.L2;
                tbVol_L3.Value = Vol_EG.L3;
                tbVol_L4.Value = Vol_EG.L4;
                tbFilter_T1.Value = f.T1;
                tbFilter_T2.Value = f.T2;
                tbFilter_T3.Value = f.T3;
                tbFilter_T4.Value = f.T4;
                tbFilter_L1.Value = f.L1;
                tbFilter_L2.Value = f.L2;
                tbFilter_L3.Value = f.L3;
                tbFilter_L4.Value = f.L4;
                // A curve index past the end of the list leaves the previous selection in place
                // instead of throwing.
                if (Vol_EG.EnvelopeCurve < cbVol_EG_Curve.Items.Count)
                {
                    cbVol_EG_Curve.SelectedIndex = Vol_EG.EnvelopeCurve;
                }
                if (f.EnvelopeCurve < cbFilter_EG_Curve.Items.Count)
                {
                    cbFilter_EG_Curve.SelectedIndex = f.EnvelopeCurve;
                }
                sliderVol_EG_Param.Value = Vol_EG.EnvelopeParam;
                sliderFilter_EG_Param.Value = f.EnvelopeParam;
            }
            finally
            {
                UpdatingEnvelopeSliders = false;
            }
            // The labels are read back from the sliders after the flag is cleared, so they show
            // what the controls actually hold.
            lVol_T1_2.Text = Conversions.IntToStr10(tbVol_T1.Value);
            lVol_T2_2.Text = Conversions.IntToStr10(tbVol_T2.Value);
            lVol_T3_2.Text = Conversions.IntToStr10(tbVol_T3.Value);
            lVol_T4_2.Text = Conversions.IntToStr10(tbVol_T4.Value);
            lVol_L1_2.Text = Conversions.IntToStr10(tbVol_L1.Value);
            lVol_L2_2.Text = Conversions.IntToStr10(tbVol_L2.Value);
            lVol_L3_2.Text = Conversions.IntToStr10(tbVol_L3.Value);
            lVol_L4_2.Text = Conversions.IntToStr10(tbVol_L4.Value);
            lFilter_T1_2.Text = Conversions.IntToStr10(tbFilter_T1.Value);
            lFilter_T2_2.Text = Conversions.IntToStr10(tbFilter_T2.Value);
            lFilter_T3_2.Text = Conversions.IntToStr10(tbFilter_T3.Value);
            lFilter_T4_2.Text = Conversions.IntToStr10(tbFilter_T4.Value);
            lFilter_L1_2.Text = Conversions.IntToStr10(tbFilter_L1.Value);
            lFilter_L2_2.Text = Conversions.IntToStr10(tbFilter_L2.Value);
            lFilter_L3_2.Text = Conversions.IntToStr10(tbFilter_L3.Value);
            lFilter_L4_2.Text = Conversions.IntToStr10(tbFilter_L4.Value);
            // The parameter controls are enabled for the current curves before both previews are
            // redrawn.
            UpdateVolCurveParam();
            UpdateFilterCurveParam();
            Update_Envelope(false);
            Update_Envelope(true);
        }

        /// <summary>
        /// The level (0..1) that the play chain gives the envelope at each of n points: a constant
        /// signal run through Sound.ApplyVolEnvelope, so drawing and playing cannot disagree.
        /// </summary>
        private double[] EnvelopeLevels(Envelope env, int n)
        {
            // The length n is the pixel width of the preview in Update_Envelope, which gives one
            // level per column. If n is 0, every array is empty and the result is empty.
            float[] l = new float[n];
            float[] r = new float[n];
            double[] levels = new double[n];
            // Every sample starts at 1, so after the envelope is applied each sample equals the
            // gain itself.
            for (int i = 0; i < n; i++)
            {
                l[i] = 1f;
                r[i] = 1f;
            }
            // The arrays go by ref, so the values read afterwards come from whatever arrays the
            // call leaves in l and r.
            Sound.ApplyVolEnvelope(ref l, ref r, env, ref userCurves);
            for (int i = 0; i < n; i++)
            {
                // Only the left channel is read. The right one exists only because the call takes
                // both.
                levels[i] = l[i];
            }
            return levels;
        }

        /// <summary>
        /// Draws levels (0..1, one per pixel column) as a white line on the blue background the
        /// waveform preview uses; a non-null background is drawn first in gray.
        /// </summary>
        private static void DrawLevels(Bitmap bmp, double[] levels, List<double[]> background)
        {
            // The bitmap is owned by the form and reused on every redraw. Only the Graphics made
            // here is disposed.
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Blue);
            if (background != null)
            {
                // Each background line is drawn first, so the white line drawn last stays on top.
                foreach (double[] b in background)
                {
                    DrawLevelLine(g, Pens.Gray, b, bmp.Height);
                }
            }
            DrawLevelLine(g, Pens.White, levels, bmp.Height);
            g.Dispose();
        }

        private static void DrawLevelLine(Graphics g, Pen pen, double[] levels, int height)
        {
            // Joins each column to the one before it, starting at x = 1. Fewer than two levels
            // draw nothing, and columns beyond the bitmap are clipped.
            for (int x = 1; x < levels.Length; x++)
            {
                g.DrawLine(pen, x - 1, LevelToY(levels[x - 1], height), x, LevelToY(levels[x], height));
            }
        }

        private static int LevelToY(double level, int height)
        {
            // The level is first passed through Glob.MinMax(level, 0, 1). The result is then
            // inverted, so 1 lands on the top row and 0 on the bottom row, height - 1. For
            // example, height 101 and level 0.25 give (1 - 0.25) * 100 = 75.
            return (int)Math.Round((1.0 - Glob.MinMax(level, 0.0, 1.0)) * (height - 1));
        }

        /// <summary>
        /// Draws the volume envelope (filter false) or the shown filter envelope (filter true).
        /// </summary>
        private void Update_Envelope(bool filter)
        {
            // Each envelope has its own bitmap and PictureBox. The bitmap width sets how many
            // levels are sampled.
            Bitmap bmp = filter ? DrawAreaFilter_EG : DrawAreaVol_EG;
            PictureBox pb = filter ? pbFilter_Envelope : pbVol_Envelope;
            DrawLevels(bmp, EnvelopeLevels(filter ? ShownFilterEnv : Vol_EG, bmp.Width), null);
            // The same bitmap object is assigned again, so Refresh is what makes the new drawing
            // appear.
            pb.Image = bmp;
            pb.Refresh();
        }

        /// <summary>
        /// True when the curve's shape depends on its parameter: CalcCurve is compared at three
        /// points for the lowest and highest parameter.
        /// </summary>
        private bool CurveUsesParam(int curve)
        {
            // Compares parameter 0 with parameter 1000 only at inputs 250, 500 and 750. A curve
            // that differs only at other inputs counts as not using its parameter. The 1e-6
            // tolerance ignores rounding noise.
            for (int x = 250; x < 1000; x += 250)
            {
                if (Math.Abs(Curve.CalcCurve(x, curve, 0, ref userCurves) - Curve.CalcCurve(x, curve, 1000, ref userCurves)) > 1e-6)
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateVolCurveParam()
        {
            // A disabled slider keeps its value, and the label still shows it.
            bool used = CurveUsesParam(Vol_EG.EnvelopeCurve);
            sliderVol_EG_Param.Enabled = used;
            lVol_EG_Param.Enabled = used;
            lVol_EG_Param.Text = Conversions.IntToStr10(sliderVol_EG_Param.Value);
        }

        private void UpdateFilterCurveParam()
        {
            // Follows ShownFilterEnv, so switching cbFilterEnvelope can change whether the slider
            // is enabled.
            bool used = CurveUsesParam(ShownFilterEnv.EnvelopeCurve);
            sliderFilter_EG_Param.Enabled = used;
            lFilter_EG_Param.Enabled = used;
            lFilter_EG_Param.Text = Conversions.IntToStr10(sliderFilter_EG_Param.Value);
        }

        /// <summary>
        /// Envelope presets 1..12 as L0, T1, L1, T2, L2, T3, L3, T4, L4 (0..1000). The shapes are
        /// invented (nothing in the program defines them): plain decays, attacks, a swell, a gate
        /// and a double hit. The curve and its parameter are kept.
        /// </summary>
        private static readonly int[,] EnvelopePresets = {
            { 1000, 0, 1000, 0, 1000, 0, 1000, 0, 1000 },
            { 1000, 100, 500, 200, 200, 300, 50, 400, 0 },
            { 1000, 200, 600, 400, 300, 600, 100, 800, 0 },
            { 1000, 300, 700, 600, 400, 900, 150, 1000, 0 },
            { 1000, 250, 750, 500, 500, 750, 250, 1000, 0 },
            { 1000, 50, 600, 100, 500, 1000, 500, 1000, 500 },
            { 0, 100, 1000, 400, 400, 700, 100, 1000, 0 },
            { 0, 400, 1000, 600, 800, 800, 400, 1000, 0 },
            { 0, 250, 250, 500, 500, 750, 750, 1000, 1000 },
            { 1000, 0, 1000, 500, 1000, 510, 0, 1000, 0 },
            { 1000, 200, 0, 210, 800, 500, 0, 1000, 0 },
            { 0, 800, 1000, 900, 1000, 950, 0, 1000, 0 } };

        /// <summary>
        /// The preset number n is 1-based, so n = 2 reads row 1: L0 = 1000, T1 = 100, L1 = 500, T2
        /// = 200, L2 = 200, T3 = 300, L3 = 50, T4 = 400, L4 = 0. Any n outside 1..12 changes
        /// nothing.
        /// </summary>
        private void EnvelopePreset(int n, bool filter)
        {
            // For filter presets, cbFilterEnvelope decides which of the two filter envelopes
            // receives the row.
            Envelope env = filter ? ShownFilterEnv : Vol_EG;
            if (n >= 1 && n <= EnvelopePresets.GetLength(0))
            {
                env.L0 = EnvelopePresets[n - 1, 0];
                env.T1 = EnvelopePresets[n - 1, 1];
                env.L1 = EnvelopePresets[n - 1, 2];
                env.T2 = EnvelopePresets[n - 1, 3];
                env.L2 = EnvelopePresets[n - 1, 4];
                env.T3 = EnvelopePresets[n - 1, 5];
                env.L3 = EnvelopePresets[n - 1, 6];
                env.T4 = EnvelopePresets[n - 1, 7];
                env.L4 = EnvelopePresets[n - 1, 8];
                // Refreshes the sliders, labels and both previews from the new values.
                UpdateEnvelopeSliders();
            }
        }

        #endregion

        #region Velocity and pitch curves

        /// <summary>
        /// Draws volume over velocity 0..127 for tbChangeVolume, through the play engine's own
        /// rule. silent false (the Update button) also reports a wrong text.
        /// </summary>
        private void UpdateVolumeCurve(bool silent)
        {
            // The text is parsed on every redraw, so each call reflects the current text box.
            List<int> changes = Conversions.StringToVolumeChanges(tbChangeVolume.Text);
            Graphics g = Graphics.FromImage(DrawAreaVolume);
            int w = DrawAreaVolume.Width;
            int h = DrawAreaVolume.Height;

            g.Clear(Color.Blue);
            // A gray diagonal from the bottom-left corner to the top-right corner is drawn as a
            // straight-line reference.
            g.DrawLine(Pens.Gray, 0, h - 1, w - 1, 0);
            // A list holding only 3840 is the case this method treats as unparsable text.
            if (changes.Count == 1 && changes[0] == 3840)
            {
                g.DrawString("Invalid value", Control.DefaultFont, Brushes.White, 10, 10);
                if (!silent)
                {
                    MessageBox.Show("Invalid value for VolumeChanges", "Error");
                }
            }
            else
            {
                // A fresh Instrument that carries only the parsed changes, so VelocityToVolume
                // sees this text rather than any stored instrument.
                Instrument instr = new Instrument();
                instr.VolumeChanges = changes;
                // Velocity v is placed at x = v * (w - 1) / 127 using integer division. With w =
                // 128, x equals v. Starting at v = 1 joins every pair from 0..1 up to 126..127.
                for (int v = 1; v < 128; v++)
                {
                    g.DrawLine(Pens.White, (v - 1) * (w - 1) / 127, LevelToY(PlayEngine.VelocityToVolume(instr, v - 1), h),
                        v * (w - 1) / 127, LevelToY(PlayEngine.VelocityToVolume(instr, v), h));
                }
            }
            g.Dispose();
            pbVelocityCurve.Image = DrawAreaVolume;
            pbVelocityCurve.Refresh();
        }

        /// <summary>
        /// Draws the pitch of tbPitch: over velocity 0..127 for a value or a curve C1..C9 (through
        /// the play engine's rule), or per hit for a sequence S1..S12 (a hold step repeats the
        /// last pitch in gray, a silence step is left empty). The middle line is pitch 0.
        /// </summary>
        private void UpdatePitchCurve(bool silent)
        {
            int pitch = Conversions.StringToPitch(tbPitch.Text);
            Graphics g = Graphics.FromImage(DrawAreaPitch);
            int w = DrawAreaPitch.Width;
            int h = DrawAreaPitch.Height;
            List<int> seq = new List<int>();
            int last = 0;

            g.Clear(Color.Blue);
            // The middle row is pitch 0, since PitchToY maps 0 to level 0.5.
            g.DrawLine(Pens.Gray, 0, h / 2, w - 1, h / 2);
            // The value 255 is the case this method treats as unparsable text.
            if (pitch == 255)
            {
                g.DrawString("Invalid value", Control.DefaultFont, Brushes.White, 10, 10);
                if (!silent)
                {
                    MessageBox.Show("Invalid value for Pitch", "Error");
                }
            }
            else if (pitch > 150)
            {
                // The steps are copied while the lock is held, so drawing does not keep
                // Glob.LockSequenceCounters locked.
                lock (Glob.LockSequenceCounters)
                {
                    // A sequence number past the end of the list leaves seq empty, and only the
                    // middle line is drawn.
                    if (pitch - 151 < Glob.PitchSequences.Count)
                    {
                        seq.AddRange(Glob.PitchSequences[pitch - 151]);
                    }
                }
                // Step i covers columns i * w / Count to (i + 1) * w / Count - 1. With w = 120 and
                // 12 steps, step 0 covers columns 0..9.
                for (int i = 0; i < seq.Count; i++)
                {
                    // A 255 step is skipped and draws nothing. A 254 step keeps the last pitch and
                    // draws it gray. Because last starts at 0, a leading 254 draws at pitch 0.
                    if (seq[i] != 255)
                    {
                        if (seq[i] != 254)
                        {
                            last = seq[i];
                        }
                        g.DrawLine(seq[i] == 254 ? Pens.Gray : Pens.White, i * w / seq.Count, PitchToY(last, h), (i + 1) * w / seq.Count - 1, PitchToY(last, h));
                    }
                }
            }
            else
            {
                // A fresh Instrument carrying only this pitch, so PitchOf works from the text
                // alone.
                Instrument instr = new Instrument();
                instr.Pitch = pitch;
                for (int v = 1; v < 128; v++)
                {
                    g.DrawLine(Pens.White, (v - 1) * (w - 1) / 127, PitchToY(PlayEngine.PitchOf(instr, v - 1), h),
                        v * (w - 1) / 127, PitchToY(PlayEngine.PitchOf(instr, v), h));
                }
            }
            g.Dispose();
            pbPitch.Image = DrawAreaPitch;
            pbPitch.Refresh();
        }

        private static int PitchToY(int pitch, int height)
        {
            // Pitch -100..100 maps to level 0..1, so 0 lands on the middle row. With height 101,
            // pitch 50 gives level 0.75 and y = 25. Pitches outside that range go through the same
            // MinMax call as any other level.
            return LevelToY((pitch + 100) / 200.0, height);
        }

        #endregion

        #region Filters

        private void UpdateFilter1Res()
        {
            // Each filter passes its own four controls to the shared rule below.
            UpdateFilterRes(cbFilter1Type, tbFilter1Res, lFilter1Res1, lFilter1Res2);
        }

        private void UpdateFilter2Res()
        {
            UpdateFilterRes(cbFilter2Type, tbFilter2Res, lFilter2Res1, lFilter2Res2);
        }

        /// <summary>
        /// The rules of UpdateWC_FilterResonance: no resonance for type 10 (1-P low pass), a gain
        /// of -10..10 dB for the shelf and peak types 4..6, tenths otherwise. FormDistortionFilters
        /// uses it too.
        /// </summary>
        internal static void UpdateFilterRes(ComboBox type, TrackBar res, Label caption, Label value)
        {
            // A SelectedIndex of -1 counts as not 10, so the resonance controls stay visible when
            // no type is selected.
            bool vis = type.SelectedIndex != 10;
            caption.Visible = vis;
            value.Visible = vis;
            res.Visible = vis;
            if (type.SelectedIndex >= 4 && type.SelectedIndex <= 6)
            {
                // The dB value is (value - 500) / 500 * 10. For example, 750 shows as 5, 0 as -10
                // and 1000 as 10. Invariant culture always prints a decimal point.
                value.Text = (((res.Value - 500f) / 500f) * 10f).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                value.Text = Conversions.IntToStr10(res.Value);
            }
        }

        #endregion

        #region Distortion

        private void UpdateDistortionSymmetrical()
        {
            // Symmetrical uses the positive side for both halves; the negative curve still mixes
            // in with the bias (Glob.AddDistortion).
            bool sym = cbDistortionSymmetrical.Checked;
            tbDistortionDriveN.Enabled = !sym;
            lDistortionDriveN1.Enabled = !sym;
            lDistortionDriveN3.Enabled = !sym;
            // When symmetrical, the negative curve and its parameter stay enabled only while bias
            // is checked.
            cbDistortionCurveN.Enabled = !sym || cbDistortionBias.Checked;
            sliderDistortionParamN.Enabled = !sym || cbDistortionBias.Checked;
            btDistortionCopyNeg.Enabled = !sym;
            btDistortionCopyPos.Enabled = !sym;
        }

        /// <summary>
        /// The drive, level, parameter and warp labels show the raw slider integer. Attack, hold
        /// and decay go through IntToStr10.
        /// </summary>
        private void UpdateDistortionDriveP()
        {
            lDistortionDriveP3.Text = tbDistortionDriveP.Value.ToString();
        }

        private void UpdateDistortionDriveN()
        {
            lDistortionDriveN3.Text = tbDistortionDriveN.Value.ToString();
        }

        private void UpdateDistortionLevel()
        {
            lDistortionDryWet3.Text = tbDistortionDryWet.Value.ToString();
        }

        private void UpdateDistortionParamP()
        {
            lDistortionParamP.Text = sliderDistortionParamP.Value.ToString();
        }

        private void UpdateDistortionParamN()
        {
            lDistortionParamN.Text = sliderDistortionParamN.Value.ToString();
        }

        private void UpdateDistortionAttack()
        {
            lDistortionAttack2.Text = Conversions.IntToStr10(tbDistortionAttack.Value);
        }

        private void UpdateDistortionHold()
        {
            lDistortionHold2.Text = Conversions.IntToStr10(tbDistortionHold.Value);
        }

        private void UpdateDistortionDecay()
        {
            lDistortionDecay2.Text = Conversions.IntToStr10(tbDistortionDecay.Value);
        }

        private void UpdateDistortionWarpX()
        {
            lDistortionWarpX2.Text = tbDistortionWarpX.Value.ToString();
        }

        private void UpdateDistortionWarpY()
        {
            lDistortionWarpY2.Text = tbDistortionWarpY.Value.ToString();
        }

        private void UpdateDistortionBias()
        {
            lDistortionBias.Text = sliderDistortionBias.Value.ToString();
            // The label text is updated even while the slider is disabled, so it still shows the
            // stored bias.
            sliderDistortionBias.Enabled = cbDistortionBias.Checked;
            lDistortionBias.Enabled = cbDistortionBias.Checked;
        }

        /// <summary>
        /// The inverse of ValueToDistortionEnvDest.
        /// </summary>
        private int DistortionEnvDestToValue()
        {
            // The low four bits hold the destination index, 0x10 marks invert and 0x20 marks
            // offset. For example, index 3 with invert checked gives 0x13 = 19.
            int value = cbDistortionEnvDest.SelectedIndex & 0x0F;
            if (cbDistortionEnvInvert.Checked)
            {
                value |= 0x10;
            }
            if (cbDistortionEnvOffset.Checked)
            {
                value |= 0x20;
            }
            return value;
        }

        /// <summary>
        /// True when the distortion curve's output depends on its parameter (0 against 100).
        /// </summary>
        private bool DistortionCurveUsesParam(int curve)
        {
            // Samples about seven inputs from -0.9 to 0.9 in steps of 0.3, passing the same x as
            // both arguments and comparing parameter 0 with parameter 100.
            for (double x = -0.9; x < 1.0; x += 0.3)
            {
                if (Math.Abs(Glob.CalcDistortion(curve, 0, x, x, ref userCurves) - Glob.CalcDistortion(curve, 100, x, x, ref userCurves)) > 1e-9)
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateDistortionParamsVisible()
        {
            // With no curve selected, its parameter controls are hidden without calling
            // CalcDistortion.
            bool p = cbDistortionCurveP.SelectedIndex >= 0 && DistortionCurveUsesParam(cbDistortionCurveP.SelectedIndex);
            bool n = cbDistortionCurveN.SelectedIndex >= 0 && DistortionCurveUsesParam(cbDistortionCurveN.SelectedIndex);
            sliderDistortionParamP.Visible = p;
            lDistortionParamP.Visible = p;
            sliderDistortionParamN.Visible = n;
            lDistortionParamN.Visible = n;
        }

        /// <summary>
        /// The curve part of Glob.AddDistortion for one input (no drive, warp or envelope): the
        /// positive curve, the negative one below the threshold (0, or the bias) when not
        /// symmetrical, or both mixed by the bias when symmetrical.
        /// </summary>
        private double DistortionCurveValue(double x)
        {
            // The bias slider is read in hundredths, and pos maps a bias of -1..1 to 0..1. For
            // example, slider 50 gives bias 0.5 and pos 0.75, so the mixed output is 0.25 * p +
            // 0.75 * n.
            double bias = sliderDistortionBias.Value * 0.01;
            double pos = (bias + 1) / 2;
            double p = Glob.CalcDistortion(cbDistortionCurveP.SelectedIndex, sliderDistortionParamP.Value, x, x, ref userCurves);
            double n = Glob.CalcDistortion(cbDistortionCurveN.SelectedIndex, sliderDistortionParamN.Value, x, x, ref userCurves);

            if (cbDistortionBias.Checked && cbDistortionSymmetrical.Checked)
            {
                return (1 - pos) * p + pos * n;
            }
            // When not symmetrical, inputs below the threshold take the negative curve. For
            // example, with bias checked at 0.5, x = 0.3 returns n. With bias unchecked, x = 0.3
            // returns p.
            if (!cbDistortionSymmetrical.Checked && x < (cbDistortionBias.Checked ? bias : 0))
            {
                return n;
            }
            // This also covers symmetrical without bias, where p is used for every input.
            return p;
        }

        /// <summary>
        /// Draws per cbDistortionViewMode: the curve (input -1..1 across, output up), the result of
        /// one sine period, or both; the two "detail" modes show inputs of -0.25..0.25 (an
        /// invented zoom: the program defines no detail range).
        /// </summary>
        private void UpdateDistortionCurve()
        {
            Graphics g;
            int w = DrawAreaDistortion.Width;
            int h = DrawAreaDistortion.Height;
            int mode = cbDistortionViewMode.SelectedIndex;
            // Modes 3 and 4 zoom the input to -0.25..0.25. The other modes use -1..1.
            double range = (mode == 3 || mode == 4) ? 0.25 : 1.0;
            double[] curve = new double[w];
            double[] result = new double[w];

            // Returns before drawing when either curve has no selection, so the previous image
            // stays.
            if (cbDistortionCurveP.SelectedIndex < 0 || cbDistortionCurveN.SelectedIndex < 0)
            {
                return;
            }
            for (int x = 0; x < w; x++)
            {
                // Column x maps to input (2x / (w - 1) - 1) * range. With w = 201 and x = 50, the
                // input is -0.5 * range. Adding 1 and halving maps outputs of -1..1 to levels
                // 0..1.
                curve[x] = (DistortionCurveValue(((2.0 * x / (w - 1)) - 1.0) * range) + 1) / 2;
                // One full sine period spans the width, with amplitude range, so the result shows
                // what the curve does to that wave.
                result[x] = (DistortionCurveValue(Math.Sin(2 * Math.PI * x / (w - 1)) * range) + 1) / 2;
            }
            g = Graphics.FromImage(DrawAreaDistortion);
            g.Clear(Color.Blue);
            // The gray cross marks input 0 and output 0.
            g.DrawLine(Pens.Gray, 0, h / 2, w - 1, h / 2);
            g.DrawLine(Pens.Gray, w / 2, 0, w / 2, h - 1);
            // Modes 1, 2 and 4 draw the sine result, in yellow for mode 1 so it stands apart from
            // the white curve drawn over it. Modes 0 and 3 draw only the curve.
            if (mode == 1 || mode == 2 || mode == 4)
            {
                DrawLevelLine(g, mode == 1 ? Pens.Yellow : Pens.White, result, h);
            }
            if (mode == 0 || mode == 1 || mode == 3)
            {
                DrawLevelLine(g, Pens.White, curve, h);
            }
            g.Dispose();
            pbDistortion.Image = DrawAreaDistortion;
            pbDistortion.Refresh();
        }

        #endregion

        #region Reverb

        private void UpdateReverbRoomSize()
        {
            // The reverb labels show the raw slider integer.
            lReverbRoomSize3.Text = tbReverbRoomSize.Value.ToString();
        }

        private void UpdateReverbDamping()
        {
            lReverbDamping3.Text = tbReverbDamping.Value.ToString();
        }

        private void UpdateReverbDryWet()
        {
            lReverbDryWet3.Text = tbReverbDryWet.Value.ToString();
        }

        private void UpdateReverbFBFfreq()
        {
            lReverbFBFfreq.Text = sliderReverbFBFfreq.Value.ToString();
        }

        private void UpdateReverbGateHold()
        {
            lReverbGateHold3.Text = tbReverbGateHold.Value.ToString();
        }

        private void UpdateReverbGateRelease()
        {
            lReverbGateRelease3.Text = tbReverbGateRelease.Value.ToString();
        }

        private void UpdateReverbHPF()
        {
            lReverbHPF2.Text = tbReverbHPF.Value.ToString();
        }

        private void UpdateReverbLPF()
        {
            lReverbLPF2.Text = tbReverbLPF.Value.ToString();
        }

        /// <summary>
        /// Early reflections, diffusers and the feedback filter exist only in AddReverb2, which
        /// configurations 4 and up use.
        /// </summary>
        private void UpdateReverbEarlyReflections()
        {
            cbReverbEarlyReflections.Enabled = cbReverbConfig.SelectedIndex >= 4;
        }

        private void UpdateReverbDiffusers()
        {
            // Uses the same index-4 threshold as the early-reflections check, so the reverb
            // controls enable together.
            cbReverbDiffusers.Enabled = cbReverbConfig.SelectedIndex >= 4;
            lReverbDiffusers.Enabled = cbReverbConfig.SelectedIndex >= 4;
        }

        private void UpdateReverbFeedbackFilter()
        {
            cbReverbFBF.Enabled = cbReverbConfig.SelectedIndex >= 4;
            sliderReverbFBFfreq.Enabled = cbReverbConfig.SelectedIndex >= 4;
            lReverbFBFfreq.Enabled = cbReverbConfig.SelectedIndex >= 4;
        }

        #endregion

        #region Delay

        /// <summary>
        /// DelayTime is in tenths of a millisecond (Glob.AddDelay), so 5000 shows as 500.
        /// </summary>
        private void UpdateDelayTime()
        {
            lDelayTime3.Text = Conversions.IntToStr10(tbDelayTime.Value);
        }

        private void UpdateDelayDecayFactor()
        {
            // The slider value is divided by 1000. For example, 750 shows as 0.75, printed with a
            // decimal point by the invariant culture.
            lDelayDecayFactor3.Text = (tbDelayDecayFactor.Value / 1000f).ToString(CultureInfo.InvariantCulture);
        }

        private void UpdateDelayDryWet()
        {
            lDelayDryWet3.Text = tbDelayDryWet.Value.ToString();
        }

        private void UpdateDelayFilterFreq()
        {
            lDelayFilterFreq2.Text = sliderDelayFilterFreq.Value.ToString();
        }

        private void UpdateDelayFilterRes()
        {
            lDelayFilterRes2.Text = Conversions.IntToStr10(sliderDelayFilterRes.Value);
        }

        /// <summary>
        /// The filter controls show only with a filter; mode 7, the one-pole low pass, has no
        /// resonance. Repeats, effects, distortion and rhythm ("More") apply only to delay type 0.
        /// </summary>
        private void Update_DelayVisible()
        {
            // Index 0, or -1 with nothing selected, means no filter and hides all filter controls.
            bool filter = cbDelayFilter.SelectedIndex > 0;
            lDelayFilterFreq1.Visible = filter;
            lDelayFilterFreq2.Visible = filter;
            sliderDelayFilterFreq.Visible = filter;
            lDelayFilterRes1.Visible = filter && cbDelayFilter.SelectedIndex != 7;
            lDelayFilterRes2.Visible = filter && cbDelayFilter.SelectedIndex != 7;
            sliderDelayFilterRes.Visible = filter && cbDelayFilter.SelectedIndex != 7;
            btDelayMore.Enabled = cbDelayType.SelectedIndex == 0;
        }

        #endregion

        #region Equalizer

        /// <summary>
        /// Gain types show dB (500 = 0 dB, 0 and 1000 = -10 and +10), the others a resonance in
        /// percent.
        /// </summary>
        private static void UpdateEQ(TrackBar tb, Label type, Label gain)
        {
            // The choice comes from the type label's text, so that label must be set before this
            // is called.
            if (Equalizer.IsGain(type.Text))
            {
                // For example, a value of 750 shows as (750 - 500) / 50 = 5.
                gain.Text = ((tb.Value - 500) / 50f).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                gain.Text = Conversions.IntToStr10(tb.Value);
            }
        }

        /// <summary>
        /// Each band passes its own slider, type label and gain label to UpdateEQ.
        /// </summary>
        private void UpdateEQ_01() { UpdateEQ(tbEQ_01, lEQ_01_FilterType, lEQ_01_Gain); }
        private void UpdateEQ_02() { UpdateEQ(tbEQ_02, lEQ_02_FilterType, lEQ_02_Gain); }
        private void UpdateEQ_03() { UpdateEQ(tbEQ_03, lEQ_03_FilterType, lEQ_03_Gain); }
        private void UpdateEQ_04() { UpdateEQ(tbEQ_04, lEQ_04_FilterType, lEQ_04_Gain); }
        private void UpdateEQ_05() { UpdateEQ(tbEQ_05, lEQ_05_FilterType, lEQ_05_Gain); }
        private void UpdateEQ_06() { UpdateEQ(tbEQ_06, lEQ_06_FilterType, lEQ_06_Gain); }
        private void UpdateEQ_07() { UpdateEQ(tbEQ_07, lEQ_07_FilterType, lEQ_07_Gain); }
        private void UpdateEQ_08() { UpdateEQ(tbEQ_08, lEQ_08_FilterType, lEQ_08_Gain); }
        private void UpdateEQ_09() { UpdateEQ(tbEQ_09, lEQ_09_FilterType, lEQ_09_Gain); }
        private void UpdateEQ_10() { UpdateEQ(tbEQ_10, lEQ_10_FilterType, lEQ_10_Gain); }

        /// <summary>
        /// Refreshes all ten band labels, for use after the sliders or type labels change together.
        /// </summary>
        private void UpdateEQ_Sliders()
        {
            UpdateEQ_01();
            UpdateEQ_02();
            UpdateEQ_03();
            UpdateEQ_04();
            UpdateEQ_05();
            UpdateEQ_06();
            UpdateEQ_07();
            UpdateEQ_08();
            UpdateEQ_09();
            UpdateEQ_10();
        }

        #endregion
    }
}
