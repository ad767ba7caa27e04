/*
 * Holds the settings for a bank of eight comb filters, with shared fields plus one array slot per
 * filter for each parameter. Defaults come from the constructor or Init. CopySettings duplicates
 * one instance into another. Write saves every field as one line of text in a fixed order. Read
 * consumes the same order but includes a field only when the file extension and format version say
 * that field exists, so older files with fewer lines still load. The label helpers map numeric
 * filter-type codes to short strings and back.
 */
using System.IO;

namespace calleTo {
    public class MultiCombFilterSettings {
        /// <summary>
        /// These indexes 0 to 10 follow the same order as the per-filter arrays and as the lines
        /// written for each filter by Write.
        /// </summary>
        public const int mcfEnabled = 0;
        public const int mcfCombFilterType = 1;
        public const int mcfRatio = 2;
        public const int mcfIgnoreModulation = 3;
        public const int mcfDecayFactor = 4;
        public const int mcfLevel = 5;
        public const int mcfFilterType = 6;
        public const int mcfFilterFreq = 7;
        public const int mcfAllPassType = 8;
        public const int mcfAllPassFreq = 9;
        public const int mcfAllPassDecayFactor = 10;

        /// <summary>
        /// The Min/Max pairs give value bounds, but no method in this class clamps or checks
        /// against them, so Read can load values outside them.
        /// </summary>
        public const double AllPassFreqMin = 1;
        public const double AllPassFreqMax = 2000;

        public const double CombFreqMin = 1;
        public const double CombFreqMax = 2000;

        public const double DecayFactorMin = 0;
        public const double DecayFactorMax = 1;

        public const double FilterFreqMin = 10;
        public const double FilterFreqMax = 10000;

        public const double LevelMin = 0;
        public const double LevelMax = 100;

        public const double RatioMin = 0.125;
        public const double RatioMax = 10;

        /// <summary>
        /// This sets the size of every per-filter array and the number of per-filter blocks that
        /// Read and Write handle, so changing it would make existing files misalign.
        /// </summary>
        public const int NumberOfCombFilters = 8;

        public bool Active;
        /// <summary>
        /// The arrays are allocated when the field is initialized, so every instance has eight
        /// slots before any method runs. CopySettings and Init write into these existing arrays
        /// instead of replacing them.
        /// </summary>
        public bool[] Enabled = new bool[NumberOfCombFilters];

        public double Frequency;
        public int FreqModCurve;
        public int Combine;
        public int Algorithm;

        public int[] CombFilterType = new int[NumberOfCombFilters];

        public double[] Ratio = new double[NumberOfCombFilters];
        public bool[] IgnoreModulation = new bool[NumberOfCombFilters];
        public double[] DecayFactor = new double[NumberOfCombFilters];
        public double[] Level = new double[NumberOfCombFilters];

        public int[] FilterType = new int[NumberOfCombFilters];
        public double[] FilterFreq = new double[NumberOfCombFilters];

        public int[] AllPassType = new int[NumberOfCombFilters];
        public double[] AllPassFreq = new double[NumberOfCombFilters];
        public double[] AllPassDecayFactor = new double[NumberOfCombFilters];

        /// <summary>
        /// This sets the same defaults as Init, so the two must be changed together.
        /// </summary>
        public MultiCombFilterSettings() {
            Active = false;
            Frequency = 250;
            FreqModCurve = 0;
            Combine = 0;
            Algorithm = 0;
            for (int n = 0; n < NumberOfCombFilters; n++) {
                Enabled[n] = false;
                CombFilterType[n] = 0;
                Ratio[n] = 1;
                IgnoreModulation[n] = false;
                DecayFactor[n] = 0.9;
                Level[n] = LevelMax;
                FilterType[n] = 0;
                FilterFreq[n] = 2000;
                AllPassType[n] = 0;
                AllPassFreq[n] = LevelMax;
                AllPassDecayFactor[n] = 0.9;
            }

            //  First CombFilter is always enabled by default
            Enabled[0] = true;
        }

        /// <summary>
        /// Code 1 maps to "1" and code 2 to "2"; 0 and every other code map to "-".
        /// StringToAllPassType reverses this, turning "-" back into 0.
        /// </summary>
        public static string AllPassTypeToString(int n) {
            string s = "";

            switch (n) {
                case 1:
                    s = "1";
                    break;

                case 2:
                    s = "2";
                    break;

                default:
                    s = "-";
                    break;
            }

            return s;
        }

