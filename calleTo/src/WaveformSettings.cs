/*
 * Holds the full set of parameters for generating one sound: two oscillators, an LFO, level,
 * duration, sample rate, and a wave combiner of twelve WaveCombinerOscillator objects plus a 13 by
 * 12 integer matrix. The constructor and Init apply the same defaults, the constructor to a new
 * object and Init to an existing one. CopySettings copies one instance into another without
 * sharing the oscillator objects. Integer constants name the codes stored in the waveform, LFO
 * destination and LFO waveform fields, and IsCarrier maps an algorithm number and an oscillator
 * index to whether that oscillator counts as a carrier.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace calleTo
{
    /// <summary>
    /// A mutable settings object whose public fields callers read and write directly, so nothing
    /// here enforces the ranges of the codes below.
    /// </summary>
    public class WaveformSettings
    {
        /// <summary>
        /// Sets both the number of oscillators that the constructor and Init build and the
        /// dimensions of WaveCombinerMatrix; changing it resizes both, and CopySettings relies on
        /// the source list fitting inside the matrix.
        /// </summary>
        public const int MaxWaveCombinerOscillators = 12;
        /// <summary>
        /// Codes of the w group run from 0 to 21; the defaults store wSine in both Osc1Waveform and
        /// Osc2Waveform.
        /// </summary>
        public const int wSquare = 0;
        public const int wSaw = 1;
        public const int wTriangle = 2;
        public const int wSine = 3;
        public const int wWhiteNoise = 4;
        public const int wPinkNoise = 5;
        public const int wBrownNoise = 6;
        public const int wSpecial1 = 7;
        public const int wSpecial2 = 8;
        public const int wSpecial3 = 9;
        public const int wSpecial4 = 10;
        public const int wSpecial5 = 11;
        public const int wSpecial6 = 12;
        public const int wSpecial7 = 13;
        public const int wSpecial8 = 14;
        public const int wSpecial9 = 15;
        public const int wSpecial10 = 16;
        public const int wWaveCombiner = 17;
        public const int wSampleAndHold = 18;
        public const int wNoiseAndHPF = 19;
        public const int wNoiseAndLPF = 20;
        public const int wNoiseAndBPF = 21;
        /// <summary>
        /// These three reuse the values 7, 8 and 9 of wSpecial1 to wSpecial3, so a stored value
        /// cannot tell the two names apart, and a switch cannot list both as separate case labels.
        /// </summary>
        public const int wOsc1NoiseAndHPF = 7;
        public const int wOsc1NoiseAndLPF = 8;
        public const int wOsc1NoiseAndBPF = 9;
        /// <summary>
        /// LFO destination codes for LFO_Destination; the default is ldNone (0).
        /// </summary>
        public const int ldNone = 0;
        public const int ldPitch = 1;
        public const int ldVolume = 2;
        public const int ldPulseWidth = 3;
        /// <summary>
        /// LFO waveform codes for LFO_Waveform, from 0 to 8; the default is lwSine (4).
        /// </summary>
        public const int lwSquare = 0;
        public const int lwSaw1 = 1;
        public const int lwSaw2 = 2;
        public const int lwTriangle = 3;
        public const int lwSine = 4;
        public const int lwSampleAndHold = 5;
        public const int lwExpDecay = 6;
        public const int lwMultiRamp1 = 7;
        public const int lwMultiRamp2 = 8;

        /// <summary>
        /// Wave-combiner waveform codes from 0 to 38, stored in the byte field
        /// WaveCombinerOscillator.Waveform. This numbering is separate from the w group, so wcwSine
        /// is 0 while wSine is 3.
        /// </summary>
        public const int wcwSine = 0;
        public const int wcwSquare = 1;
        public const int wcwSaw1 = 2;
        public const int wcwSaw2 = 3;
        public const int wcwTriangle = 4;
        public const int wcwSweep = 5;
        public const int wcwSampleAndHold = 6;
        public const int wcwSpecial1 = 7;
        public const int wcwSpecial2 = 8;
        public const int wcwSpecial3 = 9;
        public const int wcwSpecial4 = 10;
        public const int wcwNoiseAndHPF = 11;
        public const int wcwNoiseAndLPF = 12;
        public const int wcwNoiseAndBPF = 13;
        public const int wcwDelayedRampDown = 14;
        public const int wcwTriangle2 = 15;
        public const int wcwPentatonicUp = 16;
        public const int wcwPentatonicDown = 17;
        public const int wcwSinc1 = 18;
        public const int wcwSinc2 = 19;
        public const int wcwSinc3 = 20;
        public const int wcwSpecial5 = 21;
        public const int wcwSpecial6 = 22;
        public const int wcwSpecial7 = 23;
        public const int wcw2xSine = 24;
        public const int wcw2xSquare = 25;
        public const int wcwNoiseAndNotch = 26;
        public const int wcwDigitalNoise = 27;
        public const int wcwMetallicNoise = 28;
        public const int wcwUseEnvAsOsc1 = 29;
        public const int wcwUseEnvAsOsc2 = 30;
        public const int wcwLoopedNoise = 31;
        public const int wcwPerlinNoise = 32;
        public const int wcwPoissonNoise = 33;
        public const int wcwWhiteNoise = 34;
        public const int wcwPinkNoise = 35;
        public const int wcwBrownNoise = 36;
        public const int wcwBlueNoise = 37;
        public const int wcwVioletNoise = 38;

        public string Filename;
        public bool UseWaveform;
        public int WaveMode;
        public int OvertonesSaw;
        public int OvertonesSquare;
        public int OvertonesTriangle;
        public int RandomSeed;
        public int Osc1Waveform;
        public int Osc1DutyCycle;
        public double Osc1Frequency1;
        public double Osc1Frequency2;
        public int Osc1TimeFreq1toFreq2;
        public int Osc1DecayCurve;
        public int Osc1Phase;
        public int Osc2Waveform;
        public int Osc2DutyCycle;
        public double Osc2Frequency;
        public int LFO_Destination;
        public int LFO_Waveform;
        public double LFO_Frequency;
        public int LFO_Depth;
        public int LFO_Delay;
        public int LFO_Oscillators;
        public int LFO_Phase;
        public bool LFO_EnvelopeMode;
        public int MaxLevel;
        public int Osc1Osc2Perc;
        public int Duration;
        public int SampleRate;
        public int WaveCombinerAlgorithm;
        public int WaveCombinerCombine;
        public int WaveCombinerFilterType;
        public int WaveCombinerFilterCarriers;
        public int WaveCombinerFilterCutoff;
        public int WaveCombinerFilterResonance;
        /// <summary>
        /// The constructor creates this list with MaxWaveCombinerOscillators entries; Init replaces
        /// it with a new list, while CopySettings clears and refills the existing one.
        /// </summary>
        public List<WaveCombinerOscillator> WaveCombiner;
        /// <summary>
        /// The matrix has one more row than there are oscillators: rows 0 to 12 by columns 0 to 11.
        /// This initializer allocates it once and runs before the constructor body; neither Init
        /// nor CopySettings reallocates it, so they only overwrite entries in place.
        /// </summary>
        public int[,] WaveCombinerMatrix = new int[MaxWaveCombinerOscillators + 1, MaxWaveCombinerOscillators];

        /// <summary>
        /// Sets the same defaults as Init; a default changed in one place must also be changed in
        /// the other, or new and reset objects will differ.
        /// </summary>
        public WaveformSettings()
        {
            Filename = "";
            UseWaveform = false;
            WaveMode = 0;
            OvertonesSaw = WaveformSettings.wcw2xSine;
            OvertonesSquare = 16;
            OvertonesTriangle = 8;
            RandomSeed = 0;
            Osc1Waveform = wSine;
            Osc1DutyCycle = 50;
            Osc1Frequency1 = 250;
            Osc1Frequency2 = 250;
            Osc1TimeFreq1toFreq2 = 10;
            Osc1DecayCurve = 0;
            Osc1Phase = 0;
            Osc2Waveform = wSine;
            Osc2DutyCycle = 50;
            Osc2Frequency = 250;
            LFO_Destination = ldNone;
            LFO_Waveform = lwSine;
            LFO_Frequency = 4;
            LFO_Depth = 0;
            LFO_Delay = 0;
            LFO_Oscillators = 0;
            LFO_Phase = 0;
            LFO_EnvelopeMode = false;
            MaxLevel = 75;
            Osc1Osc2Perc = 0;
            Duration = 1000;
            SampleRate = 0;
            WaveCombinerAlgorithm = 0;
            WaveCombinerCombine = 0;
            WaveCombinerFilterType = 0;
            WaveCombinerFilterCarriers = 0;
            WaveCombinerFilterCutoff = 2000;
            WaveCombinerFilterResonance = 0;
            WaveCombiner = new List<WaveCombinerOscillator>();
            // i runs from 0 to MaxWaveCombinerOscillators inclusive so the loop also reaches the
            // extra matrix row, and the i < Max test keeps the oscillator count at twelve.
            for (int i = 0; i <= MaxWaveCombinerOscillators; i++)
            {
                if (i < MaxWaveCombinerOscillators)
                {
                    WaveCombiner.Add(new WaveCombinerOscillator());
                }
                for (int j = 0; j < MaxWaveCombinerOscillators; j++)
                {
                    WaveCombinerMatrix[i, j] = 0;
                }
            }
        }

        /// <summary>
        /// Copies every field of WavSettings1 into the object that WavSettings2 refers to. The ref
        /// is never used to swap in a new object: the destination is changed in place, so it must
        /// be non-null and already have its list and matrix. Scalars and the Command3 string
        /// reference are copied directly, while each oscillator is rebuilt as a new object so the
        /// two settings never share oscillator instances.
        /// </summary>
        public static void CopySettings(WaveformSettings WavSettings1, ref WaveformSettings WavSettings2)
        {
            WavSettings2.Filename = WavSettings1.Filename;
            WavSettings2.UseWaveform = WavSettings1.UseWaveform;
            WavSettings2.WaveMode = WavSettings1.WaveMode;
            WavSettings2.OvertonesSaw = WavSettings1.OvertonesSaw;
            WavSettings2.OvertonesSquare = WavSettings1.OvertonesSquare;
            WavSettings2.OvertonesTriangle = WavSettings1.OvertonesTriangle;
            WavSettings2.RandomSeed = WavSettings1.RandomSeed;
            WavSettings2.Osc1Waveform = WavSettings1.Osc1Waveform;
            WavSettings2.Osc1DutyCycle = WavSettings1.Osc1DutyCycle;
            WavSettings2.Osc1Frequency1 = WavSettings1.Osc1Frequency1;
            WavSettings2.Osc1Frequency2 = WavSettings1.Osc1Frequency2;
            WavSettings2.Osc1TimeFreq1toFreq2 = WavSettings1.Osc1TimeFreq1toFreq2;
            WavSettings2.Osc1DecayCurve = WavSettings1.Osc1DecayCurve;
            WavSettings2.Osc1Phase = WavSettings1.Osc1Phase;
            WavSettings2.Osc2Waveform = WavSettings1.Osc2Waveform;
            WavSettings2.Osc2DutyCycle = WavSettings1.Osc2DutyCycle;
            WavSettings2.Osc2Frequency = WavSettings1.Osc2Frequency;
            WavSettings2.LFO_Destination = WavSettings1.LFO_Destination;
            WavSettings2.LFO_Waveform = WavSettings1.LFO_Waveform;
            WavSettings2.LFO_Frequency = WavSettings1.LFO_Frequency;
            WavSettings2.LFO_Depth = WavSettings1.LFO_Depth;
            WavSettings2.LFO_Delay = WavSettings1.LFO_Delay;
            WavSettings2.LFO_Oscillators = WavSettings1.LFO_Oscillators;
            WavSettings2.LFO_Phase = WavSettings1.LFO_Phase;
            WavSettings2.LFO_EnvelopeMode = WavSettings1.LFO_EnvelopeMode;
            WavSettings2.MaxLevel = WavSettings1.MaxLevel;
            WavSettings2.Osc1Osc2Perc = WavSettings1.Osc1Osc2Perc;
            WavSettings2.Duration = WavSettings1.Duration;
            WavSettings2.SampleRate = WavSettings1.SampleRate;
            WavSettings2.WaveCombinerAlgorithm = WavSettings1.WaveCombinerAlgorithm;
            WavSettings2.WaveCombinerCombine = WavSettings1.WaveCombinerCombine;
            WavSettings2.WaveCombinerFilterType = WavSettings1.WaveCombinerFilterType;
            WavSettings2.WaveCombinerFilterCarriers = WavSettings1.WaveCombinerFilterCarriers;
            WavSettings2.WaveCombinerFilterCutoff = WavSettings1.WaveCombinerFilterCutoff;
            WavSettings2.WaveCombinerFilterResonance = WavSettings1.WaveCombinerFilterResonance;
            // Clearing first means the destination ends with exactly the source's oscillator
            // count. The source count is read after this call, so passing the same object as both
            // arguments leaves its list empty.
            WavSettings2.WaveCombiner.Clear();
            // With n source oscillators the loop visits rows 0 to n and columns 0 to n-1, and
            // leaves destination entries outside that block unchanged; for n = 12 that is the
            // whole 13 by 12 matrix. A count above 12 would index past the matrix and throw
            // IndexOutOfRangeException.
            for (int i = 0; i < WavSettings1.WaveCombiner.Count + 1; i++)
            {
                for (int j = 0; j < WavSettings1.WaveCombiner.Count; j++)
                {
                    WavSettings2.WaveCombinerMatrix[i, j] = WavSettings1.WaveCombinerMatrix[i, j];
                }
                // Row n carries only matrix data. Rows 0 to n-1 also add and fill oscillator i,
                // which lands at index i because the list was emptied and one oscillator is added
                // per pass, in order.
                if (i < WavSettings1.WaveCombiner.Count)
                {
                    // Each field of a fresh oscillator is set in turn; a field added to
                    // WaveCombinerOscillator also needs a line here, or copies will keep its
                    // default value.
                    WavSettings2.WaveCombiner.Add(new WaveCombinerOscillator());
                    WavSettings2.WaveCombiner[i].Frequency = WavSettings1.WaveCombiner[i].Frequency;
                    WavSettings2.WaveCombiner[i].Waveform = WavSettings1.WaveCombiner[i].Waveform;
                    WavSettings2.WaveCombiner[i].DutyCycle = WavSettings1.WaveCombiner[i].DutyCycle;
                    WavSettings2.WaveCombiner[i].Phase = WavSettings1.WaveCombiner[i].Phase;
                    WavSettings2.WaveCombiner[i].Folding = WavSettings1.WaveCombiner[i].Folding;
                    WavSettings2.WaveCombiner[i].Modulation = WavSettings1.WaveCombiner[i].Modulation;
                    WavSettings2.WaveCombiner[i].FeedbackLevel = WavSettings1.WaveCombiner[i].FeedbackLevel;
                    WavSettings2.WaveCombiner[i].FeedbackFrom = WavSettings1.WaveCombiner[i].FeedbackFrom;
                    WavSettings2.WaveCombiner[i].Level1 = WavSettings1.WaveCombiner[i].Level1;
                    WavSettings2.WaveCombiner[i].TimeLevel2 = WavSettings1.WaveCombiner[i].TimeLevel2;
                    WavSettings2.WaveCombiner[i].Level2 = WavSettings1.WaveCombiner[i].Level2;
                    WavSettings2.WaveCombiner[i].TimeLevel3 = WavSettings1.WaveCombiner[i].TimeLevel3;
                    WavSettings2.WaveCombiner[i].Level3 = WavSettings1.WaveCombiner[i].Level3;
                    WavSettings2.WaveCombiner[i].TimeLevel4 = WavSettings1.WaveCombiner[i].TimeLevel4;
                    WavSettings2.WaveCombiner[i].Level4 = WavSettings1.WaveCombiner[i].Level4;
                    WavSettings2.WaveCombiner[i].TimeLevel5 = WavSettings1.WaveCombiner[i].TimeLevel5;
                    WavSettings2.WaveCombiner[i].Level5 = WavSettings1.WaveCombiner[i].Level5;
                    WavSettings2.WaveCombiner[i].TimeLevel6 = WavSettings1.WaveCombiner[i].TimeLevel6;
                    WavSettings2.WaveCombiner[i].Level6 = WavSettings1.WaveCombiner[i].Level6;
                    WavSettings2.WaveCombiner[i].TimeLevel7 = WavSettings1.WaveCombiner[i].TimeLevel7;
                    WavSettings2.WaveCombiner[i].Level7 = WavSettings1.WaveCombiner[i].Level7;
                    WavSettings2.WaveCombiner[i].EnvelopeCurve = WavSettings1.WaveCombiner[i].EnvelopeCurve;
                    WavSettings2.WaveCombiner[i].EnvelopeParam = WavSettings1.WaveCombiner[i].EnvelopeParam;
                    WavSettings2.WaveCombiner[i].IgnoreLFO = WavSettings1.WaveCombiner[i].IgnoreLFO;
                    WavSettings2.WaveCombiner[i].Command1 = WavSettings1.WaveCombiner[i].Command1;
                    WavSettings2.WaveCombiner[i].Command1Parameter = WavSettings1.WaveCombiner[i].Command1Parameter;
                    WavSettings2.WaveCombiner[i].Command2 = WavSettings1.WaveCombiner[i].Command2;
                    WavSettings2.WaveCombiner[i].Command2Parameter = WavSettings1.WaveCombiner[i].Command2Parameter;
                    WavSettings2.WaveCombiner[i].Command3 = WavSettings1.WaveCombiner[i].Command3;
                    WavSettings2.WaveCombiner[i].Command3Parameter1 = WavSettings1.WaveCombiner[i].Command3Parameter1;
                    WavSettings2.WaveCombiner[i].Command3Parameter2 = WavSettings1.WaveCombiner[i].Command3Parameter2;
                    WavSettings2.WaveCombiner[i].Mute = WavSettings1.WaveCombiner[i].Mute;
                }
            }
        }

        /// <summary>
        /// Resets an existing object to the constructor's defaults. The oscillator list is replaced
        /// by a new list, so anyone still holding the old list keeps the old oscillators; the
        /// matrix is not replaced, so it is cleared in place.
        /// </summary>
        public static void Init(WaveformSettings WavSettings)
        {
            WavSettings.Filename = "";
            WavSettings.UseWaveform = false;
            WavSettings.WaveMode = 0;
            WavSettings.OvertonesSaw = WaveformSettings.wcw2xSine;
            WavSettings.OvertonesSquare = 16;
            WavSettings.OvertonesTriangle = 8;
            WavSettings.RandomSeed = 0;
            WavSettings.Osc1Waveform = wSine;
            WavSettings.Osc1DutyCycle = 50;
            WavSettings.Osc1Frequency1 = 250;
            WavSettings.Osc1Frequency2 = 250;
            WavSettings.Osc1TimeFreq1toFreq2 = 10;
            WavSettings.Osc1DecayCurve = 0;
            WavSettings.Osc1Phase = 0;
            WavSettings.Osc2Waveform = wSine;
            WavSettings.Osc2DutyCycle = 50;
            WavSettings.Osc2Frequency = 250;
            WavSettings.LFO_Destination = ldNone;
            WavSettings.LFO_Waveform = lwSine;
            WavSettings.LFO_Frequency = 4;
            WavSettings.LFO_Depth = 0;
            WavSettings.LFO_Delay = 0;
            WavSettings.LFO_Oscillators = 0;
            WavSettings.LFO_Phase = 0;
            WavSettings.LFO_EnvelopeMode = false;
            WavSettings.MaxLevel = 75;
            WavSettings.Osc1Osc2Perc = 0;
            WavSettings.Duration = 1000;
            WavSettings.SampleRate = 0;
            WavSettings.WaveCombinerAlgorithm = 0;
            WavSettings.WaveCombinerCombine = 0;
            WavSettings.WaveCombinerFilterType = 0;
            WavSettings.WaveCombinerFilterCarriers = 0;
            WavSettings.WaveCombinerFilterCutoff = 2000;
            WavSettings.WaveCombinerFilterResonance = 0;
            WavSettings.WaveCombiner = new List<WaveCombinerOscillator>();
            for (int i = 0; i <= MaxWaveCombinerOscillators; i++)
            {
                if (i < MaxWaveCombinerOscillators)
                {
                    WavSettings.WaveCombiner.Add(new WaveCombinerOscillator());
                }
                for (int j = 0; j < MaxWaveCombinerOscillators; j++)
                {
                    // This clearing matters here because the reused matrix may still hold values
                    // from earlier settings.
                    WavSettings.WaveCombinerMatrix[i, j] = 0;
                }
            }
        }

        /// <summary>
        /// Decides whether oscillator Oscillator is a carrier under algorithm Algorithm. Each
        /// listed algorithm from 2 to 26 has a fixed threshold, and only oscillators above it are
        /// carriers. Algorithms 1 and 27, and any number not listed, make every oscillator a
        /// carrier; that includes the default WaveCombinerAlgorithm of 0.
        /// </summary>
        public static bool IsCarrier(int Algorithm, int Oscillator)
        {
            // Every branch overwrites this value, so its initial false never reaches the caller.
            bool result = false;
            switch (Algorithm)
            {
                case 1:
                    {
                        result = true;
                        break;
                    }
                // Example: algorithm 2 gives true for oscillator 7 and false for oscillator 6.
                case 2:
                    {
                        result = (Oscillator > 6);
                        break;
                    }
                case 3:
                    {
                        result = (Oscillator > 8);
                        break;
                    }
                case 4:
                    {
                        result = (Oscillator > 9);
                        break;
                    }
                case 5:
                    {
                        result = (Oscillator > 8);
                        break;
                    }
                case 6:
                    {
                        result = (Oscillator > 8);
                        break;
                    }
                case 7:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 8:
                    {
                        result = (Oscillator > 8);
                        break;
                    }
                case 9:
                    {
                        result = (Oscillator > 4);
                        break;
                    }
                case 10:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 11:
                    {
                        result = (Oscillator > 7);
                        break;
                    }
                case 12:
                    {
                        result = (Oscillator > 6);
                        break;
                    }
                // Algorithms 13, 14 and 16 have the lowest thresholds, 1 or 2, so every oscillator
                // index above that counts as a carrier.
                case 13:
                    {
                        result = (Oscillator > 1);
                        break;
                    }
                case 14:
                    {
                        result = (Oscillator > 2);
                        break;
                    }
                case 15:
                    {
                        result = (Oscillator > 4);
                        break;
                    }
                case 16:
                    {
                        result = (Oscillator > 2);
                        break;
                    }
                case 17:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 18:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 19:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 20:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 21:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 22:
                    {
                        result = (Oscillator > 5);
                        break;
                    }
                case 23:
                    {
                        result = (Oscillator > 10);
                        break;
                    }
                case 24:
                    {
                        result = (Oscillator > 7);
                        break;
                    }
                case 25:
                    {
                        result = (Oscillator > 9);
                        break;
                    }
                case 26:
                    {
                        result = (Oscillator > 9);
                        break;
                    }
                case 27:
                    {
                        result = true;
                        break;
                    }
                // This case covers 0, negative numbers and anything above 27.
                default:
                    {
                        result = true;
                        break;
                    }
            }
            return result;
        }
    }
}
