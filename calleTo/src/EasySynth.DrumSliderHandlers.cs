/*
 * Each slider on the drum, cymbal and metallic tabs runs one path: its handler rewrites the value
 * label beside it, then calls the matching Change method that moves the setting into the
 * instrument. Labels show either the raw slider integer or the value in tenths, formatted with the
 * invariant culture so the decimal mark stays a dot whatever the system locale. A few handlers
 * call more than one Change method, because one setting feeds another. The Metal 1 modulator grid
 * and its single value slider are kept in step both ways. UpdateCymbalMetal1ModulatorValuesSlider
 * copies the current cell onto the slider, tbCymbalMetal1ModValue_ValueChanged writes the slider
 * back as text, and the IgnoreSliderCymbalMetal1ModValues flag stops the first from echoing into
 * the second. The Check methods validate single grid cells and mark bad ones red.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

// Slider handlers of the drum tabs and the two cymbal grids

namespace calleTo
{
    public partial class EasySynth : Form
    {
        #region "Bass drum"

        /// <summary>
        /// Volume is shown as the plain slider integer, unlike the sliders in tenths further down
        /// this region.
        /// </summary>
        private void tbBassDrumVolume_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumVolume1.Text = tbBassDrumVolume.Value.ToString();
            ChangeBassDrumVolume();
        }

        /// <summary>
        /// Sliders of 0..1000 hold tenths of a percent, so 250 shows as 25; the invariant culture keeps
        /// the dot.
        /// </summary>
        private void tbBassDrumSweepDepth_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumSweepDepth1.Text = (tbBassDrumSweepDepth.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeBassDrumSweepDepth();
        }

        /// <summary>
        /// Also shown in tenths, so a slider value of 35 reads as 3.5.
        /// </summary>
        private void tbBassDrumSweepTime_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumSweepTime1.Text = (tbBassDrumSweepTime.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeBassDrumSweepTime();
        }

        /// <summary>
        /// The pitch label shows the slider in tenths; ChangeBassDrumFrequencies writes the hertz
        /// label.
        /// </summary>
        private void tbBassDrumPitch_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumPitch1.Text = (tbBassDrumPitch.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeBassDrumFrequencies();
        }

        /// <summary>
        /// Slider 1 of the envelope is the hold, slider 2 the decay; the one moved keeps its value.
        /// </summary>
        private void tbBassDrumHold_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumHold1.Text = (tbBassDrumHold.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeBassDrumEnvelope(1);
        }

        private void tbBassDrumDecay_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumDecay1.Text = (tbBassDrumDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeBassDrumEnvelope(2);
        }

        /// <summary>
        /// Distortion is one of the settings shown unscaled, so 35 reads as 35.
        /// </summary>
        private void tbBassDrumDistortion_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumDistortion1.Text = tbBassDrumDistortion.Value.ToString();
            ChangeBassDrumDistortion();
        }

        private void tbBassDrumClickLevel_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumClickLevel1.Text = (tbBassDrumClickLevel.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeBassDrumClick();
        }

        private void tbBassDrumTone_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumTone1.Text = (tbBassDrumTone.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeBassDrumTone();
        }

        /// <summary>
        /// The waveform slider selects by whole numbers, so its label shows the raw integer.
        /// </summary>
        private void tbBassDrumWaveform_ValueChanged(object sender, EventArgs e)
        {
            lBassDrumWaveform1.Text = tbBassDrumWaveform.Value.ToString();
            ChangeBassDrumWaveform();
        }

        #endregion

        #region "Snare drum"

        private void tbSnareDrumVolume_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumVolume1.Text = tbSnareDrumVolume.Value.ToString();
            ChangeSnareDrumVolume();
        }

        private void tbSnareDrumSweepDepth_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumSweepDepth1.Text = (tbSnareDrumSweepDepth.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumSweepDepth();
        }

        private void tbSnareDrumSweepTime_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumSweepTime1.Text = (tbSnareDrumSweepTime.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumSweepTime();
        }

        private void tbSnareDrumPitch_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumPitch1.Text = (tbSnareDrumPitch.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumFrequencies();
        }

        private void tbSnareDrumTone_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumTone1.Text = (tbSnareDrumTone.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumTone();
        }

        private void tbSnareDrumOvertoneLevel_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumOvertoneLevel1.Text = (tbSnareDrumOvertoneLevel.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumOvertoneLevel();
        }

        private void tbSnareDrumDecay_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumDecay1.Text = (tbSnareDrumDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumDecay();
        }

        private void tbSnareDrumNoise_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumNoise1.Text = (tbSnareDrumNoise.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumNoise();
        }

        /// <summary>
        /// Noise tone is shown as a plain integer, although the other noise sliders of the snare
        /// show tenths.
        /// </summary>
        private void tbSnareDrumNoiseTone_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumNoiseTone1.Text = tbSnareDrumNoiseTone.Value.ToString();
            ChangeSnareDrumNoiseTone();
        }

        private void tbSnareDrumNoiseDecay_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumNoiseDecay1.Text = (tbSnareDrumNoiseDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumNoiseDecay();
        }

        private void tbSnareDrumNoiseResonance_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumNoiseResonance1.Text = (tbSnareDrumNoiseResonance.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumNoiseResonance();
        }

        private void tbSnareDrumClick_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumClick1.Text = (tbSnareDrumClick.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeSnareDrumClick();
        }

        private void tbSnareDrumDistortion_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumDistortion1.Text = tbSnareDrumDistortion.Value.ToString();
            ChangeSnareDrumDistortion();
        }

        /// <summary>
        /// Reverb is shown unscaled; whatever scaling the instrument needs is left to
        /// ChangeSnareDrumReverb.
        /// </summary>
        private void tbSnareDrumReverb_ValueChanged(object sender, EventArgs e)
        {
            lSnareDrumReverb1.Text = tbSnareDrumReverb.Value.ToString();
            ChangeSnareDrumReverb();
        }

        #endregion

        #region "Toms"

        private void tbTomsVolume_ValueChanged(object sender, EventArgs e)
        {
            lTomsVolume1.Text = tbTomsVolume.Value.ToString();
            ChangeTomsVolume();
        }

        /// <summary>
        /// The depth slider runs 10..40 and shows as a factor, 10 as 1 and 25 as 2.5.
        /// </summary>
        private void tbTomsSweepDepth_ValueChanged(object sender, EventArgs e)
        {
            lTomsSweepDepth1.Text = (tbTomsSweepDepth.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeTomsSweepDepth();
        }

        /// <summary>
        /// Unlike the sweep depth above it, the toms sweep time is shown as the raw integer, not
        /// divided by ten.
        /// </summary>
        private void tbTomsSweepTime_ValueChanged(object sender, EventArgs e)
        {
            lTomsSweepTime1.Text = tbTomsSweepTime.Value.ToString();
            ChangeTomsSweepTime();
        }

        /// <summary>
        /// Both oscillator sliders recompute both frequencies, as osc 2 is set relative to osc 1.
        /// </summary>
        private void tbTomsFreq1_ValueChanged(object sender, EventArgs e)
        {
            lTomsFreq1_1.Text = (tbTomsFreq1.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeTomsFrequencies();
        }

        private void tbTomsDecay_ValueChanged(object sender, EventArgs e)
        {
            lTomsDecay1.Text = (tbTomsDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeTomsDecay();
        }

        private void tbTomsFreq2_ValueChanged(object sender, EventArgs e)
        {
            lTomsFreq2_1.Text = (tbTomsFreq2.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeTomsFrequencies();
        }

        private void tbTomsFreq2Level_ValueChanged(object sender, EventArgs e)
        {
            lTomsFreq2Level1.Text = tbTomsFreq2Level.Value.ToString();
            ChangeTomsFreq2Level();
        }

        private void tbTomsFreq2Feedback_ValueChanged(object sender, EventArgs e)
        {
            lTomsFreq2Feedback1.Text = tbTomsFreq2Feedback.Value.ToString();
            ChangeTomsFreq2Feedback();
        }

        private void tbTomsFreq2Decay_ValueChanged(object sender, EventArgs e)
        {
            lTomsFreq2Decay1.Text = (tbTomsFreq2Decay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeTomsFreq2Decay();
        }

        /// <summary>
        /// Click, noise, noise tone, resonance and distortion of the toms are all shown as plain
        /// integers.
        /// </summary>
        private void tbTomsClick_ValueChanged(object sender, EventArgs e)
        {
            lTomsClick1.Text = tbTomsClick.Value.ToString();
            ChangeTomsClick();
        }

        private void tbTomsNoise_ValueChanged(object sender, EventArgs e)
        {
            lTomsNoise1.Text = tbTomsNoise.Value.ToString();
            ChangeTomsNoise();
        }

        private void tbTomsNoiseTone_ValueChanged(object sender, EventArgs e)
        {
            lTomsNoiseTone1.Text = tbTomsNoiseTone.Value.ToString();
            ChangeTomsNoiseTone();
        }

        private void tbTomsNoiseDecay_ValueChanged(object sender, EventArgs e)
        {
            lTomsNoiseDecay1.Text = (tbTomsNoiseDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeTomsNoiseDecay();
        }

        private void tbTomsNoiseResonance_ValueChanged(object sender, EventArgs e)
        {
            lTomsNoiseResonance1.Text = tbTomsNoiseResonance.Value.ToString();
            ChangeTomsNoiseResonance();
        }

        private void tbTomsDistortion_ValueChanged(object sender, EventArgs e)
        {
            lTomsDistortion1.Text = tbTomsDistortion.Value.ToString();
            ChangeTomsDistortion();
        }

        #endregion

        #region "Cymbals 1"

        private void tbCymbalsVolume_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsVolume1.Text = tbCymbalsVolume.Value.ToString();
            ChangeCymbalsVolume();
        }

        private void tbCymbalsMetal1Level_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsMetal1Level1.Text = tbCymbalsMetal1Level.Value.ToString();
            ChangeCymbalsMetal1Level();
        }

        private void tbCymbalsMetal1Decay_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsMetal1Decay1.Text = (tbCymbalsMetal1Decay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsMetal1Decay();
        }

        /// <summary>
        /// Pitch -100..100 shows in hundredths, as the cowbell pitch does.
        /// </summary>
        private void tbCymbalsMetal1Pitch_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsMetal1Pitch1.Text = (tbCymbalsMetal1Pitch.Value / MarkTreeMinFreq).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsMetal1Frequencies();
        }

        private void tbCymbalsMetal1FilterFreq_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsMetal1FilterFreq1.Text = (tbCymbalsMetal1FilterFreq.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsMetal1FilterFreq();
        }

        private void tbCymbalsMetal1FilterResonance_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsMetal1FilterResonance1.Text = (tbCymbalsMetal1FilterResonance.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsMetal1FilterResonance();
        }

        private void tbCymbalsMetal2Level_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsMetal2Level1.Text = tbCymbalsMetal2Level.Value.ToString();
            ChangeCymbalsMetal2Level();
        }

        private void tbCymbalsMetal2Decay_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsMetal2Decay1.Text = (tbCymbalsMetal2Decay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsMetal2Decay();
        }

        private void tbCymbalsMetal2Pitch_ValueChanged(object sender, EventArgs e)
        {
            // Metal 2 pitch is applied through ChangeCymbalsMetal2Tone, not through a frequencies
            // method as the Metal 1 pitch is.
            lCymbalsMetal2Pitch1.Text = (tbCymbalsMetal2Pitch.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsMetal2Tone();
        }

        private void tbCymbalsNoiseLevel_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsNoiseLevel1.Text = tbCymbalsNoiseLevel.Value.ToString();
            ChangeCymbalsNoiseLevel();
        }

        /// <summary>
        /// The noise filter envelope of mode 2 follows the noise decay, so it is rebuilt too.
        /// </summary>
        private void tbCymbalsNoiseDecay_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsNoiseDecay1.Text = (tbCymbalsNoiseDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            // Both calls are needed. Without the second one, the mode 2 filter envelope would keep
            // the timing of the old decay.
            ChangeCymbalsNoiseDecay();
            ChangeCymbalsNoiseFilterEnvelope();
        }

        private void tbCymbalsNoiseFilterFreq_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsNoiseFilterFreq1.Text = (tbCymbalsNoiseFilterFreq.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsNoiseFilterFreq();
        }

        private void tbCymbalsNoiseFilterResonance_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsNoiseFilterResonance1.Text = (tbCymbalsNoiseFilterResonance.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsNoiseFilterResonance();
        }

        /// <summary>
        /// Here the value label is the "2" label; the "1" label is the caption "Depth:".
        /// </summary>
        private void tbCymbalsNoiseFilterEnvelopeDepth_ValueChanged(object sender, EventArgs e)
        {
            lCymbalsNoiseFilterEnvelopeDepth2.Text = (tbCymbalsNoiseFilterEnvelopeDepth.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbalsNoiseFilterEnvelope();
        }

        #endregion

        #region "Cymbals 2"

        private void tbCymbals2Volume_ValueChanged(object sender, EventArgs e)
        {
            lCymbals2Volume1.Text = tbCymbals2Volume.Value.ToString();
            ChangeCymbals2Volume();
        }

        private void tbCymbals2NoiseDecay_ValueChanged(object sender, EventArgs e)
        {
            lCymbals2NoiseDecay1.Text = (tbCymbals2NoiseDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbals2NoiseDecay();
        }

        /// <summary>
        /// The noise share also scales the metal levels, so all levels are rewritten.
        /// </summary>
        private void tbCymbals2NoisePercent_ValueChanged(object sender, EventArgs e)
        {
            // The label shows the raw percentage, 0 to the slider maximum, with no scaling.
            lCymbals2NoisePercent1.Text = tbCymbals2NoisePercent.Value.ToString();
            ChangeCymbals2Levels();
        }

        private void tbCymbals2FilterFreq_ValueChanged(object sender, EventArgs e)
        {
            lCymbals2FilterFreq1.Text = (tbCymbals2FilterFreq.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbals2FilterFreq();
        }

        private void tbCymbals2FilterResonance_ValueChanged(object sender, EventArgs e)
        {
            lCymbals2FilterResonance1.Text = (tbCymbals2FilterResonance.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbals2FilterResonance();
        }

        private void tbCymbals2MetalDecay_ValueChanged(object sender, EventArgs e)
        {
            lCymbals2MetalDecay1.Text = (tbCymbals2MetalDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCymbals2MetalDecay();
        }

        private void tbCymbals2MetalPitch_ValueChanged(object sender, EventArgs e)
        {
            lCymbals2MetalPitch1.Text = (tbCymbals2MetalPitch.Value / MarkTreeMinFreq).ToString(CultureInfo.InvariantCulture);
            ChangeCymbals2Frequencies();
        }

        #endregion

        #region "Metallic percussion"

        private void tbMetallicPercussionVolume_ValueChanged(object sender, EventArgs e)
        {
            lMetallicPercussionVolume1.Text = tbMetallicPercussionVolume.Value.ToString();
            ChangeMetallicPercussionVolume();
        }

        /// <summary>
        /// The noise share is shown as the plain slider integer.
        /// </summary>
        private void tbMetallicPercussionNoise_ValueChanged(object sender, EventArgs e)
        {
            lMetallicPercussionNoise1.Text = tbMetallicPercussionNoise.Value.ToString();
            ChangeMetallicPercussionNoise();
        }

        #endregion

        #region "Cymbal grids"

        /// <summary>
        /// Writes one row of the Metal 1 modulator grid: m1, m2 and m3 go to modulators 1 to 3
        /// (row 0 ratio, 1 level, 2 use decay, 3 decay). Each write runs the grid's own change
        /// handler, which checks the cell and updates the sound.
        /// </summary>
        private void SetCymbalsMetal1ModulatorsData(int row, string m1, string m2, string m3)
        {
            // Columns 0 to 2 hold modulators 1 to 3. Column 3, the "All" column, is not written
            // here, so it keeps what it held before.
            dgvCymbalsMetal1Modulators.Rows[row].Cells[0].Value = m1;
            dgvCymbalsMetal1Modulators.Rows[row].Cells[1].Value = m2;
            dgvCymbalsMetal1Modulators.Rows[row].Cells[2].Value = m3;
        }

        /// <summary>
        /// True when the cell holds what the Metal 1 change methods accept: a ratio of 0.1..3, a
        /// level or decay of 0..100 (invariant numbers), or "Yes"/"No" in the use-decay row. An
        /// invalid cell turns red until it is valid again.
        /// </summary>
        private bool CheckCymbalsMetal1ModulatorsValue(int row, int col)
        {
            // valid starts false, and the range checks below can only clear it, never set it. So a
            // failed parse stays invalid even though d is then 0.
            bool valid = false;
            double d = 0;
            string s = "";

            // The cell is read as text whatever type it stores, so numbers and the Yes/No strings
            // go through one path.
            s = dgvCymbalsMetal1Modulators.Rows[row].Cells[col].Value.ToString();
            if (row == cm1mUseDecay)
            {
                // The comparison is exact and case-sensitive: "yes" or "Yes " is rejected.
                valid = (s == "Yes" || s == "No");
            }
            else
            {
                // NumberStyles.Number with the invariant culture accepts a dot decimal,
                // surrounding spaces, a sign and a comma as group separator. So "1,5" parses as
                // 15, which then fails the ratio range.
                valid = Double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                if (row == cm1mRatio)
                {
                    // The bounds are inclusive: 0.1 and 3 pass, while 0.09 and 3.01 fail.
                    if ((d < 0.1) || (d > 3))
                        valid = false;
                }
                else
                {
                    // Levels and decays share one inclusive range, so 100 passes and 100.5 fails.
                    if ((d < 0) || (d > 100))
                        valid = false;
                }
            }
            // The colour is set on every check, so a corrected cell goes back to white. The caller
            // still decides what to do with an invalid value.
            dgvCymbalsMetal1Modulators.Rows[row].Cells[col].Style.BackColor = valid ? Color.White : Color.Red;

            return valid;
        }

        /// <summary>
        /// True when the cell of the Cymbals 2 metal grid holds a ratio of 0.1..5 (row 0) or a
        /// level or decay of 0..100 (rows 1 and 2); an invalid cell turns red.
        /// </summary>
        private bool CheckCymbals2MetalValue(int row, int col)
        {
            bool valid = false;
            double d = 0;

            // The parse follows the same rules as in the Metal 1 check: invariant dot decimal,
            // with a comma read as a group separator.
            valid = Double.TryParse(dgvCymbals2Metal.Rows[row].Cells[col].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
            // This grid has no Yes/No row, so every row is numeric. The ratio row allows up to 5
            // here, against 3 in the Metal 1 grid.
            if (row == 0)
            {
                if ((d < 0.1) || (d > 5))
                    valid = false;
            }
            else
            {
                if ((d < 0) || (d > 100))
                    valid = false;
            }
            // As in the Metal 1 check, the red mark stays until a later check of the same cell
            // finds it valid.
            dgvCymbals2Metal.Rows[row].Cells[col].Style.BackColor = valid ? Color.White : Color.Red;

            return valid;
        }

        /// <summary>
        /// Puts the selected modulator cell on tbCymbalMetal1ModValue (0..1000): levels and decays
        /// times 10, ratios 0..3 over the whole slider. The Yes/No row has no slider value, so the
        /// slider is disabled there. The flag keeps the slider from writing the value back.
        /// </summary>
        private void UpdateCymbalMetal1ModulatorValuesSlider()
        {
            double d = 0;
            // CurrentCell is null when the grid has no selected cell. Nothing is then changed, and
            // the slider keeps its enabled state.
            DataGridViewCell cell = dgvCymbalsMetal1Modulators.CurrentCell;

            if (cell == null)
                return;

            // The enabled state is set before the early return, so moving off the Yes/No row
            // enables the slider again.
            tbCymbalMetal1ModValue.Enabled = (cell.RowIndex != cm1mUseDecay);
            if (cell.RowIndex == cm1mUseDecay)
                return;

            // An unparseable cell leaves the slider where it was, so the slider may still show the
            // previous cell's value.
            if (Double.TryParse(cell.Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                // A ratio is spread over the slider: 1.5 × 1000 / 3 = 500, 3 gives 1000, and 0.1
                // gives 33.3, rounded to 33. A level of 42.5 gives 425.
                if (cell.RowIndex == cm1mRatio)
                    d = d * 1000 / 3;
                else
                    d = d * 10;

                // Setting Value raises ValueChanged when the value differs. Without the flag, the
                // handler would rewrite the cell from the rounded slider value, so a typed ratio
                // of 1.234 (slider 411) would be replaced by the text of 1233.
                IgnoreSliderCymbalMetal1ModValues = true;
                // TrackBar.Value throws when set outside Minimum..Maximum, hence the clamp. A red
                // level of 150 gives 1500, which is held at 1000.
                tbCymbalMetal1ModValue.Value = Math.Max(tbCymbalMetal1ModValue.Minimum, Math.Min(tbCymbalMetal1ModValue.Maximum, (int)Math.Round(d)));
                IgnoreSliderCymbalMetal1ModValues = false;
            }
        }

        /// <summary>
        /// Writes the slider back into the selected modulator cell, as invariant text; a ratio
        /// keeps at least 0.1. In column 3 ("All") the value goes to all three modulators.
        /// </summary>
        private void tbCymbalMetal1ModValue_ValueChanged(object sender, EventArgs e)
        {
            string s = "";
            DataGridViewCell cell = dgvCymbalsMetal1Modulators.CurrentCell;

            // These guards mirror the slider loader. The flag skips echoes of that load, and the
            // Yes/No row has no numeric value to write.
            if (IgnoreSliderCymbalMetal1ModValues || cell == null || cell.RowIndex == cm1mUseDecay)
                return;

            // Slider × 3 gives thousandths of the ratio: 500 gives 1500, that is 1.5, and 1000
            // gives 3. A slider of 20 gives 60, which is raised to 100, that is 0.1, the lowest
            // ratio the check accepts.
            if (cell.RowIndex == cm1mRatio)
                s = Conversions.IntToStr1000(Math.Max(100, tbCymbalMetal1ModValue.Value * 3));
            else
                s = Conversions.IntToStr10(tbCymbalMetal1ModValue.Value);

            // The value goes first into the selected cell, even when that cell is in the "All"
            // column.
            cell.Value = s;
            // Only the "All" column spreads its value, copying the same text into modulators 1 to
            // 3 of the same row.
            if (cell.ColumnIndex == 3)
            {
                SetCymbalsMetal1ModulatorsData(cell.RowIndex, s, s, s);
            }
        }

        #endregion
    }
}
