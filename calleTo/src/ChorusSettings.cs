/*
 * Holds the chorus parameters as plain integer and boolean fields, with the same defaults set by
 * both the constructor and Init. CopySettings copies field by field into an existing object. Read
 * and Write store one field per line, seventeen lines in a fixed order that both methods must
 * share. Read only consumes those lines for eds files from version 73, eis files from version 62,
 * and settings files; for anything else it leaves the object and the stream untouched.
 */
using System.IO;

namespace calleTo
{
    public class ChorusSettings
    {
        public bool Active;  // 0 disactive / 1 active
        public int DryWet; // 0 à 100  
        public int DelayL; // 0 à 24.9 ms
        public int DelayR; // 0 à 24.9 ms
        public int FreqL;  // 0.01 à 50 Hz
        public int FreqR;  // 0.01 à 50 Hz
        public int Depth;  // 0 à 20 ms
        public int DelayLines;
        public int SpreadingCurve; // 0 to 5
        public int PhaseRange; //0 to 100% 
        public int Waveform;
        public bool InvertLFO;
        public bool InvertWet;
        public bool ModulateDryWet;
        public bool FilterWet;
        public int FilterWetFreq;
        public int Feedback;

        public ChorusSettings()
        {
            Active = false;
            DryWet = 40;
            DelayL = 5;
            DelayR = 7;
            FreqL = 100;
            FreqR = 105;
            Depth = 15;
            DelayLines = 3;
            SpreadingCurve = 1;
            PhaseRange = 100;
            Waveform = 0;
            InvertLFO = false;
            InvertWet = false;
            ModulateDryWet = false;
            FilterWet = false;
            FilterWetFreq = 2000;
            Feedback = 0;
        }

        /// <summary>
        /// Every field is a bool or an int, so the target ends up fully independent of the source;
        /// the target must already exist, since it is filled in place and never replaced.
        /// </summary>
        public static void CopySettings(ChorusSettings ChorusSettings1, ref ChorusSettings ChorusSettings2)
        {
            ChorusSettings2.Active = ChorusSettings1.Active;
            ChorusSettings2.DryWet = ChorusSettings1.DryWet;
            ChorusSettings2.DelayL = ChorusSettings1.DelayL;
            ChorusSettings2.DelayR = ChorusSettings1.DelayR;
            ChorusSettings2.FreqL = ChorusSettings1.FreqL;
            ChorusSettings2.FreqR = ChorusSettings1.FreqR;
            ChorusSettings2.Depth = ChorusSettings1.Depth;
            ChorusSettings2.DelayLines = ChorusSettings1.DelayLines;
            ChorusSettings2.SpreadingCurve = ChorusSettings1.SpreadingCurve;
            ChorusSettings2.PhaseRange = ChorusSettings1.PhaseRange;
            ChorusSettings2.Waveform = ChorusSettings1.Waveform;
            ChorusSettings2.InvertLFO = ChorusSettings1.InvertLFO;
            ChorusSettings2.InvertWet = ChorusSettings1.InvertWet;
            ChorusSettings2.ModulateDryWet = ChorusSettings1.ModulateDryWet;
            ChorusSettings2.FilterWet = ChorusSettings1.FilterWet;
            ChorusSettings2.FilterWetFreq = ChorusSettings1.FilterWetFreq;
            ChorusSettings2.Feedback = ChorusSettings1.Feedback;
        }

        /// <summary>
        /// Sets the same defaults as the constructor, so a changed default has to be changed in
        /// both places to keep new and reset objects alike.
        /// </summary>
        public static void Init(ref ChorusSettings Settings)
        {
            Settings.Active = false;
            Settings.DryWet = 40;
            Settings.DelayL = 5;
            Settings.DelayR = 7;
            Settings.FreqL = 100;
            Settings.FreqR = 105;
            Settings.Depth = 15;
            Settings.DelayLines = 3;
            Settings.SpreadingCurve = 1;
            Settings.PhaseRange = 100;
            Settings.Waveform = 0;
            Settings.InvertLFO = false;
            Settings.InvertWet = false;
            Settings.ModulateDryWet = false;
            Settings.FilterWet = false;
            Settings.FilterWetFreq = 2000;
            Settings.Feedback = 0;
        }

        public static void Read(ref ChorusSettings Settings, Glob.FileType FileType, int fv, ref StreamReader SR)
        {
            string str = "";

            // The non-short-circuit | evaluates all three tests, but the result is the same as
            // with ||. Example: an eds file at version 72 reads nothing and keeps the current
            // values.
            if (((FileType == Glob.FileType.eds) && (fv >= 73)) |
                ((FileType == Glob.FileType.eis) && (fv >= 62)) |
                 (FileType == Glob.FileType.settings))
            {
                str = SR.ReadLine(); Settings.Active = Conversions.StringToBool(str);
                // int.Parse throws on text that is not a number and on the null returned past the
                // end of the stream; fields assigned before the throw keep their new values.
                str = SR.ReadLine(); Settings.DryWet = int.Parse(str);
                str = SR.ReadLine(); Settings.DelayL = int.Parse(str);
                str = SR.ReadLine(); Settings.DelayR = int.Parse(str);
                str = SR.ReadLine(); Settings.FreqL = int.Parse(str);
                str = SR.ReadLine(); Settings.FreqR = int.Parse(str);
                str = SR.ReadLine(); Settings.Depth = int.Parse(str);
                str = SR.ReadLine(); Settings.DelayLines = int.Parse(str);
                str = SR.ReadLine(); Settings.SpreadingCurve = int.Parse(str);
                str = SR.ReadLine(); Settings.PhaseRange = int.Parse(str);
                str = SR.ReadLine(); Settings.Waveform = int.Parse(str);
                str = SR.ReadLine(); Settings.InvertLFO = Conversions.StringToBool(str);
                str = SR.ReadLine(); Settings.InvertWet = Conversions.StringToBool(str);
                str = SR.ReadLine(); Settings.ModulateDryWet = Conversions.StringToBool(str);
                str = SR.ReadLine(); Settings.FilterWet = Conversions.StringToBool(str);
                str = SR.ReadLine(); Settings.FilterWetFreq = int.Parse(str);
                str = SR.ReadLine(); Settings.Feedback = int.Parse(str);
            }
        }

        /// <summary>
        /// Writes all seventeen lines unconditionally and in exactly Read's order, so a new field
        /// must be added to Write, Read, CopySettings, Init and the constructor together.
        /// </summary>
        public static void Write(ChorusSettings Settings, ref StreamWriter SW)
        {
            SW.WriteLine(Conversions.BoolToString(Settings.Active));
            SW.WriteLine(Settings.DryWet);
            SW.WriteLine(Settings.DelayL);
            SW.WriteLine(Settings.DelayR);
            SW.WriteLine(Settings.FreqL);
            SW.WriteLine(Settings.FreqR);
            SW.WriteLine(Settings.Depth);
            SW.WriteLine(Settings.DelayLines);
            SW.WriteLine(Settings.SpreadingCurve);
            SW.WriteLine(Settings.PhaseRange);
            SW.WriteLine(Settings.Waveform);
            SW.WriteLine(Conversions.BoolToString(Settings.InvertLFO));
            SW.WriteLine(Conversions.BoolToString(Settings.InvertWet));
            SW.WriteLine(Conversions.BoolToString(Settings.ModulateDryWet));
            SW.WriteLine(Conversions.BoolToString(Settings.FilterWet));
            SW.WriteLine(Settings.FilterWetFreq);
            SW.WriteLine(Settings.Feedback);

        }
    }

}
