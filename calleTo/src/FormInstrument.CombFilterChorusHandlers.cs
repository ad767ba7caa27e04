/*
 * Handles the instrument form's controls for envelope curve sliders, waveform options, a grid
 * editor for an eight-column multi comb filter, a per-source wave export, master frequency entry,
 * a user algorithm dialog and the chorus panel. In the dgvMCF grid, rows 0, 1, 3, 6 and 8 hold
 * choices that cycle on click, while the other rows take numbers from tbMCF_Value, whose 0–10000
 * position is mapped onto a range chosen per row. Column 8 acts as an "all columns" cell whose new
 * value is copied into columns 0–7. Several IgnoreSlider flags are shared between paired handlers:
 * a handler that sets another control raises that control's flag so its handler does not write
 * back, and each handler clears its own flag at the end. The .mcf and .cho files start with a
 * version number line, and opening rejects numbers above the one that saving writes.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using calleTo.Properties;

namespace calleTo {
    public partial class FormInstrument : Form {

        #region Envelope

        /// <summary>
        /// Clicking the label hands sliderWC_EGs_Param to Glob.EditPercent rather than changing any
        /// envelope value here.
        /// </summary>
        private void lWC_EGs_Param_Click(object sender, EventArgs e) {
            Glob.EditPercent(sliderWC_EGs_Param);
        }

        /// <summary>
        /// UpdateVolCurveParam runs before the slider value is stored in Vol_EG.EnvelopeParam, and
        /// Update_Envelope is called afterwards with false, where the filter handler passes true.
        /// </summary>
        private void sliderVol_EG_Param_ValueChanged(object sender, EventArgs e) {
            UpdateVolCurveParam();
            Vol_EG.EnvelopeParam = sliderVol_EG_Param.Value;
            Update_Envelope(false);
        }

        private void sliderFilter_EG_Param_ValueChanged(object sender, EventArgs e) {
            UpdateFilterCurveParam();
            // Only index 1 routes the value to Filter2Env; every other index, including -1 when
            // nothing is selected, goes to Filter1Env.
            if(cbFilterEnvelope.SelectedIndex == 1) {
                Filter2Env.EnvelopeParam = sliderFilter_EG_Param.Value;
            }
            else {
                Filter1Env.EnvelopeParam = sliderFilter_EG_Param.Value;
            }
            Update_Envelope(true);
        }

        #endregion


        #region Waveform

        private void cbWaveMode_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateWaveform();
        }

        private void btOvertones_Click(object sender, EventArgs e) {
            // The three overtone values are handed to the dialog and read back only when it closes
            // with OK; on cancel they stay as they were and UpdateWaveform is not called.
            FormOvertones Form = new FormOvertones();

            Form.Saw = OvertonesSaw;
            Form.Square = OvertonesSquare;
            Form.Triangle = OvertonesTriangle;

            if(Form.ShowDialog() == DialogResult.OK) {
                OvertonesSaw = Form.Saw;
                OvertonesSquare = Form.Square;
                OvertonesTriangle = Form.Triangle;
                UpdateWaveform();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result was.
            Form.Dispose();
        }

        private void btUserCurves_Click(object sender, EventArgs e) {
            // Update_Tab(true) runs after EditUserCurves returns, whatever happened in the editor.
            EditUserCurves();
            Update_Tab(true);
        }

        #endregion


        #region Multi combo filter

        private void dgvMCF_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Only columns 0 to 8 react. A click in one of the cycling rows advances that cell to
            // its next choice, and every in-range click ends by calling
            // UpdateMultiCombFilterValuesSlider.
            if(e.ColumnIndex >= 0 && e.ColumnIndex <= 8) {
                if(e.RowIndex == 0 || e.RowIndex == 3) {
                    // Rows 0 and 3 toggle between "Yes" and "No"; any text other than "Yes", "No"
                    // included, becomes "Yes".
                    if(dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "Yes") {
                        dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "No";
                    }
                    else {
                        dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Yes";
                    }
                }
                if(e.RowIndex == 1) {
                    // Row 1 cycles "1" → "2" → "3" → "1"; unknown text restarts the cycle at "1".
                    switch(dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) {
                        case "1":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "2";
                            break;
                        case "2":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "3";
                            break;
                        default:
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                            break;
                    }
                }
                if(e.RowIndex == 6) {
                    // Row 6 cycles "-" → "LP" → "HP" → "BP" → "1P" → "-"; unknown text resets to
                    // "-".
                    switch(dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) {
                        case "-":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "LP";
                            break;
                        case "LP":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "HP";
                            break;
                        case "HP":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "BP";
                            break;
                        case "BP":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1P";
                            break;
                        case "1P":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                            break;
                        default:
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                            break;
                    }
                }
                if(e.RowIndex == 8) {
                    // Row 8 cycles "-" → "1" → "2" → "-"; unknown text resets to "-".
                    switch(dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) {
                        case "-":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                            break;
                        case "1":
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "2";
                            break;
                        default:
                            dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "-";
                            break;
                    }
                }
                // A click in column 8 on a cycling row copies that cell's new value into columns
                // 0–7 of the same row, so one click sets all eight filters alike. Numeric rows get
                // the same broadcast in tbMCF_Value_ValueChanged.
                if(e.ColumnIndex == 8) {
                    if(e.RowIndex == 0 || e.RowIndex == 3 || e.RowIndex == 1 || e.RowIndex == 6 || e.RowIndex == 8) {
                        for(int i = 0; i < 8; i++) {
                            dgvMCF.Rows[e.RowIndex].Cells[i].Value = dgvMCF.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        }
                    }
                }
                UpdateMultiCombFilterValuesSlider();
            }
        }

        private void tbMCF_Value_MouseDown(object sender, MouseEventArgs e) {
            // A right click moves the slider to 5000, which the ValueChanged mapping turns into
            // the midpoint of the current row's range.
            if(e.Button == MouseButtons.Right) {
                tbMCF_Value.Value = 5000;
            }
        }

        /// <summary>
        /// Writes the slider position into the grid's current cell as a number scaled to that row's
        /// range.
        /// </summary>
        private void tbMCF_Value_ValueChanged(object sender, EventArgs e) {
            int iRow = -1;
            int iCol = -1;
            double Min = 0.0;
            double Max = 0.0;
            string Upd = "";

            // When IgnoreSliderMultiCombFilterValues is set, this one change is not written to the
            // grid. Code that moves the slider itself can set it to keep the grid unchanged.
            if(!IgnoreSliderMultiCombFilterValues) {
                if(dgvMCF.CurrentCell != null) {
                    iRow = dgvMCF.CurrentCell.RowIndex;
                    iCol = dgvMCF.CurrentCell.ColumnIndex;
                }
                // Nothing is written if there is no current cell or its column is outside 0 to 8.
                if(iRow >= 0 && iCol >= 0 && iCol <= 8) {
                    // Each numeric row has its own range. Rows not listed here, including 0, 1, 3,
                    // 6 and 8, default to 0 to 100, but those cycling rows are skipped by the next
                    // switch.
                    switch(iRow) { // Min and max
                        case 2:
                            Min = 0.125; // Freq ratio
                            Max = 10.0;
                            break;
                        case 4:
                            Min = 0.0;
                            Max = 1.0;
                            break;
                        case 5:
                            Min = 0.0;
                            Max = 100.0;
                            break;
                        case 7:
                            Min = 10.0;
                            Max = 10000.0;
                            break;
                        case 9:
                            Min = 1.0;
                            Max = 2000.0;
                            break;
                        case 10:
                            Min = 0.0;
                            Max = 1.0;
                            break;
                        default:
                            Min = 0.0;
                            Max = 100.0;
                            break;
                    }
                    // Rows 0, 1, 3, 6 and 8 hold choices cycled by clicks, so the slider never
                    // overwrites them.
                    switch(iRow) {
                        case 0:
                        case 3:
                        case 1:
                        case 6:
                        case 8:
                            break;
                        default:
                            // The value is Value / 10000 of the way from Min to Max. For example,
                            // row 2 with the slider at 5000 gives 0.5 × (10 − 0.125) + 0.125 =
                            // 5.0625. InvariantCulture keeps a '.' decimal point so the text
                            // matches the InvariantCulture parsing in the easy slider handler.
                            Upd = (tbMCF_Value.Value / 10000.0 * (Max - Min) + Min).ToString(CultureInfo.InvariantCulture);
                            dgvMCF.Rows[iRow].Cells[iCol].Value = Upd;
                            if(iCol == 8) {
                                // Update all columns
                                for(int i = 0; i < 8; i++) {
                                    dgvMCF.Rows[iRow].Cells[i].Value = Upd;
                                }
                            }
                            break;
                    }
                }
            }
            // The flag is cleared even when the change was skipped, so it suppresses exactly one
            // ValueChanged.
            IgnoreSliderMultiCombFilterValues = false;
        }

        private void btMCF_Init_Click(object sender, EventArgs e) {
            // InitMultiCombFilter runs only after the user confirms with Yes.
            if(MessageBox.Show("Init Multi combo filter?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                InitMultiCombFilter();
            }
        }

        /// <summary>
        /// Nothing happens unless CheckSettings passes; no dialog is shown otherwise.
        /// </summary>
        private void btMCF_Save_Click(object sender, EventArgs e) {
            StreamWriter File;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            string FileName = "";

            if(CheckSettings()) {
                saveFileDialog1.Filter = "calleTo Multi comb filter Settings (*.mcf)|*.mcf";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.DefaultExt = ".mcf";
                if(saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    FileName = saveFileDialog1.FileName;
                    if(Glob.CheckFile(true, FileName, ".mcf")) {
                        try {
                            File = new StreamWriter(FileName, false, Encoding.Default);
                            // The first line is the format version 2, which btMCF_Open_Click
                            // compares against before reading the rest.
                            File.WriteLine(2);
                            // SaveMCF is called before MCF_settings is serialized, so the file
                            // holds MCF_settings as that call leaves them.
                            SaveMCF();
                            MultiCombFilterSettings.Write(MCF_settings, ref File);
                            File.Close();
                        }
                        catch(Exception) {
                            // Any exception while creating or writing the file only shows this
                            // message.
                            MessageBox.Show("Error while writing to file " + FileName, "Error");
                        }
                    }
                }
                saveFileDialog1.Dispose();
            }
        }

        /// <summary>
        /// Reads an .mcf file written by btMCF_Save_Click: first the version line, then the
        /// settings, and finally LoadMCF is called.
        /// </summary>
        private void btMCF_Open_Click(object sender, System.EventArgs e) {
            int Version = 0;
            StreamReader File;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string FileName = "";

            openFileDialog1.Filter = "calleTo Multi comb filter Settings (*.mcf)|*.mcf";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.DefaultExt = ".mcf";
            if(openFileDialog1.ShowDialog() == DialogResult.OK) {
                FileName = openFileDialog1.FileName;
                if(Glob.CheckFile(false, FileName, ".mcf")) {
                    try {
                        File = new StreamReader(FileName, Encoding.Default);
                        // A first line that is not an integer makes int.Parse throw, which ends in
                        // the read error message.
                        Version = int.Parse(File.ReadLine());
                        // Versions above 2, the number the save writes, are refused. Anything else
                        // goes to MultiCombFilterSettings.Read with its number so older layouts
                        // can be handled there.
                        if(Version > 2) {
                            File.Close();
                            MessageBox.Show("This file is made with a newer version of calleTo. To use it, install the latest version.", "Error");
                        }
                        else {
                            MultiCombFilterSettings.Read(ref MCF_settings, "mcf", Version, ref File);
                            File.Close();
                            // LoadMCF runs only after a successful read and after the file is
                            // closed.
                            LoadMCF();
                        }
                    }
                    catch(Exception) {
                        MessageBox.Show("Error while reading file " + FileName, "Error");
                    }
                }
            }
            openFileDialog1.Dispose();
        }

        private void btRatioDrum1_Click(object sender, System.EventArgs e) {
            // Each preset button builds a list of frequency ratios that starts at 1.0 and passes
            // it to RatioPreset. This one and the next two have eight entries, while the metal and
            // timpani lists are shorter.
            List<double> Ratios = new List<double>();

            Ratios.Add(1.0);
            Ratios.Add(1.59);
            Ratios.Add(2.14);
            Ratios.Add(2.30);
            Ratios.Add(2.65);
            Ratios.Add(2.92);
            Ratios.Add(3.16);
            Ratios.Add(3.50);
            RatioPreset(Ratios);
        }

        private void btRatioCymbal1_Click(object sender, System.EventArgs e) {
            List<double> Ratios = new List<double>();

            Ratios.Add(1.00);
            Ratios.Add(1.75);
            Ratios.Add(2.00);
            Ratios.Add(2.96);
            Ratios.Add(3.36);
            Ratios.Add(3.98);
            Ratios.Add(4.81);
            Ratios.Add(5.05);
            RatioPreset(Ratios);
        }

        private void btRatioCowbell1_Click(object sender, System.EventArgs e) {
            List<double> Ratios = new List<double>();

            Ratios.Add(1.0000);
            Ratios.Add(1.8106);
            Ratios.Add(2.5522);
            Ratios.Add(3.0956);
            Ratios.Add(3.4619);
            Ratios.Add(4.0319);
            Ratios.Add(6.1664);
            Ratios.Add(8.3752);
            RatioPreset(Ratios);
        }

        private void btRatioMetal1_Click(object sender, System.EventArgs e) {
            List<double> Ratios = new List<double>();

            Ratios.Add(1.0000);
            // This list has four entries, fewer than the eight grid columns.
            Ratios.Add(2.76);
            Ratios.Add(5.40);
            Ratios.Add(8.93);
            RatioPreset(Ratios);
        }

        private void btRatioMetal2_Click(object sender, System.EventArgs e) {
            List<double> Ratios = new List<double>();

            Ratios.Add(1.0000);
            // This list has five entries.
            Ratios.Add(1.0291);
            Ratios.Add(1.0971);
            Ratios.Add(1.7185);
            Ratios.Add(2.5631);
            RatioPreset(Ratios);
        }

        /// <summary>
        /// Fills one grid row from the easy slider according to the mode in cbMCF_EasySlider, with
        /// the slider fraction being Value / 10000. Modes 1 and 2 scale rows 5 and 4 by each
        /// filter's distance from the lowest frequency ratio, modes 3 to 5 and 6 write new ratios
        /// into row 2, and any other mode does nothing.
        /// </summary>
        private void tbMCF_EasySlider_ValueChanged(object sender, System.EventArgs e) {
            bool Err = false;
            double Ratio = 0.0;
            double Step = 0.0;
            double BWRatio = 0.0;
            double BW = 1.0;
            double FreqRatioMin = 0.0;
            double Val = 0.0;
            double[] FreqRatios = new double[8];

            // Modes 1 and 2 first read the eight ratios from row 2. Unparsable values or values
            // outside 0.125–10 count as 1. The loop also finds the lowest ratio, together with the
            // row 4 value of the column that holds it.
            if(cbMCF_EasySlider.SelectedIndex == 1 || cbMCF_EasySlider.SelectedIndex == 2) {
                BW = 0.9;
                FreqRatioMin = 1.0;
                // Calc lowest ratio
                for(int i = 0; i < 8; i++) {
                    Err = false;
                    if(double.TryParse(dgvMCF.Rows[2].Cells[i].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out Val)) {
                        if(Val < 0.125 || Val > 10) {
                            Err = true;
                        }
                    }
                    else {
                        Err = true;
                    }
                    if(Err) {
                        Val = 1;
                    }
                    FreqRatios[i] = Val;
                    // Column 0 always seeds the minimum, and on ties the earlier column is kept.
                    // Its row 4 value becomes BW, or 0.9 when that value is outside 0–1 or
                    // unparsable. Err is not reset before this check, so a column whose ratio
                    // already failed also gets 0.9.
                    if(i == 0 || Val < FreqRatioMin) {
                        FreqRatioMin = Val;
                        if(double.TryParse(dgvMCF.Rows[4].Cells[i].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out BW)) {
                            if(BW < 0 || BW > 1) {
                                Err = true;
                            }
                        }
                        else {
                            Err = true;
                        }
                        if(Err) {
                            BW = 0.9;
                        }
                    }
                }
                for(int i = 0; i < 8; i++) {
                    if(cbMCF_EasySlider.SelectedIndex == 1) {
                        // Mode 1 writes row 5 as 100 − (100 − 100 × min/ratio) × (1 − fraction),
                        // rounded to two decimals. Example: min 1, ratio 2, slider 5000 gives 100
                        // − 50 × 0.5 = 75. Slider 10000 gives 100 for every column, and slider 0
                        // gives 50 here.
                        BW = 100.0 - (100.0 - 100.0 * (FreqRatioMin / FreqRatios[i])) * 0.0001 * (10000 - tbMCF_EasySlider.Value);
                        BW = Math.Round(BW * 100.0) / 100.0;
                        dgvMCF.Rows[5].Cells[i].Value = BW.ToString(CultureInfo.InvariantCulture);
                    }
                    if(cbMCF_EasySlider.SelectedIndex == 2) {
                        // Mode 2 writes row 4 by moving from the lowest-ratio column's BW toward 1
                        // in proportion to 1 − min/ratio and the slider fraction, rounded to four
                        // decimals. Example: BW 0.9, min 1, ratio 2, slider 10000 gives 0.9 + 0.1
                        // × 0.5 × 1 = 0.95. The lowest column itself keeps BW.
                        Val = BW + (1.0 - BW) * (1.0 - FreqRatioMin / FreqRatios[i]) * (tbMCF_EasySlider.Value * 0.0001);
                        Val = Math.Round(Val * 10000.0) / 10000.0;
                        dgvMCF.Rows[4].Cells[i].Value = Val.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }
            if(cbMCF_EasySlider.SelectedIndex == 3 || cbMCF_EasySlider.SelectedIndex == 4 || cbMCF_EasySlider.SelectedIndex == 5) {
                // Modes 3 to 5 spread row 2 from 1 upward as 1 + 9 × fraction × shape(i / 7),
                // where the shape is linear in mode 3, squared in mode 4 and a square root in mode
                // 5. Example: linear at 5000 gives column 7 a value of 1 + 0.5 × 9 = 5.5, and
                // column 0 always stays 1.
                BW = tbMCF_EasySlider.Value * 0.0001;
                for(int i = 0; i < 8; i++) {
                    BWRatio = i / 7.0;
                    if(cbMCF_EasySlider.SelectedIndex == 4) {
                        BWRatio = BWRatio * BWRatio;
                    }
                    if(cbMCF_EasySlider.SelectedIndex == 5) {
                        BWRatio = Math.Sqrt(BWRatio);
                    }
                    Step = (BWRatio) * BW * 9.0 + 1.0;
                    Step = Math.Round(Step * 10000.0) / 10000.0;
                    dgvMCF.Rows[2].Cells[i].Value = Step.ToString(CultureInfo.InvariantCulture);
                }
            }
            if(cbMCF_EasySlider.SelectedIndex == 6) {
                // Mode 6 sets row 2 to (i + 1) raised to the slider fraction. Slider 0 makes every
                // ratio 1, and slider 10000 gives the harmonic series 1 to 8.
                Ratio = tbMCF_EasySlider.Value * 0.0001;
                for(int i = 0; i < 8; i++) {
                    Step = Math.Pow(i + 1.0, Ratio);
                    Step = Math.Round(Step * 10000.0) / 10000.0;
                    // rel[x] = (x + 1.0) ^ 0.4
                    // 0=1, 1=1.3195, 2=1.6102, 3=1.884, 4=2.1433, 5=2.3904, 6=2.6266, 7=2.8528
                    dgvMCF.Rows[2].Cells[i].Value = Step.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        private void tbMCF_EasySlider_MouseDown(object sender, MouseEventArgs e) {
            // A right click resets the easy slider to 5000, the middle of its 0–10000 scale.
            if(e.Button == MouseButtons.Right) {
                tbMCF_EasySlider.Value = 5000;
            }
        }

        /// <summary>
        /// Builds 1.0 plus one random ratio per filter count selected in cbMCF_RatioRandomFilters
        /// (index + 1 ratios), sorts them and applies them. With no selection, index −1 adds no
        /// random ratios.
        /// </summary>
        private void btRatioRandom_Click(object sender, System.EventArgs e) {
            double Ratio = 0;
            Random rnd = new Random();
            List<double> Values = new List<double>();

            Values.Add(1.0);
            for(int i = 0; i < (cbMCF_RatioRandomFilters.SelectedIndex + 1); i++) {
                // Each ratio is 1.0001 plus up to (max-ratio index + 1); for example, index 1 and
                // NextDouble 0.5 give 2.0001. It is then bounded to 1.0001–10 and rounded to four
                // decimals.
                Ratio = rnd.NextDouble() * (cbMCF_RatioRandomMaxRatio.SelectedIndex + 1.0) + 1.0001;
                Ratio = Glob.MinMax(Ratio, 1.0001, 10.0);
                Ratio = Math.Round(Ratio * 10000.0) / 10000.0;
                Values.Add(Ratio);
            }
            // All random entries are at least 1.0001, so after sorting 1.0 stays first.
            Values.Sort();
            RatioPreset(Values);
            if(cbMCF_RatioRandomPlay.Checked) {
                // When the play box is checked, the new ratios are heard at once by triggering the
                // Play button's click.
                btPlay.PerformClick();
            }
        }

        private void btRatioTimpani1_Click(object sender, System.EventArgs e) {
            List<double> Ratios = new List<double>();

            Ratios.Add(1.0000);
            Ratios.Add(1.4983);
            Ratios.Add(1.9908);
            Ratios.Add(2.5281);
            Ratios.Add(2.9977);
            RatioPreset(Ratios);
        }

        private void btRatioHarmonic_Click(object sender, System.EventArgs e) {
            // Ratios 1 to 8, one whole-number multiple per column.
            List<double> Ratios = new List<double>();

            for(int i = 0; i < 8; i++) {
                Ratios.Add(i + 1.0);
            }
            RatioPreset(Ratios);
        }

        #endregion


        #region Global tab

        /// <summary>
        /// Exports one WAV per wave combiner source. Each pass mutes all of the twelve sources in
        /// row 31 but one, exports, and moves on, so the files 01.wav to 12.wav each hold a single
        /// source.
        /// </summary>
        private void btMultiExport_Click(object sender, System.EventArgs e) {
            string Err = "";
            string Path = "";
            string Oscit = "";
            string WaveFile = "";
            List<string> WC_Mute = new List<string>();

            // The checks run in order and only the first failure is reported: Osc2 must use
            // waveform index 17, the mix must be at 100, and the algorithm index must be 0.
            if(cbOsc2Waveform.SelectedIndex != 17) {
                Err = "The Wave combiner is not used";
            }
            if(Err == "" && sliderMixOsc1Osc2.Value != 100) {
                Err = "Level Mix must be set to 100%";
            }
            if(Err == "" && cbWC_Algorithm.SelectedIndex != 0) {
                Err = "The Wave combiner algorithm must be set to 1";
            }
            if(Err == "") {
                // The current mute row is saved first so that it can be put back after the twelve
                // exports.
                for(int i = 0; i < 12; i++) {
                    WC_Mute.Add(dgvWaveCombiner.Rows[31].Cells[i].Value.ToString());
                }
                for(int i = 0; i < 12; i++) {
                    for(int j = 0; j < 12; j++) {
                        // In pass i, only column i is left unmuted (empty text) and the other
                        // eleven are set to "Mute".
                        if(i == j) {
                            Oscit = "";
                        }
                        else {
                            Oscit = "Mute";
                        }
                        dgvWaveCombiner.Rows[31].Cells[j].Value = Oscit;
                    }
                    // The number is padded to two digits: pass 0 gives "01" and pass 11 gives
                    // "12".
                    WaveFile = (i + 1).ToString();
                    if(WaveFile.Length < 2) {
                        WaveFile = "0" + WaveFile;
                    }
                    // Files go to an Export folder beside the executable, created when missing, and
                    // overwrite any earlier export of the same name.
                    Path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                    Path = Path + System.IO.Path.DirectorySeparatorChar + "Export" + System.IO.Path.DirectorySeparatorChar;
                    System.IO.Directory.CreateDirectory(Path);
                    Path = Path + WaveFile + ".wav";
                    ExportToWav(Path);
                }
                // Restores the mute settings the user had before the export.
                for(int i = 0; i < 12; i++) {
                    dgvWaveCombiner.Rows[31].Cells[i].Value = WC_Mute[i];
                }
                MessageBox.Show("The files are saved in " + System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar + "Export", "Info");
            }
            else {
                MessageBox.Show(Err, "Error");
            }
        }

        /// <summary>
        /// Text that parses as a number is left as typed. Otherwise it is treated as a note name,
        /// and a result from 10 to 20000 replaces the text. Setting Text raises this handler again,
        /// which then finds a number and stops.
        /// </summary>
        private void tbMasterFrequency_TextChanged(object sender, System.EventArgs e) {
            double Value = 0;
            if(!double.TryParse(tbMasterFrequency.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out Value)) {
                Value = Frequencies.NoteToFrequency(tbMasterFrequency.Text);
                if (Value >= 10 && Value <= 20000) {
                    tbMasterFrequency.Text = Value.ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// The algorithm index is set to 26 before the dialog opens and stays there even if the
        /// dialog is cancelled.
        /// </summary>
        private void btUserAlgorithm_Click(object sender, EventArgs e) {
            if(CheckSettings()) {
                cbWC_Algorithm.SelectedIndex = 26;
                SaveSampleWaveform();
                FormUserAlgorithm Form = new FormUserAlgorithm();
                // The dialog's soundSettings are filled from the form's current settings after
                // SaveSampleWaveform has run.
                CurrentSettingsToSoundSettings(Form.soundSettings);
                if(Form.ShowDialog() == DialogResult.OK) {
                    // The matrix has 13 rows of 12 entries, but mute flags exist only for the 12
                    // sources, so j = 12 copies matrix values only.
                    for(int j = 0; j < 13; j++) {
                        if(j < 12) {
                            WavSettings.WaveCombiner[j].Mute = Form.soundSettings.WavSettings.WaveCombiner[j].Mute;
                        }
                        for(int i = 0; i < 12; i++) {
                            WavSettings.WaveCombinerMatrix[j, i] = Form.soundSettings.WavSettings.WaveCombinerMatrix[j, i];
                        }
                    }
                    // UpdateWaveCombiner runs only after the edited values have been copied back
                    // on OK.
                    UpdateWaveCombiner();
                }
                Form.Dispose();
            }
        }

        #endregion


        #region Chorus

        private void tbChorusDryWet_ValueChanged(object sender, EventArgs e) {
            lChorusDryWet3.Text = tbChorusDryWet.Value.ToString();
        }

        private void tbChorusDepth_ValueChanged(object sender, EventArgs e) {
            // Depth is shown in tenths, so a value of 18 reads "1.8".
            lChorusDepth3.Text = (tbChorusDepth.Value / 10.0f).ToString(CultureInfo.InvariantCulture);
        }

        private void tbChorusFreqL_ValueChanged(object sender, EventArgs e) {
            // Frequency is shown in hundredths, so 90 reads "0.9". When the frequencies are
            // linked, the right slider is set to match after its Ignore flag is raised, so its
            // handler does not copy the value back here.
            lChorusFreqL4.Text = (tbChorusFreqL.Value / 100.0f).ToString(CultureInfo.InvariantCulture);
            if(cbChorusConnectFreq.Checked && !IgnoreSliderChorusFreqL) {
                IgnoreSliderChorusFreqR = true;
                tbChorusFreqR.Value = tbChorusFreqL.Value;
            }
            IgnoreSliderChorusFreqL = false;
        }

        private void btChorus_Init_Click(object sender, EventArgs e) {
            if(MessageBox.Show("Init Chorus?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Both link boxes are cleared before InitChorus so that setting one side cannot
                // overwrite the other through the mirroring handlers.
                cbChorusConnectDelay.Checked = false;
                cbChorusConnectFreq.Checked = false;
                InitChorus();
                cbChorus_Active.Checked = true;
            }
        }

        private void tbChorusDelayL_ValueChanged(object sender, EventArgs e) {
            lChorusDelayL4.Text = tbChorusDelayL.Value.ToString();
            // With delays linked, this copies the left delay to the right slider.
            // IgnoreSliderChorusDelayR stops the right handler from mirroring it back, and that
            // handler clears the flag.
            if(cbChorusConnectDelay.Checked && !IgnoreSliderChorusDelayL) {
                IgnoreSliderChorusDelayR = true;
                tbChorusDelayR.Value = tbChorusDelayL.Value;
            }
            IgnoreSliderChorusDelayL = false;
        }

        private void tbChorusDelayR_ValueChanged(object sender, EventArgs e) {
            lChorusDelayR4.Text = tbChorusDelayR.Value.ToString();
            // Mirror of the left delay handler: it copies to the left slider while raising
            // IgnoreSliderChorusDelayL.
            if(cbChorusConnectDelay.Checked && !IgnoreSliderChorusDelayR) {
                IgnoreSliderChorusDelayL = true;
                tbChorusDelayL.Value = tbChorusDelayR.Value;
            }
            IgnoreSliderChorusDelayR = false;
        }

        private void tbChorusFreqR_ValueChanged(object sender, EventArgs e) {
            lChorusFreqR4.Text = (tbChorusFreqR.Value / 100.0f).ToString(CultureInfo.InvariantCulture);
            // Mirror of the left frequency handler, using the same flag scheme.
            if(cbChorusConnectFreq.Checked && !IgnoreSliderChorusFreqR) {
                IgnoreSliderChorusFreqL = true;
                tbChorusFreqL.Value = tbChorusFreqR.Value;
            }
            IgnoreSliderChorusFreqR = false;
        }

        private void tbChorusDelayLines_ValueChanged(object sender, EventArgs e) {
            lChorusDelayLines3.Text = tbChorusDelayLines.Value.ToString();
        }

        private void tbChorusFeedback_ValueChanged(object sender, EventArgs e) {
            lChorusFeedback3.Text = tbChorusFeedback.Value.ToString();
        }

        private void tbChorusPhaseRange_ValueChanged(object sender, EventArgs e) {
            lChorusPhaseRange4.Text = tbChorusPhaseRange.Value.ToString();
        }

        private void tbChorusFilterWetFreq_ValueChanged(object sender, EventArgs e) {
            lChorusFilterWetFreq4.Text = tbChorusFilterWetFreq.Value.ToString();
        }

        /// <summary>
        /// Refreshes every chorus label with the same scaling as the individual handlers.
        /// ValueChanged fires only when a value actually changes, so after setting values in bulk
        /// some labels would otherwise stay stale.
        /// </summary>
        private void UpdateChorusSliders() {
            lChorusDryWet3.Text = tbChorusDryWet.Value.ToString();
            lChorusDelayL4.Text = tbChorusDelayL.Value.ToString();
            lChorusDelayR4.Text = tbChorusDelayR.Value.ToString();
            lChorusFreqL4.Text = (tbChorusFreqL.Value / 100.0f).ToString(CultureInfo.InvariantCulture);
            lChorusFreqR4.Text = (tbChorusFreqR.Value / 100.0f).ToString(CultureInfo.InvariantCulture);
            lChorusDepth3.Text = (tbChorusDepth.Value / 10.0f).ToString(CultureInfo.InvariantCulture);
            lChorusDelayLines3.Text = tbChorusDelayLines.Value.ToString();
            lChorusPhaseRange4.Text = tbChorusPhaseRange.Value.ToString();
            lChorusFilterWetFreq4.Text = tbChorusFilterWetFreq.Value.ToString();
            lChorusFeedback3.Text = tbChorusFeedback.Value.ToString();
        }

        private void btChorusLoadPreset_Click(object sender, EventArgs e) {
            if(MessageBox.Show("Load preset?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // Links are cleared first so that presets with different left and right values,
                // such as delays 10 and 12, keep both values. The shared defaults below are
                // applied for every preset.
                cbChorusConnectDelay.Checked = false;
                cbChorusConnectFreq.Checked = false;
                tbChorusFeedback.Value = 0;
                tbChorusPhaseRange.Value = 100;
                cbChorusInvertLFO.Checked = false;
                cbChorusInvertWet.Checked = false;
                cbChorusModulateDryWet.Checked = false;
                cbChorusFilterWet.Checked = false;
                tbChorusFilterWetFreq.Value = 2000;
                // Only presets 0 and 1 are defined. Any other index keeps the current dry/wet,
                // delay, frequency, depth, line count, curve and waveform, but still applies the
                // shared defaults and activates the chorus.
                switch(cbChorusPreset.SelectedIndex) {
                    case 0:
                        tbChorusDryWet.Value = 50;
                        tbChorusDelayL.Value = 10;
                        tbChorusDelayR.Value = 12;
                        tbChorusFreqL.Value = 90;
                        tbChorusFreqR.Value = 95;
                        tbChorusDepth.Value = 18;
                        tbChorusDelayLines.Value = 5;
                        cbChorusSpreadingCurve.SelectedIndex = 4;
                        cbChorusWaveform.SelectedIndex = 3;
                        break;
                    case 1:
                        tbChorusDryWet.Value = 50;
                        tbChorusDelayL.Value = 15;
                        tbChorusDelayR.Value = 14;
                        tbChorusFreqL.Value = 85;
                        tbChorusFreqR.Value = 90;
                        tbChorusDepth.Value = 25;
                        tbChorusDelayLines.Value = 4;
                        cbChorusSpreadingCurve.SelectedIndex = 8;
                        cbChorusWaveform.SelectedIndex = 0;
                        break;

                }
                UpdateChorusSliders();
                cbChorus_Active.Checked = true;
            }
        }

        private void btChorus_Save_Click(object sender, EventArgs e) {
            StreamWriter File;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            string FileName = "";

            if(CheckSettings()) {
                saveFileDialog1.Filter = "calleTo Chorus Settings (*.cho)|*.cho";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.DefaultExt = ".cho";
                if(saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    FileName = saveFileDialog1.FileName;
                    if(Glob.CheckFile(true, FileName, ".cho")) {
                        try {
                            File = new StreamWriter(FileName, false, Encoding.Default);
                            // Chorus files carry format version 0; btChorus_Open_Click refuses
                            // anything higher.
                            File.WriteLine(0);
                            // SaveChorus is called before Chorus is serialized, so the file holds
                            // Chorus as that call leaves it.
                            SaveChorus();
                            ChorusSettings.Write(Chorus, ref File);
                            File.Close();
                        }
                        catch(Exception) {
                            MessageBox.Show("Error while writing to file " + FileName, "Error");
                        }
                    }
                }
                saveFileDialog1.Dispose();
            }
        }

        private void btChorus_Open_Click(object sender, EventArgs e) {
            int Version = 0;
            StreamReader File;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string FileName = "";

            openFileDialog1.Filter = "calleTo Chorus Settings (*.cho)|*.cho";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.DefaultExt = ".cho";
            if(openFileDialog1.ShowDialog() == DialogResult.OK) {
                FileName = openFileDialog1.FileName;
                if(Glob.CheckFile(false, FileName, ".cho")) {
                    try {
                        File = new StreamReader(FileName, Encoding.Default);
                        Version = int.Parse(File.ReadLine());
                        // Only version 0 is accepted. The reader receives Glob.FileType.settings
                        // and the version number, and LoadChorus runs after the file is closed.
                        if(Version > 0) {
                            File.Close();
                            MessageBox.Show("This file is made with a newer version of calleTo. To use it, install the latest version.", "Error");
                        }
                        else {
                            ChorusSettings.Read(ref Chorus, Glob.FileType.settings, Version, ref File);
                            File.Close();
                            LoadChorus();
                        }
                    }
                    catch(Exception) {
                        MessageBox.Show("Error while reading file " + FileName, "Error");
                    }
                }
            }
            openFileDialog1.Dispose();
        }

        private void tbChorusDryWet_MouseDown(object sender, MouseEventArgs e) {
            // A right click resets dry/wet to 50.
            if(e.Button == MouseButtons.Right) {
                tbChorusDryWet.Value = 50;
            }
        }

        private void svfBandPassStripMenuItem_Click(object sender, EventArgs e) {
            // The menu item only forwards the "SVFBP" key to MenuClick.
            MenuClick(sender, "SVFBP");
        }

        private void tbRandomSeed_TextChanged(object sender, EventArgs e) {
            // TextChanged fires on every edit, so UpdateWaveform is called after each keystroke in
            // the seed box.
            UpdateWaveform();
        }

        #endregion


        /// <summary>
        /// Standard form disposal: the designer's component container is disposed only when
        /// disposing is true, and the base Form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
