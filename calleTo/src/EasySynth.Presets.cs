using System;
using System.Windows.Forms;

// Presets of the drum tabs. Preset 1 of each tab equals that tab's defaults in EasySynthSettings;
// the other presets are invented, few and plain variations of it, named by their list or button
// texts.

namespace calleTo
{
    public partial class EasySynth : Form
    {
        /// <summary>
        /// Loads snare preset n (1..8): the finer controls are reset to the defaults first, then
        /// the preset sets the main ones. Any other n applies only the reset.
        /// </summary>
        private void SnareDrumPreset(int n)
        {
            // Volume, sweep depth, sweep time, pitch, decay, noise, noise tone, noise decay, click,
            // distortion and reverb per preset.
            int[,] p = new int[,] {
                { 60, 400, 40, -432, 250, 350, 50, 250, 250, 0, 7 },
                { 60, 300, 40, -400, 200, 500, 60, 200, 300, 0, 10 },
                { 60, 500, 30, 200, 150, 400, 70, 150, 400, 0, 5 },
                { 70, 400, 60, -682, 350, 300, 40, 400, 150, 0, 15 },
                { 60, 200, 40, -240, 250, 600, 80, 300, 200, 10, 7 },
                { 50, 600, 20, -25, 120, 450, 90, 120, 500, 0, 0 },
                { 70, 400, 40, -432, 300, 700, 50, 500, 100, 0, 30 },
                { 60, 300, 50, -135, 250, 350, 50, 250, 250, 40, 7 } };

            this.tbSnareDrumTone.Value = 0;
            this.tbSnareDrumOvertoneLevel.Value = 200;
            this.tbSnareDrumNoiseResonance.Value = 0;
            this.cbSnareDrumNoiseFilterType.SelectedIndex = 0;
            this.cbSnareDrumWaveform.SelectedIndex = 0;
            this.cbSnareDrumTuning.SelectedIndex = 0;
            this.cbSnareDrumSweepCurve.SelectedIndex = 1;
            this.cbSnareDrumDecayCurve.SelectedIndex = 1;
            this.cbSnareDrumNoiseDecayCurve.SelectedIndex = 1;
            if (n >= 1 && n <= 8)
            {
                this.tbSnareDrumVolume.Value = p[n - 1, 0];
                this.tbSnareDrumSweepDepth.Value = p[n - 1, 1];
                this.tbSnareDrumSweepTime.Value = p[n - 1, 2];
                this.tbSnareDrumPitch.Value = p[n - 1, 3];
                this.tbSnareDrumDecay.Value = p[n - 1, 4];
                this.tbSnareDrumNoise.Value = p[n - 1, 5];
                this.tbSnareDrumNoiseTone.Value = p[n - 1, 6];
                this.tbSnareDrumNoiseDecay.Value = p[n - 1, 7];
                this.tbSnareDrumClick.Value = p[n - 1, 8];
                this.tbSnareDrumDistortion.Value = p[n - 1, 9];
                this.tbSnareDrumReverb.Value = p[n - 1, 10];
            }
            switch (n)
            {
                case 3:
                    this.cbSnareDrumTuning.SelectedIndex = 2;
                    this.tbSnareDrumTone.Value = 200;
                    break;
                case 6:
                    this.cbSnareDrumNoiseFilterType.SelectedIndex = 1;
                    break;
                case 8:
                    this.cbSnareDrumWaveform.SelectedIndex = 1;
                    break;
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Loads toms preset n (1..10). Presets 1 to 6 are the three toms at note-menu pitches;
        /// 7 to 10 change the character (osc 2 heard, noise, long decay, distortion).
        /// </summary>
        private void TomsPreset(int n)
        {
            // Tom, osc 1 pitch, osc 1 decay, sweep depth, sweep time per preset.
            int[,] p = new int[,] {
                { 0, 0, 450, 40, 25 },
                { 1, -318, 500, 40, 25 },
                { 2, -665, 600, 40, 30 },
                { 0, 200, 300, 30, 20 },
                { 1, -218, 450, 35, 25 },
                { 2, -502, 550, 35, 30 },
                { 0, -112, 450, 25, 25 },
                { 1, -318, 400, 40, 25 },
                { 2, -586, 800, 40, 50 },
                { 0, 0, 450, 40, 25 } };

            this.tbTomsVolume.Value = 50;
            this.cbTomsSweepCurve.SelectedIndex = 3;
            this.tbTomsClick.Value = 20;
            this.tbTomsDistortion.Value = 10;
            this.tbTomsNoise.Value = 0;
            this.tbTomsNoiseTone.Value = 50;
            this.tbTomsNoiseDecay.Value = 400;
            this.tbTomsNoiseResonance.Value = 0;
            this.tbTomsFreq2.Value = 0;
            this.tbTomsFreq2Level.Value = 100;
            this.tbTomsFreq2Feedback.Value = 0;
            this.tbTomsFreq2Decay.Value = 400;
            this.cbTomsModulator.Checked = true;
            this.cbTomsUseDecayForModulator.Checked = false;
            this.cbTomsSweepInfluencesNoiseTone.Checked = false;
            this.cbTomsWaveform.SelectedIndex = 0;
            if (n >= 1 && n <= 10)
            {
                this.cbToms.SelectedIndex = p[n - 1, 0];
                this.tbTomsFreq1.Value = p[n - 1, 1];
                this.tbTomsDecay.Value = p[n - 1, 2];
                this.tbTomsSweepDepth.Value = p[n - 1, 3];
                this.tbTomsSweepTime.Value = p[n - 1, 4];
            }
            switch (n)
            {
                case 7:
                    this.cbTomsModulator.Checked = false;
                    this.tbTomsFreq2.Value = 500;
                    this.tbTomsFreq2Level.Value = 50;
                    this.cbTomsWaveform.SelectedIndex = 1;
                    break;
                case 8:
                    this.tbTomsNoise.Value = 30;
                    this.tbTomsNoiseTone.Value = 40;
                    this.tbTomsNoiseDecay.Value = 200;
                    this.cbTomsSweepInfluencesNoiseTone.Checked = true;
                    break;
                case 9:
                    this.tbTomsFreq2Decay.Value = 700;
                    this.cbTomsUseDecayForModulator.Checked = true;
                    break;
                case 10:
                    this.tbTomsDistortion.Value = 40;
                    this.tbTomsClick.Value = 50;
                    this.tbTomsFreq2Feedback.Value = 30;
                    break;
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Loads cymbals 1 preset n (1..6: HH, OH, RC, CC1, CC2, SC). The modulator grid and the
        /// filters are reset to the defaults first.
        /// </summary>
        private void CymbalsPreset(int n)
        {
            // Cymbal, volume, metal 1 decay, metal 1 level, metal 1 pitch, metal 2 level, noise
            // decay, noise level per preset.
            int[,] p = new int[,] {
                { 0, 80, 400, 60, 0, 0, 400, 100 },
                { 1, 80, 800, 60, 0, 0, 800, 100 },
                { 2, 70, 700, 70, -20, 40, 500, 50 },
                { 2, 80, 900, 60, 0, 20, 900, 100 },
                { 2, 80, 900, 60, 20, 20, 1000, 100 },
                { 2, 80, 500, 60, 40, 0, 500, 100 } };

            SetCymbalsMetal1ModulatorsData(0, Conversions.IntToStr1000(2820), Conversions.IntToStr1000(1570), Conversions.IntToStr1000(1730));
            SetCymbalsMetal1ModulatorsData(1, Conversions.IntToStr10(780), Conversions.IntToStr10(850), Conversions.IntToStr10(550));
            SetCymbalsMetal1ModulatorsData(2, Conversions.IntToYesNo(1), Conversions.IntToYesNo(1), Conversions.IntToYesNo(1));
            SetCymbalsMetal1ModulatorsData(3, Conversions.IntToStr10(1000), Conversions.IntToStr10(1000), Conversions.IntToStr10(1000));
            this.cbCymbalsMetal1UseDecayCarrier.Checked = true;
            this.cbCymbalsMetal1UseSquareWaves.Checked = false;
            this.tbCymbalsMetal1FilterFreq.Value = 950;
            this.tbCymbalsMetal1FilterResonance.Value = 0;
            this.cbCymbalsMetal1FilterType.SelectedIndex = 2;
            this.tbCymbalsMetal2Decay.Value = 400;
            this.tbCymbalsMetal2Pitch.Value = 500;
            this.cbCymbalsMetal2Ratio.SelectedIndex = 0;
            this.cbCymbalsNoiseFilterEnvelope.SelectedIndex = 2;
            this.tbCymbalsNoiseFilterEnvelopeDepth.Value = 1000;
            this.tbCymbalsNoiseFilterFreq.Value = 500;
            this.tbCymbalsNoiseFilterResonance.Value = 0;
            this.cbCymbalsNoiseFilterType.SelectedIndex = 0;
            if (n >= 1 && n <= 6)
            {
                this.cbCymbals.SelectedIndex = p[n - 1, 0];
                this.tbCymbalsVolume.Value = p[n - 1, 1];
                this.tbCymbalsMetal1Decay.Value = p[n - 1, 2];
                this.tbCymbalsMetal1Level.Value = p[n - 1, 3];
                this.tbCymbalsMetal1Pitch.Value = p[n - 1, 4];
                this.tbCymbalsMetal2Level.Value = p[n - 1, 5];
                this.tbCymbalsNoiseDecay.Value = p[n - 1, 6];
                this.tbCymbalsNoiseLevel.Value = p[n - 1, 7];
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Loads cymbals 2 preset n (1..6: the buttons Closed hi-hat, Open hi-hat, Ride cymbal,
        /// Crash cymbal 1, Crash cymbal 2, Splash cymbal). Ratios, levels and decays of the grid
        /// are reset to the defaults.
        /// </summary>
        private void Cymbals2Preset(int n)
        {
            // Cymbal, metal decay, noise decay, noise percent, metal pitch, filter frequency,
            // more reverb per preset.
            int[,] p = new int[,] {
                { 0, 700, 700, 50, 0, 680, 0 },
                { 1, 800, 800, 50, 0, 680, 0 },
                { 2, 900, 600, 20, -20, 400, 1 },
                { 2, 1000, 1000, 60, 0, 680, 1 },
                { 2, 1000, 1000, 60, 20, 600, 1 },
                { 2, 500, 500, 50, 50, 800, 1 } };

            this.tbCymbals2Volume.Value = 100;
            this.tbCymbals2FilterResonance.Value = 800;
            this.cbCymbals2FilterType.SelectedIndex = 0;
            this.cbCymbals2MetalCurve.SelectedIndex = 2;
            this.cbCymbals2NoiseCurve.SelectedIndex = 2;
            this.tbCymbals2Folding.Text = "0";
            this.cbCymbals2Waveform.SelectedIndex = 0;
            for (int i = 0; i < 6; i++)
            {
                dgvCymbals2Metal.Rows[0].Cells[i].Value = Cymbals2Ratios[0][i];
                dgvCymbals2Metal.Rows[1].Cells[i].Value = "100";
                dgvCymbals2Metal.Rows[2].Cells[i].Value = "100";
            }
            if (n >= 1 && n <= 6)
            {
                this.cbCymbals2.SelectedIndex = p[n - 1, 0];
                this.tbCymbals2MetalDecay.Value = p[n - 1, 1];
                this.tbCymbals2NoiseDecay.Value = p[n - 1, 2];
                this.tbCymbals2NoisePercent.Value = p[n - 1, 3];
                this.tbCymbals2MetalPitch.Value = p[n - 1, 4];
                this.tbCymbals2FilterFreq.Value = p[n - 1, 5];
                this.cbCymbals2MoreReverb.Checked = (p[n - 1, 6] == 1);
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Ratio sets of the cymbals 2 grid: set 1 is the default, set 2 the ratios of the six
        /// square waves of a classic drum machine hi-hat, set 3 steps of 0.5 and set 4 quarter
        /// octaves.
        /// </summary>
        private static readonly string[][] Cymbals2Ratios = new string[][] {
            new string[] { "1", "1.211", "1.342", "1.653", "1.952", "2.152" },
            new string[] { "1", "1.483", "1.8", "2.546", "2.63", "3.897" },
            new string[] { "1", "1.5", "2", "2.5", "3", "3.5" },
            new string[] { "1", "1.189", "1.414", "1.682", "2", "2.378" } };

        /// <summary>
        /// Fills the ratio row of the cymbals 2 grid with set n (1..4, the "Ratios n" buttons).
        /// </summary>
        private void Cymbals2RatioPreset(int n)
        {
            if (n >= 1 && n <= Cymbals2Ratios.Length)
            {
                for (int i = 0; i < 6; i++)
                    dgvCymbals2Metal.Rows[0].Cells[i].Value = Cymbals2Ratios[n - 1][i];
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Set 1 ("Level=100") puts 100 into all six level cells of the cymbals 2 grid.
        /// </summary>
        private void Cymbals2LevelPreset(int n)
        {
            if (n == 1)
            {
                for (int i = 0; i < 6; i++)
                    dgvCymbals2Metal.Rows[1].Cells[i].Value = "100";
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Set 1 ("Decay=100") puts 100 into all six decay cells of the cymbals 2 grid.
        /// </summary>
        private void Cymbals2DecayPreset(int n)
        {
            if (n == 1)
            {
                for (int i = 0; i < 6; i++)
                    dgvCymbals2Metal.Rows[2].Cells[i].Value = "100";
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Loads preset n (1..8) of the category chosen in cbMetallicPercussionPresets
        /// (Metallic, Cymbals, Other). Per preset: the four partial sliders (0 = partial off),
        /// decay, noise, filter 1 cutoff and whether the filters follow the decay.
        /// </summary>
        private void MetallicPercussionPreset(int n)
        {
            int c = Math.Max(0, cbMetallicPercussionPresets.SelectedIndex);
            int[][,] p = new int[][,] {
                new int[,] {
                    { 4492, 2888, 0, 0, 400, 0, 4555, 0 },
                    { 3000, 4150, 0, 0, 500, 0, 6000, 0 },
                    { 1500, 2660, 4100, 0, 600, 0, 5000, 0 },
                    { 5600, 7400, 0, 0, 250, 0, 8000, 0 },
                    { 2200, 3100, 5500, 6900, 700, 0, 7000, 1 },
                    { 900, 2500, 0, 0, 800, 0, 3000, 1 },
                    { 6500, 8800, 9700, 0, 300, 10, 10010, 0 },
                    { 1200, 1900, 3400, 4800, 500, 0, 5000, 1 } },
                new int[,] {
                    { 6100, 7600, 8700, 9400, 300, 40, 8000, 0 },
                    { 6100, 7600, 8700, 9400, 800, 40, 8000, 0 },
                    { 5200, 6700, 8300, 0, 900, 20, 6000, 1 },
                    { 7000, 8100, 9300, 9900, 1000, 60, 9000, 1 },
                    { 5800, 7200, 9000, 0, 600, 50, 10010, 0 },
                    { 4800, 6300, 7900, 9100, 700, 30, 7000, 1 },
                    { 7500, 8500, 9500, 0, 200, 50, 10010, 0 },
                    { 6600, 8000, 0, 0, 500, 70, 9000, 0 } },
                new int[,] {
                    { 300, 1000, 0, 0, 150, 0, 3000, 0 },
                    { 500, 1400, 2600, 0, 200, 10, 4000, 0 },
                    { 150, 600, 0, 0, 100, 20, 2000, 1 },
                    { 800, 2000, 3300, 0, 300, 0, 5000, 1 },
                    { 1100, 0, 0, 0, 600, 0, 3000, 0 },
                    { 200, 450, 900, 1800, 400, 0, 2500, 1 },
                    { 2500, 0, 0, 0, 100, 50, 6000, 0 },
                    { 400, 700, 1300, 0, 250, 30, 3500, 1 } } };
            TrackBar[] freqs = new TrackBar[] { tbMetallicPercussionFreq1, tbMetallicPercussionFreq2, tbMetallicPercussionFreq3, tbMetallicPercussionFreq4 };
            CheckBox[] active = new CheckBox[] { cbMetallicPercussionFreq1, cbMetallicPercussionFreq2, cbMetallicPercussionFreq3, cbMetallicPercussionFreq4 };

            c = Math.Min(c, p.Length - 1);
            this.tbMetallicPercussionVolume.Value = 70;
            this.cbMetallicPercussionDecayCurve.SelectedIndex = 1;
            this.cbMetallicPercussionFilter1.Checked = true;
            this.cbMetallicPercussionFilter1Type.SelectedIndex = 0;
            this.tbMetallicPercussionFilter1Res.Value = 0;
            this.cbMetallicPercussionFilter2.Checked = false;
            this.cbMetallicPercussionFilter2Type.SelectedIndex = 1;
            this.tbMetallicPercussionFilter2Cutoff.Value = 2000;
            this.tbMetallicPercussionFilter2Res.Value = 0;
            if (n >= 1 && n <= 8)
            {
                for (int i = 0; i < 4; i++)
                {
                    active[i].Checked = (p[c][n - 1, i] > 0);
                    freqs[i].Value = p[c][n - 1, i];
                }
                this.tbMetallicPercussionDecay.Value = p[c][n - 1, 4];
                this.tbMetallicPercussionNoise.Value = p[c][n - 1, 5];
                this.tbMetallicPercussionFilter1Cutoff.Value = p[c][n - 1, 6];
                this.cbMetallicPercussionDecayFilters.Checked = (p[c][n - 1, 7] == 1);
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// The preset buttons show the first letter of the chosen category with their number,
        /// e.g. "C3" for preset 3 of Cymbals, so it is clear which set they load.
        /// </summary>
        private void UpdateMetallicPercussionPresets()
        {
            Button[] buttons = new Button[] { btMetallicPercussionPreset1, btMetallicPercussionPreset2, btMetallicPercussionPreset3, btMetallicPercussionPreset4,
                btMetallicPercussionPreset5, btMetallicPercussionPreset6, btMetallicPercussionPreset7, btMetallicPercussionPreset8 };
            string prefix = (cbMetallicPercussionPresets.SelectedIndex >= 0) ? cbMetallicPercussionPresets.Text.Substring(0, 1) : "";

            for (int i = 0; i < buttons.Length; i++)
                buttons[i].Text = prefix + (i + 1).ToString();
        }

        /// <summary>
        /// Loads clap preset n (1..7).
        /// </summary>
        private void ClapPreset(int n)
        {
            // Clap curve, repetitions, decay, filter type, filter frequency, filter resonance,
            // distortion, reverb, volume per preset.
            int[,] p = new int[,] {
                { 0, 3, 50, 0, 50, 0, 0, 36, 70 },
                { 1, 3, 40, 0, 60, 10, 0, 30, 70 },
                { 2, 2, 30, 1, 40, 20, 0, 20, 70 },
                { 0, 5, 70, 0, 50, 0, 0, 50, 60 },
                { 7, 3, 50, 1, 30, 30, 10, 36, 70 },
                { 8, 4, 60, 0, 70, 0, 0, 40, 70 },
                { 9, 7, 80, 0, 50, 0, 20, 60, 60 } };

            this.cbClapDecayCurve.SelectedIndex = 1;
            if (n >= 1 && n <= 7)
            {
                this.cbClapClapCurve.SelectedIndex = p[n - 1, 0];
                this.cbClapRepetitions.SelectedIndex = p[n - 1, 1];
                this.tbClapDecay.Value = p[n - 1, 2];
                this.cbClapFilterType.SelectedIndex = p[n - 1, 3];
                this.tbClapFilterFreq.Value = p[n - 1, 4];
                this.tbClapFilterRes.Value = p[n - 1, 5];
                this.tbClapDistortion.Value = p[n - 1, 6];
                this.tbClapReverb.Value = p[n - 1, 7];
                this.tbClapVolume.Value = p[n - 1, 8];
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Loads cowbell preset n (1..10): presets 1 to 4 are cowbells 1 to 4, presets 5 to 10
        /// cowbells 5 to 7 struck at the mouth (M) or the body (B). The rest is the default
        /// cowbell.
        /// </summary>
        private void CowbellPreset(int n)
        {
            this.tbCowbellVolume.Value = 90;
            this.tbCowbellDecay.Value = 370;
            this.cbCowbellDecayCurve.SelectedIndex = 1;
            this.tbCowbellPitch.Value = 0;
            this.cbCowbellWaveform.SelectedIndex = 0;
            if (n >= 1 && n <= 10)
            {
                if (n <= 4)
                {
                    this.cbCowbellStroke.SelectedIndex = 0;
                    this.cbCowbell.SelectedIndex = n - 1;
                }
                else
                {
                    this.cbCowbellStroke.SelectedIndex = (n - 5) % 2;
                    this.cbCowbell.SelectedIndex = 4 + (n - 5) / 2;
                }
                // The cowbell change sets the mix to 50 itself, but only when the cowbell
                // changes.
                this.tbCowbellMixOsc.Value = 50;
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Loads mark tree preset n (1..4): 1 the default mark tree, 2 slow wind chimes in a
        /// major scale, 3 a fast bell tree up and down with collisions, 4 a short run of six
        /// chimes.
        /// </summary>
        private void MarkTreePreset(int n)
        {
            // Mark tree, scale, glissando, number of chimes (index), duration, speed change,
            // volume change, collisions, decay, reverb, pitch per preset.
            int[,] p = new int[,] {
                { 0, 0, 1, 11, 40, 0, 0, 0, 80, 20, 0 },
                { 1, 1, 1, 11, 80, -50, -30, 0, 100, 40, -20 },
                { 2, 0, 2, 11, 25, 60, 30, 40, 60, 20, 20 },
                { 0, 3, 0, 5, 20, 0, 0, 10, 50, 10, 40 } };

            this.tbMarkTreeVolume.Value = 60;
            this.tbMarkTreeAttack.Value = 20;
            this.cbMarkTreeCurve.SelectedIndex = 0;
            this.cbMarkTreeStart.SelectedIndex = 0;
            this.cbMarkTreeWaveform.SelectedIndex = 0;
            this.cbMarkTreeUseFrequencies.Checked = false;
            this.tbMarkTreeOvertoneLevel.Value = 100;
            this.tbMarkTreeOvertoneRatio.Value = 2760;
            this.tbMarkTreeOvertoneDecay.Value = 100;
            if (n >= 1 && n <= 4)
            {
                this.cbMarkTree.SelectedIndex = p[n - 1, 0];
                this.cbMarkTreeScale.SelectedIndex = p[n - 1, 1];
                this.cbMarkTreeGlissando.SelectedIndex = p[n - 1, 2];
                this.cbMarkTreeNumberOfChimes.SelectedIndex = p[n - 1, 3];
                this.tbMarkTreeDuration.Value = p[n - 1, 4];
                this.tbMarkTreeSpeedChange.Value = p[n - 1, 5];
                this.tbMarkTreeVolumeChange.Value = p[n - 1, 6];
                this.tbMarkTreeCollisions.Value = p[n - 1, 7];
                this.tbMarkTreeDecay.Value = p[n - 1, 8];
                this.tbMarkTreeReverb.Value = p[n - 1, 9];
                this.tbMarkTreePitch.Value = p[n - 1, 10];
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Loads chord preset n (1..6): the default C major chord, then other chords, voicings,
        /// strums, rhythms and sounds.
        /// </summary>
        private void ChordPreset(int n)
        {
            // Note, octave (index), type, position, pattern, rhythm, sound, attack, decay, reverb
            // per preset.
            int[,] p = new int[,] {
                { 0, 1, 0, 2, 0, 0, 0, 3, 700, 25 },
                { 9, 1, 1, 0, 0, 0, 1, 5, 800, 30 },
                { 7, 1, 2, 1, 1, 1, 0, 10, 600, 20 },
                { 5, 2, 3, 0, 0, 5, 1, 20, 700, 25 },
                { 2, 1, 8, 0, 2, 0, 2, 0, 900, 40 },
                { 4, 2, 4, 1, 0, 11, 3, 15, 500, 15 } };

            this.tbChordVolume.Value = 75;
            this.cbChordBass.SelectedIndex = 0;
            this.cbChordOmit.SelectedIndex = 0;
            if (n >= 1 && n <= 6)
            {
                this.cbChordNote.SelectedIndex = p[n - 1, 0];
                this.cbChordOctave.SelectedIndex = p[n - 1, 1];
                this.lbChordType.SelectedIndex = p[n - 1, 2];
                this.cbChordPosition.SelectedIndex = p[n - 1, 3];
                this.cbChordPattern.SelectedIndex = p[n - 1, 4];
                this.cbChordRhythm.SelectedIndex = p[n - 1, 5];
                this.cbChordSound.SelectedIndex = p[n - 1, 6];
                this.tbChordAttack.Value = p[n - 1, 7];
                this.tbChordDecay.Value = p[n - 1, 8];
                this.tbChordReverb.Value = p[n - 1, 9];
            }
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }
    }
}
