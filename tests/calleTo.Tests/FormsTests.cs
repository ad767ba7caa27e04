/*
 * UI drives Windows Forms from tests. It reaches private controls and handlers by reflection, and
 * Steps runs queued actions from a timer that ticks on the UI thread, including inside the message
 * loop of a modal ShowDialog. Steps must be called before the call that opens a modal dialog,
 * because that call blocks until the dialog closes. FormsTests covers pitch sequences, user curve
 * tables, sequence counters and the percent, frequency and delay time editors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// Drives modal dialogs from a timer: each step waits until the newest open form is of the
    /// named type, then runs on it (posted, so a nested dialog does not block the timer).
    /// </summary>
    internal static class UI
    {
        /// <summary>
        /// Instance members only, public or not; static fields and methods are not found.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object o, string field)
        {
            // An unknown field name makes GetField return null, and GetValue then throws a
            // NullReferenceException.
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Exceptions from the called method come back wrapped in a TargetInvocationException,
            // and an overloaded name makes GetMethod throw an AmbiguousMatchException.
            return o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        public static void Click(object o, string button)
        {
            Get<Button>(o, button).PerformClick();
        }

        public static void Pump(int ms)
        {
            // Processes messages for a wall-clock span, which lets a modeless form shown with Show
            // load and handle timers while the test thread waits.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        public static Timer Steps(params Tuple<string, Action<Form>>[] steps)
        {
            // n is captured by the Tick handler and shared across ticks; it indexes the next step
            // that has not yet run.
            int n = 0;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // OpenForms lists forms in the order they opened, so the last one is the newest,
                // usually the active modal dialog.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                // Matched on the short type name only. A tick whose newest form is a different
                // type does nothing, so at most one step runs per tick, at least 100 ms apart.
                if (n < steps.Length && top != null && top.GetType().Name == steps[n].Item1)
                {
                    Action<Form> a = steps[n++].Item2;
                    top.BeginInvoke(a, top);
                }
                // Stops once every step has been dispatched. A step that never matches leaves the
                // timer running.
                if (n >= steps.Length) t.Stop();
            };
            t.Start();
            return t;
        }

        public static Tuple<string, Action<Form>> On(string form, Action<Form> act)
        {
            return Tuple.Create(form, act);
        }

        // Answers a message box (shown by the code under test) with its default button.
        public static Tuple<string, Action<Form>> CloseMessage(List<string> captions)
        {
            // Records the box's caption (its Text) before closing it, so tests can check that
            // exactly one "Error" box appeared.
            return On("MessageBoxForm", f => { captions.Add(f.Text); f.Close(); });
        }

        public static Tuple<string, Action<Form>> Type(string form, string text)
        {
            // Assumes the form has a tbValue text box and a btOK button.
            return On(form, f => { Get<TextBox>(f, "tbValue").Text = text; Click(f, "btOK"); });
        }

        // Fills the file name of a Mono file dialog and presses its Save / Open button.
        public static Tuple<string, Action<Form>> File(string path)
        {
            return On("DialogForm", f =>
            {
                // Takes the first control whose exact type is ComboBox and that is editable; First
                // throws if there is none.
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }
    }

    /// <summary>
    /// Pitch sequences, user curves, counters and the value editors.
    /// </summary>
    [Collection("Glob")]
    public class FormsTests
    {
        [Fact]
        public void PitchSequenceSavedToFileReadsBackTheSame()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".seq");
            FormPitchSequences f = new FormPitchSequences();
            // Shown modeless and pumped for 200 ms so the form is loaded before its handlers are
            // called by reflection.
            f.Show();
            UI.Pump(200);
            ListView lv = UI.Get<ListView>(f, "lvPitches");
            // Includes negative values, 255 and a value above 100, so the file format must keep
            // sign and range.
            int[] seq = { 0, 17, 254, -100, 255, 100 };
            foreach (int v in seq) UI.Call(f, "AddValue1", v);

            // Queued before the click, because the click opens a modal file dialog and blocks
            // until it closes.
            UI.Steps(UI.File(file));
            UI.Click(f, "btToFile");
            // Clearing the list means the assertion sees only what came back from the file.
            lv.Items.Clear();
            UI.Steps(UI.File(file));
            UI.Click(f, "btFromFile");

            Assert.Equal(seq.Select(v => v.ToString()), lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            f.Close();
            f.Dispose();
            System.IO.File.Delete(file);
        }

        [Fact]
        public void UserPitchCurvesFollowTheirType()
        {
            // The curve and its type are global; both are restored in finally, and the tables are
            // regenerated to match.
            List<Pnt> saved = Glob.UserPitchCurve1;
            int savedType = Glob.UserPitchCurve1Type;
            Glob.UserPitchCurve1 = new List<Pnt> { new Pnt(0, 10), new Pnt(32, 20), new Pnt(64, 30), new Pnt(95, 60), new Pnt(127, 80) };
            try
            {
                // The table is fetched once, and the later assertions read it after each
                // regeneration, so they rely on the tables being refilled in place.
                int[] t = Glob.UserPitchCurveTables[0];
                Glob.UserPitchCurve1Type = 0;   // constant: each level holds to the next point, the 4th to the end
                Glob.GenerateUserPitchCurves();
                // Points sit at 0, 32, 64, 95 and 127. In constant mode, t[31] still holds 10,
                // t[94] holds 30, and from 95 onward the level is 60.
                Assert.Equal(new[] { 10, 10, 20, 30, 60, 60 }, new[] { t[0], t[31], t[32], t[94], t[95], t[127] });

                Glob.UserPitchCurve1Type = 1;   // linear
                Glob.GenerateUserPitchCurves();
                // t[16] lies halfway between 10 and 20, giving 15. t[79] lies between 30 (at 64)
                // and 60 (at 95): 30 + 30 × 15/31 ≈ 44.5, which is 45.
                Assert.Equal(new[] { 10, 15, 20, 45, 80 }, new[] { t[0], t[16], t[32], t[79], t[127] });

                Glob.UserPitchCurve1Type = 2;   // smooth: through the points, rising between them
                Glob.GenerateUserPitchCurves();
                Assert.Equal(new[] { 10, 20, 30, 60, 80 }, new[] { t[0], t[32], t[64], t[95], t[127] });
                // Non-decreasing over the whole table.
                for (int v = 1; v < 128; v++) Assert.True(t[v] >= t[v - 1]);
            }
            finally
            {
                Glob.UserPitchCurve1 = saved;
                Glob.UserPitchCurve1Type = savedType;
                Glob.GenerateUserPitchCurves();
            }
        }

        [Fact]
        public void UserVolumeCurvesAreSmoothThroughTheirFivePoints()
        {
            List<int> saved = Glob.UserVolumeCurve2;
            // The five levels are expected at positions 0, 32, 64, 95 and 127 of the second table.
            Glob.UserVolumeCurve2 = new List<int> { 20, 100, 110, 120, 127 };
            try
            {
                Glob.GenerateUserVolumeCurves();
                int[] t = Glob.UserVolumeCurveTables[1];
                Assert.Equal(new[] { 20, 100, 110, 120, 127 }, new[] { t[0], t[32], t[64], t[95], t[127] });
                // Position 16 must lie strictly between its neighbouring points 20 and 100.
                Assert.InRange(t[16], 21, 99);
                // the first table is untouched
                Assert.Equal(64, Glob.UserVolumeCurveTables[0][64]);
            }
            finally
            {
                // Restores the global curve and regenerates its table for later tests.
                Glob.UserVolumeCurve2 = saved;
                Glob.GenerateUserVolumeCurves();
            }
        }

        [Fact]
        public void IncreaseWrapsAtTheSequenceLengthAndZeroAdvancesAll()
        {
            // Lengths 3, 2 and 0; the empty sequence shows that its counter stays 0.
            Glob.PitchSequences[0] = new List<int> { 1, 2, 3 };
            Glob.PitchSequences[1] = new List<int> { 5, 6 };
            Glob.PitchSequences[2] = new List<int>();
            Glob.ResetPitchSequenceCounter(0);

            // A nonzero argument k advances sequence k-1, so 2 moves counter 1 from 0 to 1.
            Glob.IncreasePitchSequenceCounter(2);
            Assert.Equal(new[] { 0, 1, 0 }, Glob.PitchSequenceCounters.Take(3));
            // 0 advances every counter: counter 0 goes 0→1→2, counter 1 goes 1→0 (wrapping at
            // length 2)→1, and counter 2 stays 0.
            Glob.IncreasePitchSequenceCounter(0);
            Glob.IncreasePitchSequenceCounter(0);
            Assert.Equal(new[] { 2, 1, 0 }, Glob.PitchSequenceCounters.Take(3));
            // Counter 0 at 2 reaches length 3 and wraps to 0.
            Glob.IncreasePitchSequenceCounter(1);
            Assert.Equal(0, Glob.PitchSequenceCounters[0]);
        }

        [Fact]
        public void CounterWindowOpenedFromTheMainWindowFollowsTheCounters()
        {
            FormMain main = new FormMain();
            try
            {
                main.Show();
                // The main window is shown modeless and pumped so its timers run.
                UI.Pump(300);
                Glob.PitchSequences[0] = new List<int> { 0, 12, 24 };
                Glob.ResetPitchSequenceCounter(0);
                // The menu opens the counter window modeless; it is then found among the open
                // forms.
                UI.Get<ToolStripMenuItem>(main, "menuToolsPitchSequenceCounters").PerformClick();
                UI.Pump(300);
                FormSetPitchSequenceCounters f = Application.OpenForms.OfType<FormSetPitchSequenceCounters>().Single();
                DataGridView g = UI.Get<DataGridView>(f, "dgvCounters");
                // Row 1 shows the position, one-based, and row 2 the sequence value at it: after
                // one advance these are "2" and 12.
                Assert.Equal("1", g[0, 1].Value);

                UI.Click(f, "btIncreaseAll");
                Assert.Equal("2", g[0, 1].Value);
                Assert.Equal("12", g[0, 2].Value);

                // a counter moved elsewhere shows up on the next tick of the sequencer timer
                Glob.IncreasePitchSequenceCounter(1);
                // Pumped for 600 ms so the sequencer timer ticks at least once and the grid picks
                // up the change made outside the window.
                UI.Pump(600);
                Assert.Equal("3", g[0, 1].Value);

                f.Close();
                // Closing the window clears the global open flag.
                Assert.False(Glob.SetPitchSequenceCountersOpen);
                f.Dispose();
            }
            finally
            {
                main.Close();
                main.Dispose();
                // Glob.Stop is reset so that later tests do not start with the sequencer stopped.
                Glob.Stop = false;
                // throwOnMissingSubKey is false, so deleting the CALLETO key under the current
                // user does not fail if it is absent.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\CALLETO", false);
            }
        }

        [Fact]
        public void PercentEditorTakesTenthsAndRefusesOutOfRange()
        {
            List<string> captions = new List<string>();
            // The track bar holds tenths of a percent, so 37.5 becomes 375.
            TrackBar tb = new TrackBar { Minimum = 0, Maximum = 1000, Value = 100 };
            UI.Steps(UI.Type("FormEditPercent", "37.5"));
            // EditPercent blocks while its dialog is open; the queued steps fill it in and close
            // it.
            Glob.EditPercent(tb);
            Assert.Equal(375, tb.Value);

            // 150 % would be 1500, above Maximum 1000, so it is refused, the error box is closed
            // and Cancel leaves the value at 375.
            UI.Steps(UI.Type("FormEditPercent", "150"), UI.CloseMessage(captions), UI.On("FormEditPercent", f => UI.Click(f, "btCancel")));
            Glob.EditPercent(tb);
            Assert.Equal(375, tb.Value);
            Assert.Equal(new[] { "Error" }, captions);
        }

        [Fact]
        public void FrequencyEditorTakesANoteAndRefusesBelowTheRange()
        {
            List<string> captions = new List<string>();
            TrackBar tb = new TrackBar { Minimum = 10, Maximum = 10010, Value = 1000 };
            UI.Steps(UI.Type("FormEditFrequency", "A4"));
            Glob.EditFrequency(tb);
            // The note name A4 is turned into 440 Hz.
            Assert.Equal(440, tb.Value);

            // 5 Hz lies below Minimum 10, so it is refused and the value stays at 440.
            UI.Steps(UI.Type("FormEditFrequency", "5"), UI.CloseMessage(captions), UI.On("FormEditFrequency", f => UI.Click(f, "btCancel")));
            Glob.EditFrequency(tb);
            Assert.Equal(440, tb.Value);
            Assert.Equal(new[] { "Error" }, captions);
        }

        [Fact]
        public void DelayTimeEditorTurnsHertzIntoMillisecondsAndRefusesTooLong()
        {
            List<string> captions = new List<string>();
            FormEditDelayTime f = new FormEditDelayTime { Value = 50 };
            UI.Steps(UI.Type("FormEditDelayTime", "100 Hz"));
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            // 100 Hz becomes a period of 1000 / 100 = 10 ms.
            Assert.Equal(10.0, f.Value, 6);

            // The same form is shown again; a modal form closed by its dialog result is hidden,
            // not disposed, so ShowDialog can run again.
            UI.Steps(UI.Type("FormEditDelayTime", "2000"), UI.CloseMessage(captions), UI.On("FormEditDelayTime", d => UI.Click(d, "btCancel")));
            Assert.Equal(DialogResult.Cancel, f.ShowDialog());
            Assert.Equal(new[] { "Error" }, captions);
            f.Dispose();
        }
    }
}
