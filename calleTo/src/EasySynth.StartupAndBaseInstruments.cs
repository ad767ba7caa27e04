using System;
using System.Windows.Forms;

// Start-up of the easy drum synthesizer, the base wave-combiner instrument of each drum tab and the
// writes into its oscillators

namespace calleTo
{
    public partial class EasySynth : Form
    {
        /// <summary>
        /// Set while the stored settings are put into the controls at start-up, so the tab change
        /// that the load makes does not build a drum from half-loaded controls.
        /// </summary>
        private bool IgnoreInitEasyDrumSynthesizer = false;

        /// <summary>
        /// Fills the lists that need code, puts the stored settings into the controls, builds the
        /// drum of the selected tab and makes the test sound that btPlay replaces.
        /// </summary>
        private void EasySynth_Shown(object sender, EventArgs e)
        {
            ShowHint("");
            InitComboBoxes();
            InitCymbalsMetal1Modulators();
            InitCymbals2Metal();

            // The category names exist only after Categories.Init, which the program runs at
            // start; this covers the dialog opened before that.
            if (Categories.Category.Count == 0)
            {
                Categories.Init();
            }
            cbExtraCategory.Items.Clear();
            foreach (string name in Categories.CategoryNames)
            {
                cbExtraCategory.Items.Add(name);
            }

            IgnoreInitEasyDrumSynthesizer = true;
            EasySynthLoad(Data.EasySynth, 0);
            IgnoreInitEasyDrumSynthesizer = false;
            if (cbExtraCategory.Items.Count > 0)
            {
                cbExtraCategory.SelectedIndex = 0;
            }
            // The modulator slider follows the grid's selected cell, and the preset buttons show
            // their category, from the start.
            dgvCymbalsMetal1Modulators.CurrentCell = dgvCymbalsMetal1Modulators.Rows[cm1mRatio].Cells[0];
            UpdateCymbalMetal1ModulatorValuesSlider();
            cbMetallicPercussionPresets.SelectedIndex = 0;

            InitEasyDrumSynthesizer();

            Instrument.CopyToSoundSettings(Data, ref soundSettings);
            TestSound = new Sound(soundSettings);
        }

