/*
 * Handles the wave combiner controls of the instrument editor: the grid dgvWaveCombiner that holds
 * every operator's settings, the ratio and master frequency tools that fill its frequency row, a
 * .wav import that turns one cycle into an operator's envelope points, and the envelope page
 * tools. Grid edits end in UpdateWaveform, and envelope edits end in Load_WC_EG_Controls and
 * Update_WC_Envelope, or Update_Current_WC_Envelope, so the controls and the curve follow the new
 * data. Mouse-downs on the time controls store CurrentEnvTime, which SetEnvTime reads when a
 * menuEnvTimes command runs. IgnoreSliderWaveCombinerValues, UpdatingWCEG and ScaleTimesBase are
 * form state that these handlers check or set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The handlers of the controls that InitializeComponentPart6 makes: the wave combiner tab and
    /// the wave combiner envelope page's levels 6 and 7, times 6 and 7 and tools.
    /// </summary>
    public partial class FormInstrument
    {
        #region Part 6: envelope page levels 6 and 7, time 6 and 7

        /// <summary>
        /// Points 6 and 7 pass their number to the shared WC_EG_LevelChanged, so the level logic
        /// lives in one place for every point.
        /// </summary>
        private void sliderWC_EGs_L6_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_LevelChanged(6);
        }

        private void sliderWC_EGs_L7_ValueChanged(object sender, EventArgs e)
        {
            WC_EG_LevelChanged(7);
        }

        /// <summary>
        /// A click on a level or time label opens Glob.EditPercent on the slider of the same point.
        /// </summary>
        private void lWC_EGs_L6_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_L6);
        }

        private void lWC_EGs_L7_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_L7);
        }

        private void lWC_EGs_T6_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_T6);
        }

        private void lWC_EGs_T7_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWC_EGs_T7);
        }

        /// <summary>
        /// The tick box of each point goes to WC_EG_CheckChanged with the point number, like the
        /// sliders above.
        /// </summary>
        private void cbWC_EGs_L6_CheckedChanged(object sender, EventArgs e)
        {
            WC_EG_CheckChanged(6);
        }

        private void cbWC_EGs_L7_CheckedChanged(object sender, EventArgs e)
        {
            WC_EG_CheckChanged(7);
        }

        /// <summary>
        /// SetEnvTime later changes the time stored here; a mouse-down on a time slider or time
        /// label sets it before the menu is used.
        /// </summary>
        private void sliderWC_EGs_T7_MouseDown(object sender, EventArgs e)
        {
            CurrentEnvTime = 7;
        }

        private void lWC_EGs_T6_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEnvTime = 6;
        }

        private void lWC_EGs_T7_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEnvTime = 7;
        }

        /// <summary>
        /// Both time labels show the same hint, hint05.
        /// </summary>
        private void lWC_EGs_T6_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint05);
        }

        private void lWC_EGs_T7_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint05);
        }

        #endregion

        #region Part 6: wave combiner tab

        /// <summary>
        /// The inverse of UpdateWaveCombinerValuesSlider: the slider (0..1000) sets the current
        /// cell within its row's range; column 12 sets every unlocked column. The rows of names
        /// and fixed choices, and the read-only row 7, are left alone.
        /// </summary>
        private void tbWaveCombinerValue_ValueChanged(object sender, EventArgs e)
        {
            int cr = -1, cc = -1;
            double a, b;
            string s;

            // While IgnoreSliderWaveCombinerValues is set, the grid is not written. The flag is
            // cleared at the end in every case, so it holds back exactly one change.
            if (!IgnoreSliderWaveCombinerValues && dgvWaveCombiner.CurrentCell != null)
            {
                cr = dgvWaveCombiner.CurrentCell.RowIndex;
                cc = dgvWaveCombiner.CurrentCell.ColumnIndex;
                // cc < 13 allows the 12 operator columns plus column 12. Any row in the list is
                // skipped, so the slider changes nothing there.
                if (cr >= 0 && cc >= 0 && cc < 13 && Array.IndexOf(new[] { 1, 5, 7, 21, 23, 24, 26, 28, 31 }, cr) < 0)
                {
                    // Row 0 spans 0.1..5000.1, row 6 spans -100..100, and every other row spans
                    // 0..100. For example, slider 500 on row 6 gives -100 + 0.5 x 200 = 0, and
                    // slider 250 on row 3 gives 25.
                    a = cr == 0 ? 0.1 : (cr == 6 ? -100 : 0);
                    b = cr == 0 ? 5000.1 : 100;
                    // The grid holds tenths, so the value is rounded to one decimal.
                    s = Math.Round(a + tbWaveCombinerValue.Value / 1000.0 * (b - a), 1).ToString(CultureInfo.InvariantCulture);
                    dgvWaveCombiner.Rows[cr].Cells[cc].Value = s;
                    // The value is first written into column 12 itself, then into each of columns
                    // 0..11 that Glob.ColumnLocked does not mark.
                    if (cc == 12)
                    {
                        for (int i = 0; i < 12; i++)
                        {
                            if (!Glob.ColumnLocked[i])
                            {
                                dgvWaveCombiner.Rows[cr].Cells[i].Value = s;
                            }
                        }
                    }
                    // UpdateWaveform runs only when a cell was written; an ignored or skipped
                    // change leaves the waveform as it was.
                    UpdateWaveform();
                }
            }
            IgnoreSliderWaveCombinerValues = false;
        }

        private void cbWC_Algorithm_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbWC_FilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new filter type first goes through UpdateWC_FilterResonance, then UpdateWaveform.
            UpdateWC_FilterResonance();
            UpdateWaveform();
        }

        private void cbWC_FilterCarriers_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbWC_FilterCutoff_ValueChanged(object sender, EventArgs e)
        {
            // The label shows the raw slider value.
            lWC_FilterCutoff2.Text = tbWC_FilterCutoff.Value.ToString();
            UpdateWaveform();
        }

        private void tbWC_FilterResonance_ValueChanged(object sender, EventArgs e)
        {
            UpdateWC_FilterResonance();
            UpdateWaveform();
        }

        /// <summary>
        /// A new array is built on each get. Box i belongs to operator i + 1.
        /// </summary>
        private TextBox[] RatioBoxes
        {
            get { return new TextBox[] { tbRatio1, tbRatio2, tbRatio3, tbRatio4, tbRatio5, tbRatio6, tbRatio7, tbRatio8, tbRatio9, tbRatio10, tbRatio11, tbRatio12 }; }
        }

        /// <summary>
        /// Reads the 12 ratio boxes (Constants.WC_MinRatio..WC_MaxRatio, or 0 for a muted
        /// operator as btWC_Current writes it); null and a message on the first bad one.
        /// </summary>
        private double[] ReadRatios()
        {
            // Parsing uses the invariant culture, so "1.5" is read, and NumberStyles.Number also
            // allows a sign and thousands separators. A 0 passes regardless of the range. The loop
            // stops at the first bad box, and callers that get null change nothing.
            double[] ratios = new double[12];
            for (int i = 0; i < 12; i++)
            {
                if (!double.TryParse(RatioBoxes[i].Text, NumberStyles.Number, CultureInfo.InvariantCulture, out ratios[i]) ||
                    (ratios[i] != 0 && (ratios[i] < Constants.WC_MinRatio || ratios[i] > Constants.WC_MaxRatio)))
                {
                    MessageBox.Show("Invalid value for Ratio " + (i + 1).ToString(), "Error");
                    return null;
                }
            }
            return ratios;
        }

        /// <summary>
        /// The inverse of btWC_Current_Click: every operator with a ratio gets ratio x master
        /// frequency in row 0.
        /// </summary>
        private void btWC_Apply_Click(object sender, EventArgs e)
        {
            double m, f;
            double[] ratios;

            // The text is read first as a number, else as a note name through
            // Frequencies.NoteToFrequency. Either result must pass the range check below.
            if (!double.TryParse(tbMasterFrequency.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out m))
            {
                m = Frequencies.NoteToFrequency(tbMasterFrequency.Text);
            }
            if (m < Constants.WC_MinFrequency || m > Constants.WC_MaxFrequency)
            {
                MessageBox.Show("Invalid value for Master Frequency", "Error");
                return;
            }
            ratios = ReadRatios();
            if (ratios == null)
            {
                return;
            }
            // Every frequency is checked before any cell is written, so one out-of-range operator
            // leaves the whole row as it was.
            for (int i = 0; i < 12; i++)
            {
                f = ratios[i] * m;
                if (ratios[i] != 0 && (f < Constants.WC_MinFrequency || f > Constants.WC_MaxFrequency))
                {
                    MessageBox.Show("Invalid value for Oscillator " + (i + 1).ToString() + " Frequency", "Error");
                    return;
                }
            }
            for (int i = 0; i < 12; i++)
            {
                // A ratio of 0 leaves that operator's frequency cell as it is. Values are rounded
                // to one decimal: 1.0291 x 440 = 452.804 gives "452.8".
                if (ratios[i] != 0)
                {
                    dgvWaveCombiner.Rows[Constants.wcpFrequency].Cells[i].Value = Math.Round(ratios[i] * m, 1).ToString(CultureInfo.InvariantCulture);
                }
            }
            // The slider is updated before UpdateWaveform runs, so it shows the new frequency of
            // the current cell.
            UpdateWaveCombinerValuesSlider();
            UpdateWaveform();
        }

        private void btWC_SortRatios_Click(object sender, EventArgs e)
        {
            // The sort is ascending, so any 0 (muted) ratios move to the first boxes. The text is
            // rewritten in the invariant form, so "2.50" becomes "2.5".
            double[] ratios = ReadRatios();
            if (ratios != null)
            {
                Array.Sort(ratios);
                for (int i = 0; i < 12; i++)
                {
                    RatioBoxes[i].Text = ratios[i].ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Ratio presets in the order of cbWC_RatioPreset. The values are invented: harmonics 1..12,
        /// odd harmonics, octaves up and down, partials of a church bell, and the metal ratios of
        /// the multi comb filter presets.
        /// </summary>
        private static readonly double[][] WCRatioPresets = {
            new[] { 1.0, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 },
            new[] { 1.0, 3, 5, 7, 9, 11, 13, 15, 17, 19, 21, 23 },
            new[] { 1.0, 2, 4, 8, 16, 32, 64, 0.5, 0.25, 0.125, 0.0625, 0.03125 },
            new[] { 0.5, 1, 1.2, 1.5, 2, 2.5, 2.67, 3, 4, 5.33, 6.67, 8 },
            new[] { 1.0, 1.75, 2, 2.76, 2.96, 3.36, 3.98, 4.81, 5.05, 5.4, 8.93, 1.0291 } };

        /// <summary>
        /// The preset only fills the ratio boxes. With no preset chosen (index -1) nothing changes,
        /// and Apply is still needed to write the grid.
        /// </summary>
        private void btWC_LoadRatioPreset_Click(object sender, EventArgs e)
        {
            int n = cbWC_RatioPreset.SelectedIndex;
            if (n >= 0 && n < WCRatioPresets.Length)
            {
                for (int i = 0; i < 12; i++)
                {
                    RatioBoxes[i].Text = WCRatioPresets[n][i].ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Copies level cbWC_Copy_1 to level cbWC_Copy_2 of every operator. Level 1 cannot be
        /// unused, so a "-" copied there becomes 0.
        /// </summary>
        private void btWC_Copy_Click(object sender, EventArgs e)
        {
            // The rows are looked up before the selection check below, which skips copying when a
            // box has no choice or both boxes name the same level.
            int from = WCLevelRow(cbWC_Copy_1.SelectedIndex + 1);
            int to = WCLevelRow(cbWC_Copy_2.SelectedIndex + 1);
            object v;

            if (cbWC_Copy_1.SelectedIndex >= 0 && cbWC_Copy_2.SelectedIndex >= 0 && from != to)
            {
                for (int i = 0; i < 12; i++)
                {
                    v = dgvWaveCombiner.Rows[from].Cells[i].Value;
                    if (to == Constants.wcpLevel1 && v != null && v.ToString() == "-")
                    {
                        v = "0";
                    }
                    dgvWaveCombiner.Rows[to].Cells[i].Value = v;
                }
                // Once every operator's cell is copied, the slider and waveform are updated.
                UpdateWaveCombinerValuesSlider();
                UpdateWaveform();
            }
        }

        /// <summary>
        /// Puts the operators, the matrix and the combiner settings back to those of a new
        /// WaveformSettings; the other synthesizer settings stay.
        /// </summary>
        private void btWC_Init_Click(object sender, EventArgs e)
        {
            // Only the eight combiner fields are taken from the fresh settings, and only after a
            // Yes. SaveSampleWaveform runs before they are replaced.
            WaveformSettings fresh = new WaveformSettings();
            if (MessageBox.Show("Init Wave combiner?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveSampleWaveform();
                WavSettings.WaveCombiner = fresh.WaveCombiner;
                WavSettings.WaveCombinerMatrix = fresh.WaveCombinerMatrix;
                WavSettings.WaveCombinerAlgorithm = fresh.WaveCombinerAlgorithm;
                WavSettings.WaveCombinerCombine = fresh.WaveCombinerCombine;
                WavSettings.WaveCombinerFilterType = fresh.WaveCombinerFilterType;
                WavSettings.WaveCombinerFilterCarriers = fresh.WaveCombinerFilterCarriers;
                WavSettings.WaveCombinerFilterCutoff = fresh.WaveCombinerFilterCutoff;
                WavSettings.WaveCombinerFilterResonance = fresh.WaveCombinerFilterResonance;
                // UpdateWaveCombiner loads the controls from the new WavSettings before the
                // waveform is rebuilt.
                UpdateWaveCombiner();
                UpdateWaveform();
            }
        }

        private void btWC_InfoAlgorithms_Click(object sender, EventArgs e)
        {
            MessageBox.Show("An algorithm decides which operators are heard (carriers) and which ones modulate other operators." +
                " Algorithm 1 makes every operator a carrier; in the others the operators from a certain number up are the" +
                " carriers. \"User\" uses the matrix of the User algorithm button.", "Info");
        }

        /// <summary>
        /// Imports one cycle of a 16-bit .wav as the shape of the operator of the current column:
        /// its waveform becomes the user curve (29), whose shape is the operator's envelope points
        /// (times 0..1000 of one cycle, Glob.CreateWaveForm). The 7 points are spread evenly over
        /// the cycle (the grid has 7 levels), levels -1..1 mapped to 0..1000.
        /// </summary>
        private void btWC_Import_Click(object sender, EventArgs e)
        {
            // The operator is the current column plus one, or operator 1 when no cell is current
            // or the cell is in column 12.
            OpenFileDialog ofd = new OpenFileDialog();
            int op = dgvWaveCombiner.CurrentCell != null && dgvWaveCombiner.CurrentCell.ColumnIndex < 12 ? dgvWaveCombiner.CurrentCell.ColumnIndex + 1 : 1;

            ofd.Filter = "Sound files (*.wav)|*.wav";
            ofd.FilterIndex = 1;
            ofd.FileName = Memory.ImportSingleCycleFilename;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The file name is kept in Memory for the next import only when the dialog returns
                // OK.
                Memory.ImportSingleCycleFilename = ofd.FileName;
                ImportSingleCycle(ofd.FileName, op);
            }
            ofd.Dispose();
        }

        private void ImportSingleCycle(string file, int op)
        {
            BinaryReader br;
            int channels, fmtSize, frames, points;
            short[] left;

            try
            {
                br = new BinaryReader(File.OpenRead(file));
                // The header as UpdateWaveform reads it: RIFF, size, WAVE, "fmt ", fmt size, format,
                // channels, rate, byte rate, block align, bits, then the data chunk after any others.
                br.ReadInt32();
                br.ReadInt32();
                br.ReadInt32();
                br.ReadInt32();
                fmtSize = br.ReadInt32();
                br.ReadInt16();
                channels = br.ReadInt16();
                br.ReadInt32();
                br.ReadInt32();
                br.ReadInt16();
                br.ReadInt16();
                // The data size from SkipToData is divided by the bytes per frame (2 per channel);
                // Math.Max keeps a channel count of 0 from dividing by zero. For example, 4000
                // bytes of stereo give 1000 frames, and only the first channel of each frame is
                // kept.
                frames = SampleUtils.SkipToData(br, fmtSize) / (2 * Math.Max(1, channels));
                left = new short[frames];
                for (int i = 0; i < frames; i++)
                {
                    left[i] = br.ReadInt16();
                    for (int c = 1; c < channels; c++)
                    {
                        br.ReadInt16();
                    }
                }
                br.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Error while reading file " + file, "Error");
                return;
            }
            // At least two samples are needed to place a first and a last point.
            if (frames < 2)
            {
                MessageBox.Show("The file holds no cycle", "Error");
                return;
            }
            // The point count is held to 2..7. With 1001 frames and 7 points, point n takes sample
            // round((n - 1) x 1000 / 6), so point 2 uses sample 167 and gets time 167, and point 7
            // uses sample 1000 and gets time 1000. Point 1 gets no time.
            points = Glob.MinMax(Memory.ImportSingleCycleMaxCurvePoints, 2, 7);
            for (int n = 1; n <= 7; n++)
            {
                if (n <= points)
                {
                    int pos = (int)Math.Round((n - 1) * (frames - 1) / (double)(points - 1));
                    if (n > 1)
                    {
                        SetWaveCombinerData(WCTimeRow(n), op, (int)Math.Round((n - 1) * 1000.0 / (points - 1)));
                    }
                    // A sample of 0 gives level 500, -32768 gives 0, and 32767 gives 999.98,
                    // rounded to 1000.
                    SetWaveCombinerData(WCLevelRow(n), op, (int)Math.Round((left[pos] / 32768.0 + 1) * 500));
                }
                else
                {
                    // Points past the count are marked unused with level -1.
                    SetWaveCombinerData(WCLevelRow(n), op, -1);
                }
            }
            // The operator's waveform becomes curve 29, so the points just written shape it.
            dgvWaveCombiner.Rows[Constants.wcpWaveform].Cells[op - 1].Value = Conversions.OperatorWaveformToString(29);
            UpdateWaveform();
        }

        #endregion

        #region Part 6: envelope page tools

        /// <summary>
        /// Multiplies the shown operator's times, levels or both (cbWC_EGs_Multiply) by
        /// tbWC_EGs_Multiply, within 0..1000; unused levels stay unused.
        /// </summary>
        private void btWC_EGs_Multiply_Click(object sender, EventArgs e)
        {
            // Mode 0 scales times, mode 1 levels, and mode 2 both. A negative factor is refused,
            // and an op below 1 means no operator is shown.
            double factor;
            int op = CurrentWCOperator;
            int mode = cbWC_EGs_Multiply.SelectedIndex;
            int v;

            if (!double.TryParse(tbWC_EGs_Multiply.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out factor) || factor < 0)
            {
                MessageBox.Show("Invalid value for Multiply", "Error");
                return;
            }
            if (op < 1)
            {
                return;
            }
            // Time 1 is never scaled, and unused levels (-1) are skipped. For example, factor 1.5
            // turns time 300 into 450 and level 800 into 1200, which is held to 1000.
            for (int n = 1; n <= 7; n++)
            {
                if (n > 1 && (mode == 0 || mode == 2))
                {
                    SetWaveCombinerData(WCTimeRow(n), op, Glob.MinMax((int)Math.Round(GetWaveCombinerDataInt(WCTimeRow(n), op) * factor), 0, 1000));
                }
                v = GetWaveCombinerDataInt(WCLevelRow(n), op);
                if (v >= 0 && (mode == 1 || mode == 2))
                {
                    SetWaveCombinerData(WCLevelRow(n), op, Glob.MinMax((int)Math.Round(v * factor), 0, 1000));
                }
            }
            // The new values are loaded into the sliders, then the operator's envelope is redrawn.
            Load_WC_EG_Controls();
            Update_WC_Envelope(op);
        }

        /// <summary>
        /// Spreads the shown operator's used points evenly (Linear) or ever closer at the start
        /// (Exponential, (2^(4x) - 1) / 15, an invented shape): the times between 0 and the last
        /// used time, the levels between level 1 and the last used level.
        /// </summary>
        private void btWC_EGs_Distribute_Click(object sender, EventArgs e)
        {
            int op = CurrentWCOperator;
            int mode = cbWC_EGs_Distribute.SelectedIndex;
            List<int> used = new List<int>();
            int lastTime, firstLevel, lastLevel;
            double x;

            // With no operator shown there is nothing to spread.
            if (op < 1)
            {
                return;
            }
            // A point counts as used when its level is 0 or more. Fewer than two used points leave
            // the envelope unchanged.
            for (int n = 1; n <= 7; n++)
            {
                if (GetWaveCombinerDataInt(WCLevelRow(n), op) >= 0)
                {
                    used.Add(n);
                }
            }
            if (used.Count < 2)
            {
                return;
            }
            lastTime = GetWaveCombinerDataInt(WCTimeRow(used[used.Count - 1]), op);
            firstLevel = GetWaveCombinerDataInt(WCLevelRow(1), op);
            lastLevel = GetWaveCombinerDataInt(WCLevelRow(used[used.Count - 1]), op);
            // The loop starts at k = 1, and x runs from 0 to 1, so the first used point stays and
            // the last keeps its time and level.
            for (int k = 1; k < used.Count; k++)
            {
                x = k / (double)(used.Count - 1);
                // With 4 used points and last time 900, Linear gives times 300, 600 and 900.
                // Exponential gives x = 0.101, 0.357 and 1, so times 91, 321 and 900.
                if (cbWC_EGs_Distribute_Mode.SelectedIndex == 1)
                {
                    x = (Math.Pow(2, 4 * x) - 1) / 15;
                }
                if (mode == 0 || mode == 2)
                {
                    SetWaveCombinerData(WCTimeRow(used[k]), op, (int)Math.Round(lastTime * x));
                }
                // Levels run from level 1 to the last used level. For example, levels 200 and 800
                // with Linear and 4 points give 400, 600 and 800.
                if (mode == 1 || mode == 2)
                {
                    SetWaveCombinerData(WCLevelRow(used[k]), op, (int)Math.Round(firstLevel + (lastLevel - firstLevel) * x));
                }
            }
            Load_WC_EG_Controls();
            Update_WC_Envelope(op);
        }

        /// <summary>
        /// With Scale times ticked, the slider (500 = 100 %) scales the times T2..T7 the shown
        /// operator had when it first moved.
        /// </summary>
        private void sliderWC_EGs_Scale_Times_ValueChanged(object sender, EventArgs e)
        {
            int op = CurrentWCOperator;

            // The label shows the slider value divided by 5 as a percentage, so 500 shows 100.
            lWC_EGs_Scale_Times.Text = (sliderWC_EGs_Scale_Times.Value / 5).ToString();
            if (!UpdatingWCEG && cbWC_EGs_Scale_Times.Checked && op > 0)
            {
                // The base is taken once. Every later move scales the same stored times until
                // ScaleTimesBase is set back to null, so repeated moves do not compound. Indexes 0
                // and 1 stay unused, so n indexes the array directly.
                if (ScaleTimesBase == null)
                {
                    ScaleTimesBase = new int[8];
                    for (int n = 2; n <= 7; n++)
                    {
                        ScaleTimesBase[n] = GetWaveCombinerDataInt(WCTimeRow(n), op);
                    }
                }
                // UpdatingWCEG is set while the time sliders are moved, and this handler returns
                // early on it. The finally clears it even if a write throws.
                UpdatingWCEG = true;
                try
                {
                    for (int n = 2; n <= 7; n++)
                    {
                        // For example, base 400 at slider 750 gives 600, and base 600 at slider
                        // 1000 gives 1200, which is held to 1000.
                        SetWaveCombinerData(WCTimeRow(n), op, Glob.MinMax((int)Math.Round(ScaleTimesBase[n] * sliderWC_EGs_Scale_Times.Value / 500.0), 0, 1000));
                        WCEGTimeSliders[n].Value = GetWaveCombinerDataInt(WCTimeRow(n), op);
                        WCEGTimeLabels[n].Text = Conversions.IntToStr10(WCEGTimeSliders[n].Value);
                    }
                }
                finally
                {
                    UpdatingWCEG = false;
                }
                Update_Current_WC_Envelope();
            }
        }

        private void cbWC_EGs_Background_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_Current_WC_Envelope();
        }

        /// <summary>
        /// The menuEnvTimes commands on the time CurrentEnvTime (2..7) of the shown operator; time
        /// 1 is 0 and the time after 7 is the end, 1000.
        /// </summary>
        private void SetEnvTime(int command)
        {
            int n = CurrentEnvTime;
            int prev, next;

            // Only times 2..7 can be set; anything else returns without a change.
            if (n < 2 || n > 7)
            {
                return;
            }
            // The neighbours are read from the sliders, not the grid. Point 2's previous time is
            // 0, and point 7's next time is 1000.
            prev = n == 2 ? 0 : WCEGTimeSliders[n - 1].Value;
            next = n == 7 ? 1000 : WCEGTimeSliders[n + 1].Value;
            // Command 0 copies the previous time, 1 goes halfway to the next, 2 takes the midpoint
            // of both neighbours, and 3..5 set 250, 500 or 750. Integer division truncates, so
            // value 501 with next 1000 gives 750.
            switch (command)
            {
                case 0: WCEGTimeSliders[n].Value = prev; break;
                case 1: WCEGTimeSliders[n].Value = (WCEGTimeSliders[n].Value + next) / 2; break;
                case 2: WCEGTimeSliders[n].Value = (prev + next) / 2; break;
                case 3: WCEGTimeSliders[n].Value = 250; break;
                case 4: WCEGTimeSliders[n].Value = 500; break;
                case 5: WCEGTimeSliders[n].Value = 750; break;
            }
        }

        private void EnvTimesCopyFromPrevious_Click(object sender, EventArgs e)
        {
            SetEnvTime(0);
        }

        private void EnvTimesHalfwayNext_Click(object sender, EventArgs e)
        {
            SetEnvTime(1);
        }

        private void EnvTimesHalfwayBetween_Click(object sender, EventArgs e)
        {
            SetEnvTime(2);
        }

        private void EnvTimesSetTo25_Click(object sender, EventArgs e)
        {
            SetEnvTime(3);
        }

        private void EnvTimesSetTo50_Click(object sender, EventArgs e)
        {
            SetEnvTime(4);
        }

        private void EnvTimesSetTo75_Click(object sender, EventArgs e)
        {
            SetEnvTime(5);
        }

        #endregion
    }
}