        /// <summary>
        /// Values are copied into the destination's existing arrays element by element. After the
        /// copy the two objects share no arrays, so editing one does not affect the other. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public static void CopySettings(
            MultiCombFilterSettings MultiCombFilterSettings1,
            ref MultiCombFilterSettings MultiCombFilterSettings2) {
            MultiCombFilterSettings2.Active =
                MultiCombFilterSettings1.Active;

            MultiCombFilterSettings2.Frequency =
                MultiCombFilterSettings1.Frequency;

            MultiCombFilterSettings2.FreqModCurve =
                MultiCombFilterSettings1.FreqModCurve;

            MultiCombFilterSettings2.Combine =
                MultiCombFilterSettings1.Combine;

            MultiCombFilterSettings2.Algorithm =
                MultiCombFilterSettings1.Algorithm;

            for (int n = 0; n < NumberOfCombFilters; n++) {
                MultiCombFilterSettings2.Enabled[n] =
                    MultiCombFilterSettings1.Enabled[n];

                MultiCombFilterSettings2.CombFilterType[n] =
                    MultiCombFilterSettings1.CombFilterType[n];

                MultiCombFilterSettings2.Ratio[n] =
                    MultiCombFilterSettings1.Ratio[n];

                MultiCombFilterSettings2.IgnoreModulation[n] =
                    MultiCombFilterSettings1.IgnoreModulation[n];

                MultiCombFilterSettings2.DecayFactor[n] =
                    MultiCombFilterSettings1.DecayFactor[n];

                MultiCombFilterSettings2.Level[n] =
                    MultiCombFilterSettings1.Level[n];

                MultiCombFilterSettings2.FilterType[n] =
                    MultiCombFilterSettings1.FilterType[n];

                MultiCombFilterSettings2.FilterFreq[n] =
                    MultiCombFilterSettings1.FilterFreq[n];

                MultiCombFilterSettings2.AllPassType[n] =
                    MultiCombFilterSettings1.AllPassType[n];

                MultiCombFilterSettings2.AllPassFreq[n] =
                    MultiCombFilterSettings1.AllPassFreq[n];

                MultiCombFilterSettings2.AllPassDecayFactor[n] =
                    MultiCombFilterSettings1.AllPassDecayFactor[n];
            }
        }

        /// <summary>
        /// Codes 1, 2, 3 and 7 have labels; 0, 4 to 6 and any other code give "-", which
        /// StringToFilterType turns back into 0.
        /// </summary>
        public static string FilterTypeToString(int n) {
            string s = "";

            switch (n) {
                case 1:
                    s = "LP";
                    break;

                case 2:
                    s = "HP";
                    break;

                case 3:
                    s = "BP";
                    break;

                case 7:
                    s = "1P";
                    break;

                default:
                    s = "-";
                    break;
            }

            return s;
        }

        /// <summary>
        /// This resets an existing instance in place to the constructor's defaults without
        /// allocating new arrays.
        /// </summary>
        public static void Init(ref MultiCombFilterSettings Settings) {
            Settings.Active = false;
            Settings.Frequency = 250;
            Settings.FreqModCurve = 0;
            Settings.Combine = 0;
            Settings.Algorithm = 0;
            for (int n = 0; n < NumberOfCombFilters; n++) {
                Settings.Enabled[n] = false;
                Settings.CombFilterType[n] = 0;
                Settings.Ratio[n] = 1;
                Settings.IgnoreModulation[n] = false;
                Settings.DecayFactor[n] = 0.9;
                Settings.Level[n] = LevelMax;
                Settings.FilterType[n] = 0;
                Settings.FilterFreq[n] = 2000;
                Settings.AllPassType[n] = 0;
                Settings.AllPassFreq[n] = LevelMax;
                Settings.AllPassDecayFactor[n] = 0.9;
            }

            //  First CombFilter is always enabled by default
            Settings.Enabled[0] = true;
        }

