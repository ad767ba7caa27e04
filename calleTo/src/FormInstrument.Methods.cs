/*
 * Copies the instrument editor's controls into in-memory settings and keeps linked controls
 * consistent. SaveSampleWaveform reads the sample/synth controls and the 12-column wave combiner
 * grid into WavSettings, storing most decimal cells as integers in tenths.
 * SaveWaveCombinerEnvelopes takes a snapshot of per-column envelope values into the Backup lists.
 * SetDistortionSliders keeps three distortion sliders from summing past 1000, and SetEasyVolSlider
 * routes a 1-based index to one of twelve volume sliders. The methods share form fields rather
 * than returning values, so callers read WavSettings or the Backup lists after calling.
 */
using System;

namespace calleTo
{
    public partial class FormInstrument
    {
        /// <summary>
        /// Fills WavSettings from the current control values and the wave combiner grid, all inside
        /// one try block. Any failure while reading leaves WavSettings as a fresh default object
        /// rather than a partly filled one.
        /// </summary>
        private void SaveSampleWaveform()
        {
            // Per-column temporaries are declared once and overwritten on every pass of the column
            // loop before being passed to the oscillator constructor.
            int tmpCol;
            byte ColCW;
            int tmpOCT;
            int tmpST;
            int tmpFinetune;
            byte ColOperator;
            int tmpLevel;
            int tmpPAN;
            int tmpECStartLevel;
            int tmpECAttack;
            int tmpECAttackLevel;
            int tmpECDecay;
            int tmpECDecayLevel;
            int tmpECSustain;
            int tmpECSustainLevel;
            int tmpECRelease;
            int tmpECReleaseLevel;
            int tmpECAttackER;
            int tmpECDecayER;
            int tmpECReleaseER;
            int tmpECERscaling;
            int tmpECERamp;
            byte tmpECRcurve;
            int tmpECRoffset;
            bool tmpECNoEndAD;
            int tmpECIgnoreMIDIN;
            int tmpLFO_Frequency;
            int tmpLFO_StartDepth;
            int tmpLFO_Waveform;
            int tmpLFO_onset;
            string tmpLFO_Wave;
            bool tmpMute;

            // A single try covers every parse and conversion, so one bad text box or grid cell
            // discards the whole save, not just that field.
            try
            {
                // Only index 1 selects the waveform path; any other index, including -1 when
                // nothing is selected, gives false.
                WavSettings.UseWaveform = (cbSampleSynth.SelectedIndex == 1);
                WavSettings.Filename = tbSampleFilename.Text;

                WavSettings.WaveMode = cbWaveMode.SelectedIndex;

                WavSettings.OvertonesSaw = OvertonesSaw;
                WavSettings.OvertonesSquare = OvertonesSquare;
                WavSettings.OvertonesTriangle = OvertonesTriangle;

                // int.Parse throws FormatException on empty or non-integer text such as "12.5",
                // which sends control to the catch below.
                WavSettings.RandomSeed = int.Parse(tbRandomSeed.Text);

                WavSettings.Osc1Waveform = cbOsc1Waveform.SelectedIndex;
                WavSettings.Osc1DutyCycle = sliderOsc1DutyCycle.Value;
                WavSettings.Osc1Frequency1 = Conversions.StringToDouble(tbOsc1Frequency1.Text);
                WavSettings.Osc1Frequency2 = Conversions.StringToDouble(tbOsc1Frequency2.Text);
                WavSettings.Osc1TimeFreq1toFreq2 = int.Parse(tbOsc1TimeFreq1toFreq2.Text);
                WavSettings.Osc1DecayCurve = cbOsc1DecayCurve.SelectedIndex;
                WavSettings.Osc1Phase = sliderOsc1Phase.Value;

                WavSettings.Osc2Waveform = cbOsc2Waveform.SelectedIndex;
                WavSettings.Osc2DutyCycle = sliderOsc2DutyCycle.Value;
                WavSettings.Osc2Frequency = Conversions.StringToDouble(tbOsc2Frequency.Text);

                WavSettings.LFO_Destination = cbLFO_Destination.SelectedIndex;
                WavSettings.LFO_Waveform = cbLFO_Waveform.SelectedIndex;
                WavSettings.LFO_Frequency = Conversions.StringToDouble(tbLFO_Frequency.Text);
                // Depth is stored in tenths: "2.5" becomes 25.0, rounds to 25.
                WavSettings.LFO_Depth = Convert.ToInt32(Math.Round((Conversions.StringToDouble(tbLFO_Depth.Text) * 10)));
                WavSettings.LFO_Delay = int.Parse(tbLFO_Delay.Text);
                WavSettings.LFO_Oscillators = cbLFO_Oscillators.SelectedIndex;
                WavSettings.LFO_Phase = int.Parse(tbLFO_Phase.Text);
                WavSettings.LFO_EnvelopeMode = cbLFO_EnvelopeMode.Checked;

                WavSettings.MaxLevel = sliderWaveformMaxLevel.Value;
                WavSettings.Osc1Osc2Perc = sliderMixOsc1Osc2.Value;

                WavSettings.Duration = int.Parse(tbWaveformDuration.Text);
                WavSettings.SampleRate = cbSampleRate.SelectedIndex;

                WavSettings.WaveCombinerCombine = cbWC_Combine.SelectedIndex;
                WavSettings.WaveCombinerAlgorithm = cbWC_Algorithm.SelectedIndex;
                WavSettings.WaveCombinerFilterType = cbWC_FilterType.SelectedIndex;
                WavSettings.WaveCombinerFilterCarriers = cbWC_FilterCarriers.SelectedIndex;
                WavSettings.WaveCombinerFilterCutoff = tbWC_FilterCutoff.Value;
                WavSettings.WaveCombinerFilterResonance = tbWC_FilterResonance.Value;

                // Cleared before refilling so the list holds exactly one entry per grid column, in
                // column order, instead of appending to a previous save.
                WavSettings.WaveCombiner.Clear();
                string CurCell = "";
                // Reads rows 0 to 31 of a fixed 12 columns; a cell whose Value is null makes
                // ToString throw, and a grid with fewer rows or columns throws an index error,
                // both ending in the catch.
                for (int ColIndex = 0; ColIndex < 12; ColIndex++)
                {
                    // Row 0 = frequency
                    CurCell = dgvWaveCombiner.Rows[0].Cells[ColIndex].Value.ToString();
                    // Decimal cells are scaled by 10 and rounded: "1.26" gives 12.6, rounds to 13.
                    // Math.Round rounds midpoints to even by default, so "1.25" gives 12.5, rounds
                    // to 12.
                    tmpCol = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 1 = waveform
                    CurCell = dgvWaveCombiner.Rows[1].Cells[ColIndex].Value.ToString();
                    // Convert.ToByte throws OverflowException if the converted waveform value lies
                    // outside 0 to 255, which also lands in the catch.
                    ColCW = Convert.ToByte(Conversions.StringToOperatorWaveform(CurCell));

                    // Row 2 = Op PW
                    CurCell = dgvWaveCombiner.Rows[2].Cells[ColIndex].Value.ToString();
                    tmpOCT = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 3 = Op OCT
                    CurCell = dgvWaveCombiner.Rows[3].Cells[ColIndex].Value.ToString();
                    tmpST = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 4 = pitch
                    CurCell = dgvWaveCombiner.Rows[4].Cells[ColIndex].Value.ToString();
                    tmpFinetune = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 5 = modulation
                    CurCell = dgvWaveCombiner.Rows[5].Cells[ColIndex].Value.ToString();
                    // Same byte conversion as the waveform row, so a modulation value outside 0 to
                    // 255 aborts the save.
                    ColOperator = Convert.ToByte(Conversions.StringToModulation(CurCell));

                    // Row 6 = level
                    CurCell = dgvWaveCombiner.Rows[6].Cells[ColIndex].Value.ToString();
                    tmpLevel = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 7 = phase
                    CurCell = dgvWaveCombiner.Rows[7].Cells[ColIndex].Value.ToString();
                    // Parsed with int.Parse and not scaled by 10, so this row must hold a whole
                    // number; "1.5" throws instead of becoming 15.
                    tmpPAN = int.Parse(CurCell);

                    // Row 8 = Start level
                    CurCell = dgvWaveCombiner.Rows[8].Cells[ColIndex].Value.ToString();
                    tmpECStartLevel = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 9 = Attack
                    CurCell = dgvWaveCombiner.Rows[9].Cells[ColIndex].Value.ToString();
                    tmpECAttack = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 10 = Level A
                    CurCell = dgvWaveCombiner.Rows[10].Cells[ColIndex].Value.ToString();
                    // A cell showing "-" is stored as the sentinel -1 instead of being parsed; any
                    // other text goes through the usual tenths conversion, so "0" gives 0, not -1.
                    if (CurCell == "-")
                        tmpECAttackLevel = -1;
                    else
                        tmpECAttackLevel = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 11 = Decay
                    CurCell = dgvWaveCombiner.Rows[11].Cells[ColIndex].Value.ToString();
                    tmpECDecay = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 12 = Level D
                    CurCell = dgvWaveCombiner.Rows[12].Cells[ColIndex].Value.ToString();
                    if (CurCell == "-")
                        tmpECDecayLevel = -1;
                    else
                        tmpECDecayLevel = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 13 = Sustain
                    CurCell = dgvWaveCombiner.Rows[13].Cells[ColIndex].Value.ToString();
                    tmpECSustain = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 14 = Level S
                    CurCell = dgvWaveCombiner.Rows[14].Cells[ColIndex].Value.ToString();
                    if (CurCell == "-")
                        tmpECSustainLevel = -1;
                    else
                        tmpECSustainLevel = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 15 = Release
                    CurCell = dgvWaveCombiner.Rows[15].Cells[ColIndex].Value.ToString();
                    tmpECRelease = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 16 = Level R
                    CurCell = dgvWaveCombiner.Rows[16].Cells[ColIndex].Value.ToString();
                    if (CurCell == "-")
                        tmpECReleaseLevel = -1;
                    else
                        tmpECReleaseLevel = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 17 = ER > Attack
                    CurCell = dgvWaveCombiner.Rows[17].Cells[ColIndex].Value.ToString();
                    tmpECAttackER = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 18 = ER > Decay
                    CurCell = dgvWaveCombiner.Rows[18].Cells[ColIndex].Value.ToString();
                    // Same "-" to -1 rule as the level rows above.
                    if (CurCell == "-")
                        tmpECDecayER = -1;
                    else
                        tmpECDecayER = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 19 = ER > Release
                    CurCell = dgvWaveCombiner.Rows[19].Cells[ColIndex].Value.ToString();
                    tmpECReleaseER = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 20 = ER Scaling
                    CurCell = dgvWaveCombiner.Rows[20].Cells[ColIndex].Value.ToString();
                    if (CurCell == "-")
                        tmpECERscaling = -1;
                    else
                        tmpECERscaling = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 21 = ER Curve
                    CurCell = dgvWaveCombiner.Rows[21].Cells[ColIndex].Value.ToString();
                    // The envelope curve text is converted to a byte code, with the same 0 to 255
                    // overflow rule as the waveform row.
                    tmpECRcurve = Convert.ToByte(Conversions.StringToEnvelopeCurve(CurCell));

                    // Row 22 = ER Offset
                    CurCell = dgvWaveCombiner.Rows[22].Cells[ColIndex].Value.ToString();
                    tmpECRoffset = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 23 = ER No End
                    CurCell = dgvWaveCombiner.Rows[23].Cells[ColIndex].Value.ToString();
                    // Exact, case-sensitive comparison: only the text "Ignore" gives true; every
                    // other value, including "ignore", gives false.
                    tmpECNoEndAD = CurCell == "Ignore";

                    // Row 24 = e.Ramp
                    CurCell = dgvWaveCombiner.Rows[24].Cells[ColIndex].Value.ToString();
                    // Whole-number row read without the tenths scaling.
                    tmpECERamp = int.Parse(CurCell);

                    // Row 25 = Ignore MIDI Note Off
                    CurCell = dgvWaveCombiner.Rows[25].Cells[ColIndex].Value.ToString();
                    tmpECIgnoreMIDIN = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 26 = LFO Frequency
                    CurCell = dgvWaveCombiner.Rows[26].Cells[ColIndex].Value.ToString();
                    // Also parsed as a plain integer with no scaling, unlike the neighbouring LFO
                    // rows.
                    tmpLFO_Frequency = int.Parse(CurCell);

                    // Row 27 = LFO StartDepth
                    CurCell = dgvWaveCombiner.Rows[27].Cells[ColIndex].Value.ToString();
                    tmpLFO_StartDepth = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 28 = LFO Wave 
                    tmpLFO_Wave = dgvWaveCombiner.Rows[28].Cells[ColIndex].Value.ToString();

                    // Row 29 = LFO Phase 
                    CurCell = dgvWaveCombiner.Rows[29].Cells[ColIndex].Value.ToString();
                    tmpLFO_onset = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 30 = LFO Dest 
                    CurCell = dgvWaveCombiner.Rows[30].Cells[ColIndex].Value.ToString();
                    tmpLFO_Waveform = Convert.ToInt32(Math.Round(Conversions.StringToDouble(CurCell) * 10));

                    // Row 31 = Mute
                    CurCell = dgvWaveCombiner.Rows[31].Cells[ColIndex].Value.ToString();
                    // True only for the exact text "Mute"; any other cell text leaves the column
                    // unmuted.
                    tmpMute = CurCell == "Mute";

                    // Arguments are positional, so their order must match the
                    // WaveCombinerOscillator constructor's parameter order exactly; swapping two
                    // ints of the same type would compile but store values in the wrong fields.
                    WavSettings.WaveCombiner.Add(new WaveCombinerOscillator(
                        tmpCol,
                        ColCW,
                        tmpOCT,
                        tmpST,
                        tmpFinetune,
                        ColOperator,
                        tmpLevel,
                        tmpPAN,
                        tmpECStartLevel,
                        tmpECAttack,
                        tmpECAttackLevel,
                        tmpECDecay,
                        tmpECDecayLevel,
                        tmpECSustain,
                        tmpECSustainLevel,
                        tmpECRelease,
                        tmpECReleaseLevel,
                        tmpECAttackER, tmpECDecayER,
                        tmpECReleaseER,
                        tmpECERscaling,
                        tmpECRcurve,
                        tmpECRoffset,
                        tmpECNoEndAD,
                        tmpECERamp, tmpECIgnoreMIDIN,
                        tmpLFO_Frequency,
                        tmpLFO_StartDepth,
                        tmpLFO_Wave,
                        tmpLFO_onset,
                        tmpLFO_Waveform,
                        tmpMute
                        ));
                }
            }
            catch (Exception)
            {
                // Replacing the object discards every field already copied, as well as the list
                // cleared above, and the exception itself is not reported. Callers therefore see
                // default settings, not an error.
                WavSettings = new WaveformSettings();
            }
        }

