using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CustomControls;

namespace calleTo
{
    public partial class FormInstrument
    {
        /// <summary>
        /// Slider values of the easy level sliders when Modify was ticked; Scale works on them.
        /// </summary>
        private int[] EasyVolBase = new int[13];

        /// <summary>
        /// The times T2..T7 of the shown operator when Scale times first moved; null until then.
        /// </summary>
        private int[] ScaleTimesBase;

        /// <summary>
        /// Set while LearnNoteNumbers collects notes; LearningChoke picks the choke box.
        /// </summary>
        private bool LearningNotes;
        private bool LearningChoke;

        #region Wave combiner envelopes

        /// <summary>
        /// Level n (1..7) of an operator is grid row 6 + 2n, time n (2..7) row 5 + 2n
        /// (Constants.wcpLevel1..wcpTimeLevel7).
        /// </summary>
        private static int WCLevelRow(int n) { return 6 + 2 * n; }
        private static int WCTimeRow(int n) { return 5 + 2 * n; }

        private SmallSlider[] WCEGLevelSliders
        {
            get { return new SmallSlider[] { null, sliderWC_EGs_L1, sliderWC_EGs_L2, sliderWC_EGs_L3, sliderWC_EGs_L4, sliderWC_EGs_L5, sliderWC_EGs_L6, sliderWC_EGs_L7 }; }
        }

        private SmallSlider[] WCEGTimeSliders
        {
            get { return new SmallSlider[] { null, null, sliderWC_EGs_T2, sliderWC_EGs_T3, sliderWC_EGs_T4, sliderWC_EGs_T5, sliderWC_EGs_T6, sliderWC_EGs_T7 }; }
        }

        private Label[] WCEGLevelLabels
        {
            get { return new Label[] { null, lWC_EGs_L1, lWC_EGs_L2, lWC_EGs_L3, lWC_EGs_L4, lWC_EGs_L5, lWC_EGs_L6, lWC_EGs_L7 }; }
        }

        private Label[] WCEGTimeLabels
        {
            get { return new Label[] { null, null, lWC_EGs_T2, lWC_EGs_T3, lWC_EGs_T4, lWC_EGs_T5, lWC_EGs_T6, lWC_EGs_T7 }; }
        }

        /// <summary>
        /// Level 1 is always used, so it has no box (index 1 is null).
        /// </summary>
        private CheckBox[] WCEGLevelChecks
        {
            get { return new CheckBox[] { null, null, cbWC_EGs_L2, cbWC_EGs_L3, cbWC_EGs_L4, cbWC_EGs_L5, cbWC_EGs_L6, cbWC_EGs_L7 }; }
        }

        private int CurrentWCOperator
        {
            get { return cbWC_EGs_Oscillator.SelectedIndex + 1; }
        }

        private int WCEnvelopeCurve(int op)
        {
            object v = dgvWaveCombiner.Rows[Constants.wcpEnvelopeCurve].Cells[op - 1].Value;
            return v == null ? 0 : Conversions.StringToEnvelopeCurve(v.ToString());
        }

        /// <summary>
        /// The level (0..1) of operator op's envelope at n points, from grid rows 8..22 as
        /// Glob.CreateWaveForm builds it: level 1 at time 0, then every used level (not -1) at its
        /// time in thousandths of the length, holding the last one; each segment is shaped by the
        /// operator's curve as Sound.ApplyVolEnvelope shapes its segments.
        /// </summary>
        private double[] WCEnvelopeLevels(int op, int n)
        {
            List<int> times = new List<int>();
            List<int> levels = new List<int>();
            double[] result = new double[n];
            int curve = WCEnvelopeCurve(op);
            int param = GetWaveCombinerDataInt(Constants.wcpEnvelopeParam, op);
            int lvl, seg, x0, x1;

            times.Add(0);
            levels.Add(Math.Max(0, GetWaveCombinerDataInt(WCLevelRow(1), op)));
            for (int i = 2; i <= 7; i++)
            {
                lvl = GetWaveCombinerDataInt(WCLevelRow(i), op);
                if (lvl >= 0)
                {
                    times.Add(Glob.MinMax(GetWaveCombinerDataInt(WCTimeRow(i), op), 0, 1000));
                    levels.Add(lvl);
                }
            }
            seg = 0;
            for (int x = 0; x < n; x++)
            {
                double t = n > 1 ? x * 1000.0 / (n - 1) : 0;
                while (seg < times.Count - 1 && t >= times[seg + 1])
                {
                    seg++;
                }
                if (seg == times.Count - 1)
                {
                    result[x] = levels[seg] / 1000.0;
                }
                else
                {
                    x0 = times[seg];
                    x1 = times[seg + 1];
                    int c = Curve.CurveRiseFall(curve, levels[seg], levels[seg + 1]);
                    result[x] = (levels[seg + 1] + Curve.CalcCurve((t - x0) / (x1 - x0) * 1000.0, c, param, ref userCurves) / 1000.0 * (levels[seg] - levels[seg + 1])) / 1000.0;
                }
            }
            return result;
        }

