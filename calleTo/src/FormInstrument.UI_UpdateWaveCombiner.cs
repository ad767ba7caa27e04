/*
 * Populates the instrument's wave-combiner grid and its surrounding controls from WavSettings, and
 * keeps the easy-volume sliders and the single value slider in step with the grid. It also renders
 * the waveform preview into the DrawAreaWaveform bitmap. The audio for the preview comes either
 * from an external WAV file or from Glob.CreateWaveForm, and then passes through the effect chain
 * in the order given by lbProcessOrder. Redraws are skipped while IgnoreUpdateWaveform is set, and
 * the view window is controlled by WavePan and WaveZoom. WaveformPresetLoaded resets those two
 * fields before it redraws and, unless SkipPlay is set, triggers playback. The flags
 * UpdatingEasyVolumeSliders and IgnoreSliderWaveCombinerValues are raised around programmatic
 * control changes so that event handlers can tell them apart from user edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.CompilerServices;
using CustomControls;


namespace calleTo
{
    public partial class FormInstrument
    {
        /// <summary>
        /// Rebuilds the whole grid: 32 parameter rows by 12 operator columns, plus column 12, which
        /// is blanked, and column 13, which holds row labels. Most settings are integers in tenths
        /// and are shown divided by 10 with the invariant culture, so the decimal separator is
        /// always '.'. For example, a Frequency of 4405 is shown as "440.5".
        /// </summary>
        private void UpdateWaveCombiner()
        {
            string s = "";

            // rows
            dgvWaveCombiner.RowCount = 32;
            // The row count is set first, so each Rows[i] exists before its header is filled from
            // ParamToStr.
            for (int i = 0; i < dgvWaveCombiner.RowCount; i++)
            {
                s = ParamToStr(i);
                dgvWaveCombiner.Rows[i].HeaderCell.Value = s;
            }

            // columns
            for (int c = 0; c < 12; c++)
            {
                // Column headers are refreshed column by column through Update_ColumnHeader, in
                // the same loop that fills the column's cells.
                Update_ColumnHeader(c);

                s = (WavSettings.WaveCombiner[c].Frequency / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[0].Cells[c].Value = s;

                // Enumerated settings are shown as text produced by Conversions and marked
                // read-only, so they cannot be typed over. UpdateWaveCombinerValuesSlider returns
                // early for these rows.
                dgvWaveCombiner.Rows[1].Cells[c].Value = Conversions.OperatorWaveformToString(WavSettings.WaveCombiner[c].Waveform);
                dgvWaveCombiner.Rows[1].Cells[c].ReadOnly = true;

                s = (WavSettings.WaveCombiner[c].DutyCycle / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[2].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].Phase / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[3].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].Folding / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[4].Cells[c].Value = s;

                dgvWaveCombiner.Rows[5].Cells[c].Value = Conversions.ModulationToString(WavSettings.WaveCombiner[c].Modulation);
                dgvWaveCombiner.Rows[5].Cells[c].ReadOnly = true; ;

                s = (WavSettings.WaveCombiner[c].FeedbackLevel / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[6].Cells[c].Value = s;

                // Feedback From is written as a plain integer with no scaling by 10, and its cell
                // is made read-only.
                s = WavSettings.WaveCombiner[c].FeedbackFrom.ToString();
                dgvWaveCombiner.Rows[7].Cells[c].Value = s;
                dgvWaveCombiner.Rows[7].Cells[c].ReadOnly = true;

                s = (WavSettings.WaveCombiner[c].Level1 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[8].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].TimeLevel2 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[9].Cells[c].Value = s;

                // A Level value of -1 is shown as "-" instead of being scaled to "-0.1"; any other
                // value is divided by 10, so 500 shows as "50". The same rule applies to Level2
                // through Level7. The TimeLevel row above each of them is always numeric.
                if (WavSettings.WaveCombiner[c].Level2 == -1)
                    s = "-";
                else
                    s = (WavSettings.WaveCombiner[c].Level2 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[10].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].TimeLevel3 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[11].Cells[c].Value = s;

                if (WavSettings.WaveCombiner[c].Level3 == -1)
                    s = "-";
                else
                    s = (WavSettings.WaveCombiner[c].Level3 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[12].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].TimeLevel4 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[13].Cells[c].Value = s;

                if (WavSettings.WaveCombiner[c].Level4 == -1)
                    s = "-";
                else
                    s = (WavSettings.WaveCombiner[c].Level4 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[14].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].TimeLevel5 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[15].Cells[c].Value = s;

                if (WavSettings.WaveCombiner[c].Level5 == -1)
                    s = "-";
                else
                    s = (WavSettings.WaveCombiner[c].Level5 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[16].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].TimeLevel6 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[17].Cells[c].Value = s;

                if (WavSettings.WaveCombiner[c].Level6 == -1)
                    s = "-";
                else
                    s = (WavSettings.WaveCombiner[c].Level6 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[18].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].TimeLevel7 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[19].Cells[c].Value = s;

                if (WavSettings.WaveCombiner[c].Level7 == -1)
                    s = "-";
                else
                    s = (WavSettings.WaveCombiner[c].Level7 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[20].Cells[c].Value = s;

                // The envelope curve is shown as text from Conversions and locked; the envelope
                // parameter in the next row is scaled by 10 like the other numeric rows.
                dgvWaveCombiner.Rows[21].Cells[c].Value = Conversions.EnvelopeCurveToString(WavSettings.WaveCombiner[c].EnvelopeCurve);
                dgvWaveCombiner.Rows[21].Cells[c].ReadOnly = true;

                s = (WavSettings.WaveCombiner[c].EnvelopeParam / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[22].Cells[c].Value = s;


                // The IgnoreLFO flag becomes "Ignore" or an empty string. The cell is read-only,
                // so typing in the grid cannot change it.
                if (WavSettings.WaveCombiner[c].IgnoreLFO)
                    s = "Ignore";
                else
                    s = "";
                dgvWaveCombiner.Rows[23].Cells[c].ReadOnly = true;
                dgvWaveCombiner.Rows[23].Cells[c].Value = s;

                // Command1 and Command2 are shown through ToString() in read-only cells. The
                // parameter row after each is numeric and scaled by 10.
                s = WavSettings.WaveCombiner[c].Command1.ToString();
                dgvWaveCombiner.Rows[24].Cells[c].ReadOnly = true;
                dgvWaveCombiner.Rows[24].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].Command1Parameter  / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[25].Cells[c].Value = s;
                
                s = WavSettings.WaveCombiner[c].Command2.ToString();
                dgvWaveCombiner.Rows[26].Cells[c].ReadOnly = true;
                dgvWaveCombiner.Rows[26].Cells[c].Value = s;
                
                s = (WavSettings.WaveCombiner[c].Command2Parameter / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[27].Cells[c].Value = s;
                
                // Command3 is stored in the cell as it is, without ToString() and without setting
                // ReadOnly, unlike Command1 and Command2. Its two parameters follow in rows 29 and
                // 30.
                dgvWaveCombiner.Rows[28].Cells[c].Value = WavSettings.WaveCombiner[c].Command3;

                s = (WavSettings.WaveCombiner[c].Command3Parameter1 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[29].Cells[c].Value = s;

                s = (WavSettings.WaveCombiner[c].Command3Parameter2 / 10f).ToString(CultureInfo.InvariantCulture);
                dgvWaveCombiner.Rows[30].Cells[c].Value = s;

                // Mute is shown as "Mute" or an empty string in a read-only cell, the same way as
                // the Ignore LFO row.
                if (WavSettings.WaveCombiner[c].Mute)
                    s = "Mute";
                else
                    s = "";
                dgvWaveCombiner.Rows[31].Cells[c].ReadOnly = true;
                dgvWaveCombiner.Rows[31].Cells[c].Value = s;
            }

            // last column
            for (int r = 0; r < dgvWaveCombiner.RowCount; r++)
            {
                // For every row, column 12 is emptied and locked, and column 13 is locked and then
                // given the row's fixed label from the switch below.
                dgvWaveCombiner.Rows[r].Cells[12].Value = "";
                dgvWaveCombiner.Rows[r].Cells[12].ReadOnly = true;
                dgvWaveCombiner.Rows[r].Cells[13].ReadOnly = true;
                // Only the parameter rows get labels. The time rows that sit between the levels
                // (9, 11, 13, 15, 17, 19) and the command rows 24 to 30 get empty strings. Row 31
                // is labelled "Mute / Unmute".
                switch (r)
                {
                    case 0:
                        s = "Frequency";
                        break;
                    case 1:
                        s = "Waveform";
                        break;
                    case 2:
                        s = "Duty cycle";
                        break;
                    case 3:
                        s = "Phase or Resonance";
                        break;
                    case 4:
                        s = "Folding or Clipping";
                        break;
                    case 5:
                        s = "Modulation";
                        break;
                    case 6:
                        s = "Feedback Level";
                        break;
                    case 7:
                        s = "Feedback From";
                        break;
                    case 8:
                        s = "Level 1";
                        break;
                    case 9:
                        // The time row that belongs to the level below it stays unlabeled, so the
                        // "Level N" labels line up with the level rows only.
                        s = "";
                        break;
                    case 10:
                        s = "Level 2";
                        break;
                    case 11:
                        s = "";
                        break;
                    case 12:
                        s = "Level 3";
                        break;
                    case 13:
                        s = "";
                        break;
                    case 14:
                        s = "Level 4";
                        break;
                    case 15:
                        s = "";
                        break;
                    case 16:
                        s = "Level 5";
                        break;
                    case 17:
                        s = "";
                        break;
                    case 18:
                        s = "Level 6";
                        break;
                    case 19:
                        s = "";
                        break;
                    case 20:
                        s = "Level 7";
                        break;
                    case 21:
                        s = "Envelope curve";
                        break;
                    case 22:
                        s = "Envelope param";
                        break;
                    case 23:
                        s = "Ignore LFO";
                        break;
                    case 24:
                        // Rows 24 to 30 (the commands and their parameters) show no label in
                        // column 13.
                        s = "";
                        break;
                    case 25:
                        s = "";
                        break;
                    case 26:
                        s = "";
                        break;
                    case 27:
                        s = "";
                        break;
                    case 28:
                        s = "";
                        break;
                    case 29:
                        s = "";
                        break;
                    case 30:
                        s = "";
                        break;
                    case 31:
                        s = "Mute / Unmute";
                        break;
                    default:
                        s = "";
                        break;
                }
                dgvWaveCombiner.Rows[r].Cells[13].Value = s;
            }


            // These global settings go straight into the combo boxes and the cutoff and resonance
            // trackbars. ComboBox.SelectedIndex and TrackBar.Value throw
            // ArgumentOutOfRangeException when the stored value is outside the control's item
            // count or its Minimum..Maximum range.
            cbWC_Combine.SelectedIndex = WavSettings.WaveCombinerCombine;
            cbWC_Algorithm.SelectedIndex = WavSettings.WaveCombinerAlgorithm;
            cbWC_FilterType.SelectedIndex = WavSettings.WaveCombinerFilterType;
            cbWC_FilterCarriers.SelectedIndex = WavSettings.WaveCombinerFilterCarriers;
            tbWC_FilterCutoff.Value = WavSettings.WaveCombinerFilterCutoff;
            // The cutoff label shows the raw trackbar value. The resonance label here is always
            // the value divided by 10, while UpdateWC_FilterResonance uses a different scale for
            // filter types 4 to 6.
            lWC_FilterCutoff2.Text = tbWC_FilterCutoff.Value.ToString();
            tbWC_FilterResonance.Value = WavSettings.WaveCombinerFilterResonance;
            lWC_FilterResonance2.Text = (tbWC_FilterResonance.Value / 10f).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Loads the 12 easy-volume sliders from the grid row of the level chosen in cbWC_Volume.
        /// UpdatingEasyVolumeSliders stays true for the whole update, so the sliders' and
        /// checkboxes' change handlers can see that the change is programmatic.
        /// </summary>
        private void UpdateWaveCombinerEasyVolSliders()
        {
            bool controlVol = false;
            int paramNum = 0;
            int val = 0;

            UpdatingEasyVolumeSliders = true;
            // Selection index k maps to grid row 8 + 2k: index 0 maps to row 8 (Level 1), and
            // index 3 maps to row 14 (Level 4). Only Level 1 leaves controlVol false.
            switch (cbWC_Volume.SelectedIndex)
            {
                case 0:
                    paramNum = 8;
                    controlVol = false;
                    break;
                case 1:
                    paramNum = 10;
                    controlVol = true;
                    break;
                case 2:
                    paramNum = 12;
                    controlVol = true;
                    break;
                case 3:
                    paramNum = 14;
                    controlVol = true;
                    break;
                case 4:
                    paramNum = 16;
                    controlVol = true;
                    break;
                case 5:
                    paramNum = 18;
                    controlVol = true;
                    break;
                case 6:
                    paramNum = 20;
                    controlVol = true;
                    break;
                default:
                    // Any other index, including -1 when nothing is selected, skips the slider
                    // update entirely. The flag is still set and cleared.
                    paramNum = -1;
                    break;
            }
            
            if (paramNum != -1)
            {
                // The per-operator Ignore checkboxes and the Ignore all/none buttons are enabled
                // for Level 2 to Level 7 only, and disabled for Level 1.
                cbIgnoreVol1.Enabled = controlVol;
                cbIgnoreVol2.Enabled = controlVol;
                cbIgnoreVol3.Enabled = controlVol;
                cbIgnoreVol4.Enabled = controlVol;
                cbIgnoreVol5.Enabled = controlVol;
                cbIgnoreVol6.Enabled = controlVol;
                cbIgnoreVol7.Enabled = controlVol;
                cbIgnoreVol8.Enabled = controlVol;
                cbIgnoreVol9.Enabled = controlVol;
                cbIgnoreVol10.Enabled = controlVol;
                cbIgnoreVol11.Enabled = controlVol;
                cbIgnoreVol12.Enabled = controlVol;
                btWC_IgnoreAll.Enabled = controlVol;
                btWC_IgnoreNone.Enabled = controlVol;

                for (int i = 0; i < 12; i++)
                {
                    // GetWaveCombinerDataInt takes a 1-based column here (i + 1). A result of -2
                    // is turned into 0. A result of -1 sets that operator's slider to 0 and checks
                    // its Ignore box. Any other value, such as 350, goes to the slider and clears
                    // the box.
                    val = GetWaveCombinerDataInt(paramNum, i + 1); 
                    if (val == -2)
                    {
                        val = 0;
                    }

                    // The switch routes each operator number to its own pair of slider and
                    // checkbox controls. Every pair follows the same -1 rule.
                    switch (i + 1)
                    {
                        case 1:
                            if (val == -1)
                            {
                                tbEasyVol1.Value = 0;
                                cbIgnoreVol1.Checked = true;
                            }
                            else
                            {
                                tbEasyVol1.Value = val;
                                cbIgnoreVol1.Checked = false;
                            }
                            break;
                        case 2:
                            if (val == -1)
                            {
                                tbEasyVol2.Value = 0;
                                cbIgnoreVol2.Checked = true;
                            }
                            else
                            {
                                tbEasyVol2.Value = val;
                                cbIgnoreVol2.Checked = false;
                            }
                            break;
                        case 3:
                            if (val == -1)
                            {
                                tbEasyVol3.Value = 0;
                                cbIgnoreVol3.Checked = true;
                            }
                            else
                            {
                                tbEasyVol3.Value = val;
                                cbIgnoreVol3.Checked = false;
                            }
                            break;
                        case 4:
                            if (val == -1)
                            {
                                tbEasyVol4.Value = 0;
                                cbIgnoreVol4.Checked = true;
                            }
                            else
                            {
                                tbEasyVol4.Value = val;
                                cbIgnoreVol4.Checked = false;
                            }
                            break;
                        case 5:
                            if (val == -1)
                            {
                                tbEasyVol5.Value = 0;
                                cbIgnoreVol5.Checked = true;
                            }
                            else
                            {
                                tbEasyVol5.Value = val;
                                cbIgnoreVol5.Checked = false;
                            }
                            break;
                        case 6:
                            if (val == -1)
                            {
                                tbEasyVol6.Value = 0;
                                cbIgnoreVol6.Checked = true;
                            }
                            else
                            {
                                tbEasyVol6.Value = val;
                                cbIgnoreVol6.Checked = false;
                            }
                            break;
                        case 7:
                            if (val == -1)
                            {
                                tbEasyVol7.Value = 0;
                                cbIgnoreVol7.Checked = true;
                            }
                            else
                            {
                                tbEasyVol7.Value = val;
                                cbIgnoreVol7.Checked = false;
                            }
                            break;
                        case 8:
                            if (val == -1)
                            {
                                tbEasyVol8.Value = 0;
                                cbIgnoreVol8.Checked = true;
                            }
                            else
                            {
                                tbEasyVol8.Value = val;
                                cbIgnoreVol8.Checked = false;
                            }
                            break;
                        case 9:
                            if (val == -1)
                            {
                                tbEasyVol9.Value = 0;
                                cbIgnoreVol9.Checked = true;
                            }
                            else
                            {
                                tbEasyVol9.Value = val;
                                cbIgnoreVol9.Checked = false;
                            }
                            break;
                        case 10:
                            if (val == -1)
                            {
                                tbEasyVol10.Value = 0;
                                cbIgnoreVol10.Checked = true;
                            }
                            else
                            {
                                tbEasyVol10.Value = val;
                                cbIgnoreVol10.Checked = false;
                            }
                            break;
                        case 11:
                            if (val == -1)
                            {
                                tbEasyVol11.Value = 0;
                                cbIgnoreVol11.Checked = true;
                            }
                            else
                            {
                                tbEasyVol11.Value = val;
                                cbIgnoreVol11.Checked = false;
                            }
                            break;
                        case 12:
                            if (val == -1)
                            {
                                tbEasyVol12.Value = 0;
                                cbIgnoreVol12.Checked = true;
                            }
                            else
                            {
                                tbEasyVol12.Value = val;
                                cbIgnoreVol12.Checked = false;
                            }
                            break;
                        default:
                            break;
                    }                   
                }

            }

            // The flag is cleared only after all twelve controls have been set.
            UpdatingEasyVolumeSliders = false;
        }


        /// <summary>
        /// Moves tbWaveCombinerValue to the position of the current cell's number, scaled linearly
        /// from its range [a, b] onto 0 to 1000. Frequency (row 0) uses 0.1 to 5000.1, Feedback
        /// Level (row 6) uses -100 to 100, and every other row uses 0 to 100. For example, a
        /// feedback of "50" gives (50 + 100) / 200 * 1000 = 750.
        /// </summary>
        private void UpdateWaveCombinerValuesSlider()
        {
            int cr = -1;
            int cc = -1;
            int val = 0;
            double d = 0;
            double a=0;
            double b=0;

            // current cell
            if (dgvWaveCombiner.CurrentCell != null)
            {
                cr = dgvWaveCombiner.CurrentCell.RowIndex;
                cc = dgvWaveCombiner.CurrentCell.ColumnIndex;
            }
            // Nothing happens when there is no current cell or when the cell is in the label
            // column 13. Column 12 passes this check.
            if (cr >= 0 && cc >= 0 && cc < 13)
            {
                // update slider param
                
                // to edit lower limit
                switch (cr)
                {
                    case 0:
                        a = 0.1;
                        break;
                    case 6:
                        a = -100;
                        break;
                    default:
                        a = 0;
                        break;
                }
                
                // to edit upper limit
                switch (cr)
                {
                    case 0:
                        b = 5000.1;
                        break;
                    default:
                        b = 100;
                        break;
                }
                
                // to verify its not readonly
                switch (cr)
                {
                    // Rows holding text (waveform, modulation, envelope curve, Ignore LFO, Mute)
                    // return before any parsing, so the slider keeps its previous position.
                    case 1:
                    case 5:
                    case 21:
                    case 23:
                    case 31:
                        return;
                }
                 
                // Feedback From and the three command rows are skipped as well. Only rows that
                // hold scaled numbers reach the mapping below.
                if (cr == 7 || cr == 24 || cr == 26 || cr == 28)
                {
                    return;
                }

                // Text that does not parse, such as "-" for an unset level, falls back to the
                // lower bound, so the slider goes to 0.
                if (!double.TryParse(dgvWaveCombiner.Rows[cr].Cells[cc].Value.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                    d = a;
                // The value is clamped into [a, b] before scaling, so the slider always receives 0
                // to 1000. For example, a frequency of "440" gives (440 - 0.1) / 5000 * 1000 =
                // 87.98, which is rounded to 88.
                d = Glob.MinMax(d, a, b);
                val = (int)Math.Round(((d - a) / (b - a)) * 1000.0);

                // This is set before the slider's Value is assigned, so the slider's change
                // handler can tell this is not a user move. This method does not clear it.
                IgnoreSliderWaveCombinerValues = true;
                tbWaveCombinerValue.Value = val;
            }
        }

        /// <summary>
        /// Redraws the preview. It first obtains 16-bit stereo bytes, either from a WAV file or by
        /// synthesis. It then unpacks them to float channels, runs the processes in list order up
        /// to the chosen "view after" point, restores the level, repacks the data, checks DC, and
        /// plots one channel over the current pan and zoom window.
        /// </summary>
        private void UpdateWaveform()
        {
            BinaryReader br;
            int readBytes;

            // These defaults hold for generated audio. For an external file, both values are
            // overwritten from the header.
            int waveSampleBits = 2;
            int waveSampleRate = 44100;

            bool useFullWave = false;
            bool mustResave;
            bool waveFormCreated = false;

            byte aux;

            int p, pEnd, tMax;
            int xViewStart=0, xViewEnd = 0, xLen = 0, dataLength = 0, sampleCount = 0;
            int t = 0, tw = 0, twPrev = 0, th = 0, thPrev = 0;

            double xOffset;
            double yOffset;
            double val5 = 0;

            string aux1 = "";
            string origWaveForm = "";

            List<int> proc = new List<int>();
            List<int> oldProc = new List<int>();

            float maxLevelL = 0, maxLevelR = 0;

            // Both channel arrays are passed by ref to each unpack, effect, level and pack step
            // below.
            float[] LeftSample = new float[16];
            float[] RightSample = new float[16];
            byte[] d;

            Graphics g;

            // Both pens are disposed at the end, whether or not a redraw took place.
            Pen pen1 = new Pen(Brushes.Gray);
            Pen pen2 = new Pen(Brushes.White);

            // update wave
            waveFormCreated = false;
            // While IgnoreUpdateWaveform is set, nothing is drawn. Otherwise Glob.FastMode is true
            // for the duration of the redraw and is reset at the end.
            if (!IgnoreUpdateWaveform)
            {
                Glob.FastMode = true;
                
                tMax = pbWaveform.Width;
                t = pbWaveform.Height;

                // The bitmap is cleared to blue, and a gray center line is drawn at half height,
                // where a zero sample will be plotted.
                g = Graphics.FromImage(DrawAreaWaveform);
                g.Clear(System.Drawing.Color.Blue);
                g.DrawLine(pen1, 0, t / 2, tMax - 1, t / 2);

                // A non-empty result from CheckWaveform is drawn as a message in place of the
                // waveform, and no audio is produced.
                origWaveForm = CheckWaveform();

                if (origWaveForm == "")
                {
                    // Index 0 takes the sample from the file named in tbSampleFilename, with
                    // ".wav" appended. Any other index synthesizes it from WavSettings.
                    if (cbSampleSynth.SelectedIndex == 0)
                    {
                        // external
                        aux1 = tbSampleFilename.Text.Trim();
                        if (aux1 != "" && File.Exists(aux1 + ".wav"))
                        {
                            // The header is read in fixed order. First come four 32-bit words,
                            // then the fmt chunk length into readBytes, then a skipped 16-bit
                            // field. The next 16-bit field goes into waveSampleBits and the
                            // following 32-bit field into waveSampleRate, and three more fields
                            // are skipped.
                            Stream titleStream = TitleContainer.OpenStream(aux1 + ".wav");
                            br = new BinaryReader(titleStream);
                            br.ReadInt32();
                            br.ReadInt32();
                            br.ReadInt32();
                            br.ReadInt32();
                            readBytes = br.ReadInt32();
                            br.ReadInt16();
                            waveSampleBits = br.ReadInt16();
                            waveSampleRate = br.ReadInt32();
                            br.ReadInt32();
                            br.ReadInt16();
                            br.ReadInt16();
                            // The rest of the fmt chunk and any chunk before "data" are skipped.
                            // The data chunk's length gives the number of sample bytes to read.
                            dataLength = SampleUtils.SkipToData(br, readBytes);
                            // BinaryReader.ReadBytes returns fewer bytes if the stream ends before
                            // dataLength.
                            d = br.ReadBytes(dataLength);
                            waveFormCreated = true;
                            titleStream.Close();
                            titleStream.Dispose();
                        }
                        else
                        {
                            // When no file name is given or the file is missing, waveFormCreated
                            // stays false, so only the background and the center line appear.
                            d = new byte[4];
                            waveSampleBits = 2;
                        }
                    }
                    else
                    {
                        // wave combiner

                        waveSampleBits = 2;
                        // Index 0 defers to the global Glob.SynthSampleRate. Otherwise index 1
                        // gives 44100 and index 2 gives 48000, and any unknown value falls back to
                        // 44100 in both switches.
                        if (cbSampleRate.SelectedIndex > 0)
                        {
                            switch (cbSampleRate.SelectedIndex)
                            {
                                case 1:
                                    waveSampleRate = 44100;
                                    break;
                                case 2:
                                    waveSampleRate = 48000;
                                    break;
                                default:
                                    waveSampleRate = 44100;
                                    break;
                            }
                        }
                        else
                        {
                            switch (Glob.SynthSampleRate)
                            {
                                case 0:
                                    waveSampleRate = 44100;
                                    break;
                                case 1:
                                    waveSampleRate = 48000;
                                    break;
                                default:
                                    waveSampleRate = 44100;
                                    break;
                            }
                        }

                        // SaveSampleWaveform runs before the buffer length is computed from
                        // WavSettings.Duration and before the buffer is synthesized.
                        SaveSampleWaveform();

                        // Duration is in milliseconds, and the float cast stops the division from
                        // truncating. At 44100 Hz, a Duration of 500 gives 22050 frames.
                        // Multiplied by 4 bytes per stereo 16-bit frame, that is 88200 bytes.
                        dataLength = (int)(waveSampleRate * ((float)WavSettings.Duration / 1000));
                        dataLength *= 4;
                        d = new byte[dataLength];
                        
                        // The buffer is sized before the call, and CreateWaveForm fills it in
                        // place.
                        Glob.CreateWaveForm(ref d, waveSampleRate, WavSettings, ref userCurves);
                        waveFormCreated = true;
                    }

                    // The whole processing and drawing chain runs only when audio was actually
                    // read or generated.
                    if (waveFormCreated)
                    {
                        // unpack
                        SampleUtils.UnpackSample(ref d, ref LeftSample, ref RightSample, waveSampleBits);

                        // get max levels
                        SampleUtils.GetMaxLevels(ref LeftSample, ref RightSample, out maxLevelL, out maxLevelR);

                        // get process order
                        ProcessOrder.ListBoxToProcesses(lbProcessOrder, ref proc);

                        // processes
                        mustResave = false;
                        // Process IDs follow the list order. 0 is filter plus amplifier, 1
                        // formant, 2 distortion, 3 volume envelope, 4 reverse, 5 and 8 the two
                        // delays, 6 reverb, 7 EQ, 9 multi-comb filter, and 10 chorus. Once
                        // mustResave is true, later processes are skipped, but the loop still runs
                        // to the end.
                        for (int pe = 0; pe < proc.Count; pe++)
                        {
                            if (!mustResave)
                            {
                                switch (proc[pe])
                                {
                                    case 0:
                                        // The two filters run with routing and settings taken
                                        // directly from the controls. The optional amplifier is
                                        // part of this same step.
                                        Glob.ApplyFilter(ref LeftSample, ref RightSample, rbFilterRoutingParallel.Checked,
                                            cbFilter1.Checked, cbFilter1Type.SelectedIndex, tbFilter1Freq.Value, tbFilter1Res.Value, Filter1Env,
                                            cbFilter2.Checked, cbFilter2Type.SelectedIndex, tbFilter2Freq.Value, tbFilter2Res.Value, Filter2Env, waveSampleRate, ref userCurves);

                                        // amplification
                                        if (cbUseAmplifier.Checked)
                                        {
                                            // The gain is the volume percentage times 30000, so 50
                                            // gives 15000. Peaks are measured again so that the
                                            // final level uses the amplified signal.
                                            Glob.Amplify(ref LeftSample, ref RightSample, (tbAmplifierVolume.Value / 100f) * 30000f);
                                            SampleUtils.GetMaxLevels(ref LeftSample, ref RightSample, out maxLevelL, out maxLevelR);
                                        }
                                        break;
                                    case 1:
                                        // Index 0 means no formant filter; index n selects formant
                                        // n - 1.
                                        if (cbFormantFilter.SelectedIndex > 0)
                                        {
                                            Glob.ApplyFormantFilter(ref LeftSample, ref RightSample, cbFormantFilter.SelectedIndex - 1);
                                        }
                                        break;
                                    case 2:
                                        if (cbUseDistortion.Checked)
                                        {
                                            // Every distortion setting is read live from the
                                            // controls. The envelope destination is packed by
                                            // DistortionEnvDestToValue.
                                            Glob.AddDistortion(ref LeftSample, ref RightSample,
                                                                cbDistortionSymmetrical.Checked, cbDistortionDCfilter.Checked,
                                                                tbDistortionDriveP.Value, tbDistortionDriveN.Value,
                                                                tbDistortionDryWet.Value,
                                                                cbDistortionCurveP.SelectedIndex, cbDistortionCurveN.SelectedIndex,
                                                                sliderDistortionParamP.Value, sliderDistortionParamN.Value,
                                                                tbDistortionAttack.Value, tbDistortionHold.Value, tbDistortionDecay.Value,
                                                                DistortionEnvDestToValue(),
                                                                cbDistortionEnvCurve.SelectedIndex,
                                                                tbDistortionWarpX.Value, tbDistortionWarpY.Value,
                                                                cbDistortionBias.Checked, sliderDistortionBias.Value,
                                                                ref userCurves, ref DistFilters, ref distortionBits, waveSampleRate);
                                        }
                                        break;
                                    case 3:
                                        // The volume envelope has no enable check; it runs
                                        // whenever it appears in the process list.
                                        Sound.ApplyVolEnvelope(ref LeftSample, ref RightSample, Vol_EG, ref userCurves);
                                        break;
                                    case 10:
                                        if (cbChorus_Active.Checked)
                                        {
                                            // SaveChorus runs before AddChorus reads the Chorus
                                            // settings.
                                            SaveChorus();
                                            Glob.AddChorus(ref LeftSample, ref RightSample, Chorus, waveSampleRate, ref userCurves);
                                        }
                                        break;
                                    case 4:
                                        if (cbReverse.Checked)
                                        {
                                            // Reversal runs only when the byte length is a whole
                                            // number of 4-byte frames. Generated audio always
                                            // meets this; a file's data chunk may not.
                                            if (dataLength % 4 == 0)
                                            {
                                                Sound.ReverseSample(ref LeftSample, ref RightSample);
                                            }
                                        }
                                        break;
                                    case 5:
                                        // Only the delay currently shown in the shared editor
                                        // is saved from the controls, before UseDelay is read.
                                        // The other delay keeps its stored settings.
                                        if (cbDelay1orDelay2.SelectedIndex == 0)
                                        {
                                            SaveDelay(ref Delay1Settings, ref Delay2Settings, cbDelay1orDelay2.SelectedIndex);
                                        }
                                        if (Delay1Settings.UseDelay)
                                        {
                                            Glob.AddDelay(ref LeftSample, ref RightSample, Delay1Settings, waveSampleRate);
                                        }
                                        break;
                                    case 8:
                                        // This mirrors process 5. Delay 2's settings are saved
                                        // from the shared editor only when the editor is showing
                                        // Delay 2.
                                        if (cbDelay1orDelay2.SelectedIndex == 1)
                                        {
                                            SaveDelay(ref Delay1Settings, ref Delay2Settings, cbDelay1orDelay2.SelectedIndex);
                                        }
                                        if (Delay2Settings.UseDelay)
                                        {
                                            Glob.AddDelay(ref LeftSample, ref RightSample, Delay2Settings, waveSampleRate);
                                        }
                                        break;
                                    case 6:
                                        if (cbUseReverb.Checked)
                                        {
                                            // Reverb configurations 0 to 3 use AddReverb with the
                                            // index. Configuration 4 and above use AddReverb2,
                                            // which also takes early reflections, the diffuser
                                            // count and the FBF frequency.
                                            if (cbReverbConfig.SelectedIndex < 4)
                                            {
                                                Glob.AddReverb(ref LeftSample, ref RightSample, cbReverbConfig.SelectedIndex,
                                                tbReverbRoomSize.Value, tbReverbDamping.Value, tbReverbDryWet.Value,
                                                cbReverbUseGate.Checked, tbReverbGateHold.Value, tbReverbGateRelease.Value,
                                                cbReverbUseEQ.SelectedIndex, tbReverbHPF.Value, tbReverbLPF.Value,
                                                waveSampleRate);
                                            }
                                            else
                                            {
                                                Glob.AddReverb2(ref LeftSample, ref RightSample, tbReverbRoomSize.Value, tbReverbDamping.Value, tbReverbDryWet.Value,
                                                     cbReverbUseGate.Checked, tbReverbGateHold.Value, tbReverbGateRelease.Value, cbReverbUseEQ.SelectedIndex,
                                                    tbReverbHPF.Value, tbReverbLPF.Value,
                                                    Conversions.BoolToInt(cbReverbEarlyReflections.Checked), cbReverbDiffusers.SelectedIndex, cbReverbFBF.Checked, sliderReverbFBFfreq.Value,
                                                    waveSampleRate);
                                            }
                                        }
                                        break;
                                    case 9:
                                        if (cbMCF_Active.Checked)
                                        {
                                            SaveMCF();
                                            Glob.AddMultiCombFilter(ref LeftSample, ref RightSample, MCF_settings, waveSampleRate, ref userCurves);
                                        }
                                        break;
                                    case 7:
                                        if (cbEQ_Active.Checked)
                                        {
                                            // SaveEQ receives oldProc by ref before
                                            // Equalizer.Process is given it, together with
                                            // WavSettings.
                                            SaveEQ(ref oldProc);
                                            Equalizer.Process(ref LeftSample, ref RightSample, ref oldProc, waveSampleRate, cbEQrouting.SelectedIndex, ref WavSettings, ref userCurves);
                                        }
                                        break;
                                }
                            }

                            // draw waveform until this part
                            if (cbViewAfter.SelectedIndex == 0)
                            {
                                mustResave = true;
                            }
                            else if (cbViewAfter.SelectedIndex > 1)
                            {
                                if (ProcessOrder.StringToProcess(cbViewAfter.Items[cbViewAfter.SelectedIndex].ToString()) == proc[pe])
                                {
                                    mustResave = true;
                                }
                            }
                        }

                        // use the higher level of both channels
                        if (maxLevelR > maxLevelL)
                            maxLevelL = maxLevelR;

                        // fix levels
                        SampleUtils.FixLevelsLR(ref LeftSample, ref RightSample, maxLevelL);

                        // pack
                        SampleUtils.PackSample(ref d, ref LeftSample, ref RightSample);

                        // check dc
                        CheckDC.Check(ref d, true, waveSampleRate);

                        // draw
                        readBytes = d.Length;
                        // The view window below is measured in frames, not bytes.
                        sampleCount = readBytes / 4;   // length in samples, 4 bytes per stereo sample

                        // Pan is in pixels and zoom divides the visible frame count. With 88200
                        // frames, zoom 2, pan -100 and width 400, xLen becomes 11025, and the
                        // window covers frames 11025 to 55125.
                        xLen = -(int)Math.Round((WavePan / (double)tMax) * (sampleCount / WaveZoom));
                        xViewStart = xLen;
                        xViewEnd = (int)Math.Round(sampleCount / WaveZoom) + xLen;

                        // p is a byte offset. Only the first 16-bit little-endian word of each
                        // 4-byte frame is plotted. Frames outside the buffer are skipped, but p
                        // still advances by 4.
                        p = xViewStart * 4;
                        pEnd = readBytes;
                        val5 = 0;
                        // xOffset times WaveZoom spreads the visible frames over the full width.
                        // yOffset maps the 65536-step range onto the height, with the sign flipped
                        // so positive is up. For example, at height 200 a value of 16384 plots at
                        // y = 50.
                        xOffset = tMax / (double)sampleCount;
                        yOffset = (t) / 65536.0;
                        // useFullWave marks the first plotted point. It has no earlier point, so
                        // segments are drawn only from the second visible frame onward.
                        useFullWave = true;
                        for (int ix = 0; ix < xViewEnd - xViewStart; ix++)
                        {
                            if (p >= 0 && p < pEnd)
                            {
                                aux = d[p];
                                short value = (short)((d[p + 1] << 8) | aux);
                                val5 = ix * xOffset * WaveZoom;
                                double valh = (-value * yOffset) + (t / 2);
                                twPrev = (int)Math.Round(val5);
                                thPrev = (int)Math.Round(valh);
                                if (!useFullWave)
                                {
                                    g.DrawLine(pen2, twPrev, thPrev, tw, th);
                                }
                                useFullWave = false;
                                tw = twPrev;
                                th = thPrev;
                            }

                            p += 4;
                        }
                    }
                }
                else
                {
                    // The CheckWaveform message is drawn at (10, 10) in place of the waveform.
                    g.DrawString(origWaveForm, Control.DefaultFont, Brushes.White, 10, 10);
                }

                // The bitmap is assigned to the picture box before the Graphics object is
                // disposed, and FastMode is then turned off.
                pbWaveform.Image = DrawAreaWaveform;
                g.Dispose();

                Glob.FastMode = false;
            }
            pen1.Dispose();
            pen2.Dispose();
        }

        /// <summary>
        /// Hides the resonance controls for filter type 10. For types 4 to 6, the label maps the
        /// trackbar onto -10 to 10 as (v - 500) / 500 * 10, so 750 shows "5". For other types it
        /// shows v / 10, so 750 shows "75".
        /// </summary>
        private void UpdateWC_FilterResonance()
        {
            bool vis = cbWC_FilterType.SelectedIndex != 10;
            lWC_FilterResonance1.Visible = vis;
            lWC_FilterResonance2.Visible = vis;
            tbWC_FilterResonance.Visible = vis;

            if (cbWC_FilterType.SelectedIndex == 4 || cbWC_FilterType.SelectedIndex == 5 || cbWC_FilterType.SelectedIndex == 6)
            {
                lWC_FilterResonance2.Text = (((tbWC_FilterResonance.Value - 500f) / 500f) * 10f).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                lWC_FilterResonance2.Text = (tbWC_FilterResonance.Value / 10f).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Splits a packed value into three controls. The low 4 bits are the destination index, bit
        /// 4 is invert and bit 5 is offset. For example, 0x23 gives index 3 with invert off and
        /// offset on.
        /// </summary>
        private void ValueToDistortionEnvDest(int value)
        {
            cbDistortionEnvDest.SelectedIndex = (value & 0x0F);
            cbDistortionEnvInvert.Checked = ((value & 0x10) != 0);
            cbDistortionEnvOffset.Checked = ((value & 0x20) != 0);
        }

        /// <summary>
        /// Re-enables redraws and resets pan to 0 and zoom to 1, so the new waveform is shown whole
        /// before playback.
        /// </summary>
        private void WaveformPresetLoaded()
        {
            IgnoreUpdateWaveform = false;
            IgnoreRegistrationMessage = true;
            WavePan = 0;
            WaveZoom = 1;
            UpdateWaveform();
            // SkipPlay suppresses playback for one load only, because it is cleared right after.
            if (!SkipPlay)
                btPlay.PerformClick();
            SkipPlay = false;
        }

        /// <summary>
        /// Accepts only a .wav file in the executable's own directory. It stores the name without
        /// its extension, because UpdateWaveform appends ".wav" itself, and copies the name into
        /// tbName.
        /// </summary>
        private void btBrowse_Click(object sender, EventArgs e)
        {
            string filePath = "";

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            ofd.Filter = "Sound files (*.wav)|*.wav";
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                filePath = ofd.FileName;
                // The directories are compared as plain strings, so a file in a subfolder of the
                // executable's directory is rejected.
                if (Path.GetDirectoryName(filePath) == Path.GetDirectoryName(Application.ExecutablePath))
                {
                    tbSampleFilename.Text = Path.GetFileNameWithoutExtension(filePath);
                    tbName.Text = tbSampleFilename.Text;
                }
                else
                {
                    MessageBox.Show("Only files from the application map can be used.", "Error");
                }
            }

            // The dialog is disposed whether it was confirmed or cancelled.
            ofd.Dispose();
        }
    }
}
