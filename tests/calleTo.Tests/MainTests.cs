/*
 * Checks that a kit written by FormMain.SaveKit and read by LoadKit keeps every instrument field,
 * that a file with a newer version number is refused, and that undo on a live FormMain restores
 * the instrument list after a delete and after an edit in the instrument editor. The form tests
 * work on the shared static Glob state, including ListInstruments, UndoCmd and Stop.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace calleTo.Tests {
    public class MainTests {
        /// <summary>
        /// Builds a random name in the temp folder with the given extension. The files are not
        /// removed afterwards.
        /// </summary>
        private static string TempFile(string ext) {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ext);
        }

        [Fact]
        public void KitSavedAndOpenedKeepsEveryInstrument() {
            var list = new List<Instrument>();
            for (int i = 0; i < 2; i++) {
                // The two instruments differ in name, pitch, pan, note and oscillator frequency,
                // so a mix-up between them on load would show.
                var instr = new Instrument { Name = "Pad " + i, Pitch = 10 * i, Pan = -20 + i, MIDIchannel = 3 };
                instr.NoteNumbers.Add(36 + i);
                instr.SampleWaveform.UseWaveform = true;
                instr.SampleWaveform.Osc1Frequency1 = 123 + i;
                instr.Vol_EG.T2 = 77;
                instr.Delay1.UseDelay = true;
                list.Add(instr);
            }
            string file = TempFile(".edr");
            FormMain.SaveKit(file, list);
            var back = new List<Instrument>();
            Assert.True(FormMain.LoadKit(file, back));
            string again = TempFile(".edr");
            // Writing the loaded kit again must give identical text. That only holds if LoadKit
            // restores every field that SaveKit writes.
            FormMain.SaveKit(again, back);
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
            Assert.Equal(2, back.Count);
            Assert.Equal("Pad 1", back[1].Name);
            Assert.Equal(new List<int> { 37 }, back[1].NoteNumbers);
            Assert.Equal(124, back[1].SampleWaveform.Osc1Frequency1);
            Assert.Equal(77, back[0].Vol_EG.T2);
            Assert.True(back[0].Delay1.UseDelay);
        }

        [Fact]
        public void KitOfANewerVersionIsRefused() {
            string file = TempFile(".edr");
            FormMain.SaveKit(file, new List<Instrument> { new Instrument() });
            string[] lines = File.ReadAllLines(file);
            // The first line of the file holds the version. Raising it one above FileVersion marks
            // the kit as written by a newer version.
            lines[0] = (Glob.FileVersion + 1).ToString();
            File.WriteAllLines(file, lines);
            var back = new List<Instrument> { new Instrument() };
            Assert.False(FormMain.LoadKit(file, back));
            // The refused load must leave the caller's list as it was: one instrument, neither
            // cleared nor added to.
            Assert.Single(back);
        }

        [Fact]
        public void UndoRestoresTheListAfterDelete() {
            using (var form = new FormMain()) {
                form.Show();
                Application.DoEvents();
                Glob.ListInstruments.Clear();
                Glob.AddInstrument("One");
                Glob.AddInstrument("Two");
                Glob.AddInstrument("Three");
                // Deleting positions 0 and 2 leaves "Two". The full three-item list coming back
                // from slot 0 shows that DeleteInstruments saved undo before removing anything.
                form.DeleteInstruments(new List<int> { 0, 2 });
                Assert.Single(Glob.ListInstruments);
                Assert.Equal("Two", Glob.ListInstruments[0].Name);
                Glob.LoadUndo(0);
                Assert.Equal(new[] { "One", "Two", "Three" }, Glob.ListInstruments.ConvertAll(i => i.Name).ToArray());
                form.Close();
            }
            // Glob.Stop is shared static state, and it is put back to false once the form has been
            // disposed.
            Glob.Stop = false;
        }

        [Fact]
        public void UndoBringsBackWhatTheEditorsOkChangedAndItsTempo() {
            using (var form = new FormMain()) {
                form.Show();
                Application.DoEvents();
                Glob.ListInstruments.Clear();
                Glob.AddInstrument("Snare");
                Glob.Tempo = 90;
                // While EditInstrument edits instrument 0, the lambda handles the instrument
                // editor: it renames "Snare" to "Rim" and clicks OK.
                UI.Steps(UI.On("FormInstrument", f => { UI.Get<TextBox>(f, "tbName").Text = "Rim"; UI.Click(f, "btOK"); }));
                UI.Call(form, "EditInstrument", 0, false);
                Assert.Equal("Rim", Glob.ListInstruments[0].Name);
                // The edit stored an undo entry named "Edit instrument", taken while the tempo was
                // still 90.
                Assert.Equal("Edit instrument", Glob.UndoCmd[0]);
                // Tempo changes to 150 after the snapshot. Undoing slot 0 through the menu
                // handler, using Tag 0, must restore both the name and the tempo control's value
                // of 90.
                UI.Get<NumericUpDown>(form, "nudTempo").Value = 150;
                UI.Call(form, "menuEditUndoItem_Click", new ToolStripMenuItem { Tag = 0 }, System.EventArgs.Empty);
                Assert.Equal("Snare", Glob.ListInstruments[0].Name);
                Assert.Equal(90, UI.Get<NumericUpDown>(form, "nudTempo").Value);
                form.Close();
            }
            Glob.Stop = false;
        }
    }
}