        /// <summary>
        /// This reads lines in Write's order. Fields that are not read keep their current values,
        /// so the caller should call Init first if it wants defaults for fields that older files
        /// lack. Because int.Parse is used, a malformed line throws FormatException, and running
        /// out of lines (null) throws ArgumentNullException.
        /// </summary>
        public static void Read(ref MultiCombFilterSettings Settings,
                                string ext, int fv, ref StreamReader SR) {
            string s = "";

            // Lowercasing means "EDR", "Eis" and similar spellings match the checks below.
            ext = ext.ToLower();

            // In C#, && binds tighter than ||, so each clause pairs one extension with its minimum
            // version; mcf is always accepted. If no clause matches, nothing is read and the
            // stream is left where it was.
            if (ext == "edr" && fv >= 67 ||
                ext == "eis" && fv >= 56 ||
                ext == "mcf") {
                s = SR.ReadLine();
                Settings.Active = Conversions.StringToBool(s);
                s = SR.ReadLine();
                Settings.Frequency = Conversions.StringToDouble(s);
                // FreqModCurve, IgnoreModulation and the three all-pass fields share this version
                // gate (edr 68, eis 57, mcf 1).
                if (ext == "edr" && fv >= 68 ||
                    ext == "eis" && fv >= 57 ||
                    ext == "mcf" && fv >= 1) {
                    s = SR.ReadLine();
                    Settings.FreqModCurve = int.Parse(s);
                }

                s = SR.ReadLine();
                Settings.Combine = int.Parse(s);
                // Algorithm needs a higher version (edr 69, eis 58, mcf 2). For example, an mcf
                // file with fv 0 holds 3 shared lines plus 7 per filter, 59 lines in all, while fv
                // 2 or higher holds 5 + 8×11 = 93 lines.
                if (ext == "edr" && fv >= 69 ||
                    ext == "eis" && fv >= 58 ||
                    ext == "mcf" && fv >= 2) {
                    s = SR.ReadLine();
                    Settings.Algorithm = int.Parse(s);
                }

                // Each filter's block must be read in full before the next one starts, because the
                // file has no markers between filters.
                for (int n = 0; n < NumberOfCombFilters; n++) {
                    s = SR.ReadLine();
                    Settings.Enabled[n] = Conversions.StringToBool(s);
                    s = SR.ReadLine();
                    Settings.CombFilterType[n] = int.Parse(s);
                    s = SR.ReadLine();
                    Settings.Ratio[n] = Conversions.StringToDouble(s);
                    // Skipping this line for older versions leaves IgnoreModulation unchanged, so
                    // the next line read is the decay factor.
                    if (ext == "edr" && fv >= 68 ||
                        ext == "eis" && fv >= 57 ||
                        ext == "mcf" && fv >= 1) {
                        s = SR.ReadLine();
                        Settings.IgnoreModulation[n] =
                            Conversions.StringToBool(s);
                    }

                    s = SR.ReadLine();
                    Settings.DecayFactor[n] = Conversions.StringToDouble(s);
                    s = SR.ReadLine();
                    Settings.Level[n] = Conversions.StringToDouble(s);

                    // FilterType
                    s = SR.ReadLine();
                    Settings.FilterType[n] = int.Parse(s);
                    s = SR.ReadLine();
                    Settings.FilterFreq[n] =
                        Conversions.StringToDouble(s);

                    // AllPassFilter
                    if (ext == "edr" && fv >= 68 ||
                        ext == "eis" && fv >= 57 ||
                        ext == "mcf" && fv >= 1) {
                        s = SR.ReadLine();
                        Settings.AllPassType[n] = int.Parse(s);
                        s = SR.ReadLine();
                        Settings.AllPassFreq[n] =
                            Conversions.StringToDouble(s);
                        s = SR.ReadLine();
                        Settings.AllPassDecayFactor[n] =
                            Conversions.StringToDouble(s);
                    }
                }
            }
        }

        /// <summary>
        /// The match is exact, so "-", an empty string or anything unknown gives 0.
        /// </summary>
        public static int StringToAllPassType(string s) {
            int n = 0;

            switch (s) {
                case "1":
                    n = 1;
                    break;

                case "2":
                    n = 2;
                    break;

                default:
                    n = 0;
                    break;
            }

            return n;
        }

        /// <summary>
        /// The match is case-sensitive, so "lp" gives 0, not 1.
        /// </summary>
        public static int StringToFilterType(string s) {
            int n = 0;

            switch (s) {
                case "LP":
                    n = 1;
                    break;

                case "HP":
                    n = 2;
                    break;

                case "BP":
                    n = 3;
                    break;

                case "1P":
                    n = 7;
                    break;

                default:
                    n = 0;
                    break;
            }

            return n;
        }

        /// <summary>
        /// This always writes the newest layout: 5 shared lines plus 11 per filter, 93 lines in
        /// all. Reading it back needs a version at or above the Algorithm gate in Read, or the
        /// lines will misalign. The stream is neither flushed nor closed here.
        /// </summary>
        public static void Write(MultiCombFilterSettings Settings,
                                 ref StreamWriter SW) {
            SW.WriteLine(Conversions.BoolToString(Settings.Active));
            SW.WriteLine(Conversions.DoubleToString(Settings.Frequency));
            SW.WriteLine(Settings.FreqModCurve);
            SW.WriteLine(Settings.Combine);
            SW.WriteLine(Settings.Algorithm);

            // The per-filter order here must stay identical to the order Read expects, including
            // the optional fields that Read gates by version.
            for (int n = 0; n < NumberOfCombFilters; n++) {
                SW.WriteLine(Conversions.BoolToString(Settings.Enabled[n]));
                SW.WriteLine(Settings.CombFilterType[n]);
                SW.WriteLine(Conversions.DoubleToString(Settings.Ratio[n]));
                SW.WriteLine(
                    Conversions.BoolToString(Settings.IgnoreModulation[n]));
                SW.WriteLine(
                    Conversions.DoubleToString(Settings.DecayFactor[n]));
                SW.WriteLine(Conversions.DoubleToString(Settings.Level[n]));

                // FilterType
                SW.WriteLine(Settings.FilterType[n]);
                SW.WriteLine(Conversions.DoubleToString(Settings.FilterFreq[n]));

                // AllPassFilter
                SW.WriteLine(Settings.AllPassType[n]);
                SW.WriteLine(
                    Conversions.DoubleToString(Settings.AllPassFreq[n]));
                SW.WriteLine(
                    Conversions.DoubleToString(Settings.AllPassDecayFactor[n]));
            }
        }
    }
}
