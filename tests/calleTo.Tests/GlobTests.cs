/*
 * Checks that Glob's settings survive a registry round trip through WriteSettings and
 * LoadSettings, that bad stored values fall back to defaults, and that undo snapshots, the bounded
 * log, the registration check, the envelope curve tables and instrument copying behave as
 * expected. The tests share static Glob state and the HKCU settings key, so each one that changes
 * them restores the defaults in a finally block through Defaults. The collection attribute keeps
 * them from running alongside other tests that touch the same state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// Glob's settings, undo, log and registration, and the instrument data model. The
    /// settings live in the (Mono) registry; every test that writes them removes the key again
    /// and puts the defaults back.
    /// </summary>
    [Collection("Glob")]
    public class GlobTests
    {
        /// <summary>
        /// Registry subkey under HKEY_CURRENT_USER where the settings are stored. Deleting it
        /// leaves LoadSettings with no stored values.
        /// </summary>
        private const string Key = "SOFTWARE\\CALLETO";

        /// <summary>
        /// Returns both storage and memory to a known start. DeleteSubKeyTree with false does not
        /// throw when the key is already gone. The field values then match those that Fields
        /// documents as the defaults.
        /// </summary>
        private static void Defaults()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            Fields(true, false, true, "", "01_Claves", 20, 10, 100, 50, 0);
        }

        // Sets the settings (Priority to 0): the flags from a, b, c as the defaults are true, false,
        // true; the folders and file from folder.
        private static void Fields(bool a, bool b, bool c, string folder, string sound, int instances, int lines, int vol1, int vol2, int rate)
        {
            // Parameter a drives two flags, b drives four and c drives two. A round trip therefore
            // tests every flag against a value that differs from its default whenever a, b and c
            // are the opposite of true, false, true.
            Glob.CreateDefaultInstrumentList = a; Glob.IgnoreCymbalChoking = b;
            Glob.ProgramChangeControlsSwitch = b; Glob.DisconnectMIDI = c; Glob.ExpertMode = b;
            Glob.GenerateMono = c; Glob.AutoBackup = a; Glob.WriteNoteOffMessagesToLog = b;
            // The suffixes give each path field its own value, so a swap between fields on load
            // would show. For example, "/tmp/kits" gives "/tmp/kitsi" and "/tmp/kitso".
            Glob.EdrFolder = folder; Glob.EisFolder = folder + "i"; Glob.OpenOnStartup = folder + "o"; Glob.MetronomeSound = sound;
            // An empty folder must give empty strings rather than "i" and "o", to match the
            // defaults.
            if (folder == "") { Glob.EisFolder = ""; Glob.OpenOnStartup = ""; }
            Glob.InitialNumberOfSoundInstances = instances; Glob.MaxLogLines = lines; Glob.MetronomeVolume1 = vol1;
            Glob.MetronomeVolume2 = vol2; Glob.Priority = 0; Glob.SynthSampleRate = rate;
        }

        [Fact]
        public void SettingsWrittenComeBackThroughLoadSettings()
        {
            try
            {
                // Every value here differs from its default, so a field that is not written or
                // read back fails the asserts.
                Fields(false, true, false, "/tmp/kits", "Click", 7, 3, 90, 40, 1);
                Glob.WriteSettings();
                // Memory goes back to the defaults before loading, so only values read from the
                // registry can make the asserts pass.
                Fields(true, false, true, "", "01_Claves", 20, 10, 100, 50, 0);

                Glob.LoadSettings();

                // The expected flags follow from a=false, b=true, c=false under the mapping in
                // Fields. For example, GenerateMono takes c and is expected false, and ExpertMode
                // takes b and is expected true.
                Assert.Equal(new object[] { false, true, true, false, true, false, false, true },
                    new object[] { Glob.CreateDefaultInstrumentList, Glob.IgnoreCymbalChoking, Glob.ProgramChangeControlsSwitch,
                        Glob.DisconnectMIDI, Glob.ExpertMode, Glob.GenerateMono, Glob.AutoBackup, Glob.WriteNoteOffMessagesToLog });
                Assert.Equal(new[] { "/tmp/kits", "/tmp/kitsi", "/tmp/kitso", "Click" },
                    new[] { Glob.EdrFolder, Glob.EisFolder, Glob.OpenOnStartup, Glob.MetronomeSound });
                Assert.Equal(new[] { 7, 3, 90, 40, 1 },
                    new[] { Glob.InitialNumberOfSoundInstances, Glob.MaxLogLines, Glob.MetronomeVolume1, Glob.MetronomeVolume2, Glob.SynthSampleRate });
            }
            finally
            {
                Defaults();
            }
        }

        /// <summary>
        /// The values are stored as strings, as LoadSettings reads them. Each field is first set to
        /// a non-default value, so a fallback to the default can be told apart from leaving the
        /// field unchanged.
        /// </summary>
        [Fact]
        public void BadStoredValuesFallBackAndMissingOnesKeepTheField()
        {
            try
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Key))
                {
                    k.SetValue("MaxLogLines", "99");
                    k.SetValue("GenerateMono", "2");
                    k.SetValue("Priority", "x");
                }
                Glob.MaxLogLines = 5;
                Glob.GenerateMono = false;
                Glob.Priority = 1;
                Glob.InitialNumberOfSoundInstances = 7;

                Glob.LoadSettings();

                // 99 is not kept and the field does not stay 5. The test expects the default of
                // 10.
                Assert.Equal(10, Glob.MaxLogLines);
                Assert.True(Glob.GenerateMono);
                Assert.Equal(0, Glob.Priority);
                // No InitialNumberOfSoundInstances value was stored, so the field keeps the 7 that
                // was set before the load.
                Assert.Equal(7, Glob.InitialNumberOfSoundInstances);
            }
            finally
            {
                Defaults();
            }
        }

        [Fact]
        public void LoadUndoRestoresWhatSaveUndoStored()
        {
            try
            {
                // One snapshot covers three kinds of state: the instrument list with its note
                // numbers, a setting (MaxLogLines) and a user pitch curve point. Each is changed
                // after SaveUndo and must come back from slot 0.
                Glob.ListInstruments.Clear();
                Glob.AddInstrument("Kick");
                Glob.ListInstruments[0].NoteNumbers.Add(36);
                Glob.MaxLogLines = 5;
                Glob.UserPitchCurve2[1].Y = 40;
                Glob.SaveUndo("Test");

                // Clearing the saved instrument's notes in place must not reach the snapshot. That
                // only holds if SaveUndo keeps its own instrument data rather than references to
                // the live list.
                Glob.ListInstruments[0].NoteNumbers.Clear();
                Glob.AddInstrument("Snare");
                Glob.MaxLogLines = 8;
                Glob.UserPitchCurve2[1].Y = 0;

                Glob.LoadUndo(0);

                Assert.Equal("Test", Glob.UndoCmd[0]);
                Assert.Equal(new[] { "Kick" }, Glob.ListInstruments.Select(i => i.Name));
                Assert.Equal(new[] { 36 }, Glob.ListInstruments[0].NoteNumbers);
                Assert.Equal(5, Glob.MaxLogLines);
                Assert.Equal(40, Glob.UserPitchCurve2[1].Y);
            }
            finally
            {
                Glob.ListInstruments.Clear();
                // After the curve point is reset, the curves are regenerated so the values derived
                // from it match the defaults again.
                Glob.UserPitchCurve2[1].Y = 0;
                Glob.GenerateUserPitchCurves();
                Defaults();
            }
        }

        [Fact]
        public void UndoKeepsTheNewestMaxUndoSlotsNewestFirst()
        {
            int tempo = Glob.Tempo;
            try
            {
                // Twelve saves with tempos 100 to 111. Only MaxUndo of them are kept, and the
                // newest is in slot 0.
                for (int i = 0; i < 12; i++)
                {
                    Glob.Tempo = 100 + i;
                    Glob.SaveUndo("c" + i);
                }
                Assert.Equal(Glob.MaxUndo, Glob.UndoCmd.Count);
                Assert.Equal("c11", Glob.UndoCmd[0]);
                // Slot k holds tempo 111 − k, so the oldest kept slot gives 101 only when MaxUndo
                // is 11.
                Glob.LoadUndo(Glob.MaxUndo - 1);
                Assert.Equal(101, Glob.Tempo);
            }
            finally
            {
                Glob.Tempo = tempo;
                Defaults();
            }
        }

        [Fact]
        public void LogKeepsAtMostMaxLogLinesAndOnlyWhileSwitchedOn()
        {
            bool update = Glob.UpdateLog;
            try
            {
                Glob.slLog.Clear();
                Glob.MaxLogLines = 3;
                Glob.UpdateLog = true;
                for (int i = 0; i < 5; i++) Glob.Log(DateTime.Now, "line " + i);
                Glob.UpdateLog = false;
                // Logged while UpdateLog is off, so the count must stay at 3.
                Glob.Log(DateTime.Now, "dropped");

                Assert.Equal(3, Glob.slLog.Count);
                // Each entry ends in ": " followed by the message, after a prefix built from the
                // time.
                Assert.EndsWith(": line 4", Glob.slLog[2]);
                Assert.EndsWith(": line 2", Glob.slLog[0]);
            }
            finally
            {
                Glob.UpdateLog = update;
                Glob.slLog.Clear();
                // Puts MaxLogLines back to its default of 10.
                Glob.MaxLogLines = 10;
            }
        }

        [Fact]
        public void CheckRegistrationWithNoKeyOrAWrongKeyStaysUnregistered()
        {
            const string RegKey = "SOFTWARE\\RFGHBED";
            // With the key removed, nothing is stored to check against.
            Registry.CurrentUser.DeleteSubKeyTree(RegKey, false);
            Assert.False(Glob.CheckRegistration());
            Assert.False(Glob.Registered);
            try
            {
                using (RegistryKey k = Registry.CurrentUser.CreateSubKey(RegKey))
                {
                    k.SetValue("Data01", "WRONG-SERIAL-0000000000000000000000");
                }
                // A stored value that does not check out must leave Registered false and
                // UserNumber empty.
                Assert.False(Glob.CheckRegistration());
                Assert.False(Glob.Registered);
                Assert.Equal("", Glob.UserNumber);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(RegKey, false);
            }
        }

        [Fact]
        public void EnvelopeCurveNamesAndNumbersAgreeForEveryCurve()
        {
            // "COUNT" returns the number of curves, 87, rather than a curve. Every number below it
            // must survive a trip to its name and back.
            int count = Conversions.StringToEnvelopeCurve("COUNT");
            Assert.Equal(87, count);
            for (int n = 0; n < count; n++)
            {
                Assert.Equal(n, Conversions.StringToEnvelopeCurve(Conversions.EnvelopeCurveToString(n)));
            }
        }

        [Fact]
        public void ShortCurveListIndexesMapToTheirCurveNumbers()
        {
            ComboBox cb = new ComboBox();
            // Passing false builds the shorter list of 51 names. FixCurveNumber must turn a
            // position in that list into the full curve number with the same name.
            Envelope.CreateComboBoxCurveList(ref cb, false);
            Assert.Equal(51, cb.Items.Count);
            for (int i = 0; i < cb.Items.Count; i++)
            {
                Assert.Equal(Conversions.StringToEnvelopeCurve(cb.Items[i].ToString()), Glob.FixCurveNumber(i));
            }
        }

        [Fact]
        public void InstrumentCopyKeepsTheMetallicPercussionSettings()
        {
            Instrument a = new Instrument();
            a.EasySynth.MetallicPercussionFreq3Active = 1;
            a.EasySynth.MetallicPercussionFreq3 = 1234;
            a.EasySynth.MetallicPercussionFilter2Res = 77;
            Instrument b = new Instrument();

            // The copy goes into b, which is passed by ref. Three EasySynth metallic-percussion
            // fields, each set away from its default, must arrive in b.
            Instrument.CopySettings(a, ref b);

            Assert.Equal(new[] { 1, 1234, 77 }, new[] { b.EasySynth.MetallicPercussionFreq3Active, b.EasySynth.MetallicPercussionFreq3, b.EasySynth.MetallicPercussionFilter2Res });
        }

        [Fact]
        public void SettingsDialogSavesThroughOkAndShowsTheValuesAgain()
        {
            // OK needs the metronome sound beside the executable (here the test runner).
            string name = "calleTo-test-" + Path.GetRandomFileName();
            // The random name keeps the file from matching an existing sound beside the runner,
            // and the finally block deletes it.
            string wav = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), name + ".wav");
            File.WriteAllBytes(wav, new byte[44]);
            try
            {
                FormSettings f = new FormSettings();
                f.Show();
                UI.Pump(200);
                // The dialog's values are set: 4 log lines, 12 instances, the new sound,
                // GenerateMono off and sample rate index 1. After OK, the dialog result must be
                // OK.
                UI.Get<TextBox>(f, "tbMaxNumberOfLogLines").Text = "4";
                UI.Get<TextBox>(f, "tbSoundInstances").Text = "12";
                UI.Get<TextBox>(f, "tbMetronomeSound").Text = name;
                UI.Get<CheckBox>(f, "cbGenerateMono").Checked = false;
                UI.Get<ComboBox>(f, "cbSampleRate").SelectedIndex = 1;
                UI.Click(f, "btOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                f.Dispose();

                // Back to the defaults in memory; the registry holds the saved values.
                Glob.MaxLogLines = 10; Glob.InitialNumberOfSoundInstances = 20; Glob.MetronomeSound = "01_Claves";
                Glob.GenerateMono = true; Glob.SynthSampleRate = 0;
                Glob.LoadSettings();

                FormSettings g = new FormSettings();
                g.Show();
                UI.Pump(200);
                Assert.Equal("4", UI.Get<TextBox>(g, "tbMaxNumberOfLogLines").Text);
                Assert.Equal("12", UI.Get<TextBox>(g, "tbSoundInstances").Text);
                Assert.Equal(name, UI.Get<TextBox>(g, "tbMetronomeSound").Text);
                Assert.False(UI.Get<CheckBox>(g, "cbGenerateMono").Checked);
                Assert.Equal(1, UI.Get<ComboBox>(g, "cbSampleRate").SelectedIndex);
                g.Close();
                g.Dispose();
                // Saving through OK also recorded an undo step named "Settings", which is now the
                // newest.
                Assert.Equal("Settings", Glob.UndoCmd[0]);
            }
            finally
            {
                File.Delete(wav);
                Defaults();
            }
        }
    }
}