        private Bitmap[] WCEGsBitmaps
        {
            get { return new Bitmap[] { null, DrawAreaWCEGs1, DrawAreaWCEGs2, DrawAreaWCEGs3, DrawAreaWCEGs4, DrawAreaWCEGs5, DrawAreaWCEGs6, DrawAreaWCEGs7, DrawAreaWCEGs8, DrawAreaWCEGs9, DrawAreaWCEGs10, DrawAreaWCEGs11, DrawAreaWCEGs12 }; }
        }

        private PictureBox[] WCEGsPictures
        {
            get { return new PictureBox[] { null, pbWCEGs1, pbWCEGs2, pbWCEGs3, pbWCEGs4, pbWCEGs5, pbWCEGs6, pbWCEGs7, pbWCEGs8, pbWCEGs9, pbWCEGs10, pbWCEGs11, pbWCEGs12 }; }
        }

        /// <summary>
        /// Draws operator op (1..12) into its small picture on the easy envelopes page.
        /// </summary>
        private void Update_WC_Envelope(int op)
        {
            Bitmap bmp = WCEGsBitmaps[op];
            DrawLevels(bmp, WCEnvelopeLevels(op, bmp.Width), null);
            WCEGsPictures[op].Image = bmp;
            WCEGsPictures[op].Refresh();
        }

        private void Update_WC_Envelopes()
        {
            for (int op = 1; op <= 12; op++)
            {
                Update_WC_Envelope(op);
            }
        }

        /// <summary>
        /// Draws the operator shown on the envelope page, over the other operators in gray when
        /// the background is "All envelopes".
        /// </summary>
        private void Update_Current_WC_Envelope()
        {
            List<double[]> background = new List<double[]>();
            int op = CurrentWCOperator;

            if (op < 1)
            {
                return;
            }
            if (cbWC_EGs_Background.SelectedIndex == 1)
            {
                for (int i = 1; i <= 12; i++)
                {
                    if (i != op)
                    {
                        background.Add(WCEnvelopeLevels(i, DrawAreaWCEG.Width));
                    }
                }
            }
            DrawLevels(DrawAreaWCEG, WCEnvelopeLevels(op, DrawAreaWCEG.Width), background);
            pbWCEG.Image = DrawAreaWCEG;
            pbWCEG.Refresh();
        }

        /// <summary>
        /// Draws the shape of the envelope curve with its parameter, falling from full level.
        /// </summary>
        private void Update_Envelope_Curve()
        {
            int w = DrawAreaEnvelopeCurve.Width;
            double[] levels = new double[w];
            int curve = Curve.CurveRiseFall(Math.Max(0, cbWC_EGs_Curve.SelectedIndex), 1000, 0);

            for (int x = 0; x < w; x++)
            {
                levels[x] = Curve.CalcCurve(x * 1000.0 / Math.Max(1, w - 1), curve, sliderWC_EGs_Param.Value, ref userCurves) / 1000.0;
            }
            DrawLevels(DrawAreaEnvelopeCurve, levels, null);
            pbEnvelopeCurve.Image = DrawAreaEnvelopeCurve;
            pbEnvelopeCurve.Refresh();
        }

