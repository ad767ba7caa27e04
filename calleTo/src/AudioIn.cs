/*
 * Shared declarations for the MIDI and synthesis code: an event delegate type, a native capability
 * struct whose layout is marshalled for midiInGetDevCaps, and a static table of limits and
 * parameter indices. The wcp indices 0 to 31 follow, in order, the 32 public fields of
 * WaveCombinerOscillator, so an index can select the matching field of an oscillator.
 */
#region Using Directives


#endregion

namespace calleTo
{
    public delegate void MouseMovedEvent();

    /// <summary>
    /// The sequential field order and the fixed 32-character inline name buffer must stay as they
    /// are, because native code fills this struct directly and is told its size through cbmic.
    /// </summary>
    public struct MIDIINCAPS
    {
        public ushort wMid;                   /* manufacturer ID */
        public ushort wPid;                   /* product ID */
        public uint vDriverVersion;           /* version of the driver */
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPname;                /* product name (NULL terminated string) */
        public uint dwSupport;                /* functionality supported by driver */
    }

    public static class Constants
    {
        public const int MinNoteNumberValue = 0;
        public const int MaxNoteNumberValue = 128;

        public const int MaxNoteNumbers = 8;
        public const int MaxPitchCurves = 9;
        public const int MaxPitchSequences = 12;
        public const int MaxVolumeChanges = 5;
        public const int MaxVolumeCurves = 9;

        public const double WC_MinRatio = 0.0001;
        public const double WC_MaxRatio = 100;

        public const double WC_MinFrequency = 0.1;
        public const double WC_MaxFrequency = 5000.1;

        /// <summary>
        /// Index of each oscillator parameter in field order; wcpMute is 31, the last, so 32
        /// indices cover every field of one WaveCombinerOscillator.
        /// </summary>
        public const int wcpFrequency = 0;
        public const int wcpWaveform = 1;
        public const int wcpDutyCycle = 2;
        public const int wcpPhase = 3;
        public const int wcpFolding = 4;
        public const int wcpModulation = 5;
        public const int wcpFeedbackLevel = 6;
        public const int wcpFeedbackFrom = 7;
        public const int wcpLevel1 = 8;
        public const int wcpTimeLevel2 = 9;
        public const int wcpLevel2 = 10;
        public const int wcpTimeLevel3 = 11;
        public const int wcpLevel3 = 12;
        public const int wcpTimeLevel4 = 13;
        public const int wcpLevel4 = 14;
        public const int wcpTimeLevel5 = 15;
        public const int wcpLevel5 = 16;
        public const int wcpTimeLevel6 = 17;
        public const int wcpLevel6 = 18;
        public const int wcpTimeLevel7 = 19;
        public const int wcpLevel7 = 20;
        public const int wcpEnvelopeCurve = 21;
        public const int wcpEnvelopeParam = 22;
        public const int wcpIgnoreLFO = 23;
        public const int wcpCommand1 = 24;
        public const int wcpCommand1Parameter = 25;
        public const int wcpCommand2 = 26;
        public const int wcpCommand2Parameter = 27;
        public const int wcpCommand3 = 28;
        public const int wcpCommand3Parameter1 = 29;
        public const int wcpCommand3Parameter2 = 30;
        public const int wcpMute = 31;
    }
}
