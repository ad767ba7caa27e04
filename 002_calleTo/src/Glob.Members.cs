using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace calleTo
{
    public static partial class Glob // Global state, settings and small helpers
    {
        #region Settings

        // Read by LoadSettings and written by WriteSettings. The defaults are those of the
        // Default button of FormSettings, because LoadSettings leaves a field untouched when its
        // registry value is absent.
        public static bool CreateDefaultInstrumentList = true;
        public static bool IgnoreCymbalChoking = false;
        public static bool ProgramChangeControlsSwitch = false;
        public static bool DisconnectMIDI = true;
        public static bool ExpertMode = false;
        public static bool GenerateMono = true;
        public static bool AutoBackup = true;
        public static bool WriteNoteOffMessagesToLog = false;
        public static string EdrFolder = "";
        public static string EisFolder = "";
        public static string OpenOnStartup = "";
        public static string MetronomeSound = "01_Claves";
        public static int InitialNumberOfSoundInstances = 20;
        public static int MaxLogLines = 10;
        public static int MetronomeVolume1 = 100;
        public static int MetronomeVolume2 = 50;
        // 0 Normal, 1 Above normal, 2 High
        public static int Priority = 0;
        // 0 = 44100 Hz, 1 = 48000 Hz; stored in the registry as "SampleRate"
        public static int SynthSampleRate = 0;

        // Current kit (.edr) and instrument (.eis) file names; not persisted.
        public static string EdrName = "";
        public static string EisName = "";

        /// <summary>
        /// Writes the settings under HKCU\SOFTWARE\CALLETO with the value names LoadSettings
        /// reads. Booleans are stored as 0 or 1.
        /// </summary>
        public static void WriteSettings()
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\CALLETO");
                if (key != null)
                {
                    key.SetValue("CreateDefaultInstrumentList", Conversions.BoolToInt(CreateDefaultInstrumentList));
                    key.SetValue("IgnoreCymbalChoking", Conversions.BoolToInt(IgnoreCymbalChoking));
                    key.SetValue("ProgramChangeControlsSwitch", Conversions.BoolToInt(ProgramChangeControlsSwitch));
                    key.SetValue("DisconnectMIDI", Conversions.BoolToInt(DisconnectMIDI));
                    key.SetValue("EdrFolder", EdrFolder);
                    key.SetValue("EisFolder", EisFolder);
                    key.SetValue("ExpertMode", Conversions.BoolToInt(ExpertMode));
                    key.SetValue("GenerateMono", Conversions.BoolToInt(GenerateMono));
                    key.SetValue("AutoBackup", Conversions.BoolToInt(AutoBackup));
                    key.SetValue("OpenOnStartup", OpenOnStartup);
                    key.SetValue("InitialNumberOfSoundInstances", InitialNumberOfSoundInstances);
                    key.SetValue("MaxLogLines", MaxLogLines);
                    key.SetValue("WriteNoteOffMessagesToLog", Conversions.BoolToInt(WriteNoteOffMessagesToLog));
                    key.SetValue("MetronomeSound", MetronomeSound);
                    key.SetValue("MetronomeVolume1", MetronomeVolume1);
                    key.SetValue("MetronomeVolume2", MetronomeVolume2);
                    key.SetValue("Priority", Priority);
                    key.SetValue("SampleRate", SynthSampleRate);
                    key.Close();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sets the priority class of the process: 0 Normal, 1 Above normal, 2 High. A refused
        /// change (e.g. no privilege for a higher class) leaves the priority as it is.
        /// </summary>
        public static void SetPriority(int p)
        {
            try
            {
                switch (p)
                {
                    case 1:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.AboveNormal;
                        break;
                    case 2:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.High;
                        break;
                    default:
                        Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.Normal;
                        break;
                }
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Registration

        // Set only by CheckRegistration. SuperUser has no writer and stays false.
        public static bool Registered = false;
        public static bool SuperUser = false;
        public static string UserNumber = "";
        public static List<string> BlockedUsers = new List<string>();

        /// <summary>
        /// Called on hidden strings only; returns its argument unchanged.
        /// </summary>
        public static string Reverse(string s)
        {
            return s;
        }

        #endregion

        #region State

        // Read by the sound play threads; set by FormMain when the program closes.
        public static bool Stop = false;
        public static bool PlayMode = false;
        public static bool SetPitchSequenceCountersOpen = false;

        // Log: Log appends to slLog under LockLog while UpdateLog is set.
        public static bool UpdateLog = false;
        public static readonly object LockLog = new object();
        public static List<string> slLog = new List<string>();

        public enum FileType { settings, eis, eds }

        // Columns of the wave combiner grid that the "All" column does not overwrite.
        public static bool[] ColumnLocked = new bool[12];

        // Temporary equalizer memories of FormInstrument, with their routing.
        public static List<int> EQMEM1 = new List<int>();
        public static List<int> EQMEM2 = new List<int>();
        public static int EQMEM1routing = 0;
        public static int EQMEM2routing = 0;

        // Default user curves for the callers that have none of their own (curves 71..86).
        public static List<List<CurvePoint>> EmptyUserCurves = new List<List<CurvePoint>>();

        static Glob()
        {
            ListInstruments = new List<Instrument>();

            for (int i = 0; i < MaxUserCurves; i++)
            {
                List<CurvePoint> c = new List<CurvePoint>();
                CurvePoint.Init(ref c);
                EmptyUserCurves.Add(c);
            }

            Equalizer.SetDefault(ref EQMEM1);
            Equalizer.SetDefault(ref EQMEM2);

            for (int i = 0; i < Constants.MaxPitchSequences; i++)
            {
                PitchSequences.Add(new List<int>());
            }

            GenerateUserPitchCurves();
            GenerateUserVolumeCurves();
        }

        #endregion

        #region Pitch sequences

        public static List<List<int>> PitchSequences = new List<List<int>>();
        // Zero-based step of each sequence.
        public static int[] PitchSequenceCounters = new int[Constants.MaxPitchSequences];
        public static readonly object LockSequenceCounters = new object();
        // Invented defaults (no caller sets a first value): loop on, odd counts accented, 120 bpm.
        public static bool SeqLoop = true;
        public static int SeqVelocity1 = 127;
        public static int SeqVelocity2 = 100;
        public static int Tempo = 120;
        public static bool AlwaysIncreaseAllCounters = false;

        /// <summary>
        /// Sets the counter of sequence n (1..12) back to the first step; 0 resets all.
        /// </summary>
        public static void ResetPitchSequenceCounter(int n)
        {
            lock (LockSequenceCounters)
            {
                for (int s = 0; s < PitchSequenceCounters.Length; s++)
                {
                    if (n == 0 || s == n - 1)
                    {
                        PitchSequenceCounters[s] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the counter of sequence n (1..12) one step on, back to the first step after the
        /// last one; 0 advances all. Empty sequences are left unchanged.
        /// </summary>
        public static void IncreasePitchSequenceCounter(int n)
        {
            lock (LockSequenceCounters)
            {
                for (int s = 0; s < PitchSequenceCounters.Length && s < PitchSequences.Count; s++)
                {
                    if ((n == 0 || s == n - 1) && PitchSequences[s].Count > 0)
                    {
                        PitchSequenceCounters[s] = (PitchSequenceCounters[s] + 1) % PitchSequences[s].Count;
                    }
                }
            }
        }

        // Index i is i semitones above the low C; the value is the pitch (100 = one octave up,
        // Sound.Play gets value / 100), so index 12 is 0.
        public static List<int> PitchTableChromaticScale = new List<int> {
            -100, -92, -83, -75, -67, -58, -50, -42, -33, -25, -17, -8,
            0, 8, 17, 25, 33, 42, 50, 58, 67, 75, 83, 92, 100 };

        // The major scale notes of the chromatic table over the same two octaves; index 7 is 0.
        public static List<int> PitchTableMajorScale = new List<int> {
            -100, -83, -67, -58, -42, -25, -8, 0, 17, 33, 42, 58, 75, 92, 100 };

        #endregion

        #region User pitch and volume curves

        // Pitches C7..C9 select user curves 1..3: five points, X = velocity 0..127,
        // Y = pitch -100..100, and a type 0 Constant (stepped), 1 Linear, 2 Smooth.
        public static List<Pnt> UserPitchCurve1 = NewUserPitchCurve();
        public static List<Pnt> UserPitchCurve2 = NewUserPitchCurve();
        public static List<Pnt> UserPitchCurve3 = NewUserPitchCurve();
        public static int UserPitchCurve1Type = 0;
        public static int UserPitchCurve2Type = 0;
        public static int UserPitchCurve3Type = 0;

        // Volume curves C7..C9: the velocity 0..127 at the velocities 0, 32, 64, 95, 127.
        public static List<int> UserVolumeCurve1 = new List<int> { 0, 32, 64, 95, 127 };
        public static List<int> UserVolumeCurve2 = new List<int> { 0, 32, 64, 95, 127 };
        public static List<int> UserVolumeCurve3 = new List<int> { 0, 32, 64, 95, 127 };

        // Derived tables: [curve 0..2][velocity 0..127] -> pitch, and -> velocity.
        public static int[][] UserPitchCurveTables = { new int[128], new int[128], new int[128] };
        public static int[][] UserVolumeCurveTables = { new int[128], new int[128], new int[128] };

        private static readonly int[] UserVolumeCurveX = { 0, 32, 64, 95, 127 };

        private static List<Pnt> NewUserPitchCurve()
        {
            return new List<Pnt> { new Pnt(0, 0), new Pnt(32, 0), new Pnt(64, 0), new Pnt(95, 0), new Pnt(127, 0) };
        }

        /// <summary>
        /// Rebuilds UserPitchCurveTables from the points and types of the user pitch curves, in
        /// the shapes FormUserPitchCurves draws.
        /// </summary>
        public static void GenerateUserPitchCurves()
        {
            List<Pnt>[] Curves = { UserPitchCurve1, UserPitchCurve2, UserPitchCurve3 };
            int[] Types = { UserPitchCurve1Type, UserPitchCurve2Type, UserPitchCurve3Type };

            for (int c = 0; c < 3; c++)
            {
                double[] X = new double[Curves[c].Count];
                double[] Y = new double[Curves[c].Count];
                for (int i = 0; i < Curves[c].Count; i++)
                {
                    X[i] = Curves[c][i].X;
                    Y[i] = Curves[c][i].Y;
                }
                for (int v = 0; v < 128; v++)
                {
                    UserPitchCurveTables[c][v] = MinMax((int)Math.Round(CurveValue(Types[c], X, Y, v)), -100, 100);
                }
            }
        }

        /// <summary>
        /// Rebuilds UserVolumeCurveTables from the user volume curves, smooth through the five
        /// values as FormUserVolumeCurves draws them.
        /// </summary>
        public static void GenerateUserVolumeCurves()
        {
            List<int>[] Curves = { UserVolumeCurve1, UserVolumeCurve2, UserVolumeCurve3 };

            for (int c = 0; c < 3; c++)
            {
                double[] X = new double[Curves[c].Count];
                double[] Y = new double[Curves[c].Count];
                for (int i = 0; i < Curves[c].Count; i++)
                {
                    X[i] = UserVolumeCurveX[i];
                    Y[i] = Curves[c][i];
                }
                for (int v = 0; v < 128; v++)
                {
                    UserVolumeCurveTables[c][v] = MinMax((int)Math.Round(CurveValue(2, X, Y, v)), 0, 127);
                }
            }
        }

        /// <summary>
        /// The curve through the points (X ascending) at x. Type 0: each Y holds until the next
        /// X, and the last level (the one before the last point) holds to the end; type 1:
        /// straight lines; type 2: the cardinal spline of Graphics.DrawCurve (tension 0.5).
        /// Before the first X the first Y holds.
        /// </summary>
        private static double CurveValue(int Type, double[] X, double[] Y, double x)
        {
            int n = X.Length;
            int i = 0;

            if (x <= X[0]) return Y[0];

            // segment i runs from X[i] to X[i + 1]
            while (i < n - 2 && x >= X[i + 1]) i++;

            switch (Type)
            {
                case 0:
                    return Y[i];
                case 1:
                    if (x >= X[i + 1]) return Y[i + 1];
                    return Y[i] + (Y[i + 1] - Y[i]) * (x - X[i]) / (X[i + 1] - X[i]);
                default:
                    if (x >= X[i + 1]) return Y[i + 1];
                    // Bezier form of the segment: control points at a sixth of the neighbours'
                    // difference, the end points count as their own neighbours.
                    int a = Math.Max(i - 1, 0);
                    int d = Math.Min(i + 2, n - 1);
                    double x1 = X[i] + (X[i + 1] - X[a]) / 6.0;
                    double y1 = Y[i] + (Y[i + 1] - Y[a]) / 6.0;
                    double x2 = X[i + 1] - (X[d] - X[i]) / 6.0;
                    double y2 = Y[i + 1] - (Y[d] - Y[i]) / 6.0;
                    double lo = 0, hi = 1, t = 0.5;
                    for (int k = 0; k < 40; k++)
                    {
                        t = (lo + hi) / 2;
                        if (Bezier(X[i], x1, x2, X[i + 1], t) < x) lo = t; else hi = t;
                    }
                    return Bezier(Y[i], y1, y2, Y[i + 1], t);
            }
        }

        private static double Bezier(double p0, double p1, double p2, double p3, double t)
        {
            double u = 1 - t;
            return u * u * u * p0 + 3 * u * u * t * p1 + 3 * u * t * t * p2 + t * t * t * p3;
        }

        #endregion

        #region Undo

        // Slot 0 is the newest; at most MaxUndo slots are kept. The lists run in parallel with
        // UndoCmd, and LoadUndo(n) restores slot n.
        public static List<string> UndoCmd = new List<string>();
        public static List<bool> UndoAlwaysIncreaseAllCounters = new List<bool>();
        public static List<bool> UndoSeqLoop = new List<bool>();
        public static List<int> UndoSeqVelocity1 = new List<int>();
        public static List<int> UndoSeqVelocity2 = new List<int>();
        public static List<int> UndoTempo = new List<int>();
        public static List<List<List<int>>> UndoPitchSequences = new List<List<List<int>>>();
        public static List<List<Instrument>> UndoListInstruments = new List<List<Instrument>>();
        public static List<int> UndoUserPitchCurve1Type = new List<int>();
        public static List<int> UndoUserPitchCurve2Type = new List<int>();
        public static List<int> UndoUserPitchCurve3Type = new List<int>();
        public static List<List<Pnt>> UndoUserPitchCurve1 = new List<List<Pnt>>();
        public static List<List<Pnt>> UndoUserPitchCurve2 = new List<List<Pnt>>();
        public static List<List<Pnt>> UndoUserPitchCurve3 = new List<List<Pnt>>();
        public static List<List<int>> UndoUserVolumeCurve1 = new List<List<int>>();
        public static List<List<int>> UndoUserVolumeCurve2 = new List<List<int>>();
        public static List<List<int>> UndoUserVolumeCurve3 = new List<List<int>>();
        public static List<string> UndoEdrName = new List<string>();
        public static List<bool> UndoAutoBackup = new List<bool>();
        public static List<bool> UndoCreateDefaultInstrumentList = new List<bool>();
        public static List<bool> UndoIgnoreCymbalChoking = new List<bool>();
        public static List<bool> UndoProgramChangeControlsSwitch = new List<bool>();
        public static List<bool> UndoDisconnectMIDI = new List<bool>();
        public static List<string> UndoEdrFolder = new List<string>();
        public static List<string> UndoEisFolder = new List<string>();
        public static List<bool> UndoExpertMode = new List<bool>();
        public static List<bool> UndoGenerateMono = new List<bool>();
        public static List<string> UndoOpenOnStartup = new List<string>();
        public static List<int> UndoInitialNumberOfSoundInstances = new List<int>();
        public static List<int> UndoMaxLogLines = new List<int>();
        public static List<bool> UndoWriteNoteOffMessagesToLog = new List<bool>();
        public static List<int> UndoSampleRate = new List<int>();

        /// <summary>
        /// Stores copies of what LoadUndo restores as the newest slot, named Cmd, and drops the
        /// oldest slot beyond MaxUndo.
        /// </summary>
        public static void SaveUndo(string Cmd)
        {
            List<List<int>> Sequences = new List<List<int>>();
            for (int k = 0; k < PitchSequences.Count; k++)
            {
                Sequences.Add(new List<int>(PitchSequences[k]));
            }

            List<Instrument> Instruments = new List<Instrument>();
            for (int k = 0; k < ListInstruments.Count; k++)
            {
                Instrument i = new Instrument();
                Instrument.CopySettings(ListInstruments[k], ref i);
                Instruments.Add(i);
            }

            UndoCmd.Insert(0, Cmd);
            UndoAlwaysIncreaseAllCounters.Insert(0, AlwaysIncreaseAllCounters);
            UndoSeqLoop.Insert(0, SeqLoop);
            UndoSeqVelocity1.Insert(0, SeqVelocity1);
            UndoSeqVelocity2.Insert(0, SeqVelocity2);
            UndoTempo.Insert(0, Tempo);
            UndoPitchSequences.Insert(0, Sequences);
            UndoListInstruments.Insert(0, Instruments);
            UndoUserPitchCurve1Type.Insert(0, UserPitchCurve1Type);
            UndoUserPitchCurve2Type.Insert(0, UserPitchCurve2Type);
            UndoUserPitchCurve3Type.Insert(0, UserPitchCurve3Type);
            UndoUserPitchCurve1.Insert(0, CopyPnts(UserPitchCurve1));
            UndoUserPitchCurve2.Insert(0, CopyPnts(UserPitchCurve2));
            UndoUserPitchCurve3.Insert(0, CopyPnts(UserPitchCurve3));
            UndoUserVolumeCurve1.Insert(0, new List<int>(UserVolumeCurve1));
            UndoUserVolumeCurve2.Insert(0, new List<int>(UserVolumeCurve2));
            UndoUserVolumeCurve3.Insert(0, new List<int>(UserVolumeCurve3));
            UndoEdrName.Insert(0, EdrName);
            UndoAutoBackup.Insert(0, AutoBackup);
            UndoCreateDefaultInstrumentList.Insert(0, CreateDefaultInstrumentList);
            UndoIgnoreCymbalChoking.Insert(0, IgnoreCymbalChoking);
            UndoProgramChangeControlsSwitch.Insert(0, ProgramChangeControlsSwitch);
            UndoDisconnectMIDI.Insert(0, DisconnectMIDI);
            UndoEdrFolder.Insert(0, EdrFolder);
            UndoEisFolder.Insert(0, EisFolder);
            UndoExpertMode.Insert(0, ExpertMode);
            UndoGenerateMono.Insert(0, GenerateMono);
            UndoOpenOnStartup.Insert(0, OpenOnStartup);
            UndoInitialNumberOfSoundInstances.Insert(0, InitialNumberOfSoundInstances);
            UndoMaxLogLines.Insert(0, MaxLogLines);
            UndoWriteNoteOffMessagesToLog.Insert(0, WriteNoteOffMessagesToLog);
            UndoSampleRate.Insert(0, SynthSampleRate);

            while (UndoCmd.Count > MaxUndo)
            {
                int n = UndoCmd.Count - 1;
                UndoCmd.RemoveAt(n);
                UndoAlwaysIncreaseAllCounters.RemoveAt(n);
                UndoSeqLoop.RemoveAt(n);
                UndoSeqVelocity1.RemoveAt(n);
                UndoSeqVelocity2.RemoveAt(n);
                UndoTempo.RemoveAt(n);
                UndoPitchSequences.RemoveAt(n);
                UndoListInstruments.RemoveAt(n);
                UndoUserPitchCurve1Type.RemoveAt(n);
                UndoUserPitchCurve2Type.RemoveAt(n);
                UndoUserPitchCurve3Type.RemoveAt(n);
                UndoUserPitchCurve1.RemoveAt(n);
                UndoUserPitchCurve2.RemoveAt(n);
                UndoUserPitchCurve3.RemoveAt(n);
                UndoUserVolumeCurve1.RemoveAt(n);
                UndoUserVolumeCurve2.RemoveAt(n);
                UndoUserVolumeCurve3.RemoveAt(n);
                UndoEdrName.RemoveAt(n);
                UndoAutoBackup.RemoveAt(n);
                UndoCreateDefaultInstrumentList.RemoveAt(n);
                UndoIgnoreCymbalChoking.RemoveAt(n);
                UndoProgramChangeControlsSwitch.RemoveAt(n);
                UndoDisconnectMIDI.RemoveAt(n);
                UndoEdrFolder.RemoveAt(n);
                UndoEisFolder.RemoveAt(n);
                UndoExpertMode.RemoveAt(n);
                UndoGenerateMono.RemoveAt(n);
                UndoOpenOnStartup.RemoveAt(n);
                UndoInitialNumberOfSoundInstances.RemoveAt(n);
                UndoMaxLogLines.RemoveAt(n);
                UndoWriteNoteOffMessagesToLog.RemoveAt(n);
                UndoSampleRate.RemoveAt(n);
            }
        }

        private static List<Pnt> CopyPnts(List<Pnt> Source)
        {
            List<Pnt> Result = new List<Pnt>();
            for (int k = 0; k < Source.Count; k++)
            {
                Result.Add(new Pnt(Source[k].X, Source[k].Y));
            }
            return Result;
        }

        #endregion

        #region Small helpers

        /// <summary>
        /// Inverse of Conversions.IntToStr10: "12.5" gives 125.
        /// </summary>
        public static int StrToInt10(string s)
        {
            return (int)Math.Round(double.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture) * 10);
        }

        /// <summary>
        /// Inverse of Conversions.IntToStr1000: "1.5" gives 1500.
        /// </summary>
        public static int StrToInt1000(string s)
        {
            return (int)Math.Round(double.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture) * 1000);
        }

        /// <summary>
        /// Inverse of Conversions.IntToYesNo: "Yes" gives 1, anything else 0.
        /// </summary>
        public static int YesNoToInt(string s)
        {
            return s == "Yes" ? 1 : 0;
        }

        /// <summary>
        /// Turns an index of a curve list made by Envelope.CreateComboBoxCurveList(.., false)
        /// ("Linear", "Curve 1".."Curve 50") into the curve number.
        /// </summary>
        public static int FixCurveNumber(int n)
        {
            int Result = n;
            if (n >= 13 && n <= 18) Result = n + 9;        // Curve 13..18 = 22..27
            else if (n >= 19 && n <= 28) Result = n + 11;  // Curve 19..28 = 30..39
            else if (n >= 29) Result = n + 20;             // Curve 29..50 = 49..70
            return Result;
        }

        /// <summary>
        /// True when an open form has this Name.
        /// </summary>
        public static bool FormOpen(string Name)
        {
            return Application.OpenForms[Name] != null;
        }

        /// <summary>
        /// Appends the directory separator unless the path already ends with one.
        /// </summary>
        public static string PathAddBackslash(string path)
        {
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                path += Path.DirectorySeparatorChar;
            }
            return path;
        }

        public static double dist(int x1, int y1, int x2, int y2)
        {
            return Math.Sqrt((double)(x2 - x1) * (x2 - x1) + (double)(y2 - y1) * (y2 - y1));
        }

        /// <summary>
        /// Explains the syntax of the volume changes (Conversions.StringToVolumeChanges).
        /// </summary>
        public static void HelpChangeVolume()
        {
            MessageBox.Show(
                "Up to 5 changes separated by commas, applied to the velocity in this order:" + Environment.NewLine +
                "=n   set to n (0-127)" + Environment.NewLine +
                "+n   add n (0-127)" + Environment.NewLine +
                "-n   subtract n (0-127)" + Environment.NewLine +
                "Un   upper limit n (0-127)" + Environment.NewLine +
                "Ln   lower limit n (0-127)" + Environment.NewLine +
                "Cn   velocity curve n (1-9; C7-C9 are the user curves)" + Environment.NewLine +
                "Sn   scale by n percent (0-200)" + Environment.NewLine +
                "-    no changes" + Environment.NewLine + Environment.NewLine +
                "Example: =100, +10, C3", "Volume changes");
        }

        /// <summary>
        /// Edits a trackbar value in FormEditPercent: whole percent when its Maximum is at most
        /// 100, tenths of a percent otherwise.
        /// </summary>
        public static void EditPercent(TrackBar tb)
        {
            FormEditPercent f = new FormEditPercent();
            f.IsInt = tb.Maximum <= 100;
            f.Value = tb.Value;
            if (f.ShowDialog() == DialogResult.OK)
            {
                tb.Value = MinMax(f.Value, tb.Minimum, tb.Maximum);
            }
            f.Dispose();
        }

        public static void EditPercent(CustomControls.SmallSlider s)
        {
            FormEditPercent f = new FormEditPercent();
            f.IsInt = s.Maximum <= 100;
            f.Value = s.Value;
            if (f.ShowDialog() == DialogResult.OK)
            {
                s.Value = MinMax(f.Value, s.Minimum, s.Maximum);
            }
            f.Dispose();
        }

        /// <summary>
        /// Edits the text of an equalizer label in FormEditEQ (EditMode 1 frequency, 2 bandwidth).
        /// </summary>
        public static void EditEQ(Label l, int EditMode)
        {
            FormEditEQ f = new FormEditEQ();
            f.EditMode = EditMode;
            f.ValueStr = l.Text;
            if (f.ShowDialog() == DialogResult.OK)
            {
                l.Text = f.ValueStr;
            }
            f.Dispose();
        }

        /// <summary>
        /// Edits a frequency trackbar in FormEditFrequency within the trackbar's range.
        /// </summary>
        public static void EditFrequency(TrackBar tb)
        {
            FormEditFrequency f = new FormEditFrequency();
            f.MinValue = tb.Minimum;
            f.MaxValue = tb.Maximum;
            f.Value = tb.Value;
            if (f.ShowDialog() == DialogResult.OK)
            {
                tb.Value = f.Value;
            }
            f.Dispose();
        }

        #endregion
    }
}