        /// <summary>
        /// Moves the shown operator's grid rows 8..22 into the envelope page's controls. The
        /// control handlers write nothing back while UpdatingWCEG is set.
        /// </summary>
        private void Load_WC_EG_Controls()
        {
            int op = CurrentWCOperator;
            int v;

            if (op < 1)
            {
                return;
            }
            UpdatingWCEG = true;
            try
            {
                for (int n = 1; n <= 7; n++)
                {
                    v = GetWaveCombinerDataInt(WCLevelRow(n), op);
                    if (WCEGLevelChecks[n] != null)
                    {
                        WCEGLevelChecks[n].Checked = v != -1;
                    }
                    WCEGLevelSliders[n].Value = Glob.MinMax(v, 0, 1000);
                    WCEGLevelLabels[n].Text = Conversions.IntToStr10(WCEGLevelSliders[n].Value);
                    if (n > 1)
                    {
                        WCEGTimeSliders[n].Value = Glob.MinMax(GetWaveCombinerDataInt(WCTimeRow(n), op), 0, 1000);
                        WCEGTimeLabels[n].Text = Conversions.IntToStr10(WCEGTimeSliders[n].Value);
                    }
                }
                cbWC_EGs_Curve.SelectedIndex = Glob.MinMax(WCEnvelopeCurve(op), 0, cbWC_EGs_Curve.Items.Count - 1);
                sliderWC_EGs_Param.Value = Glob.MinMax(GetWaveCombinerDataInt(Constants.wcpEnvelopeParam, op), 0, 1000);
                lWC_EGs_Param.Text = Conversions.IntToStr10(sliderWC_EGs_Param.Value);
                ScaleTimesBase = null;
                sliderWC_EGs_Scale_Times.Value = 500;
            }
            finally
            {
                UpdatingWCEG = false;
            }
            Update_Envelope_Curve();
            Update_Current_WC_Envelope();
        }

        /// <summary>
        /// A level slider moved: a used level goes into the grid (level 1 always is used).
        /// </summary>
        private void WC_EG_LevelChanged(int n)
        {
            if (!UpdatingWCEG && CurrentWCOperator > 0 && (WCEGLevelChecks[n] == null || WCEGLevelChecks[n].Checked))
            {
                SetWaveCombinerData(WCLevelRow(n), CurrentWCOperator, WCEGLevelSliders[n].Value);
            }
            WCEGLevelLabels[n].Text = Conversions.IntToStr10(WCEGLevelSliders[n].Value);
            Update_Current_WC_Envelope();
        }

        private void WC_EG_TimeChanged(int n)
        {
            if (!UpdatingWCEG && CurrentWCOperator > 0)
            {
                SetWaveCombinerData(WCTimeRow(n), CurrentWCOperator, WCEGTimeSliders[n].Value);
            }
            WCEGTimeLabels[n].Text = Conversions.IntToStr10(WCEGTimeSliders[n].Value);
            Update_Current_WC_Envelope();
        }

        /// <summary>
        /// Unticking a level stores -1 ("-", unused); ticking stores the slider's level.
        /// </summary>
        private void WC_EG_CheckChanged(int n)
        {
            if (!UpdatingWCEG && CurrentWCOperator > 0)
            {
                SetWaveCombinerData(WCLevelRow(n), CurrentWCOperator, WCEGLevelChecks[n].Checked ? WCEGLevelSliders[n].Value : -1);
                Update_Current_WC_Envelope();
            }
        }

        /// <summary>
        /// The inverse of SaveWaveCombinerEnvelopes: puts the saved rows 8..20 back into the grid.
        /// </summary>
        private void LoadWaveCombinerEnvelopes()
        {
            if (BackupL1.Count < 12)
            {
                return;
            }
            for (int j = 0; j < 12; j++)
            {
                SetWaveCombinerData(Constants.wcpLevel1, j + 1, BackupL1[j]);
                SetWaveCombinerData(Constants.wcpTimeLevel2, j + 1, BackupT2[j]);
                SetWaveCombinerData(Constants.wcpLevel2, j + 1, BackupL2[j]);
                SetWaveCombinerData(Constants.wcpTimeLevel3, j + 1, BackupT3[j]);
                SetWaveCombinerData(Constants.wcpLevel3, j + 1, BackupL3[j]);
                SetWaveCombinerData(Constants.wcpTimeLevel4, j + 1, BackupT4[j]);
                SetWaveCombinerData(Constants.wcpLevel4, j + 1, BackupL4[j]);
                SetWaveCombinerData(Constants.wcpTimeLevel5, j + 1, BackupT5[j]);
                SetWaveCombinerData(Constants.wcpLevel5, j + 1, BackupL5[j]);
                SetWaveCombinerData(Constants.wcpTimeLevel6, j + 1, BackupT6[j]);
                SetWaveCombinerData(Constants.wcpLevel6, j + 1, BackupL6[j]);
                SetWaveCombinerData(Constants.wcpTimeLevel7, j + 1, BackupT7[j]);
                SetWaveCombinerData(Constants.wcpLevel7, j + 1, BackupL7[j]);
            }
        }

