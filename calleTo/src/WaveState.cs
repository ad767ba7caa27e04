using System.Collections.Generic;

namespace calleTo
{
    /// <summary>
    /// The working state of one Glob.CreateWaveForm render. It is a struct created with default and
    /// passed by ref to the Glob helpers that read or move the oscillators' positions, envelopes and
    /// modulation. The arrays are created by CreateWaveForm; the Modulate arrays hold one entry per
    /// source (12 partials, the LFO and the feedback) and each has a Count of used entries.
    /// </summary>
    public struct WaveState
    {
        public WaveformSettings WavSettings;
        public int SampleRate;
        public int WaveMode;
        public int curve;
        public int WaveCombinerWaveform;
        public int FeedbackOsc;

        // Oscillator 1 and 2: sample position in the cycle (p*_1), its quarter 1..4 (p*_2), and the
        // quarter marks of the cycle in samples (WavePos1..4, WavePos4 = cycle length).
        public int pOsc1_1;
        public int pOsc1_2;
        public int pOsc2_1;
        public int pOsc2_2;
        public int Osc1_WavePos1;
        public int Osc1_WavePos2;
        public int Osc1_WavePos3;
        public int Osc1_WavePos4;
        public int Osc2_WavePos1;
        public int Osc2_WavePos2;
        public int Osc2_WavePos3;
        public int Osc2_WavePos4;
        public double Osc1_T1;
        public double Osc2_T1;
        public double save_Osc1_T1;
        public double save_Osc2_T1;
        public double Osc1_PulseWidth;
        public double Osc2_PulseWidth;
        public double save_Osc1_PulseWidth;
        public double save_Osc2_PulseWidth;
        public double LFO_Value;
        public double ModValueFoldingClipping;

        // Wave combiner partials (12).
        public double[] OscTwoPiPos2;
        public double[] MultiOscT1;
        public double[] save_MultiOscT1;
        public double[] MultiOscValue;
        public double[] MultiOscCurrentDutyCycle;
        public double[] save_MultiOscCurrentDutyCycle;
        public int[] MultiOscPosPM;
        public int[] MultiOscWavePos1;
        public int[] MultiOscWavePos2;
        public int[] MultiOscWavePos3;
        public int[] MultiOscWavePos4;
        public int[] MultiOscFolding;
        public int[] MultiOscModulation;
        public int[] MultiOscFeedbackLevel;
        public int[] MultiOscFeedbackFrom;
        public int[] MultiOscEnvelopeParam;
        public byte[] MultiOscWaveform;
        public byte[] MultiOscEnvelopeCurve;
        public bool[] MultiOscMute;

        public List<TimeLevel> Envelope1;
        public List<TimeLevel> Envelope2;
        public List<TimeLevel> Envelope3;
        public List<TimeLevel> Envelope4;
        public List<TimeLevel> Envelope5;
        public List<TimeLevel> Envelope6;
        public List<TimeLevel> Envelope7;
        public List<TimeLevel> Envelope8;
        public List<TimeLevel> Envelope9;
        public List<TimeLevel> Envelope10;
        public List<TimeLevel> Envelope11;
        public List<TimeLevel> Envelope12;

        // Modulation collected by Glob.UserCurve_Tagsystem for the partial being rendered.
        public double[] ModulatePhase;
        public double[] ModulateFrequency;
        public double[] ModulateVolume;
        public double[] ModulatePulseWidth;
        public double[] ModulateMultiply;
        public double[] ModulateFoldingClipping;
        public double[] ModulateCmd3Parameter1;
        public double[] ModulateCmd3Parameter2;
        public double[] ModulateSync;
        public double[] ModulateHighestValue1;
        public double[] ModulateHighestValue2;
        public double[] ModulateShape;
        public double[] ModulateValue;
        public double[] ModulateInvert1;
        public double[] ModulateInvert2;
        public int[] ModulateShapeOsc;
        public int ModulatePhaseCount;
        public int ModulateFrequencyCount;
        public int ModulateVolumeCount;
        public int ModulatePulseWidthCount;
        public int ModulateMultiplyCount;
        public int ModulateFoldingClippingCount;
        public int ModulateCmd3Parameter1Count;
        public int ModulateCmd3Parameter2Count;
        public int ModulateSyncCount;
        public int ModulateHighestValue1Count;
        public int ModulateHighestValue2Count;
        public int ModulateShapeCount;
        public int ModulateValueCount;
        public int ModulateInvert1Count;
        public int ModulateInvert2Count;
    }
}
