/*
 * Holds the settings of one wave-combiner oscillator as public fields, set either to fixed
 * defaults or from 32 constructor arguments. The field order matches the wcp indices in Constants.
 * WaveformSettings keeps a list of these objects and copies them field by field in CopySettings.
 */
namespace calleTo
{
    /// <summary>
    /// This is a reference type, so two lists that share one instance see each other's edits;
    /// CopySettings avoids that by creating new instances.
    /// </summary>
    public class WaveCombinerOscillator
    {
        public int Frequency;
        /// <summary>
        /// Holds one of the wcw codes from WaveformSettings; those run from 0 to 38, so every code
        /// fits in a byte.
        /// </summary>
        public byte Waveform;
        public int DutyCycle;
        public int Phase;
        public int Folding;
        public byte Modulation;
        public int FeedbackLevel;
        public int FeedbackFrom;
        /// <summary>
        /// Level1 comes first, then time and level fields alternate up to Level7, giving seven
        /// levels and six time points.
        /// </summary>
        public int Level1;
        public int TimeLevel2;
        public int Level2;
        public int TimeLevel3;
        public int Level3;
        public int TimeLevel4;
        public int Level4;
        public int TimeLevel5;
        public int Level5;
        public int TimeLevel6;
        public int Level6;
        public int TimeLevel7;
        public int Level7;
        public byte EnvelopeCurve;
        public int EnvelopeParam;
        public bool IgnoreLFO;
        public int Command1;
        public int Command1Parameter;
        public int Command2;
        public int Command2Parameter;
        public string Command3;
        public int Command3Parameter1;
        public int Command3Parameter2;
        public bool Mute;

        /// <summary>
        /// The default time points rise through 500, 750 and 875 to 1000 for the last three, so
        /// none lies before an earlier one. Levels 2 to 7 all start at -1 rather than 0.
        /// </summary>
        public WaveCombinerOscillator()
        {
            Frequency = 2500;
            Waveform = WaveformSettings.wcwSine;
            DutyCycle = 500;
            Phase = 0;
            Folding = 0;
            Modulation = 0;
            FeedbackLevel = 0;
            FeedbackFrom = 0;
            Level1 = 1000;
            TimeLevel2 = 500;
            Level2 = -1;
            TimeLevel3 = 750;
            Level3 = -1;
            TimeLevel4 = 875;
            Level4 = -1;
            TimeLevel5 = 1000;
            Level5 = -1;
            TimeLevel6 = 1000;
            Level6 = -1;
            TimeLevel7 = 1000;
            Level7 = -1;
            EnvelopeCurve = 0;
            EnvelopeParam = 500;
            IgnoreLFO = false;
            Command1 = 0;
            Command1Parameter = 0;
            Command2 = 0;
            Command2Parameter = 0;
            Command3 = "";
            Command3Parameter1 = 0;
            Command3Parameter2 = 0;
            Mute = false;
        }

        /// <summary>
        /// Assigns each argument to the field of the same name without range checks or clamping.
        /// The argument order follows the wcp indices, from frequency (0) to mute (31).
        /// </summary>
        public WaveCombinerOscillator(int frequency, byte waveform, int dutyCycle, int phase, int folding, byte modulation, int feedbackLevel, int feedbackFrom, int level1, int timeLevel2, int level2, int timeLevel3, int level3, int timeLevel4, int level4, int timeLevel5, int level5, int timeLevel6, int level6, int timeLevel7, int level7, byte envelopeCurve, int envelopeParam, bool ignoreLFO, int command1, int command1Parameter, int command2, int command2Parameter, string command3, int command3Parameter1, int command3Parameter2, bool mute)
        {
            Frequency = frequency;
            Waveform = waveform;
            DutyCycle = dutyCycle;
            Phase = phase;
            Folding = folding;
            Modulation = modulation;
            FeedbackLevel = feedbackLevel;
            FeedbackFrom = feedbackFrom;
            Level1 = level1;
            TimeLevel2 = timeLevel2;
            Level2 = level2;
            TimeLevel3 = timeLevel3;
            Level3 = level3;
            TimeLevel4 = timeLevel4;
            Level4 = level4;
            TimeLevel5 = timeLevel5;
            Level5 = level5;
            TimeLevel6 = timeLevel6;
            Level6 = level6;
            TimeLevel7 = timeLevel7;
            Level7 = level7;
            EnvelopeCurve = envelopeCurve;
            EnvelopeParam = envelopeParam;
            IgnoreLFO = ignoreLFO;
            Command1 = command1;
            Command1Parameter = command1Parameter;
            Command2 = command2;
            Command2Parameter = command2Parameter;
            Command3 = command3;
            Command3Parameter1 = command3Parameter1;
            Command3Parameter2 = command3Parameter2;
            Mute = mute;
        }
    }
}