        /// <summary>
        /// An .env file: the version, then for each of the 12 operators the grid rows 8..22, one
        /// value a line, the curve (row 21) as its number.
        /// </summary>
        private void Save_WC_EGs_Preset(string file)
        {
            StreamWriter sw;
            try
            {
                sw = new StreamWriter(file, false, Encoding.Default);
                sw.WriteLine(envFileVersion);
                for (int op = 1; op <= 12; op++)
                {
                    for (int row = 8; row <= 22; row++)
                    {
                        sw.WriteLine(row == Constants.wcpEnvelopeCurve ? WCEnvelopeCurve(op) : GetWaveCombinerDataInt(row, op));
                    }
                }
                sw.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Error while writing to file " + file, "Error");
            }
        }

        private void Load_WC_EGs_Preset(string file)
        {
            StreamReader sr;
            int v;
            try
            {
                sr = new StreamReader(file, Encoding.Default);
                if (int.Parse(sr.ReadLine()) > envFileVersion)
                {
                    sr.Close();
                    MessageBox.Show(Glob.MsgNewerVersion, "Error");
                    return;
                }
                for (int op = 1; op <= 12; op++)
                {
                    for (int row = 8; row <= 22; row++)
                    {
                        v = int.Parse(sr.ReadLine());
                        if (row == Constants.wcpEnvelopeCurve)
                        {
                            dgvWaveCombiner.Rows[row].Cells[op - 1].Value = Conversions.EnvelopeCurveToString(v);
                        }
                        else
                        {
                            SetWaveCombinerData(row, op, v);
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Error while reading file " + file, "Error");
            }
            Load_WC_EG_Controls();
            Update_WC_Envelopes();
        }

        #endregion

        #region Wave combiner easy levels and vector control

        private TrackBar[] EasyVolSliders
        {
            get { return new TrackBar[] { null, tbEasyVol1, tbEasyVol2, tbEasyVol3, tbEasyVol4, tbEasyVol5, tbEasyVol6, tbEasyVol7, tbEasyVol8, tbEasyVol9, tbEasyVol10, tbEasyVol11, tbEasyVol12 }; }
        }

        private CheckBox[] IgnoreVolChecks
        {
            get { return new CheckBox[] { null, cbIgnoreVol1, cbIgnoreVol2, cbIgnoreVol3, cbIgnoreVol4, cbIgnoreVol5, cbIgnoreVol6, cbIgnoreVol7, cbIgnoreVol8, cbIgnoreVol9, cbIgnoreVol10, cbIgnoreVol11, cbIgnoreVol12 }; }
        }

        /// <summary>
        /// Writes easy level slider n (or -1 when ignored) into the level row chosen in
        /// cbWC_Volume of operator n.
        /// </summary>
        private void ChangeVolume(int n)
        {
            if (!UpdatingEasyVolumeSliders && cbWC_Volume.SelectedIndex >= 0)
            {
                SetWaveCombinerData(WCLevelRow(cbWC_Volume.SelectedIndex + 1), n, IgnoreVolChecks[n].Checked ? -1 : EasyVolSliders[n].Value);
                Update_WC_Envelope(n);
            }
        }

        /// <summary>
        /// The inverse of SetEasyVolSlider.
        /// </summary>
        private int GetEasyVolSlider(int n)
        {
            return (n >= 1 && n <= 12) ? EasyVolSliders[n].Value : 0;
        }

        /// <summary>
        /// With Modify ticked, applies the preset of lbWC_EasyVolPreset to the sliders of the
        /// range cbWC_EasyVolRange1..2 (p is the preset slider that moved). 1 level: all get P1.
        /// 2 levels: from P1 to P2 along the chosen curve. Harmonic: the first gets L, the n-th
        /// L / n weighted by E (even n) or O (odd n), 500 being a weight of 1. Scale: the levels held when Modify was
        /// ticked times P1 / 500. The harmonic and scale rules are invented from the slider names.
        /// </summary>
        private void SetEasyVolSliders(int p)
        {
            int ini = Math.Min(cbWC_EasyVolRange1.SelectedIndex, cbWC_EasyVolRange2.SelectedIndex) + 1;
            int end = Math.Max(cbWC_EasyVolRange1.SelectedIndex, cbWC_EasyVolRange2.SelectedIndex) + 1;
            int l1 = tbWC_EasyVolP1.Value, l2 = tbWC_EasyVolP2.Value, l3 = tbWC_EasyVolP3.Value;
            double v = 0;
            int curve;

            if (!cbWC_EasyVolModify.Checked || ini < 1)
            {
                return;
            }
            for (int i = ini; i <= end; i++)
            {
                int h = i - ini + 1;
                switch (lbWC_EasyVolPreset.SelectedIndex)
                {
                    case 0:
                        v = l1;
                        break;
                    case 1:
                        curve = Curve.CurveRiseFall(Glob.FixCurveNumber(Math.Max(0, cbWC_EasyVolCurve.SelectedIndex)), l1, l2);
                        v = end == ini ? l1 : l2 + Curve.CalcCurve((i - ini) * 1000.0 / (end - ini), curve, ref userCurves) / 1000.0 * (l1 - l2);
                        break;
                    case 2:
                        v = h == 1 ? l1 : l1 / (double)h * (h % 2 == 0 ? l2 : l3) / 1000.0 * 2;
                        break;
                    case 3:
                        v = EasyVolBase[i] * l1 / 500.0;
                        break;
                    default:
                        return;
                }
                SetEasyVolSlider(i, Glob.MinMax((int)Math.Round(v), 0, 1000));
            }
        }

        /// <summary>
        /// The point in pbVectorControl mixes the four operators of cbVectorControlA..D (index 0
        /// "-" = none): A left, B top, C right, D bottom. Each weight is (1 -/+ dx or dy) / 2 of
        /// full level, so the centre gives all four half level (an invented plain mix).
        /// </summary>
        private void ApplyVectorControl()
        {
            Rectangle r = pbVectorControl.ClientRectangle;
            double dx = Glob.MinMax((VectorControlX - (r.Left + r.Width / 2.0)) / (r.Width / 2.0), -1.0, 1.0);
            double dy = Glob.MinMax((VectorControlY - (r.Top + r.Height / 2.0)) / (r.Height / 2.0), -1.0, 1.0);
            ComboBox[] ops = { cbVectorControlA, cbVectorControlB, cbVectorControlC, cbVectorControlD };
            double[] weights = { (1 - dx) / 2, (1 - dy) / 2, (1 + dx) / 2, (1 + dy) / 2 };

            for (int i = 0; i < 4; i++)
            {
                if (ops[i].SelectedIndex > 0)
                {
                    SetEasyVolSlider(ops[i].SelectedIndex, (int)Math.Round(weights[i] * 1000));
                }
            }
            if (cbVectorControlPlay.Checked)
            {
                IgnoreRegistrationMessage = true;
                btPlay.PerformClick();
            }
        }

        #endregion

        #region Multi comb filter

        /// <summary>
        /// Writes the ratios into row 2 of the filters 1..n and switches them on (row 0 "Yes"),
        /// the other filters off.
        /// </summary>
        private void RatioPreset(List<double> ratios)
        {
            for (int i = 0; i < 8; i++)
            {
                if (i < ratios.Count)
                {
                    dgvMCF.Rows[2].Cells[i].Value = ratios[i].ToString(CultureInfo.InvariantCulture);
                    dgvMCF.Rows[0].Cells[i].Value = "Yes";
                }
                else
                {
                    dgvMCF.Rows[0].Cells[i].Value = "No";
                }
            }
            UpdateMultiCombFilterValuesSlider();
        }

        /// <summary>
        /// The mirror of UpdateWaveCombinerValuesSlider for dgvMCF, with the row ranges of
        /// tbMCF_Value_ValueChanged; the rows of fixed choices leave the slider alone.
        /// </summary>
        private void UpdateMultiCombFilterValuesSlider()
        {
            int cr = -1, cc = -1, val;
            double d, a, b;

            if (dgvMCF.CurrentCell != null)
            {
                cr = dgvMCF.CurrentCell.RowIndex;
                cc = dgvMCF.CurrentCell.ColumnIndex;
            }
            if (cr < 0 || cc < 0 || cc > 8 || cr == 0 || cr == 1 || cr == 3 || cr == 6 || cr == 8)
            {
                return;
            }
            switch (cr)
            {
                case 2: a = 0.125; b = 10.0; break;
                case 4: a = 0.0; b = 1.0; break;
                case 7: a = 10.0; b = 10000.0; break;
                case 9: a = 1.0; b = 2000.0; break;
                case 10: a = 0.0; b = 1.0; break;
                default: a = 0.0; b = 100.0; break;
            }
            object cell = dgvMCF.Rows[cr].Cells[cc].Value;
            if (cell == null || !double.TryParse(cell.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
            {
                d = a;
            }
            d = Glob.MinMax(d, a, b);
            val = (int)Math.Round((d - a) / (b - a) * 10000.0);
            // The flag suppresses the one ValueChanged this raises; with no change there is none.
            if (tbMCF_Value.Value != val)
            {
                IgnoreSliderMultiCombFilterValues = true;
                tbMCF_Value.Value = val;
            }
        }

        #endregion

        #region Note learning

        /// <summary>
        /// Starts or stops collecting the notes played on the open MIDI inputs into the trigger
        /// notes (choke false) or the choke notes. While it runs the button reads "Stop".
        /// </summary>
        private void LearnNoteNumbers(bool choke)
        {
            if (LearningNotes)
            {
                StopLearning();
                return;
            }
            if (Glob.InputPortInstances.Count == 0)
            {
                MessageBox.Show("There is no MIDI input open.", "Info");
                return;
            }
            LearningNotes = true;
            LearningChoke = choke;
            (choke ? btLearnChokeNoteNumbers : btLearnNoteNumbers).Text = "Stop";
            (choke ? btLearnNoteNumbers : btLearnChokeNoteNumbers).Enabled = false;
            foreach (InputPort port in Glob.InputPortInstances)
            {
                port.NoteOn += LearnNoteOn;
            }
            FormClosing += LearnFormClosing;
            ShowHint("Hit the pads, then click Stop.");
        }

        private void StopLearning()
        {
            foreach (InputPort port in Glob.InputPortInstances)
            {
                port.NoteOn -= LearnNoteOn;
            }
            FormClosing -= LearnFormClosing;
            LearningNotes = false;
            btLearnNoteNumbers.Text = "Learn";
            btLearnChokeNoteNumbers.Text = "Learn";
            btLearnNoteNumbers.Enabled = true;
            btLearnChokeNoteNumbers.Enabled = true;
        }

        private void LearnFormClosing(object sender, FormClosingEventArgs e)
        {
            StopLearning();
        }

        /// <summary>
        /// Runs on the MIDI driver's thread, so the note is handed to the UI thread.
        /// </summary>
        private void LearnNoteOn(object sender, MidiEventArgs e)
        {
            int note = e.Data1;
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)delegate { AddLearnedNote(note); });
            }
        }

        /// <summary>
        /// Adds a note once, up to Constants.MaxNoteNumbers.
        /// </summary>
        private void AddLearnedNote(int note)
        {
            TextBox tb = LearningChoke ? tbChokeNoteNumbers : tbNoteNumbers;
            List<int> notes = Conversions.StringToNoteNumbers(tb.Text);

            if (LearningNotes && !notes.Contains(note) && notes.Count < Constants.MaxNoteNumbers)
            {
                notes.Add(note);
                tb.Text = Conversions.NoteNumbersToString(notes);
            }
        }

        #endregion
    }
}