        /// <summary>
        /// Takes a snapshot of the level and time envelope values of all 12 wave combiner columns
        /// into thirteen Backup lists, so they can be read back later by column position.
        /// </summary>
        private void SaveWaveCombinerEnvelopes()
        {
            // Every list is cleared first so each ends with exactly 12 entries; without this,
            // repeated calls would append and shift the index-to-column mapping.
            BackupL1.Clear();
            BackupT2.Clear();
            BackupL2.Clear();
            BackupT3.Clear();
            BackupL3.Clear();
            BackupT4.Clear();
            BackupL4.Clear();
            BackupT5.Clear();
            BackupL5.Clear();
            BackupT6.Clear();
            BackupL6.Clear();
            BackupT7.Clear();
            BackupL7.Clear();
            for (int j = 0; j < 12; j++)
            {
                // GetWaveCombinerDataInt takes 1-based column numbers, hence j + 1; list index 0
                // therefore holds column 1 and index 11 holds column 12.
                BackupL1.Add(GetWaveCombinerDataInt(Constants.wcpLevel1, (j + 1)));
                BackupT2.Add(GetWaveCombinerDataInt(Constants.wcpTimeLevel2, (j + 1)));
                BackupL2.Add(GetWaveCombinerDataInt(Constants.wcpLevel2, (j + 1)));
                BackupT3.Add(GetWaveCombinerDataInt(Constants.wcpTimeLevel3, (j + 1)));
                BackupL3.Add(GetWaveCombinerDataInt(Constants.wcpLevel3, (j + 1)));
                BackupT4.Add(GetWaveCombinerDataInt(Constants.wcpTimeLevel4, (j + 1)));
                BackupL4.Add(GetWaveCombinerDataInt(Constants.wcpLevel4, (j + 1)));
                BackupT5.Add(GetWaveCombinerDataInt(Constants.wcpTimeLevel5, (j + 1)));
                BackupL5.Add(GetWaveCombinerDataInt(Constants.wcpLevel5, (j + 1)));
                BackupT6.Add(GetWaveCombinerDataInt(Constants.wcpTimeLevel6, (j + 1)));
                BackupL6.Add(GetWaveCombinerDataInt(Constants.wcpLevel6, (j + 1)));
                BackupT7.Add(GetWaveCombinerDataInt(Constants.wcpTimeLevel7, (j + 1)));
                BackupL7.Add(GetWaveCombinerDataInt(Constants.wcpLevel7, (j + 1)));
            }
        }

