/*
 * Global program state is filled here from three sources: per-user registry values at startup,
 * undo snapshots indexed by position, and timestamped messages kept in a bounded log. LoadSettings
 * reads each registry value into the shared static fields and then applies the loaded process
 * priority. LoadUndo rebuilds the live instrument list, pitch sequences, user curves and option
 * fields from the parallel Undo lists, regenerates the derived curves and then calls
 * WriteSettings. Log trims slLog under LockLog so that threads which log at the same time cannot
 * interleave the trim and the append. MaxLevel and MinMax are small numeric helpers for peak
 * detection and clamping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace calleTo
{
    public static partial class Glob
    {
        /// <summary>
        /// Reads each setting from HKCU\SOFTWARE\CALLETO. A value missing from the key leaves its
        /// field unchanged. A value that is present first resets the field to a fallback, and
        /// parsing replaces that fallback only when the text is an integer in range. If the whole
        /// key is missing, no field changes, but the priority is still applied from the current
        /// Priority field.
        /// </summary>
        public static void LoadSettings()
        {
            int n = 0;

            // Any exception stops loading at that point and is swallowed. Fields read before it
            // keep their new values, and the priority call below is skipped.
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\CALLETO");
                if (key != null)
                {
                    if (key.GetValue("CreateDefaultInstrumentList") != null)
                    {
                        // The fallback for a present but unparsable or out-of-range value differs
                        // by setting. CreateDefaultInstrumentList, DisconnectMIDI, GenerateMono
                        // and AutoBackup fall back to true, and the other flags fall back to
                        // false. For example, a stored "2" or "yes" here gives true, while the
                        // same text for IgnoreCymbalChoking gives false.
                        CreateDefaultInstrumentList = true;
                        if (int.TryParse(key.GetValue("CreateDefaultInstrumentList").ToString(), out n))
                        {
                            // Flags accept only 0 or 1, so any other integer keeps the fallback
                            // set just above.
                            if ((n == 0) || (n == 1))
                            {
                                CreateDefaultInstrumentList = (n == 1);
                            }
                        }
                    }

                    if (key.GetValue("IgnoreCymbalChoking") != null)
                    {
                        IgnoreCymbalChoking = false;
                        if (int.TryParse(key.GetValue("IgnoreCymbalChoking").ToString(), out n))
                        {
                            if ((n == 0) || (n == 1))
                            {
                                IgnoreCymbalChoking = (n == 1);
                            }
                        }
                    }

                    if (key.GetValue("ProgramChangeControlsSwitch") != null)
                    {
                        ProgramChangeControlsSwitch = false;
                        if (int.TryParse(key.GetValue("ProgramChangeControlsSwitch").ToString(), out n))
                        {
                            if ((n == 0) || (n == 1))
                            {
                                ProgramChangeControlsSwitch = (n == 1);
                            }
                        }
                    }

                    if (key.GetValue("DisconnectMIDI") != null)
                    {
                        DisconnectMIDI = true;
                        if (int.TryParse(key.GetValue("DisconnectMIDI").ToString(), out n))
                        {
                            if ((n == 0) || (n == 1))
                            {
                                DisconnectMIDI = (n == 1);
                            }
                        }
                    }

                    // Folder paths are taken as stored text with no parsing or validation.
                    if (key.GetValue("EdrFolder") != null)
                    {
                        EdrFolder = key.GetValue("EdrFolder").ToString();
                    }

                    if (key.GetValue("EisFolder") != null)
                    {
                        EisFolder = key.GetValue("EisFolder").ToString();
                    }

                    if (key.GetValue("ExpertMode") != null)
                    {
                        ExpertMode = false;
                        if (int.TryParse(key.GetValue("ExpertMode").ToString(), out n))
                        {
                            if ((n == 0) || (n == 1))
                            {
                                ExpertMode = (n == 1);
                            }
                        }
                    }

                    if (key.GetValue("GenerateMono") != null)
                    {
                        GenerateMono = true;
                        if (int.TryParse(key.GetValue("GenerateMono").ToString(), out n))
                        {
                            if ((n == 0) || (n == 1))
                            {
                                GenerateMono = (n == 1);
                            }
                        }
                    }

                    if (key.GetValue("AutoBackup") != null)
                    {
                        AutoBackup = true;
                        if (int.TryParse(key.GetValue("AutoBackup").ToString(), out n))
                        {
                            if ((n == 0) || (n == 1))
                            {
                                AutoBackup = (n == 1);
                            }
                        }
                    }

                    if (key.GetValue("OpenOnStartup") != null)
                    {
                        // Unlike the numeric settings, this string has no fallback that can
                        // survive, because the assignment that follows always overwrites it.
                        OpenOnStartup = "";
                        OpenOnStartup = key.GetValue("OpenOnStartup").ToString();
                    }

                    if (key.GetValue("InitialNumberOfSoundInstances") != null)
                    {
                        // Accepted range is 1 to 50 with a fallback of 20, so a stored "0" or "80"
                        // yields 20.
                        InitialNumberOfSoundInstances = 20;
                        if (int.TryParse(key.GetValue("InitialNumberOfSoundInstances").ToString(), out n))
                        {
                            if ((n >= 1) && (n <= 50))
                            {
                                InitialNumberOfSoundInstances = n;
                            }
                        }
                    }

                    if (key.GetValue("MaxLogLines") != null)
                    {
                        // Accepted range is 1 to 25 with a fallback of 10. For example, "30"
                        // yields 10 and "5" yields 5. Log relies on this value being at least 1
                        // when it trims slLog.
                        MaxLogLines = 10;
                        if (int.TryParse(key.GetValue("MaxLogLines").ToString(), out n))
                        {
                            if ((n >= 1) && (n <= 25))
                            {
                                MaxLogLines = n;
                            }
                        }
                    }

                    if (key.GetValue("WriteNoteOffMessagesToLog") != null)
                    {
                        WriteNoteOffMessagesToLog = false;
                        if (int.TryParse(key.GetValue("WriteNoteOffMessagesToLog").ToString(), out n))
                        {
                            if ((n == 0) || (n == 1))
                            {
                                WriteNoteOffMessagesToLog = (n == 1);
                            }
                        }
                    }

                    if (key.GetValue("MetronomeSound") != null)
                    {
                        MetronomeSound = "01_Claves";
                        MetronomeSound = key.GetValue("MetronomeSound").ToString();
                    }

                    // Both metronome volumes accept 0 to 100, and their fallbacks differ: 100 for
                    // the first and 50 for the second.
                    if (key.GetValue("MetronomeVolume1") != null)
                    {
                        MetronomeVolume1 = 100;
                        if (int.TryParse(key.GetValue("MetronomeVolume1").ToString(), out n))
                        {
                            if ((n >= 0) && (n <= 100))
                            {
                                MetronomeVolume1 = n;
                            }
                        }
                    }

                    if (key.GetValue("MetronomeVolume2") != null)
                    {
                        MetronomeVolume2 = 50;
                        if (int.TryParse(key.GetValue("MetronomeVolume2").ToString(), out n))
                        {
                            if ((n >= 0) && (n <= 100))
                            {
                                MetronomeVolume2 = n;
                            }
                        }
                    }

                    if (key.GetValue("Priority") != null)
                    {
                        // Only 0, 1 or 2 is accepted here. The value read is passed to SetPriority
                        // after the key is closed.
                        Priority = 0;
                        if (int.TryParse(key.GetValue("Priority").ToString(), out n))
                        {
                            if ((n >= 0) && (n <= 2))
                            {
                                Priority = n;
                            }
                        }
                    }

                    // The registry name SampleRate feeds the field SynthSampleRate, and only 0 or
                    // 1 is accepted.
                    if (key.GetValue("SampleRate") != null)
                    {
                        SynthSampleRate = 0;
                        if (int.TryParse(key.GetValue("SampleRate").ToString(), out n))
                        {
                            if ((n >= 0) && (n <= 1))
                            {
                                SynthSampleRate = n;
                            }
                        }
                    }
                                       
                    key.Close();
                }

                // setting the priority of the process
                SetPriority(Priority);
            }
            catch(Exception)
            {}
        }

        /// <summary>
        /// Restores snapshot n of the parallel Undo lists into the live state. An n at or beyond
        /// UndoCmd.Count does nothing. Live lists are rebuilt from new inner lists, new Instrument
        /// objects and new Pnt objects, so that later edits to live pitch sequences, instruments or
        /// pitch curves do not change the stored snapshot. MetronomeSound, the metronome volumes
        /// and Priority are not part of a snapshot, so they keep their current values.
        /// </summary>
        public static void LoadUndo(int n)
        {
            Instrument i = new Instrument();

            if (n < UndoCmd.Count)
            {
                AlwaysIncreaseAllCounters = UndoAlwaysIncreaseAllCounters[n];
                SeqLoop = UndoSeqLoop[n];
                SeqVelocity1 = UndoSeqVelocity1[n];
                SeqVelocity2 = UndoSeqVelocity2[n];
                Tempo = UndoTempo[n];

                // Each inner sequence is emptied before the outer list is cleared. The rebuild
                // then copies every int into a fresh list for each sequence, in the same order as
                // the snapshot.
                for (int k = 0; k < PitchSequences.Count; k++)
                {
                    PitchSequences[k].Clear();
                }
                PitchSequences.Clear();
                for (int k = 0; k < UndoPitchSequences[n].Count; k++)
                {
                    PitchSequences.Add(new List<int>());
                    for (int l = 0; l < UndoPitchSequences[n][k].Count; l++)
                    {
                        PitchSequences[k].Add(UndoPitchSequences[n][k][l]);
                    }
                }

                // The old instruments' note, choke and volume lists are emptied before the
                // instruments are dropped from ListInstruments.
                for (int k = 0; k < ListInstruments.Count; k++)
                {
                    ListInstruments[k].ChokeNoteNumbers.Clear();
                    ListInstruments[k].NoteNumbers.Clear();
                    ListInstruments[k].VolumeChanges.Clear();
                }
                ListInstruments.Clear();
                for (int k = 0; k < UndoListInstruments[n].Count; k++)
                {
                    // Each new instrument is added to the list first and then filled through the
                    // ref parameter, so index k in the live list matches index k in the snapshot.
                    ListInstruments.Add(new Instrument());
                    i = ListInstruments[k];
                    Instrument.CopySettings(UndoListInstruments[n][k], ref i);
                }

                // Every pitch curve restores its type together with its points. The points are
                // rebuilt as new Pnt values from X and Y rather than by sharing the snapshot's
                // objects.
                UserPitchCurve1Type = UndoUserPitchCurve1Type[n];
                UserPitchCurve1.Clear();
                for (int k = 0; k < UndoUserPitchCurve1[n].Count; k++)
                {
                    UserPitchCurve1.Add(new Pnt(UndoUserPitchCurve1[n][k].X, UndoUserPitchCurve1[n][k].Y));
                }

                UserPitchCurve2Type = UndoUserPitchCurve2Type[n];
                UserPitchCurve2.Clear();
                for (int k = 0; k < UndoUserPitchCurve2[n].Count; k++)
                {
                    UserPitchCurve2.Add(new Pnt(UndoUserPitchCurve2[n][k].X, UndoUserPitchCurve2[n][k].Y));
                }

                UserPitchCurve3Type = UndoUserPitchCurve3Type[n];
                UserPitchCurve3.Clear();
                for (int k = 0; k < UndoUserPitchCurve3[n].Count; k++)
                {
                    UserPitchCurve3.Add(new Pnt(UndoUserPitchCurve3[n][k].X, UndoUserPitchCurve3[n][k].Y));
                }

                // Volume curves have no type field, so only their elements are appended back in
                // order.
                UserVolumeCurve1.Clear();
                for (int k = 0; k < UndoUserVolumeCurve1[n].Count; k++)
                {
                    UserVolumeCurve1.Add(UndoUserVolumeCurve1[n][k]);
                }

                UserVolumeCurve2.Clear();
                for (int k = 0; k < UndoUserVolumeCurve2[n].Count; k++)
                {
                    UserVolumeCurve2.Add(UndoUserVolumeCurve2[n][k]);
                }

                UserVolumeCurve3.Clear();
                for (int k = 0; k < UndoUserVolumeCurve3[n].Count; k++)
                {
                    UserVolumeCurve3.Add(UndoUserVolumeCurve3[n][k]);
                }

                EdrName = UndoEdrName[n];
                AutoBackup = UndoAutoBackup[n];
                CreateDefaultInstrumentList = UndoCreateDefaultInstrumentList[n];
                IgnoreCymbalChoking = UndoIgnoreCymbalChoking[n];
                ProgramChangeControlsSwitch = UndoProgramChangeControlsSwitch[n];
                DisconnectMIDI = UndoDisconnectMIDI[n];
                EdrFolder = UndoEdrFolder[n];
                EisFolder = UndoEisFolder[n];
                ExpertMode = UndoExpertMode[n];
                GenerateMono = UndoGenerateMono[n];
                OpenOnStartup = UndoOpenOnStartup[n];
                InitialNumberOfSoundInstances = UndoInitialNumberOfSoundInstances[n];
                MaxLogLines = UndoMaxLogLines[n];
                WriteNoteOffMessagesToLog = UndoWriteNoteOffMessagesToLog[n];
                SynthSampleRate = UndoSampleRate[n];

                // The derived curves are regenerated only after all three pitch and volume point
                // lists are restored, so that they are built from the restored points rather than
                // the old ones.
                GenerateUserPitchCurves();
                GenerateUserVolumeCurves();

                // WriteSettings runs last, after every option field from the snapshot has been
                // assigned.
                WriteSettings();

            }
        }

        /// <summary>
        /// Appends one line to slLog only while UpdateLog is true; otherwise the message is
        /// dropped. The list keeps at most MaxLogLines entries, and the oldest entry is removed
        /// first.
        /// </summary>
        public static void Log(DateTime time, string msg)
        {

            if (UpdateLog)
            {
                lock (LockLog)
                {
                    // This loop removes old lines until there is room for one more. If MaxLogLines
                    // was lowered from 10 to 3 while 10 lines were stored, it removes 8 lines so
                    // that the new line makes 3.
                    while (slLog.Count >= MaxLogLines)
                    {
                        slLog.RemoveAt(0);
                    }

                    // The format "hh" is a 12-hour clock with no AM/PM marker. A message at
                    // 13:05:07.123 is stored as "01:05:07.123: msg".
                    slLog.Add(time.ToString("hh:mm:ss.fff") + ": " + msg);
                }
            }
        }

        /// <summary>
        /// Returns the peak absolute sample value, or 0 for an empty array. For example, [0.2,
        /// -0.7, 0.5] gives 0.7. A NaN sample never passes the comparison, so it is ignored.
        /// </summary>
        public static float MaxLevel(float[] Data)
        {
            float max = 0;
            max = 0;
            for (int n2 = 0; n2 < Data.Length; n2++)
            {
                if (Math.Abs(Data[n2]) > max)
                {
                    max = Math.Abs(Data[n2]);
                }
            }
            return max;
        }

        /// <summary>
        /// This is the double-precision version of the peak search above, with the same result of 0
        /// for an empty array.
        /// </summary>
        public static double MaxLevel(double[] Data)
        {
            double max = 0;
            max = 0;
            for (int n2 = 0; n2 < Data.Length; n2++)
            {
                if (Math.Abs(Data[n2]) > max)
                {
                    max = Math.Abs(Data[n2]);
                }
            }
            return max;
        }

        /// <summary>
        /// Clamps Value into the range from Min to Max. For example, MinMax(120, 0, 100) returns
        /// 100 and MinMax(-5, 0, 100) returns 0.
        /// </summary>
        public static int MinMax(int Value, int Min, int Max)
        {
            int f = Value;
            if (f < Min) f = Min;
            // The upper bound is checked second, so it wins when Min is greater than Max.
            // MinMax(5, 10, 3) returns 3.
            if (f > Max) f = Max;
            return f;
        }

        /// <summary>
        /// For a double NaN, both comparisons are false, so NaN is returned unchanged. The float
        /// version behaves the same way.
        /// </summary>
        public static double MinMax(double Value, double Min, double Max)
        {
            double f = Value;
            if (f < Min) f = Min;
            if (f > Max) f = Max;
            return f;
        }

        public static float MinMax(float Value, float Min, float Max)
        {
            float f = Value;
            if (f < Min) f = Min;
            if (f > Max) f = Max;
            return f;
        }
    }
}
