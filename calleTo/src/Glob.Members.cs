using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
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

        #region DSP helpers of the effect chain

        /// <summary>
        /// Scales the data so that its peak equals Level. Mode 0 (the only one used) is this
        /// plain normalisation; silent data is left as it is.
        /// </summary>
        public static void FixLevels(ref double[] Data, double Level, int Mode)
        {
            double max = MaxLevel(Data);
            if (max > 0)
            {
                for (int i = 0; i < Data.Length; i++)
                {
                    Data[i] = Data[i] * Level / max;
                }
            }
        }

        public static void FixLevels(ref float[] Data, float Level, int Mode)
        {
            float max = MaxLevel(Data);
            if (max > 0)
            {
                for (int i = 0; i < Data.Length; i++)
                {
                    Data[i] = Data[i] * Level / max;
                }
            }
        }

        /// <summary>
        /// Error function (Abramowitz and Stegun 7.1.26, error below 1.5e-7).
        /// </summary>
        public static double Erf(double x)
        {
            double t = 1.0 / (1.0 + 0.3275911 * Math.Abs(x));
            double y = 1.0 - (((((1.061405429 * t - 1.453152027) * t) + 1.421413741) * t - 0.284496736) * t + 0.254829592) * t * Math.Exp(-x * x);
            return x >= 0 ? y : -y;
        }

        /// <summary>
        /// Fast tanh: the rational approximation x (27 + x^2) / (27 + 9 x^2), clamped to -1..1.
        /// </summary>
        public static double Qtanh(double x)
        {
            double y = x * (27.0 + x * x) / (27.0 + 9.0 * x * x);
            return MinMax(y, -1.0, 1.0);
        }

        /// <summary>
        /// Reads the point list at X by straight lines. Two points with the same X make a
        /// vertical jump (the later one counts from that X on); before the first point its Y is
        /// used and beyond the last X the last Y is held.
        /// </summary>
        public static double GetWaveValue(float x, List<PointF> Wave)
        {
            if (x < Wave[0].X)
            {
                return Wave[0].Y;
            }
            for (int i = Wave.Count - 2; i >= 0; i--)
            {
                if (x >= Wave[i].X && Wave[i + 1].X > Wave[i].X)
                {
                    if (x >= Wave[i + 1].X)
                    {
                        break;
                    }
                    return Wave[i].Y + (Wave[i + 1].Y - Wave[i].Y) * (x - Wave[i].X) / (Wave[i + 1].X - Wave[i].X);
                }
            }
            return Wave[Wave.Count - 1].Y;
        }

        /// <summary>
        /// Attack-hold-decay envelope 0..1 for the distortion. Attack, Hold and Decay are
        /// thousandths of Length: it rises from 0 to 1 over the attack, stays at 1 for the hold,
        /// falls to 0 over the decay and stays at 0 after it. Attack 0, Hold 1000, Decay 0 gives 1
        /// everywhere. The rise and fall follow Curve (user curves count as Linear here).
        /// </summary>
        public static double DistortionEnvelopeValue(int Curve, int Attack, int Hold, int Decay, int Index, int Length)
        {
            List<List<CurvePoint>> none = null;
            double a = (double)Attack / 1000 * Length;
            double h = a + (double)Hold / 1000 * Length;
            double d = h + (double)Decay / 1000 * Length;
            int c;

            if (Index < a)
            {
                c = calleTo.Curve.CurveRiseFall(Curve, 0, 1);
                return 1 - calleTo.Curve.CalcCurve(Index / a * 1000, c, ref none) / 1000;
            }
            if (Index < h)
            {
                return 1;
            }
            if (Index < d)
            {
                c = calleTo.Curve.CurveRiseFall(Curve, 1, 0);
                return calleTo.Curve.CalcCurve((Index - h) / (d - h) * 1000, c, ref none) / 1000;
            }
            return 0;
        }

        /// <summary>
        /// The feedback delays are cut at the end of their buffer (5 s or twice the input), so
        /// a tail still sounding there would end with a click. The last tenth of the buffer, but
        /// nothing before the first echo, is faded out linearly. The array lengths stay as they
        /// are, because AddDelay goes on indexing them up to its own sample count.
        /// </summary>
        public static void AdjustDelayLength(ref float[] DataL, ref float[] DataR, int FirstEchoSample, ref DelaySettings Settings)
        {
            int length = DataL.Length;
            int start = Math.Max(FirstEchoSample, length - length / 10);
            for (int p = start; p < length; p++)
            {
                float gain = (float)(length - p) / (length - start);
                DataL[p] *= gain;
                DataR[p] *= gain;
            }
        }

        /// <summary>
        /// Filter resonance 0..1000 as the damping 1/Q of the biquad formulas in Filters: 0 gives
        /// sqrt(2) (flat, Filters' default), 1000 gives 0.1 (a sharp peak), linear in between.
        /// </summary>
        public static double ResonancePercentToValue(int Percent)
        {
            return Math.Sqrt(2.0) - (Math.Sqrt(2.0) - 0.1) * Percent / 1000.0;
        }

        public static double ResonanceValueToPercent(double Value)
        {
            return (Math.Sqrt(2.0) - Value) / (Math.Sqrt(2.0) - 0.1) * 1000.0;
        }

        /// <summary>
        /// Vowel 0..4 = A, E, I, O, U, one filter per channel. The result is scaled back to the
        /// input's peak, because the formant filter's gain is far from 1.
        /// </summary>
        public static void ApplyFormantFilter(ref float[] DataL, ref float[] DataR, int Vowel)
        {
            FormantFilter filterL = new FormantFilter();
            FormantFilter filterR = new FormantFilter();
            float peak = Math.Max(MaxLevel(DataL), MaxLevel(DataR));
            for (int i = 0; i < DataL.Length; i++)
            {
                DataL[i] = (float)filterL.Process(DataL[i], Vowel);
                if (FastMode)
                {
                    DataR[i] = DataL[i];
                }
                else
                {
                    DataR[i] = (float)filterR.Process(DataR[i], Vowel);
                }
            }
            SampleUtils.FixLevelsLR(ref DataL, ref DataR, peak);
        }

        /// <summary>
        /// Filter envelope level 0..1000 at sample z, with the same segments as the volume
        /// envelope in Sound.ApplyVolEnvelope: L0 to L1 until Time1, on to L2, L3 and L4 at Time2,
        /// Time3 and Time4, then L4 held. Each segment's curve comes from CurveRiseFall and is
        /// kept in g.curve.
        /// </summary>
        public static double FilterEnvelopeLevel(int z, ref List<List<CurvePoint>> UserCurves, ref FilterEnvelopeState g)
        {
            Envelope e = g.EGF;
            double coeff;

            if (z < g.Time1)
            {
                coeff = Segment(z, 0, g.Time1, e.L0, e.L1, ref UserCurves, ref g);
            }
            else if (z < g.Time2)
            {
                coeff = Segment(z, g.Time1, g.Time2, e.L1, e.L2, ref UserCurves, ref g);
            }
            else if (z < g.Time3)
            {
                coeff = Segment(z, g.Time2, g.Time3, e.L2, e.L3, ref UserCurves, ref g);
            }
            else if (z < g.Time4)
            {
                coeff = Segment(z, g.Time3, g.Time4, e.L3, e.L4, ref UserCurves, ref g);
            }
            else
            {
                coeff = e.L4;
            }
            return MinMax(coeff, 0.0, 1000.0);
        }

        private static double Segment(int z, int t0, int t1, int from, int to, ref List<List<CurvePoint>> UserCurves, ref FilterEnvelopeState g)
        {
            g.curve = calleTo.Curve.CurveRiseFall(g.EGF.EnvelopeCurve, from, to);
            return to + calleTo.Curve.CalcCurve((double)(z - t0) / (t1 - t0) * 1000.0, g.curve, g.param, ref UserCurves) / 1000.0 * (from - to);
        }
        #endregion

        #region Helpers of CreateWaveForm (Global.cs), passed the WaveState by ref

        [ThreadStatic]
        private static Stopwatch MonitorClock;

        /// <summary>
        /// The quarter marks of one cycle in samples: p4 is the cycle length (at least 1), p2 the
        /// end of the first half as set by the pulse width in percent, p1 and p3 the middles of
        /// the two halves.
        /// </summary>
        private static void CyclePositions(double T1, double PulseWidth, int SampleRate, out int p1, out int p2, out int p3, out int p4)
        {
            double length = T1 * SampleRate;
            if (!(length >= 1))
            {
                length = 1;
            }
            if (length > int.MaxValue / 2)
            {
                length = int.MaxValue / 2;
            }
            p4 = (int)Math.Round(length);
            p2 = (int)Math.Round(p4 * PulseWidth / 100.0);
            p2 = MinMax(p2, 0, p4);
            p1 = p2 / 2;
            p3 = p2 + (p4 - p2) / 2;
        }

        public static void Osc1_Start(ref WaveState w)
        {
            if (w.Osc1_T1 != w.save_Osc1_T1 || w.Osc1_PulseWidth != w.save_Osc1_PulseWidth)
            {
                CyclePositions(w.Osc1_T1, w.Osc1_PulseWidth, w.SampleRate, out w.Osc1_WavePos1, out w.Osc1_WavePos2, out w.Osc1_WavePos3, out w.Osc1_WavePos4);
                w.save_Osc1_T1 = w.Osc1_T1;
                w.save_Osc1_PulseWidth = w.Osc1_PulseWidth;
            }
        }

        public static void Osc2_Start(ref WaveState w)
        {
            if (w.Osc2_T1 != w.save_Osc2_T1 || w.Osc2_PulseWidth != w.save_Osc2_PulseWidth)
            {
                CyclePositions(w.Osc2_T1, w.Osc2_PulseWidth, w.SampleRate, out w.Osc2_WavePos1, out w.Osc2_WavePos2, out w.Osc2_WavePos3, out w.Osc2_WavePos4);
                w.save_Osc2_T1 = w.Osc2_T1;
                w.save_Osc2_PulseWidth = w.Osc2_PulseWidth;
            }
        }

        public static void MultiOsc_Start(int i, ref WaveState w)
        {
            if (w.MultiOscT1[i] != w.save_MultiOscT1[i] || w.MultiOscCurrentDutyCycle[i] != w.save_MultiOscCurrentDutyCycle[i])
            {
                CyclePositions(w.MultiOscT1[i], w.MultiOscCurrentDutyCycle[i], w.SampleRate, out w.MultiOscWavePos1[i], out w.MultiOscWavePos2[i], out w.MultiOscWavePos3[i], out w.MultiOscWavePos4[i]);
                w.save_MultiOscT1[i] = w.MultiOscT1[i];
                w.save_MultiOscCurrentDutyCycle[i] = w.MultiOscCurrentDutyCycle[i];
            }
        }

        /// <summary>
        /// Wraps the position into the cycle and gives its quarter (1..4).
        /// </summary>
        private static int CycleQuarter(ref int pos, int p1, int p2, int p3, int p4)
        {
            if (p4 > 0)
            {
                pos = pos % p4;
                if (pos < 0)
                {
                    pos += p4;
                }
            }
            if (pos < p1)
            {
                return 1;
            }
            if (pos < p2)
            {
                return 2;
            }
            if (pos < p3)
            {
                return 3;
            }
            return 4;
        }

        public static void Osc1Quarter(ref WaveState w)
        {
            w.pOsc1_2 = CycleQuarter(ref w.pOsc1_1, w.Osc1_WavePos1, w.Osc1_WavePos2, w.Osc1_WavePos3, w.Osc1_WavePos4);
        }

        public static void Osc2Quarter(ref WaveState w)
        {
            w.pOsc2_2 = CycleQuarter(ref w.pOsc2_1, w.Osc2_WavePos1, w.Osc2_WavePos2, w.Osc2_WavePos3, w.Osc2_WavePos4);
        }

        public static List<TimeLevel> EnvelopeList(int i, ref WaveState w)
        {
            switch (i)
            {
                case 0: return w.Envelope1;
                case 1: return w.Envelope2;
                case 2: return w.Envelope3;
                case 3: return w.Envelope4;
                case 4: return w.Envelope5;
                case 5: return w.Envelope6;
                case 6: return w.Envelope7;
                case 7: return w.Envelope8;
                case 8: return w.Envelope9;
                case 9: return w.Envelope10;
                case 10: return w.Envelope11;
                default: return w.Envelope12;
            }
        }

        /// <summary>
        /// 1 when the partial's shape is read from its continuous phase (OscTwoPiPos2): wave mode 1
        /// and a waveform with a wave mode 1 branch (or 21/22, whose phase Bruns reads the same
        /// way); otherwise 0, and the sample positions are used.
        /// </summary>
        public static int CommandMode(int waveform, int waveMode)
        {
            if (waveMode != 1)
            {
                return 0;
            }
            switch (waveform)
            {
                case 0: case 1: case 2: case 3: case 4:
                case 7: case 8: case 9: case 10:
                case 15:
                case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The quarter (1..4) of partial i's cycle, read the way CommandMode says.
        /// </summary>
        public static int MultiPos(int i, ref WaveState w)
        {
            if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
            {
                if (w.OscTwoPiPos2[i] < 0.25)
                {
                    return 1;
                }
                if (w.OscTwoPiPos2[i] < 0.5)
                {
                    return 2;
                }
                if (w.OscTwoPiPos2[i] < 0.75)
                {
                    return 3;
                }
                return 4;
            }
            if (w.MultiOscPosPM[i] < w.MultiOscWavePos1[i])
            {
                return 1;
            }
            if (w.MultiOscPosPM[i] < w.MultiOscWavePos2[i])
            {
                return 2;
            }
            if (w.MultiOscPosPM[i] < w.MultiOscWavePos3[i])
            {
                return 3;
            }
            return 4;
        }

        /// <summary>
        /// Folding / clipping of partial i (FormEditCell packs it: bits 0..9 the amount in tenths
        /// of a percent, bits 10..11 the mode). The amount, scaled by the Folding / Clipping
        /// modulation, sets the threshold 1 - amount (25 % gives 0.75); the value is driven by
        /// 1 / threshold so the threshold lands on full level, and the part beyond full level is
        /// 0 "Fold": folded back again and again, 1 "Fold once": folded back once, 2 "Clip -> max":
        /// held at full level, 3 "Clip -> 0": set to 0. An amount of 0 leaves the value as it is.
        /// </summary>
        public static void FoldOrClip(int i, ref WaveState w)
        {
            double amount = (w.MultiOscFolding[i] & 0x3FF) / 1000.0 * w.ModValueFoldingClipping;
            int mode = (w.MultiOscFolding[i] >> 10) & 3;
            double v;

            if (amount <= 0)
            {
                return;
            }
            v = w.MultiOscValue[i] / Math.Max(0.01, 1 - Math.Min(1, amount));

            switch (mode)
            {
                case 0:
                    v = (v + 1) % 4;
                    if (v < 0)
                    {
                        v += 4;
                    }
                    v = (v < 2 ? v : 4 - v) - 1;
                    break;
                case 1:
                    if (Math.Abs(v) > 1)
                    {
                        v = Math.Sign(v) * (2 - Math.Abs(v));
                    }
                    v = Math.Max(-1, Math.Min(1, v));
                    break;
                case 2:
                    v = Math.Max(-1, Math.Min(1, v));
                    break;
                case 3:
                    if (Math.Abs(v) > 1)
                    {
                        v = 0;
                    }
                    break;
            }
            w.MultiOscValue[i] = v;
        }

        /// <summary>
        /// The level (0..1) of partial i's envelope points at position pos. Between two points the
        /// level follows the partial's envelope curve and parameter, as the volume envelope in
        /// Sound.ApplyVolEnvelope does; after the last point its level holds.
        /// </summary>
        public static double Peak(int pos, int i, ref List<List<CurvePoint>> UserCurves, ref WaveState w)
        {
            List<TimeLevel> points = EnvelopeList(i, ref w);
            TimeLevel a, b;
            int curve;

            if (points == null || points.Count == 0)
            {
                return 0;
            }
            for (int k = 1; k < points.Count; k++)
            {
                a = points[k - 1];
                b = points[k];
                // pos >= a.Time holds here (the first point is at 0), so b.Time > a.Time.
                if (pos < b.Time)
                {
                    curve = Curve.CurveRiseFall(w.MultiOscEnvelopeCurve[i], a.Level, b.Level);
                    return b.Level + Curve.CalcCurve((double)(pos - a.Time) / (double)(b.Time - a.Time) * 1000.0, curve, w.MultiOscEnvelopeParam[i], ref UserCurves) / 1000.0 * (a.Level - b.Level);
                }
            }
            return points[points.Count - 1].Level;
        }

        /// <summary>
        /// Partial i's phase angle in radians, from the continuous phase in wave mode 1 and from
        /// the sample position otherwise.
        /// </summary>
        public static double Bruns(int i, ref WaveState w)
        {
            if (w.WaveMode == 1)
            {
                return 2 * Math.PI * w.OscTwoPiPos2[i];
            }
            return 2 * Math.PI * w.MultiOscPosPM[i] / w.MultiOscWavePos4[i];
        }

        /// <summary>
        /// Mirrors the value within its half: sign(v) * (1 - |v|), so peaks become zero crossings
        /// and the other way round.
        /// </summary>
        public static void Flip(int i, ref WaveState w)
        {
            double v = w.MultiOscValue[i];
            w.MultiOscValue[i] = Math.Sign(v) * (1 - Math.Min(1, Math.Abs(v)));
        }

        /// <summary>
        /// Routes one modulation source to partial dst for this frame: the source's value goes
        /// into the Modulate array named by dst's modulation type (Conversions.ModulationToString)
        /// and that array's count grows by one. Sources: a partial (0..11, its value times its
        /// envelope level; user-curve partials 29/30 count as full level), the partial's feedback
        /// (feedback = true: the value of partial FeedbackFrom (1..12) or, for 0, of the partial
        /// itself, as last rendered, times FeedbackLevel / 1000), or 255 for the LFO, which
        /// modulates pitch, volume or pulse width as LFO_Destination says, on the same scale as
        /// Osc1 and Osc2 use it. Types that read a level (phase, folding, Cmd 3 parameters) get
        /// the unipolar (v + 1) / 2 * level, the others v * level; Sync gets 1 when the source's
        /// cycle has just restarted.
        /// </summary>
        public static void UserCurve_Tagsystem(int src, int frame, bool feedback, ref List<List<CurvePoint>> UserCurves, int dst, ref WaveState w)
        {
            double v, level, bipolar, unipolar;
            int type, osc;

            if (src == 255)
            {
                switch (w.WavSettings.LFO_Destination)
                {
                    case 1:
                        AddModulation(ref w.ModulateFrequency, ref w.ModulateFrequencyCount, w.LFO_Value);
                        break;
                    case 2:
                        // the volume consumer takes (delta + 1) / 2 as the gain, or delta itself
                        // for user-curve partials: both come out as 1 + LFO_Value
                        if (w.MultiOscWaveform[dst] == 29 || w.MultiOscWaveform[dst] == 30)
                        {
                            AddModulation(ref w.ModulateVolume, ref w.ModulateVolumeCount, 1 + w.LFO_Value);
                        }
                        else
                        {
                            AddModulation(ref w.ModulateVolume, ref w.ModulateVolumeCount, 1 + 2 * w.LFO_Value);
                        }
                        break;
                    case 3:
                        AddModulation(ref w.ModulatePulseWidth, ref w.ModulatePulseWidthCount, w.LFO_Value);
                        break;
                }
                return;
            }

            if (feedback)
            {
                w.FeedbackOsc = (w.MultiOscFeedbackFrom[src] >= 1 && w.MultiOscFeedbackFrom[src] <= w.MultiOscValue.Length) ? w.MultiOscFeedbackFrom[src] - 1 : src;
                osc = w.FeedbackOsc;
                level = w.MultiOscFeedbackLevel[src] / 1000.0;
            }
            else
            {
                osc = src;
                if (w.MultiOscWaveform[src] == 29 || w.MultiOscWaveform[src] == 30)
                {
                    level = 1;
                }
                else
                {
                    level = Peak(frame, src, ref UserCurves, ref w);
                }
            }

            v = w.MultiOscValue[osc];
            bipolar = v * level;
            unipolar = (v + 1) / 2 * level;
            type = w.MultiOscModulation[dst];

            switch (type)
            {
                case 0:
                    AddModulation(ref w.ModulatePhase, ref w.ModulatePhaseCount, unipolar);
                    break;
                case 1:
                    AddModulation(ref w.ModulateFrequency, ref w.ModulateFrequencyCount, bipolar);
                    break;
                case 2:
                    AddModulation(ref w.ModulateVolume, ref w.ModulateVolumeCount, bipolar);
                    break;
                case 3:
                    AddModulation(ref w.ModulatePulseWidth, ref w.ModulatePulseWidthCount, bipolar);
                    break;
                case 4:
                    AddModulation(ref w.ModulateMultiply, ref w.ModulateMultiplyCount, bipolar);
                    break;
                case 5:
                    AddModulation(ref w.ModulateFrequency, ref w.ModulateFrequencyCount, bipolar * 10);
                    break;
                case 6:
                    AddModulation(ref w.ModulateFoldingClipping, ref w.ModulateFoldingClippingCount, unipolar);
                    break;
                case 7:
                    AddModulation(ref w.ModulateCmd3Parameter1, ref w.ModulateCmd3Parameter1Count, unipolar);
                    break;
                case 8:
                    AddModulation(ref w.ModulateCmd3Parameter2, ref w.ModulateCmd3Parameter2Count, unipolar);
                    break;
                case 9:
                    AddModulation(ref w.ModulateSync, ref w.ModulateSyncCount, w.MultiOscPosPM[osc] == 0 ? 1 : 0);
                    break;
                case 10:
                    AddModulation(ref w.ModulateHighestValue1, ref w.ModulateHighestValue1Count, bipolar);
                    break;
                case 11:
                    AddModulation(ref w.ModulateHighestValue2, ref w.ModulateHighestValue2Count, bipolar);
                    break;
                case 12:
                    if (w.ModulateShapeCount < w.ModulateShapeOsc.Length)
                    {
                        w.ModulateShapeOsc[w.ModulateShapeCount] = osc;
                    }
                    AddModulation(ref w.ModulateShape, ref w.ModulateShapeCount, bipolar);
                    break;
                case 13:
                    AddModulation(ref w.ModulateValue, ref w.ModulateValueCount, bipolar);
                    break;
                case 14:
                    AddModulation(ref w.ModulateInvert1, ref w.ModulateInvert1Count, bipolar);
                    break;
                case 15:
                    AddModulation(ref w.ModulateInvert2, ref w.ModulateInvert2Count, bipolar);
                    break;
                case 16:
                    AddModulation(ref w.ModulatePhase, ref w.ModulatePhaseCount, bipolar);
                    break;
            }
        }

        private static void AddModulation(ref double[] values, ref int count, double value)
        {
            if (count < values.Length)
            {
                values[count] = value;
                count++;
            }
        }

        /// <summary>
        /// Starts timing a waveform render (per thread).
        /// </summary>
        public static void ResetMonitor()
        {
            if (MonitorClock == null)
            {
                MonitorClock = new Stopwatch();
            }
            MonitorClock.Restart();
        }

        /// <summary>
        /// Logs the time since ResetMonitor.
        /// </summary>
        public static void ShowMonitor()
        {
            if (MonitorClock != null)
            {
                MonitorClock.Stop();
                Log(DateTime.Now, "Waveform rendered in " + MonitorClock.ElapsedMilliseconds.ToString() + " ms");
            }
        }
        #endregion

        #region MIDI input ports

        /// <summary>
        /// True while FormMain has MIDI input ports open.
        /// </summary>
        public static bool MIDIPortOpen;
        /// <summary>
        /// The device ids chosen in FormSelectMidiDevices.
        /// </summary>
        public static List<int> MidiInputIds = new List<int>();
        /// <summary>
        /// The open ports, one per entry of MidiInputIds and in the same order, never null:
        /// FormEasySetup indexes both lists alike.
        /// </summary>
        public static List<InputPort> InputPortInstances = new List<InputPort>();
        #endregion
    }
}