        /// <summary>
        /// Replaces Data with the base instrument of the selected tab and pushes every control of
        /// that tab into it. An instrument that came from FormInstrument (NewInstrument false) is
        /// replaced only after the user agrees; until then the synthesizer stays off, and OK keeps
        /// the caller's instrument. The Extra sounds tab has no drum to build: a new instrument
        /// just enables the synthesizer there, so a loaded .eis file may replace it.
        /// </summary>
        private void InitEasyDrumSynthesizer()
        {
            if (IgnoreInitEasyDrumSynthesizer)
                return;

            if (tcEasyDrumSynthesizer.SelectedIndex == 10)
            {
                if (NewInstrument)
                    SynthEnabled = true;
                return;
            }

            if (!SynthEnabled && !NewInstrument)
            {
                if (MessageBox.Show("Enable the Easy drum synthesizer? The instrument is then replaced by the drum made here.", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }
            SynthEnabled = true;

            switch (tcEasyDrumSynthesizer.SelectedIndex)
            {
                case 0:
                    InitBassDrum();
                    break;
                case 1:
                    InitSnareDrum();
                    break;
                case 2:
                    InitToms();
                    break;
                case 3:
                    InitCymbals();
                    break;
                case 4:
                    InitCymbals2();
                    break;
                case 5:
                    InitMetallicPercussion();
                    break;
                case 6:
                    InitClap();
                    break;
                case 7:
                    InitCowbell();
                    break;
                case 8:
                    InitMarkTree();
                    break;
                case 9:
                    InitChord();
                    break;
            }
        }

        #region "Base instruments"

        // The base instruments are an invented, plain layout: every drum uses the free matrix of
        // the wave combiner (algorithm 26, WaveCombinerMatrix[destination, source] with row 12 as
        // the output level), its oscillators at the numbers the Change* methods of its tab write.
        // Oscillators a drum does not use stay muted.

        /// <summary>
        /// Resets Data to a wave-combiner instrument with all 12 oscillators muted and the volume
        /// envelope open. Instrument.InitSettings also replaces the easy-synth settings, so they
        /// are kept across it.
        /// </summary>
        private void InitWaveCombiner(string name, int duration)
        {
            EasySynthSettings settings = Data.EasySynth;

            Instrument.InitSettings(ref Data, 0);
            Data.EasySynth = settings;
            Data.Name = name;
            Data.SampleWaveform.UseWaveform = true;
            Data.SampleWaveform.Osc2Waveform = WaveformSettings.wWaveCombiner;
            Data.SampleWaveform.Osc1Osc2Perc = 100;
            Data.SampleWaveform.WaveCombinerAlgorithm = 26;
            Data.SampleWaveform.Duration = duration;

            Data.Vol_EG.L0 = 1000;
            Data.Vol_EG.T1 = 0;
            Data.Vol_EG.L1 = 1000;
            Data.Vol_EG.T2 = 1000;
            Data.Vol_EG.L2 = 1000;
            Data.Vol_EG.T3 = 1000;
            Data.Vol_EG.L3 = 1000;
            Data.Vol_EG.T4 = 1000;
            Data.Vol_EG.L4 = 1000;

            for (int osc = 1; osc <= WaveformSettings.MaxWaveCombinerOscillators; osc++)
            {
                SetWaveCombinerData(Constants.wcpMute, osc, 1);
            }
        }

        /// <summary>
        /// Unmutes osc with the given waveform and sends it to the output at full level.
        /// </summary>
        private void SetCarrier(int osc, int waveform)
        {
            SetWaveCombinerData(Constants.wcpMute, osc, 0);
            SetWaveCombinerData(Constants.wcpWaveform, osc, waveform);
            Data.SampleWaveform.WaveCombinerMatrix[12, osc - 1] = 100;
        }

        /// <summary>
        /// Unmutes osc as a modulator of each target oscillator; it does not reach the output. The
        /// kind (a Conversions modulation name) is written to the targets, as the wave combiner
        /// takes it from the oscillator being modulated.
        /// </summary>
        private void SetModulator(int osc, int waveform, string modulation, params int[] targets)
        {
            SetWaveCombinerData(Constants.wcpMute, osc, 0);
            SetWaveCombinerData(Constants.wcpWaveform, osc, waveform);
            foreach (int target in targets)
            {
                SetWaveCombinerData(Constants.wcpModulation, target, modulation);
                Data.SampleWaveform.WaveCombinerMatrix[target - 1, osc - 1] = 100;
            }
        }

        /// <summary>
        /// Unmutes osc as the sweep of the targets' frequency: a sine at 0.1 Hz started at its
        /// peak (phase 250 of 1000), which stays about +1 over a drum's length, so the sweep is the
        /// oscillator's own envelope (its level falling to 0 over the sweep time).
        /// </summary>
        private void SetSweep(int osc, params int[] targets)
        {
            SetModulator(osc, WaveformSettings.wcwSine, "Frequency", targets);
            SetWaveCombinerData(Constants.wcpFrequency, osc, 1);
            SetWaveCombinerData(Constants.wcpPhase, osc, 250);
        }

        /// <summary>
        /// Osc 1 sweeps the pitch of the carriers 5 and 9; osc 5 is the tone, osc 9 the body, whose
        /// phase distortion (command 3 "PD") the waveform slider drives. The PD curve is curve 63,
        /// the exponential that parameter 2 bends, so slider 0 keeps a plain sine. Phase distortion
        /// works only in wave mode 1.
        /// </summary>
        private void InitBassDrum()
        {
            InitWaveCombiner("Bass drum", 1000);
            Data.SampleWaveform.WaveMode = 1;
            SetSweep(1, 5, 9);
            SetCarrier(5, WaveformSettings.wcwTriangle);
            SetCarrier(9, WaveformSettings.wcwSine);
            SetWaveCombinerData(Constants.wcpCommand3, 9, "PD");
            SetWaveCombinerData(Constants.wcpCommand3Parameter1, 9, 630);

            ChangeBassDrumVolume();
            ChangeBassDrumSweepDepth();
            ChangeBassDrumSweepTime();
            ChangeBassDrumSweepCurve();
            ChangeBassDrumFrequencies();
            ChangeBassDrumEnvelope(2);
            ChangeBassDrumDecayCurve();
            ChangeBassDrumDistortion();
            ChangeBassDrumClick();
            ChangeBassDrumTone();
            ChangeBassDrumWaveform();
        }

        /// <summary>
        /// Osc 1 sweeps the tone (5), body (9) and overtone (10) carriers; osc 12 is the filtered
        /// noise.
        /// </summary>
        private void InitSnareDrum()
        {
            InitWaveCombiner("Snare drum", 1000);
            SetSweep(1, 5, 9, 10);
            SetCarrier(5, WaveformSettings.wcwTriangle);
            SetCarrier(9, WaveformSettings.wcwSine);
            SetCarrier(10, WaveformSettings.wcwSine);
            SetCarrier(12, WaveformSettings.wcwNoiseAndBPF);

            ChangeSnareDrumVolume();
            ChangeSnareDrumSweepDepth();
            ChangeSnareDrumSweepTime();
            ChangeSnareDrumSweepCurve();
            ChangeSnareDrumFrequencies();
            ChangeSnareDrumWaveform();
            ChangeSnareDrumTone();
            ChangeSnareDrumOvertoneLevel();
            ChangeSnareDrumDecay();
            ChangeSnareDrumDecayCurve();
            ChangeSnareDrumNoiseFilterType();
            ChangeSnareDrumNoise();
            ChangeSnareDrumNoiseTone();
            ChangeSnareDrumNoiseDecay();
            ChangeSnareDrumNoiseDecayCurve();
            ChangeSnareDrumNoiseResonance();
            ChangeSnareDrumClick();
            ChangeSnareDrumDistortion();
            ChangeSnareDrumReverb();
        }

        /// <summary>
        /// Osc 1 sweeps the carrier osc 5; osc 2 (routed by ChangeTomsModulation) modulates osc 5
        /// or sounds itself; osc 12 is the filtered noise, whose filter the sweep moves when told to.
        /// </summary>
        private void InitToms()
        {
            InitWaveCombiner("Tom 1", 1000);
            SetSweep(1, 5);
            SetModulator(2, WaveformSettings.wcwSine, "Frequency");
            SetCarrier(5, WaveformSettings.wcwSine);
            SetCarrier(12, WaveformSettings.wcwNoiseAndBPF);
            SetWaveCombinerData(Constants.wcpModulation, 12, "Frequency");

            ChangeTomsInstrument();
            ChangeTomsVolume();
            ChangeTomsSweepDepth();
            ChangeTomsSweepTime();
            ChangeTomsSweepCurve();
            ChangeTomsSweepInfluencesNoiseTone();
            ChangeTomsFrequencies();
            ChangeTomsWaveform();
            ChangeTomsModulation();
            ChangeTomsDecay();
            ChangeTomsFreq2Level();
            ChangeTomsFreq2Feedback();
            ChangeTomsFreq2Decay();
            ChangeTomsClick();
            ChangeTomsNoise();
            ChangeTomsNoiseTone();
            ChangeTomsNoiseDecay();
            ChangeTomsNoiseResonance();
            ChangeTomsDistortion();
        }

        /// <summary>
        /// Metal 1: osc 1, 4 and 7 modulate the carrier osc 10, which the combiner filter takes
        /// ("Carrier 10"). Metal 2: osc 8 modulates the carrier osc 11. Noise: osc 12, whose filter
        /// frequency osc 9 moves. The carriers and osc 8 decay to 0 at their decay times.
        /// </summary>
        private void InitCymbals()
        {
            InitWaveCombiner("Closed hi-hat", 100);
            SetModulator(1, WaveformSettings.wcwSine, "Phase", 10);
            SetModulator(4, WaveformSettings.wcwSine, "Phase", 10);
            SetModulator(7, WaveformSettings.wcwSine, "Phase", 10);
            SetModulator(8, WaveformSettings.wcwSine, "Phase", 11);
            SetSweep(9, 12);
            SetCarrier(10, WaveformSettings.wcwSine);
            SetCarrier(11, WaveformSettings.wcwSine);
            SetCarrier(12, WaveformSettings.wcwNoiseAndHPF);
            SetWaveCombinerData(Constants.wcpLevel2, 8, 0);
            SetWaveCombinerData(Constants.wcpLevel2, 10, 0);
            SetWaveCombinerData(Constants.wcpLevel2, 11, 0);
            SetWaveCombinerData(Constants.wcpLevel2, 12, 0);
            Data.SampleWaveform.WaveCombinerFilterCarriers = 11;

            ChangeCymbalsInstrument();
            ChangeCymbalsVolume();
            ChangeCymbalsMetal1Waveforms();
            ChangeCymbalsMetal1Frequencies();
            ChangeCymbalsMetal1ModulatorLevels();
            ChangeCymbalsMetal1Level();
            ChangeCymbalsMetal1Decay();
            ChangeCymbalsMetal1FilterType();
            ChangeCymbalsMetal1FilterFreq();
            ChangeCymbalsMetal1FilterResonance();
            ChangeCymbalsMetal2Tone();
            ChangeCymbalsMetal2Level();
            ChangeCymbalsMetal2Decay();
            ChangeCymbalsNoiseFilterType();
            ChangeCymbalsNoiseFilterFreq();
            ChangeCymbalsNoiseFilterResonance();
            ChangeCymbalsNoiseLevel();
            ChangeCymbalsNoiseDecay();
            ChangeCymbalsNoiseFilterEnvelope();
        }

        /// <summary>
        /// Osc 1 to 6 are the metal carriers and osc 12 the noise, each falling to 0 at its fifth
        /// envelope point; the combiner filter takes the sum. The reverb is on, as the "More
        /// reverb" box only sets its amount.
        /// </summary>
        private void InitCymbals2()
        {
            InitWaveCombiner("Closed hi-hat", 100);
            for (int osc = 1; osc <= 6; osc++)
            {
                SetCarrier(osc, WaveformSettings.wcwSquare);
                SetWaveCombinerData(Constants.wcpLevel5, osc, 0);
            }
            SetCarrier(12, WaveformSettings.wcwWhiteNoise);
            SetWaveCombinerData(Constants.wcpLevel5, 12, 0);
            Data.SampleWaveform.WaveCombinerFilterCarriers = 1;
            Data.UseReverb = true;

            ChangeCymbals2Instrument();
            ChangeCymbals2Volume();
            ChangeCymbals2Reverb();
            ChangeCymbals2Waveforms();
            ChangeCymbals2Folding();
            ChangeCymbals2Frequencies();
            ChangeCymbals2Levels();
            ChangeCymbals2MetalDecay();
            ChangeCymbals2MetalCurve();
            ChangeCymbals2NoiseDecay();
            ChangeCymbals2NoiseCurve();
            ChangeCymbals2FilterType();
            ChangeCymbals2FilterFreq();
            ChangeCymbals2FilterResonance();
        }

        /// <summary>
        /// Osc 1 to 4 are the partials F1 to F4 and osc 12 the noise; the instrument's two filters
        /// run in parallel.
        /// </summary>
        private void InitMetallicPercussion()
        {
            InitWaveCombiner("Metallic percussion", 1000);
            for (int osc = 1; osc <= 4; osc++)
            {
                SetCarrier(osc, WaveformSettings.wcwSine);
            }
            SetCarrier(12, WaveformSettings.wcwWhiteNoise);
            Data.FilterRoutingParallel = true;

            ChangeMetallicPercussionVolume();
            ChangeMetallicPercussionNoise();
            ChangeMetallicPercussionDecay();
            ChangeMetallicPercussionDecayCurve();
            ChangeMetallicPercussionFreq1();
            ChangeMetallicPercussionFreq2();
            ChangeMetallicPercussionFreq3();
            ChangeMetallicPercussionFreq4();
            for (int n = 1; n <= 4; n++)
            {
                ChangeMetallicPercussionMute(n);
            }
            ChangeMetallicPercussionFilter1();
            ChangeMetallicPercussionFilter1Type();
            ChangeMetallicPercussionFilter1Cutoff();
            ChangeMetallicPercussionFilter1Res();
            ChangeMetallicPercussionFilter2();
            ChangeMetallicPercussionFilter2Type();
            ChangeMetallicPercussionFilter2Cutoff();
            ChangeMetallicPercussionFilter2Res();
        }

        /// <summary>
        /// Osc 1 runs once over the sound with the clap pattern as its command 3 and shapes the
        /// volume of the filtered noise osc 7, which falls to 0 over the whole sound.
        /// </summary>
        private void InitClap()
        {
            InitWaveCombiner("Clap", 250);
            SetModulator(1, WaveformSettings.wcwSine, "Volume", 7);
            SetCarrier(7, WaveformSettings.wcwNoiseAndHPF);
            SetWaveCombinerData(Constants.wcpTimeLevel2, 7, 1000);
            SetWaveCombinerData(Constants.wcpLevel2, 7, 0);

            ChangeClapVolume();
            ChangeClapDecay();
            ChangeClapCmd3();
            ChangeClapDecayCurve();
            ChangeClapFilterType();
            ChangeClapFilterFreq();
            ChangeClapFilterRes();
            ChangeClapDistortion();
            ChangeClapReverb();
        }

        /// <summary>
        /// Osc 1 to 12 are the partials; the cowbell's table unmutes the ones it uses.
        /// </summary>
        private void InitCowbell()
        {
            InitWaveCombiner("Cowbell", 1000);
            for (int osc = 1; osc <= 12; osc++)
            {
                SetCarrier(osc, WaveformSettings.wcwSquare);
            }

            ChangeCowbellInstrument();
            ChangeCowbellVolume();
            ChangeCowbellWaveform();
            ChangeCowbellDecay();
            ChangeCowbellDecayCurve();
        }

        /// <summary>
        /// Osc 1 to 12 are the chimes and their overtones, with the strike times in their own
        /// envelopes over a longer sound.
        /// </summary>
        private void InitMarkTree()
        {
            InitWaveCombiner("Mark tree", 4000);
            for (int osc = 1; osc <= 12; osc++)
            {
                SetCarrier(osc, WaveformSettings.wcwSine);
            }

            ChangeMarkTreeInstrument();
            ChangeMarkTreeVolume();
            ChangeMarkWaveform();
            ChangeMarkTreeCurve();
            ChangeMarkTreeFrequencies();
            ChangeMarkTreeEnvelopes();
            ChangeMarkTreeReverb();
        }

        /// <summary>
        /// Osc 1 to 12 are the chord's notes, which ChangeChord sets and unmutes.
        /// </summary>
        private void InitChord()
        {
            InitWaveCombiner("Chord", 2000);
            for (int osc = 1; osc <= 12; osc++)
            {
                SetCarrier(osc, WaveformSettings.wcwSine);
            }

            ChangeChordVolume();
            ChangeChordReverb();
            ChangeChord();
        }

        #endregion

        #region "Wave combiner data"

        /// <summary>
        /// Sets field param (the Constants.wcp* order of WaveCombinerOscillator) of oscillator osc
        /// (1..12) of Data to value, given in the units the oscillator keeps: tenths of a hertz,
        /// levels and times 0..1000, -1 for an unused level. The switches IgnoreLFO and Mute are
        /// on for any value but 0; command 3 gets the number as text.
        /// </summary>
        private void SetWaveCombinerData(int param, int osc, int value)
        {
            WaveCombinerOscillator o = Data.SampleWaveform.WaveCombiner[osc - 1];

            switch (param)
            {
                case 0: o.Frequency = value; break;
                case 1: o.Waveform = (byte)value; break;
                case 2: o.DutyCycle = value; break;
                case 3: o.Phase = value; break;
                case 4: o.Folding = value; break;
                case 5: o.Modulation = (byte)value; break;
                case 6: o.FeedbackLevel = value; break;
                case 7: o.FeedbackFrom = value; break;
                case 8: o.Level1 = value; break;
                case 9: o.TimeLevel2 = value; break;
                case 10: o.Level2 = value; break;
                case 11: o.TimeLevel3 = value; break;
                case 12: o.Level3 = value; break;
                case 13: o.TimeLevel4 = value; break;
                case 14: o.Level4 = value; break;
                case 15: o.TimeLevel5 = value; break;
                case 16: o.Level5 = value; break;
                case 17: o.TimeLevel6 = value; break;
                case 18: o.Level6 = value; break;
                case 19: o.TimeLevel7 = value; break;
                case 20: o.Level7 = value; break;
                case 21: o.EnvelopeCurve = (byte)value; break;
                case 22: o.EnvelopeParam = value; break;
                case 23: o.IgnoreLFO = (value != 0); break;
                case 24: o.Command1 = value; break;
                case 25: o.Command1Parameter = value; break;
                case 26: o.Command2 = value; break;
                case 27: o.Command2Parameter = value; break;
                case 28: o.Command3 = value.ToString(); break;
                case 29: o.Command3Parameter1 = value; break;
                case 30: o.Command3Parameter2 = value; break;
                case 31: o.Mute = (value != 0); break;
            }
        }

        /// <summary>
        /// Sets field param of oscillator osc from its text in FormInstrument's wave-combiner grid
        /// and converts it as that grid does: numbers are given in whole units and kept in tenths
        /// ("4" gives 40), "-" is an unused level (-1), waveform, modulation and curve are names,
        /// rows 7, 24 and 26 are plain integers, 23 is "Ignore", 31 is "Mute", and command 3 is
        /// kept as written.
        /// </summary>
        private void SetWaveCombinerData(int param, int osc, string value)
        {
            switch (param)
            {
                case 1:
                    SetWaveCombinerData(param, osc, Conversions.StringToOperatorWaveform(value));
                    break;
                case 5:
                    SetWaveCombinerData(param, osc, Conversions.StringToModulation(value));
                    break;
                case 7:
                case 24:
                case 26:
                    SetWaveCombinerData(param, osc, int.Parse(value));
                    break;
                case 10:
                case 12:
                case 14:
                case 16:
                case 18:
                case 20:
                    if (value == "-")
                        SetWaveCombinerData(param, osc, -1);
                    else
                        SetWaveCombinerData(param, osc, (int)Math.Round(Conversions.StringToDouble(value) * 10));
                    break;
                case 21:
                    SetWaveCombinerData(param, osc, Conversions.StringToEnvelopeCurve(value));
                    break;
                case 23:
                    SetWaveCombinerData(param, osc, Conversions.BoolToInt(value == "Ignore"));
                    break;
                case 28:
                    Data.SampleWaveform.WaveCombiner[osc - 1].Command3 = value;
                    break;
                case 31:
                    SetWaveCombinerData(param, osc, Conversions.BoolToInt(value == "Mute"));
                    break;
                default:
                    SetWaveCombinerData(param, osc, (int)Math.Round(Conversions.StringToDouble(value) * 10));
                    break;
            }
        }

        #endregion
    }
}
