/*
 * Turns the drum editor's controls (sliders, combo boxes, check boxes, a text box and grid cells)
 * into synthesis settings for chord, cymbal, clap and cowbell sounds. Some settings go to fields
 * of Data; the rest go to wave-combiner slots through SetWaveCombinerData, whose first two
 * arguments are called row and column below. Most methods do nothing unless SynthEnabled is set.
 * The grid readers parse cells as invariant-culture numbers and, apart from
 * ChangeCymbals2MetalDecay, write nothing when any cell fails its range check. Several methods
 * write the same slot, such as (8, 12) or (0, 1), so the last call wins. ChangeCowbellDecay resets
 * the envelope curve that ChangeCowbellDecayCurve sets, so the curve must be applied after the
 * decay.
 */
#pragma warning disable IDE0017
#pragma warning disable IDE0044
#pragma warning disable IDE1006

using CustomControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;

// Various functions to configure the sound of synthesized drum instruments

namespace calleTo
{
    public partial class EasySynth : Form
    {
        /// <summary>
        /// Maps the chord reverb slider to a dry/wet amount of half its value, rounded, and turns
        /// reverb on only when that amount is positive. The value becomes a double before halving,
        /// so odd values keep their half. The added 0.1 moves exact halves clear of Math.Round's
        /// round-to-even: 5 gives 2.6 and so 3, 1 gives 0.6 and so 1, and 0 gives 0.1, which rounds
        /// to 0 and disables reverb.
        /// </summary>
        private void ChangeChordReverb ()
        {
            int ReverbLevel = 0;

            if (SynthEnabled)
            {
                ReverbLevel = (int)Math.Round ((double)tbChordReverb.Value / 2 + 0.1);
                Data.ReverbDryWet = ReverbLevel;
                Data.UseReverb = ReverbLevel > 0;
            }
        }
        /// <summary>
        /// Copies the chord volume slider straight into the waveform's maximum level; unlike
        /// ChangeCymbalsVolume it leaves Data.AmplifierVolume alone.
        /// </summary>
        private void ChangeChordVolume ()
        {
            int ChordVolume = 0;

            if (SynthEnabled)
            {
                ChordVolume = tbChordVolume.Value;
                Data.SampleWaveform.MaxLevel = ChordVolume;
            }
        }
        /// <summary>
        /// Sets the patch name, waveform duration and LFO destination from the first cymbal
        /// selector: index 0 gives duration 100, index 1 gives 1000, and index 2 gives 2000 with
        /// LFO destination 2 instead of 0. Any other index, including -1 for no selection, leaves
        /// Data unchanged.
        /// </summary>
        private void ChangeCymbalsInstrument ()
        {
            if (!SynthEnabled)
                return;

            switch (cbCymbals.SelectedIndex)
            {
                case 0:
                    Data.Name = "Closed hi-hat";
                    Data.SampleWaveform.Duration = 100;
                    Data.SampleWaveform.LFO_Destination = 0;
                    break;
                case 1:
                    Data.Name = "Open hi-hat";
                    Data.SampleWaveform.Duration = 1000;
                    Data.SampleWaveform.LFO_Destination = 0;
                    break;
                case 2:
                    Data.Name = "Cymbal";
                    Data.SampleWaveform.Duration = 2000;
                    Data.SampleWaveform.LFO_Destination = 2;
                    break;
            }
        }
        /// <summary>
        /// Reads three decay ratios from the modulator grid's decay row and applies them only if
        /// every cell parses and lies between 0 and MarkTreeMinFreq; after the first bad cell the
        /// rest are not examined and nothing is written. When all pass, the decay slider goes to
        /// slot (9, 10), each use-decay cell sets its matching row-10 slot, and columns 1, 4 and 7
        /// of row 9 receive either the carrier decay or the per-modulator ratios.
        /// </summary>
        private void ChangeCymbalsMetal1Decay ()
        {
            bool valid = true;
            int Decay1 = 0;
            int Decay2 = 0;
            int Decay3 = 0;
            double d = 0;
            List<double> Ratios = new List<double>();

            if (SynthEnabled)
            {
                valid = true;
                for (int cell = 0; cell < 3; cell++)
                {
                    if (valid == true)
                    {
                        // TryParse sets d to 0 on failure, which would pass the range test, so the
                        // parse result must land in valid first; the range check can then only
                        // clear it.
                        valid = Double.TryParse (dgvCymbalsMetal1Modulators.Rows[cm1mDecay].Cells[cell].Value.ToString (), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                        if ((d < 0) || (d > MarkTreeMinFreq))
                            valid = false;

                        if (valid == true)
                            Ratios.Add (d);
                    }
                }

                if (valid == true)
                {
                    SetWaveCombinerData (9, 10, tbCymbalsMetal1Decay.Value);
                    // Grid cells 0, 1 and 2 pair with columns 1, 4 and 7, the same pairing used
                    // for the decay values below; any text other than exactly "Yes" writes "-".
                    if (dgvCymbalsMetal1Modulators.Rows[cm1mUseDecay].Cells[0].Value.ToString () == "Yes")
                        SetWaveCombinerData (10, 1, 0); // disable envelope mod
                    else
                        SetWaveCombinerData (10, 1, "-");

                    if (dgvCymbalsMetal1Modulators.Rows[cm1mUseDecay].Cells[1].Value.ToString () == "Yes")
                        SetWaveCombinerData (10, 4, 0); // disable envelope mod
                    else
                        SetWaveCombinerData (10, 4, "-");

                    if (dgvCymbalsMetal1Modulators.Rows[cm1mUseDecay].Cells[2].Value.ToString () == "Yes")
                        SetWaveCombinerData (10, 7, 0); // disable envelope mod
                    else
                        SetWaveCombinerData (10, 7, "-");

                    // With the carrier box checked, all three modulators share the slider's decay.
                    // Otherwise each ratio is multiplied by 10 and rounded, so a cell holding 1.5
                    // gives 15 and 0.04 gives 0.
                    if (cbCymbalsMetal1UseDecayCarrier.Checked == true)
                    {
                        Decay1 = tbCymbalsMetal1Decay.Value;
                        Decay2 = tbCymbalsMetal1Decay.Value;
                        Decay3 = tbCymbalsMetal1Decay.Value;
                    }
                    else
                    {
                        Decay1 = (int)Math.Round (Ratios[0] * 10);
                        Decay2 = (int)Math.Round (Ratios[1] * 10);
                        Decay3 = (int)Math.Round (Ratios[2] * 10);
                    }
                    SetWaveCombinerData (9, 1, Decay1);
                    SetWaveCombinerData (9, 4, Decay2);
                    SetWaveCombinerData (9, 7, Decay3);
                }
            }
        }
        /// <summary>
        /// Scales the slider linearly into the cutoff range, so slider 0 gives 10, 500 gives 5010
        /// and 1000 gives 10010. Dividing by a double keeps the fraction, and the clamp pins values
        /// outside 0..1000 to the ends.
        /// </summary>
        private void ChangeCymbalsMetal1FilterFreq ()
        {
            int val = 0;

            if (SynthEnabled)
            {
                // WaveCombinerFilterCutoff has a range from 10 to 10010
                val = (int)Math.Round (tbCymbalsMetal1FilterFreq.Value / (double)1000 * 10000 + 10);

                if (val < 10)
                    val = 10;
                else if (val > 10010)
                    val = 10010;

                Data.SampleWaveform.WaveCombinerFilterCutoff = val;
            }
        }
        private void ChangeCymbalsMetal1FilterResonance ()
        {
            if (SynthEnabled)
                Data.SampleWaveform.WaveCombinerFilterResonance = tbCymbalsMetal1FilterResonance.Value;
        }
        /// <summary>
        /// The combo index is stored directly as the filter type number, so the item order in
        /// cbCymbalsMetal1FilterType must match the numbering used for WaveCombinerFilterType.
        /// </summary>
        private void ChangeCymbalsMetal1FilterType ()
        {
            if (SynthEnabled)
                Data.SampleWaveform.WaveCombinerFilterType = cbCymbalsMetal1FilterType.SelectedIndex;
        }
        /// <summary>
        /// Builds four frequencies for the first metal layer: three are ratios from the grid's
        /// ratio row times 800, and the fourth is a fixed 800. All four are then shifted by the
        /// pitch slider and written tenfold into columns 1, 4, 7 and 10 of row 0. Each ratio must
        /// parse and lie in 0.1..3, and one bad cell stops the whole update.
        /// </summary>
        private void ChangeCymbalsMetal1Frequencies ()
        {
            bool valid = true;
            double d = 0;
            List<double> Freqs = new List<double>();
            List<double> Ratios = new List<double>();

            if (SynthEnabled)
            {
                valid = true;

                for (int cell = 0; cell < 3; cell++)
                {
                    if (valid == true)
                    {
                        valid = Double.TryParse (dgvCymbalsMetal1Modulators.Rows[cm1mRatio].Cells[cell].Value.ToString (), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                        if ((d < 0.1) || (d > 3))
                            valid = false;

                        if (valid == true)
                            Ratios.Add (d);
                    }
                }

                if (valid == true)
                {
                    Freqs.Clear ();

                    // Example: ratios 1.0, 1.5 and 2.0 give 800, 1200 and 1600; with the pitch
                    // slider at 0, the four slots receive 8000, 12000, 16000 and 8000.
                    Freqs.Add (800 * Ratios[0]);
                    Freqs.Add (800 * Ratios[1]);
                    Freqs.Add (800 * Ratios[2]);
                    Freqs.Add (800);

                    // A positive pitch adds Value/MarkTreeMinFreq of each frequency to itself,
                    // while a negative one subtracts only half that fraction, so downward shifts
                    // are smaller than upward ones for the same slider distance; zero leaves the
                    // list unchanged.
                    for (int i = 0; i < Freqs.Count; i++)
                    {
                        if (tbCymbalsMetal1Pitch.Value > 0)
                            Freqs[i] = Freqs[i] + (Math.Abs (tbCymbalsMetal1Pitch.Value / MarkTreeMinFreq) * Freqs[i]);

                        if (tbCymbalsMetal1Pitch.Value < 0)
                            Freqs[i] = Freqs[i] - (Math.Abs (tbCymbalsMetal1Pitch.Value / MarkTreeMinFreq) * Freqs[i] / 2);
                    }

                    // Frequencies are stored as integers in tenths, keeping one decimal place,
                    // e.g. 1234.56 becomes 12346.
                    SetWaveCombinerData (0, 1, (int)Math.Round (Freqs[0] * 10));
                    SetWaveCombinerData (0, 4, (int)Math.Round (Freqs[1] * 10));
                    SetWaveCombinerData (0, 7, (int)Math.Round (Freqs[2] * 10));
                    SetWaveCombinerData (0, 10, (int)Math.Round (Freqs[3] * 10));
                }
            }
        }
        /// <summary>
        /// Writes the layer's overall level tenfold into column 10 of row 8, the column whose
        /// frequency is the fixed 800 base; slider 45 becomes 450.
        /// </summary>
        private void ChangeCymbalsMetal1Level ()
        {
            int val = 0;

            if (SynthEnabled)
            {
                val = (int)Math.Round (tbCymbalsMetal1Level.Value * 10d);
                SetWaveCombinerData (8, 10, val);
            }
        }
        /// <summary>
        /// Parses the three modulator levels from the grid's level row with the same all-or-nothing
        /// check (0..MarkTreeMinFreq) and writes each tenfold to columns 1, 4 and 7 of row 8, so a
        /// level of 2.5 becomes 25.
        /// </summary>
        private void ChangeCymbalsMetal1ModulatorLevels ()
        {
            bool valid = true;
            double d = 0;
            List<double> Levels = new List<double>();

            if (SynthEnabled)
            {
                valid = true;
                for (int cell = 0; cell < 3; cell++)
                {
                    if (valid == true)
                    {
                        valid = Double.TryParse (dgvCymbalsMetal1Modulators.Rows[cm1mLevel].Cells[cell].Value.ToString (), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                        if ((d < 0) || (d > MarkTreeMinFreq))
                            valid = false;

                        if (valid == true)
                            Levels.Add (d);
                    }
                }

                if (valid == true)
                {
                    SetWaveCombinerData (8, 1, (int)Math.Round (Levels[0] * 10d));
                    SetWaveCombinerData (8, 4, (int)Math.Round (Levels[1] * 10d));
                    SetWaveCombinerData (8, 7, (int)Math.Round (Levels[2] * 10d));
                }
            }
        }
        /// <summary>
        /// One check box picks square or sine for all four first-layer columns; unlike the other
        /// setters here, this method writes whether or not SynthEnabled is set.
        /// </summary>
        private void ChangeCymbalsMetal1Waveforms ()
        {
            string WaveForm = "";

            if (cbCymbalsMetal1UseSquareWaves.Checked == true)
                WaveForm = "Square";
            else
                WaveForm = "Sine";

            SetWaveCombinerData (1, 1, WaveForm);
            SetWaveCombinerData (1, 4, WaveForm);
            SetWaveCombinerData (1, 7, WaveForm);
            SetWaveCombinerData (1, 10, WaveForm);
        }
        /// <summary>
        /// Both second-layer columns, 11 and 8, get the same decay value; these are the two columns
        /// that ChangeCymbalsMetal2Tone fills with frequencies.
        /// </summary>
        private void ChangeCymbalsMetal2Decay ()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData (9, 11, tbCymbalsMetal2Decay.Value);
                SetWaveCombinerData (9, 8, tbCymbalsMetal2Decay.Value);
            }
        }
        /// <summary>
        /// Writes the second layer's level slider, times 10, to column 11 of row 8; this method
        /// does not set column 8's level.
        /// </summary>
        private void ChangeCymbalsMetal2Level ()
        {
            int val = 0;

            if (SynthEnabled)
            {
                val = (int)Math.Round (tbCymbalsMetal2Level.Value * 10.0);
                SetWaveCombinerData (8, 11, val);
            }
        }
        /// <summary>
        /// Derives the second layer's two frequencies: Freq1 maps the pitch slider linearly onto
        /// 2000..25000 with clamping, and Freq2 is Freq1 times the ratio picked in
        /// cbCymbalsMetal2Ratio, whose index must be 0..5 to address the six ratios. Example:
        /// slider 500 gives 500/1000*23000+2000 = 13500, and index 3 (1.41) gives 19035. Freq2 is
        /// not clamped, and both values are written whole, not tenfold.
        /// </summary>
        private void ChangeCymbalsMetal2Tone ()
        {
            int Freq1 = 0;
            int Freq2 = 0;
            List<double> Ratios = new List<double>();

            if (SynthEnabled)
            {
                Ratios.Clear ();
                Ratios.Add (0.71);
                Ratios.Add (0.78);
                Ratios.Add (0.87);
                Ratios.Add (1.41);
                Ratios.Add (1.57);
                Ratios.Add (1.73);

                Freq1 = (int)Math.Round (tbCymbalsMetal2Pitch.Value / (double)1000 * 23000 + 2000);

                if (Freq1 < 2000)
                    Freq1 = 2000;
                else if (Freq1 > 25000)
                    Freq1 = 25000;

                Freq2 = (int)Math.Round (Freq1 * Ratios[cbCymbalsMetal2Ratio.SelectedIndex]);
                SetWaveCombinerData (0, 11, Freq1);
                SetWaveCombinerData (0, 8, Freq2);
            }
        }
        /// <summary>
        /// Noise decay goes to row 9 of column 12, the column that every noise setter in this class
        /// writes.
        /// </summary>
        private void ChangeCymbalsNoiseDecay ()
        {
            if (SynthEnabled)
                SetWaveCombinerData (9, 12, tbCymbalsNoiseDecay.Value);
        }
        /// <summary>
        /// Configures the noise filter envelope in column 9 in one of three modes chosen by
        /// cbCymbalsNoiseFilterEnvelope, after setting its row 5 to "Frequency". OtherValue follows
        /// the instrument selector (100, 80 or 50, defaulting to 100). InvertedDecay is the noise
        /// decay minus 100 with a floor of 50, so decay 400 gives 300 and decay 120 gives 50. Any
        /// other mode index writes only the "Frequency" entry.
        /// </summary>
        private void ChangeCymbalsNoiseFilterEnvelope ()
        {
            int Level = 0;
            int OtherValue = 0;
            int InvertedDecay = 0;

            if (!SynthEnabled)
                return;

            Level = tbCymbalsNoiseFilterEnvelopeDepth.Value;

            switch (cbCymbals.SelectedIndex)
            {
                case 0: OtherValue = 100; break;
                case 1: OtherValue = 80; break;
                case 2: OtherValue = 50; break;
                default: OtherValue = 100; break;
            }

            InvertedDecay = tbCymbalsNoiseDecay.Value - 100;
            if (InvertedDecay < 50)
                InvertedDecay = 50;

            SetWaveCombinerData (5, 9, "Frequency");
            switch (cbCymbalsNoiseFilterEnvelope.SelectedIndex)
            {
                // Mode 0 ignores the sliders: it writes fixed values to rows 8 and 9, 1 to row 31,
                // and "-" to rows 10 and 16.
                case 0:
                    SetWaveCombinerData (31, 9, 1);
                    SetWaveCombinerData (8, 9, 1000);
                    SetWaveCombinerData (9, 9, 500);
                    SetWaveCombinerData (10, 9, "-");
                    SetWaveCombinerData (16, 9, "-");
                    break;

                // Mode 1 ties three slots to the depth slider: row 8 gets a tenth of it, row 10
                // the full value, and row 9 the instrument-dependent OtherValue. With depth 350
                // and an open hi-hat, rows 8, 9 and 10 get 35, 80 and 350.
                case 1:
                    SetWaveCombinerData (31, 9, 0);
                    SetWaveCombinerData (8, 9, (int)Math.Round (Level / (double)10));
                    SetWaveCombinerData (9, 9, OtherValue);
                    SetWaveCombinerData (10, 9, Level);
                    SetWaveCombinerData (16, 9, 0);
                    break;

                // Mode 2 puts the full depth in row 8 and InvertedDecay in row 9, so a longer
                // noise decay also raises this value; rows 10 and 16 get 0 and "-".
                case 2:
                    SetWaveCombinerData (31, 9, 0);
                    SetWaveCombinerData (8, 9, Level);
                    SetWaveCombinerData (9, 9, InvertedDecay);
                    SetWaveCombinerData (10, 9, 0);
                    SetWaveCombinerData (16, 9, "-");
                    break;
            }
        }
        /// <summary>
        /// Maps the slider linearly at 49900 per thousand plus MarkTreeMinFreq, then clamps the
        /// result to 100..50000 before writing it unscaled to row 0 of the noise column.
        /// </summary>
        private void ChangeCymbalsNoiseFilterFreq ()
        {
            int val = 0;

            if (SynthEnabled)
            {
                val = (int)Math.Round (tbCymbalsNoiseFilterFreq.Value / (double)1000 * 49900 + MarkTreeMinFreq);

                if (val < 100)
                    val = 100;
                else if (val > 50000)
                    val = 50000;

                SetWaveCombinerData (0, 12, val);
            }
        }
        private void ChangeCymbalsNoiseFilterResonance ()
        {
            if (SynthEnabled)
                SetWaveCombinerData (3, 12, tbCymbalsNoiseFilterResonance.Value);
        }
        /// <summary>
        /// Each of the four filter type indexes writes a fixed noise-and-filter label to row 1 of
        /// column 12; any other index writes nothing.
        /// </summary>
        private void ChangeCymbalsNoiseFilterType ()
        {
            if (!SynthEnabled)
                return;

            switch (cbCymbalsNoiseFilterType.SelectedIndex)
            {
                case 0:
                    SetWaveCombinerData (1, 12, "Noise and HPF");
                    break;

                case 1:
                    SetWaveCombinerData (1, 12, "Noise and LPF");
                    break;

                case 2:
                    SetWaveCombinerData (1, 12, "Noise and BPF");
                    break;

                case 3:
                    SetWaveCombinerData (1, 12, "Noise and Notch");
                    break;
            }
        }
        /// <summary>
        /// The noise level is written tenfold to slot (8, 12). ChangeCymbals2Levels fills the same
        /// slot from its noise percentage, so whichever runs last sets it.
        /// </summary>
        private void ChangeCymbalsNoiseLevel ()
        {
            int val = 0;

            if (SynthEnabled)
            {
                val = (int)Math.Round (tbCymbalsNoiseLevel.Value * 10d);

                SetWaveCombinerData (8, 12, val);
            }
        }
        /// <summary>
        /// Unlike the chord and clap volume setters, the cymbal volume goes to both the waveform
        /// maximum level and the amplifier volume.
        /// </summary>
        private void ChangeCymbalsVolume ()
        {
            int CymbalsVolume = 0;

            if (SynthEnabled)
            {
                CymbalsVolume = tbCymbalsVolume.Value;
                Data.SampleWaveform.MaxLevel = CymbalsVolume;
                Data.AmplifierVolume = CymbalsVolume;
            }
        }
        /// <summary>
        /// Uses the same index-to-name, duration and LFO mapping as ChangeCymbalsInstrument, but
        /// driven by cbCymbals2; indexes other than 0..2 change nothing.
        /// </summary>
        private void ChangeCymbals2Instrument ()
        {
            if (!SynthEnabled)
                return;

            switch (cbCymbals2.SelectedIndex)
            {
                case 0:
                    Data.Name = "Closed hi-hat";
                    Data.SampleWaveform.Duration = 100;
                    Data.SampleWaveform.LFO_Destination = 0;
                    break;
                case 1:
                    Data.Name = "Open hi-hat";
                    Data.SampleWaveform.Duration = 1000;
                    Data.SampleWaveform.LFO_Destination = 0;
                    break;
                case 2:
                    Data.Name = "Cymbal";
                    Data.SampleWaveform.Duration = 2000;
                    Data.SampleWaveform.LFO_Destination = 2;
                    break;
            }
        }
        /// <summary>
        /// Room size stays 50 either way. The check box raises dry/wet from 20 to 40 and lowers the
        /// reverb high-pass from 2000 to 800; UseReverb is not changed here.
        /// </summary>
        private void ChangeCymbals2Reverb ()
        {
            if (!SynthEnabled)
                return;

            if (cbCymbals2MoreReverb.Checked == true)
            {
                Data.ReverbRoomSize = 50;
                Data.ReverbDryWet = 40;
                Data.ReverbHPF = 800;
            }
            else
            {
                Data.ReverbRoomSize = 50;
                Data.ReverbDryWet = 20;
                Data.ReverbHPF = 2000;
            }
        }
        private void ChangeCymbals2Volume ()
        {
            int CymbalsVolume = 0;

            if (SynthEnabled)
            {
                CymbalsVolume = tbCymbals2Volume.Value;
                Data.SampleWaveform.MaxLevel = CymbalsVolume;
                Data.AmplifierVolume = CymbalsVolume;
            }
        }
        /// <summary>
        /// Writes the noise decay to row 15 of column 12, the row that ChangeCymbals2MetalDecay
        /// uses for columns 1 to 6.
        /// </summary>
        private void ChangeCymbals2NoiseDecay ()
        {
            if (SynthEnabled)
                SetWaveCombinerData (15, 12, tbCymbals2NoiseDecay.Value);
        }
        /// <summary>
        /// The combo index first passes through Glob.FixCurveNumber and is then turned into a curve
        /// string for row 21 of the noise column; ChangeCymbals2MetalCurve does the same for
        /// columns 1 to 6.
        /// </summary>
        private void ChangeCymbals2NoiseCurve ()
        {
            if (SynthEnabled)
                SetWaveCombinerData (21, 12, Conversions.EnvelopeCurveToString (Glob.FixCurveNumber (cbCymbals2NoiseCurve.SelectedIndex)));
        }
        /// <summary>
        /// Applies one waveform name to row 1 of all six metal columns; index 0 and any unlisted
        /// index, including -1, give "Square".
        /// </summary>
        private void ChangeCymbals2Waveforms ()
        {
            string WaveForm = "Square";

            if (!SynthEnabled)
                return;

            switch (cbCymbals2Waveform.SelectedIndex)
            {
                case 0:
                    WaveForm = "Square";
                    break;

                case 1:
                    WaveForm = "Sine";
                    break;

                case 2:
                    WaveForm = "Triangle";
                    break;

                case 3:
                    WaveForm = "Saw 1";
                    break;

                default:
                    WaveForm = "Square";
                    break;
            }

            for (int i = 0; i < 6; i++)
                SetWaveCombinerData (1, (i + 1), WaveForm);
        }
        /// <summary>
        /// Validates the folding text box even when the synth is disabled: it turns white when the
        /// text parses as a number in 0..MarkTreeMinFreq and red otherwise. Only valid input, and
        /// only with the synth enabled, reaches row 4 of the six metal columns, and the raw text is
        /// written rather than the parsed double.
        /// </summary>
        private void ChangeCymbals2Folding ()
        {
            bool valid = false;
            double FoldingFreq = 0;
            string tempString = "0";

            tempString = tbCymbals2Folding.Text;
            valid = Double.TryParse (tempString, NumberStyles.Number, CultureInfo.InvariantCulture, out FoldingFreq);

            if ((FoldingFreq < 0) || (FoldingFreq > MarkTreeMinFreq))
                valid = false;

            if (valid == true)
            {
                tbCymbals2Folding.BackColor = Color.White;
                if (SynthEnabled)
                {
                    for (int i = 0; i < 6; i++)
                        SetWaveCombinerData (4, (i + 1), tempString);
                }
            }
            else
                tbCymbals2Folding.BackColor = Color.Red;
        }
        /// <summary>
        /// Scales the decay slider by each cell of grid row 2 divided by MarkTreeMinFreq and writes
        /// the result to row 15 of the matching column. Unlike the other grid readers, each cell is
        /// judged on its own: an invalid cell is skipped and the rest are still written.
        /// </summary>
        private void ChangeCymbals2MetalDecay ()
        {
            bool valid = false;
            double Decay = 0;

            if (SynthEnabled)
            {
                for (int cell = 0; cell < 6; cell++)
                {
                    valid = Double.TryParse (dgvCymbals2Metal.Rows[2].Cells[cell].Value.ToString (), NumberStyles.Number, CultureInfo.InvariantCulture, out Decay);
                    if ((Decay < 0) || (Decay > MarkTreeMinFreq))
                        valid = false;

                    if (valid == true)
                        SetWaveCombinerData (15, (cell + 1), (int)Math.Round (tbCymbals2MetalDecay.Value * (Decay / MarkTreeMinFreq)));
                }
            }
        }
        private void ChangeCymbals2MetalCurve ()
        {
            if (SynthEnabled)
            {
                for (int i = 0; i < 6; i++)
                    SetWaveCombinerData (21, (i + 1), Conversions.EnvelopeCurveToString (Glob.FixCurveNumber (cbCymbals2MetalCurve.SelectedIndex)));
            }
        }
        private void ChangeCymbals2FilterType ()
        {
            if (SynthEnabled)
                Data.SampleWaveform.WaveCombinerFilterType = cbCymbals2FilterType.SelectedIndex;
        }
        /// <summary>
        /// Uses the same linear 10..10010 mapping as ChangeCymbalsMetal1FilterFreq. Both write the
        /// single WaveCombinerFilterCutoff field, just as the two filter type setters and the two
        /// resonance setters share theirs.
        /// </summary>
        private void ChangeCymbals2FilterFreq ()
        {
            int val = 0;

            if (SynthEnabled)
            {
                // WaveCombinerFilterCutoff has a range from 10 to 10010
                val = (int)Math.Round (tbCymbals2FilterFreq.Value / (double)1000 * 10000 + 10);

                if (val < 10)
                    val = 10;
                else if (val > 10010)
                    val = 10010;

                Data.SampleWaveform.WaveCombinerFilterCutoff = val;
            }
        }
        private void ChangeCymbals2FilterResonance ()
        {
            if (SynthEnabled)
                Data.SampleWaveform.WaveCombinerFilterResonance = tbCymbals2FilterResonance.Value;
        }
        /// <summary>
        /// Works like the first layer's frequency builder, but for six columns with a 200 base and
        /// ratios from grid row 0 limited to 0.1..5. Example: ratio 1.5 gives 300, written as 3000
        /// with the pitch slider at 0. Pitch shifts follow the same rule: a positive value adds
        /// Value/MarkTreeMinFreq of each frequency, a negative one subtracts half that.
        /// </summary>
        private void ChangeCymbals2Frequencies ()
        {
            bool valid = true;
            double d = 0;
            List<double> Freqs = new List<double>();
            List<double> Ratios = new List<double>();

            if (SynthEnabled)
            {
                valid = true;

                for (int cell = 0; cell < 6; cell++)
                {
                    if (valid == true)
                    {
                        valid = Double.TryParse (dgvCymbals2Metal.Rows[0].Cells[cell].Value.ToString (), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                        if ((d < 0.1) || (d > 5))
                            valid = false;

                        if (valid == true)
                            Ratios.Add (d);
                    }
                }

                if (valid == true)
                {
                    Freqs.Clear ();

                    for (int i = 0; i < 6; i++)
                        Freqs.Add (200 * Ratios[i]);

                    for (int i = 0; i < 6; i++)
                    {
                        if (tbCymbals2MetalPitch.Value > 0)
                            Freqs[i] = Freqs[i] + (Math.Abs (tbCymbals2MetalPitch.Value / MarkTreeMinFreq) * Freqs[i]);

                        if (tbCymbals2MetalPitch.Value < 0)
                            Freqs[i] = Freqs[i] - (Math.Abs (tbCymbals2MetalPitch.Value / MarkTreeMinFreq) * Freqs[i] / 2);
                    }

                    for (int i = 0; i < 6; i++)
                        SetWaveCombinerData (0, (i + 1), (int)Math.Round (Freqs[i] * 10));
                }
            }
        }
        /// <summary>
        /// Splits a total of 1000 between noise and metal: the noise slot gets percent times 10,
        /// and each metal column gets (100 - percent) times 10 scaled by its grid level over
        /// MarkTreeMinFreq. With 30 percent, noise gets 300 and each metal column gets 700 times
        /// its level fraction. Nothing is written unless all six level cells parse and lie in
        /// 0..MarkTreeMinFreq.
        /// </summary>
        private void ChangeCymbals2Levels ()
        {
            bool valid = true;
            double d = 0;
            int value = 0;
            List<double> Levels = new List<double>();

            if (SynthEnabled)
            {
                valid = true;

                for (int cell = 0; cell < 6; cell++)
                {
                    if (valid == true)
                    {
                        valid = Double.TryParse (dgvCymbals2Metal.Rows[1].Cells[cell].Value.ToString (), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                        if ((d < 0) || (d > MarkTreeMinFreq))
                            valid = false;

                        if (valid == true)
                            Levels.Add (d);
                    }
                }

                if (valid == true)
                {
                    SetWaveCombinerData (8, 12, tbCymbals2NoisePercent.Value * 10);

                    for (int i = 0; i < 6; i++)
                    {
                        value = (int)Math.Round ((100 - tbCymbals2NoisePercent.Value) * 10 * (Levels[i] / MarkTreeMinFreq));

                        // Set metal level
                        SetWaveCombinerData (8, (i + 1), value);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a command string for slot (28, 1) from the clap curve and repetition selectors.
        /// The repeated part holds cbClapRepetitions.SelectedIndex + 1 tokens, followed by a comma
        /// and space and then a single fallback token. For curve indexes 1 to 6, 8 and 9, a "$"
        /// precedes each of the two parts.
        /// </summary>
        private void ChangeClapCmd3 ()
        {
            bool isBackupCmd3 = false;
            string Cmd = "";
            string tempCmd = "";
            string tempCmd4 = "";
            List<string> ListOfCmds = new List<string>();

            if (SynthEnabled)
            {
                Cmd = "";
                isBackupCmd3 = false;
                tempCmd = @"\<";
                ListOfCmds.Clear ();

                if ((cbClapClapCurve.SelectedIndex >= 1) && (cbClapClapCurve.SelectedIndex <= 6))
                {
                    // Indexes 1 to 6 become "c" followed by the letters A to F, since adding 64 to
                    // 1 gives character code 65, "A".
                    tempCmd = "c" + ((char)(cbClapClapCurve.SelectedIndex + 64)).ToString ();
                    isBackupCmd3 = true;
                }
                else if (cbClapClapCurve.SelectedIndex == 7)
                {
                    tempCmd = @"\";
                }
                else if (cbClapClapCurve.SelectedIndex == 8)
                {
                    tempCmd = "74";
                    isBackupCmd3 = true;
                }
                else if (cbClapClapCurve.SelectedIndex == 9)
                {
                    // Index 9 supplies a list of tokens used in order, one per repetition; once
                    // repetitions outnumber the list's eight entries, the last token used ("cA")
                    // repeats.
                    tempCmd = "cA";
                    ListOfCmds.Add ("cA");
                    ListOfCmds.Add ("cD");
                    ListOfCmds.Add ("78");
                    ListOfCmds.Add ("cA");
                    ListOfCmds.Add ("78");
                    ListOfCmds.Add ("cB");
                    ListOfCmds.Add ("cC");
                    ListOfCmds.Add ("cA");
                    isBackupCmd3 = true;
                }

                // The fallback token after the comma differs from the starting token only for
                // indexes 7 and 8. For index 9 it is "cA", because tempCmd is read here, before
                // the loop reassigns it.
                switch (cbClapClapCurve.SelectedIndex)
                {
                    case 7:
                        tempCmd4 = @"\<"; // backup waveform command
                        break;

                    case 8:
                        tempCmd4 = "78"; // backup waveform command
                        break;

                    default:
                        tempCmd4 = tempCmd;
                        break;
                }

                if (isBackupCmd3 == true)
                    Cmd = "$";

                // Example: curve 3 with repetition index 2 gives "$cCcCcC, $cC". Curve 0 with
                // repetition index 1 gives two copies of the default token, a comma and space, and
                // one more copy, with no "$".
                for (int i = 0; i < cbClapRepetitions.SelectedIndex + 1; i++)
                {
                    if (i < ListOfCmds.Count)
                        tempCmd = ListOfCmds[i];

                    Cmd += tempCmd;
                }

                Cmd += ", ";

                if (isBackupCmd3 == true)
                    Cmd += "$";

                Cmd += tempCmd4;
                SetWaveCombinerData (28, 1, Cmd);
            }
        }
        /// <summary>
        /// The duration is the decay slider times 3 plus MarkTreeMinFreq. The value written to slot
        /// (0, 1) is 1000 divided by that duration, formatted in invariant culture with at most one
        /// decimal, so a duration of 300 gives 3.333, written as "3.3".
        /// ChangeCymbalsMetal1Frequencies also writes slot (0, 1).
        /// </summary>
        private void ChangeClapDecay ()
        {
            int Duration = 0;
            double Freq = 0;

            if (SynthEnabled)
            {
                Duration = (int)Math.Round (tbClapDecay.Value * 3d + MarkTreeMinFreq);
                Freq = 1000d / Duration;
                Data.SampleWaveform.Duration = Duration;
                SetWaveCombinerData (0, 1, Freq.ToString ("0.#", CultureInfo.InvariantCulture));
            }
        }
        private void ChangeClapDecayCurve ()
        {
            if (SynthEnabled)
                SetWaveCombinerData (21, 7, Conversions.EnvelopeCurveToString (Glob.FixCurveNumber (cbClapDecayCurve.SelectedIndex)));
        }
        /// <summary>
        /// Both drive polarities follow one slider, with a full wet mix and curve 3 on each side;
        /// distortion is on only for positive slider values.
        /// </summary>
        private void ChangeClapDistortion ()
        {
            if (SynthEnabled)
            {
                Data.DistortionDriveP = tbClapDistortion.Value;
                Data.DistortionDriveN = tbClapDistortion.Value;
                Data.DistortionDryWet = 100;
                Data.DistortionCurveP = 3;
                Data.DistortionCurveN = 3;

                Data.UseDistortion = tbClapDistortion.Value > 0;
            }
        }
        /// <summary>
        /// The selector picks operator waveform number 11 or 13, defaulting to 11, and its string
        /// form goes to row 1 of column 7; row 21 of that column holds the clap decay curve.
        /// </summary>
        private void ChangeClapFilterType ()
        {
            int val = 0;

            if (!SynthEnabled)
                return;

            switch (cbClapFilterType.SelectedIndex)
            {
                case 0: // LPF
                    val = 11;
                    break;

                case 1: // BPF
                    val = 13;
                    break;

                default:
                    val = 11; // LPF
                    break;
            }

            SetWaveCombinerData (1, 7, Conversions.OperatorWaveformToString (val));
        }
        /// <summary>
        /// The filter frequency is the slider over MarkTreeMinFreq, times 1900, plus
        /// MarkTreeMinFreq; it is written as text with at most one decimal to row 0 of column 7.
        /// </summary>
        private void ChangeClapFilterFreq ()
        {
            double FilterFreq = 0;

            if (SynthEnabled)
            {
                FilterFreq = tbClapFilterFreq.Value / MarkTreeMinFreq * 1900 + MarkTreeMinFreq;
                SetWaveCombinerData (0, 7, FilterFreq.ToString ("0.#", CultureInfo.InvariantCulture));
            }
        }
        private void ChangeClapFilterRes ()
        {
            if (SynthEnabled)
                SetWaveCombinerData (3, 7, tbClapFilterRes.Value.ToString ());
        }
        /// <summary>
        /// Uses the same halving and +0.1 rounding as ChangeChordReverb, so any positive slider
        /// value turns reverb on and 0 turns it off.
        /// </summary>
        private void ChangeClapReverb ()
        {
            int ReverbLevel = 0;

            if (SynthEnabled)
            {
                ReverbLevel = (int)Math.Round (tbClapReverb.Value / 2d + 0.1);
                Data.ReverbDryWet = ReverbLevel;
                Data.UseReverb = ReverbLevel > 0;
            }
        }
        private void ChangeClapVolume ()
        {
            int ClapVolume = 0;

            if (SynthEnabled)
            {
                ClapVolume = tbClapVolume.Value;
                Data.SampleWaveform.MaxLevel = ClapVolume;
            }
        }
        /// <summary>
        /// Rebuilds the volume envelope: the level rises from 0 to 1000 over T1, then falls to 0
        /// over T2, which comes from the decay slider, and stages 3 and 4 copy stage 2. It also
        /// resets EnvelopeCurve to 1, so ChangeCowbellDecayCurve must run after this method for a
        /// chosen curve to stick.
        /// </summary>
        private void ChangeCowbellDecay ()
        {
            if (!SynthEnabled)
                return;

            Data.Vol_EG.EnvelopeCurve = 1;
            Data.Vol_EG.L0 = 0;
            Data.Vol_EG.T1 = 0;
            Data.Vol_EG.L1 = 1000;
            Data.Vol_EG.T2 = tbCowbellDecay.Value;
            Data.Vol_EG.L2 = 0;
            Data.Vol_EG.T3 = Data.Vol_EG.T2;
            Data.Vol_EG.L3 = Data.Vol_EG.L2;
            Data.Vol_EG.T4 = Data.Vol_EG.T3;
            Data.Vol_EG.L4 = Data.Vol_EG.L3;

            // T1 is assigned twice, first 0 and then 2, and is capped at T2 so the rise never
            // outlasts the decay; a decay slider of 1 gives T1 = 1.
            Data.Vol_EG.T1 = 2;
            if (Data.Vol_EG.T1 > Data.Vol_EG.T2)
                Data.Vol_EG.T1 = Data.Vol_EG.T2;
        }
        private void ChangeCowbellDecayCurve ()
        {
            if (SynthEnabled)
                Data.Vol_EG.EnvelopeCurve = Glob.FixCurveNumber (cbCowbellDecayCurve.SelectedIndex);
        }
        /// <summary>
        /// Chooses a table of partial frequencies from cbCowbell (and, for indexes 4 to 6, from
        /// cbCowbellStroke), shifts them by the pitch slider and writes each into its own column
        /// starting at 1. Level5Index marks the partial shown in lCowbellPitch3, and the label is
        /// updated even when the synth is disabled. A selection with no table leaves the list empty
        /// and Level5Index at -1, so no label or slot changes.
        /// </summary>
        private void ChangeCowbellFrequencies ()
        {
            int Level5Index = 0;
            List<double> Freqs = new List<double>();

            Level5Index = -1;
            Freqs.Clear ();

            switch (cbCowbell.SelectedIndex)
            {
                case 0:
                    Freqs.Add (565);
                    Freqs.Add (1023);
                    Freqs.Add (1442);
                    Freqs.Add (1749);
                    Freqs.Add (1956);
                    Freqs.Add (2278);
                    Freqs.Add (3484);
                    Freqs.Add (4732);
                    Level5Index = 0;
                    break;

                case 1:
                    Freqs.Add (481);
                    Freqs.Add (947);
                    Freqs.Add (1186);
                    Freqs.Add (1350);
                    Freqs.Add (1667);
                    Freqs.Add (2018);
                    Freqs.Add (2754);
                    Freqs.Add (3305);
                    Level5Index = 0;
                    break;

                case 2:
                    Freqs.Add (812);
                    Freqs.Add (538);
                    Freqs.Add (1084);
                    Freqs.Add (1342);
                    Freqs.Add (1620);
                    Freqs.Add (2163);
                    Freqs.Add (2434);
                    Freqs.Add (2700);
                    Level5Index = 0;
                    break;

                case 3:
                    Freqs.Add (540);
                    Freqs.Add (800);
                    Level5Index = 0;
                    break;

                case 4:
                    switch (cbCowbellStroke.SelectedIndex)
                    {
                        case 0:
                            Freqs.Add (473.7);
                            Freqs.Add (818.3);
                            Freqs.Add (947.5);
                            Freqs.Add (1076.7);
                            Freqs.Add (1292);
                            Freqs.Add (1507.3);
                            Freqs.Add (1938);
                            Freqs.Add (2282.5);
                            Freqs.Add (2411.7);
                            Freqs.Add (2540.9);
                            Freqs.Add (2627.1);
                            Freqs.Add (2756.2);
                            Level5Index = 4;
                            break;

                        case 1:
                            Freqs.Add (172.3);
                            Freqs.Add (473.7);
                            Freqs.Add (818.3);
                            Freqs.Add (1076.7);
                            Freqs.Add (1248.9);
                            Freqs.Add (1507.3);
                            Freqs.Add (1938);
                            Freqs.Add (2067.2);
                            Freqs.Add (2196.4);
                            Freqs.Add (2411.7);
                            Freqs.Add (2713.2);
                            Freqs.Add (3143.8);
                            Level5Index = 2;
                            break;
                    }
                    break;

                case 5:
                    switch (cbCowbellStroke.SelectedIndex)
                    {
                        case 0:
                            Freqs.Add (172.3);
                            Freqs.Add (430.7);
                            Freqs.Add (818.3);
                            Freqs.Add (1033.6);
                            Freqs.Add (1205.9);
                            Freqs.Add (1378.1);
                            Freqs.Add (1722.7);
                            Freqs.Add (1981.1);
                            Freqs.Add (2153.3);
                            Freqs.Add (2454.8);
                            Freqs.Add (2756.2);
                            Freqs.Add (3057.7);
                            Level5Index = 1;
                            break;

                        case 1:
                            Freqs.Add (43.1);
                            Freqs.Add (172.3);
                            Freqs.Add (301.5);
                            Freqs.Add (473.7);
                            Freqs.Add (818.3);
                            Freqs.Add (1033.6);
                            Freqs.Add (1162.8);
                            Freqs.Add (1378.1);
                            Freqs.Add (1722.7);
                            Freqs.Add (1981.1);
                            Freqs.Add (2153.3);
                            Freqs.Add (2454.8);
                            Level5Index = 4;
                            break;
                    }
                    break;

                case 6:
                    switch (cbCowbellStroke.SelectedIndex)
                    {
                        case 0:
                            Freqs.Add (43.1);
                            Freqs.Add (258.4);
                            Freqs.Add (473.7);
                            Freqs.Add (947.5);
                            Freqs.Add (1248.9);
                            Freqs.Add (1507.3);
                            Freqs.Add (1722.7);
                            Freqs.Add (1894.9);
                            Freqs.Add (2196.4);
                            Freqs.Add (2454.8);
                            Freqs.Add (2627.1);
                            Freqs.Add (2799.3);
                            Level5Index = 4;
                            break;

                        case 1:
                            Freqs.Add (86.1);
                            Freqs.Add (473.7);
                            Freqs.Add (818.3);
                            Freqs.Add (947.5);
                            Freqs.Add (1076.7);
                            Freqs.Add (1248.9);
                            Freqs.Add (1507.3);
                            Freqs.Add (1722.7);
                            Freqs.Add (1894.9);
                            Freqs.Add (2196.4);
                            Freqs.Add (2497.9);
                            Freqs.Add (2713.2);
                            Level5Index = 5;
                            break;
                    }
                    break;
            }

            // Follows the same pitch rule as the cymbal frequency builders: a positive slider adds
            // Value/MarkTreeMinFreq of each partial, a negative one subtracts half that.
            for (int i = 0; i < Freqs.Count; i++)
            {
                if (tbCowbellPitch.Value > 0)
                    Freqs[i] = Freqs[i] + (Math.Abs (tbCowbellPitch.Value / MarkTreeMinFreq) * Freqs[i]);

                if (tbCowbellPitch.Value < 0)
                    Freqs[i] = Freqs[i] - (Math.Abs (tbCowbellPitch.Value / MarkTreeMinFreq) * Freqs[i] / 2);
            }

            // The label shows up to two decimals; with no pitch shift, cowbell 4, stroke 0 shows
            // index 4 as "1292Hz".
            if (Level5Index >= 0)
                lCowbellPitch3.Text = (Freqs[Level5Index]).ToString ("0.##", CultureInfo.InvariantCulture) + "Hz";

            if (SynthEnabled)
            {
                for (int i = 0; i < Freqs.Count; i++)
                {
                    // Partials up to 5000.1 get 0 in row 31 and a tenfold rounded frequency in row
                    // 0. Higher partials get only 1 in row 31 and keep whatever frequency their
                    // column already held. Columns past the table's length are not written.
                    if (Freqs[i] <= 5000.1)
                    {
                        SetWaveCombinerData (31, (i + 1), 0);
                        SetWaveCombinerData (0, (i + 1), (int)Math.Round (Freqs[i] * 10));
                    }
                    else
                        SetWaveCombinerData (31, (i + 1), 1);
                }
            }
        }
    }
}