        /// <summary>
        /// Keeps attack, hold and decay sliders summing to at most 1000 by shrinking the two
        /// sliders the user did not move. UsedSlider selects the moved one: 1 attack, 2 hold, 3
        /// decay.
        /// </summary>
        private void SetDistortionSliders(int UsedSlider)
        {
            int tmpA;
            int tmpH;
            int tmpD;
            double multiplier;
            // Re-entry guard: if writing a slider's Value below raises a handler that calls back
            // here, the nested call sees the flag and returns without rescaling again.
            if (!UpdatingDistortionSliders)
            {
                UpdatingDistortionSliders = true;
                try
                {
                    tmpA = tbDistortionAttack.Value;
                    tmpH = tbDistortionHold.Value;
                    tmpD = tbDistortionDecay.Value;
                    // Rescaling happens only when the total exceeds 1000; otherwise the three
                    // values are written back unchanged. A UsedSlider outside 1 to 3 also leaves
                    // them as they are.
                    if ((tmpA + tmpH + tmpD) > 1000)
                    {
                        switch (UsedSlider)
                        {
                            case 1:
                                // The moved slider keeps its value and the other two share the
                                // remaining budget in proportion. Example: A=500, H=400, D=400
                                // gives multiplier 500/800 = 0.625, so H=250 and D=250, total
                                // 1000. Truncation can leave the total slightly below 1000.
                                multiplier = ((double)(1000 - tmpA) / (double)(tmpH + tmpD));
                                tmpH = (int)(Math.Truncate((double)tmpH * multiplier));
                                tmpD = (int)(Math.Truncate((double)tmpD * multiplier));
                                break;
                            case 2:
                                multiplier = ((double)(1000 - tmpH) / (double)(tmpA + tmpD));
                                tmpA = (int)(Math.Truncate((double)tmpA * multiplier));
                                tmpD = (int)(Math.Truncate((double)tmpD * multiplier));
                                break;
                            case 3:
                                multiplier = ((double)(1000 - tmpD) / (double)(tmpA + tmpH));
                                tmpA = (int)(Math.Truncate((double)tmpA * multiplier));
                                tmpH = (int)(Math.Truncate((double)tmpH * multiplier));
                                break;
                        }
                    }
                    // All three values are written before any Update call, so each update sees the
                    // final set of values rather than a half-adjusted one.
                    tbDistortionAttack.Value = tmpA;
                    tbDistortionHold.Value = tmpH;
                    tbDistortionDecay.Value = tmpD;
                    UpdateDistortionAttack();
                    UpdateDistortionHold();
                    UpdateDistortionDecay();
                }
                finally
                {
                    // Runs even if a setter or update throws, so a failure cannot leave the guard
                    // stuck on and block all later adjustments.
                    UpdatingDistortionSliders = false;
                }
            }
        }

        /// <summary>
        /// Sets the easy-volume slider numbered n (1 to 12) to value.
        /// </summary>
        private void SetEasyVolSlider(int n, int value)
        {
            // Values of n outside 1 to 12 match no case and are ignored without error.
            switch (n)
            {
                case 1: tbEasyVol1.Value = value; break;
                case 2: tbEasyVol2.Value = value; break;
                case 3: tbEasyVol3.Value = value; break;
                case 4: tbEasyVol4.Value = value; break;
                case 5: tbEasyVol5.Value = value; break;
                case 6: tbEasyVol6.Value = value; break;
                case 7: tbEasyVol7.Value = value; break;
                case 8: tbEasyVol8.Value = value; break;
                case 9: tbEasyVol9.Value = value; break;
                case 10: tbEasyVol10.Value = value; break;
                case 11: tbEasyVol11.Value = value; break;
                case 12: tbEasyVol12.Value = value; break;
            }
        }
    }
}
