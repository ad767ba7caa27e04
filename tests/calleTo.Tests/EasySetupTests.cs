/*
 * Drives the easy setup wizard as a user would, clicking its buttons through reflection on its
 * private controls, and checks the instrument list it builds or the file it saves. Each test
 * starts from an empty global instrument list and a wizard cleared by Delete all, and the list
 * found before the test is restored on disposal. Click runs a timer that answers each modal dialog
 * in turn while the button's click handler is blocked on it; Hit and Skip then invoke the wizard's
 * timer handler, so each learned note is processed before the next one is sent. Learn chains these
 * per drum group, so the order of calls in a test is the order in which the wizard prompts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calleTo;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// The easy setup wizard, driven through its buttons. Notes go in through the
    /// Enter MIDI event dialog and are picked up by the wizard's timer step; the modal dialogs it
    /// opens are answered from a timer. In the Glob collection, since it rebuilds Glob.ListInstruments.
    /// </summary>
    [Collection("Glob")]
    public class EasySetupTests : IDisposable
    {
        /// <summary>
        /// Lets the tests reach the wizard's private controls, fields and handlers.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly FormEasySetup form = new FormEasySetup();
        /// <summary>
        /// Field initialisers run before the constructor body, so this captures the list before the
        /// constructor swaps in an empty one.
        /// </summary>
        private readonly List<Instrument> before = Glob.ListInstruments;

        public EasySetupTests()
        {
            Glob.MIDIPortOpen = false;
            Glob.ListInstruments = new List<Instrument>();
            // Showing the form and pumping messages once lets its load handling run before any
            // button is clicked.
            form.Show();
            Application.DoEvents();
            Click("btDeleteAll", Yes); // the registry may hold an earlier setup
        }

        public void Dispose()
        {
            // Creating the instrument list closes the wizard itself, so Close is called only when
            // it is still open.
            if (!form.IsDisposed) form.Close();
            Glob.ListInstruments = before;
        }

        private static T Get<T>(object o, string field)
        {
            // Reads a field by name; a wrong name makes GetField return null and the call throw.
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        private static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        private static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        private static readonly Action<Form>[] None = new Action<Form>[0];

        private static Action<Form> Press(string button)
        {
            return f => Get<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// Clicks a button of the wizard and answers, in order, each modal form it opens.
        /// </summary>
        private void Click(string button, params Action<Form>[] answers)
        {
            // PerformClick blocks inside the modal dialog's message loop, where this Windows Forms
            // timer still ticks; every 50 ms it finds the newest visible form other than the
            // wizard and, the first time it sees that form, queues the next answer on it with
            // BeginInvoke so the answer runs after the tick returns. last keeps one dialog from
            // being answered twice while it is still closing.
            Queue<Action<Form>> todo = new Queue<Action<Form>>(answers);
            Form last = null;
            string unexpected = null;
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    // Application.OpenForms lists forms in the order they opened, so the last
                    // visible one is the dialog in front.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                    if (top == null || top == last) return;
                    last = top;
                    if (todo.Count > 0) top.BeginInvoke(todo.Dequeue(), top);
                    else { unexpected = top.Text; top.BeginInvoke(new Action(top.Close)); } // fail, don't hang
                };
                t.Start();
                Get<Button>(form, button).PerformClick();
            }
            // After the click returns, every given answer must have been used and no dialog may
            // have arrived without one.
            Assert.Empty(todo);
            Assert.Null(unexpected);
        }

        private void Tick()
        {
            // Calls the wizard's private timer handler directly, with a null sender, so the
            // entered note is processed at once instead of on the wizard's own timer.
            form.GetType().GetMethod("timerSetup_Tick", Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Types a note into Enter MIDI event, as a pad hit would arrive, and runs the timer step.
        /// </summary>
        private void Hit(int note, int velocity = 100)
        {
            // The answer fills in the Enter MIDI event dialog's note and velocity and presses its
            // OK button.
            Click("btEnterMIDI", f =>
            {
                Get<TextBox>(f, "tbNoteNumber").Text = note.ToString();
                Get<TextBox>(f, "tbVelocity").Text = velocity.ToString();
                Get<Button>(f, "btOK").PerformClick();
            });
            Tick();
        }

        private void Skip()
        {
            Click("btSkip");
            Tick();
        }

        /// <summary>
        /// Starts one group (answering its dialogs), shows its first prompt and plays the hits;
        /// a negative hit is Skip.
        /// </summary>
        private void Learn(string button, Action<Form>[] answers, params int[] hits)
        {
            Click(button, answers);
            Tick();
            foreach (int h in hits)
            {
                // A negative entry stands for a press of Skip instead of a note.
                if (h < 0) Skip(); else Hit(h);
            }
        }

        private void Select(string combo, string item)
        {
            ComboBox cb = Get<ComboBox>(form, combo);
            // IndexOf gives -1 for an item not in the list, which clears the selection, so the
            // text check fails on a misspelled item.
            cb.SelectedIndex = cb.Items.IndexOf(item);
            Assert.Equal(item, cb.Text);
        }

        private static string Describe(Instrument i)
        {
            // One line per instrument: name, note numbers, v and the velocity range, p and the
            // pan, then the volume changes.
            return i.Name + " " + string.Join(",", i.NoteNumbers) + " v" + i.VelocityTriggerMin + "-" + i.VelocityTriggerMax +
                " p" + i.Pan + " " + string.Join(",", i.VolumeChanges);
        }

        [Fact]
        public void CreateInstrumentListBuildsTheLearnedKit()
        {
            // The list starts with an Old instrument and a Sequence instrument; afterwards Old is
            // gone, while Sequence stays first and now carries the hi-hat notes 42, 22, 46 and 26.
            Instrument sequence = new Instrument { Name = "Sequence", Pitch = 151 };
            sequence.NoteNumbers.Add(99);
            Glob.ListInstruments.Add(new Instrument { Name = "Old" });
            Glob.ListInstruments.Add(sequence);
            Select("cbPan", "Audience (rh drummer)");
            Select("cbVelocityCurve", "Soft 1");

            // The -1 skips the second bass drum note, and only 36 appears in the result.
            Learn("btBassDrum", None, 36, -1);
            Learn("btSnareDrum", None, 38, 37);
            Hit(38, 110); // the rim shot shares the snare note: hard hits from 110 on
            Learn("btToms", new[] { Press("btOK") }, 48, 45, 43); // 2 rack toms, 1 floor tom, no zones
            Learn("btHiHat", new[] { No }, 42, 22, 46, 26, 44); // no pedal: closed bow/edge, open bow/edge, pedal
            Assert.Equal("Ready", Get<Label>(form, "lHiHatStatus").Text);
            // Yes confirms building the list; the wizard then closes itself, as the next assertion
            // shows.
            Click("btCreateInstrumentList", Yes);

            Assert.True(form.IsDisposed);
            Assert.Equal(new[]
            {
                "Sequence 42,22,46,26 v0-127 p0 1540",
                "01_Open_hi-hat 46 v0-127 p15 1540",
                "01_Open_hi-hat 26 v0-127 p15 1540,522",
                "01_Closed_hi-hat 42 v0-127 p15 1540",
                "01_Closed_hi-hat 22 v0-127 p15 1540,522",
                "01_High_tom_2 48 v0-127 p10 1540",
                "01_Mid_tom_2 45 v0-127 p-5 1540",
                "01_Low_tom_1 43 v0-127 p-20 1540",
                "01_Cross_stick 37 v0-127 p0 1540",
                "01_Rimshot 38 v110-127 p0 1540",
                "01_Snare_drum_1 38 v0-109 p0 1540",
                "01_Bass_drum_1 36 v0-127 p0 1540",
                "01_Pedal_hi-hat 44 v0-127 p15 1540",
            }, Glob.ListInstruments.Select(Describe).ToArray());
            // This kit is built from samples only: no instrument has a synthesized waveform.
            Assert.DoesNotContain(Glob.ListInstruments, i => i.SampleWaveform.UseWaveform);
        }

        [Fact]
        public void ElectronicKitIsSynthesizedAndTomsMayComeFromTheDryKit()
        {
            Select("cbDrumKit", "Electronic 3");
            Get<CheckBox>(form, "cbUseTomsFromOtherDrumKit").Checked = true;
            Select("cbTomsOtherDrumKit", "Dry");

            Learn("btBassDrum", None, 36, -1);
            // The tom dialog takes index 1 of the rack tom choice and index 0 of the floor tom
            // choice; with one tom note learned, a single tom results.
            Learn("btToms", new Action<Form>[] { f =>
            {
                Get<ComboBox>(f, "cbRackToms").SelectedIndex = 1;
                Get<ComboBox>(f, "cbFloorToms").SelectedIndex = 0;
                Get<Button>(f, "btOK").PerformClick();
            } }, 48);
            Click("btCreateInstrumentList", Yes);

            // The tom comes from the Dry kit, named with its suffix and without a waveform, while
            // the bass drum of the electronic kit is synthesized.
            Assert.Equal(new[] { "01_High_tom_2_Dry", "01_Bass_drum_1" }, Glob.ListInstruments.Select(i => i.Name).ToArray());
            Assert.False(Glob.ListInstruments[0].SampleWaveform.UseWaveform);
            WaveformSettings bass = Glob.ListInstruments[1].SampleWaveform;
            Assert.True(bass.UseWaveform);
            float[] left = Enumerable.Repeat(1f, 1000).ToArray();
            // ApplyVolEnvelope is found by reflection and changes left in place, so the constant
            // 1s show the envelope's shape.
            typeof(Glob).Assembly.GetType("calleTo.Sound").GetMethod("ApplyVolEnvelope").Invoke(null,
                new object[] { left, left.Clone(), Glob.ListInstruments[1].Vol_EG, new List<List<CurvePoint>>() });
            Assert.True(left[900] > 0); // the volume envelope fades out over the whole sound
        }

        [Fact]
        public void SetupSavedToEsuLoadsBackTheSame()
        {
            string first = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".esu");
            string second = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".esu");
            // The answer types the path into the dialog's editable combo box and presses Save or
            // Open, whichever the dialog shows.
            Action<Form> fileName(string path) => f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path; // Mono's file dialog
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            Select("cbDrumKit", "Rock 2");
            Select("cbPan", "Left handed drummer");
            Get<CheckBox>(form, "cbUseTomsFromOtherDrumKit").Checked = true;
            Select("cbTomsOtherDrumKit", "Dry");
            Learn("btBassDrum", None, 36, 35);
            Learn("btSnareDrum", None, 38, -1, 40);
            Learn("btHiHat", new[] { No }, 42, -1, 46, -1, 44);

            // Save, clear, load and save again: identical files show that loading restores
            // everything the saver writes.
            Click("btSaveToFile", fileName(first));
            Click("btDeleteAll", Yes);
            // Delete all resets the group status, so the Ready below must come from the loaded
            // file.
            Assert.Equal("Not ready", Get<Label>(form, "lSnareDrumStatus").Text);
            Click("btLoadFromFile", fileName(first));
            Click("btSaveToFile", fileName(second));

            string[] lines = File.ReadAllLines(first);
            Assert.Equal(new[] { "10", "4", "4" }, lines.Take(3).ToArray());
            Assert.Equal(lines, File.ReadAllLines(second));
            Assert.Equal("Ready", Get<Label>(form, "lSnareDrumStatus").Text);
            Assert.Equal("Dry", Get<ComboBox>(form, "cbTomsOtherDrumKit").Text);
        }
    }
}
