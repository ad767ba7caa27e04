/*
 * Tests drive FormInstrument through its handlers and check that control changes reach the
 * instrument in Glob.ListInstruments, the labels and the drawn bitmaps. Edit installs one synth
 * instrument, queues a UI step that runs the test's action on the shown form and clicks OK, and
 * asserts that the dialog returned OK; instrument values are checked only after the dialog has
 * closed. The other tests build the form without showing it and call its handlers through UI.Call
 * with their names. Glob.ListInstruments, Glob.AutoBackup, Glob.InputPortInstances and an
 * environment variable are static state shared across tests, set here and read by the form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// FormInstrument's handlers and the methods that show and draw its values. Uses the
    /// UI helper of FormsTests.cs; in the Glob collection, since it sets Glob.ListInstruments and
    /// the MIDI ports.
    /// </summary>
    [Collection("Glob")]
    public class FormInstrumentHandlerTests
    {
        /// <summary>
        /// Builds the one instrument every edited form works on, set to use its waveform with a
        /// Duration of 200.
        /// </summary>
        private static Instrument Synth()
        {
            Instrument i = new Instrument();
            i.Name = "Test";
            i.SampleWaveform.UseWaveform = true;
            i.SampleWaveform.Duration = 200;
            return i;
        }

        // Opens the editor on one synth instrument, runs act on it, then closes it with OK.
        private static FormInstrument Edit(Action<FormInstrument> act)
        {
            Glob.ListInstruments = new List<Instrument> { Synth() };
            FormInstrument f = new FormInstrument { Index = 0, NewInstrument = false };
            // The step is queued before ShowDialog because ShowDialog blocks until the form
            // closes; clicking btOK inside the step is what lets it return with OK.
            UI.Steps(UI.On("FormInstrument", x => { act((FormInstrument)x); UI.Click(x, "btOK"); }));
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            return f;
        }

        [Fact]
        public void SlidersMoveTheirValueIntoTheInstrumentAndTheirLabel()
        {
            FormInstrument f = Edit(x =>
            {
                UI.Get<TrackBar>(x, "tbVol_T2").Value = 300;
                UI.Get<TrackBar>(x, "tbFilter1Freq").Value = 440;
            });

            // The T2 label is expected to show a tenth of the slider value, so 300 reads "30",
            // while the filter frequency 440 is shown as it is.
            Assert.Equal(300, Glob.ListInstruments[0].Vol_EG.T2);
            Assert.Equal("30", UI.Get<Label>(f, "lVol_T2_2").Text);
            Assert.Equal(440, Glob.ListInstruments[0].Filter1Freq);
            Assert.Equal("440", UI.Get<Label>(f, "lFilter1Freq3").Text);
            f.Dispose();
        }

        [Fact]
        public void RightClickSetsAnEqBandToZeroForItsType()
        {
            FormInstrument f = new FormInstrument();
            TrackBar tb = UI.Get<TrackBar>(f, "tbEQ_03");
            MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);

            // For a band of type "P" a right click is expected to put the slider at 500, its
            // midpoint, which the gain label reads as "0"; for "LP" the zero position is the
            // slider's 0.
            UI.Get<Label>(f, "lEQ_03_FilterType").Text = "P";
            tb.Value = 800;
            UI.Call(f, "tbEQ_03_MouseDown", null, right);
            Assert.Equal(500, tb.Value);
            Assert.Equal("0", UI.Get<Label>(f, "lEQ_03_Gain").Text);

            UI.Get<Label>(f, "lEQ_03_FilterType").Text = "LP";
            tb.Value = 800;
            UI.Call(f, "tbEQ_03_MouseDown", null, right);
            Assert.Equal(0, tb.Value);
            f.Dispose();
        }

        [Fact]
        public void GainLabelEditsTheBandThroughTheEqEditor()
        {
            FormInstrument f = new FormInstrument();
            UI.Get<Label>(f, "lEQ_05_FilterType").Text = "P";

            // The typed "5" is queued before the click opens FormEditEQ; a gain of 5 is expected
            // at slider 750, so with 500 as zero each gain unit is 50 steps.
            UI.Steps(UI.Type("FormEditEQ", "5"));
            UI.Call(f, "lEQ_05_Gain_Click", null, EventArgs.Empty);

            Assert.Equal(750, UI.Get<TrackBar>(f, "tbEQ_05").Value);
            Assert.Equal("5", UI.Get<Label>(f, "lEQ_05_Gain").Text);
            f.Dispose();
        }

        [Fact]
        public void WaveCombinerEnvelopeSliderWritesTheGrid()
        {
            FormInstrument f = Edit(x =>
            {
                // Index 1 picks the operator whose WaveCombiner entry is written; the checked L3
                // takes the slider's 420, and the unchecked L4 is expected to store -1.
                UI.Get<ComboBox>(x, "cbWC_EGs_Oscillator").SelectedIndex = 1;
                UI.Get<CheckBox>(x, "cbWC_EGs_L3").Checked = true;
                UI.Get<CustomControls.SmallSlider>(x, "sliderWC_EGs_L3").Value = 420;
                UI.Get<CheckBox>(x, "cbWC_EGs_L4").Checked = false;
            });

            Assert.Equal(420, Glob.ListInstruments[0].SampleWaveform.WaveCombiner[1].Level3);
            Assert.Equal(-1, Glob.ListInstruments[0].SampleWaveform.WaveCombiner[1].Level4);
            f.Dispose();
        }

        [Fact]
        public void ValueSliderShowsAndSetsTheFoldOfTheClickedOperator()
        {
            int shown = -1;
            FormInstrument f = Edit(x =>
            {
                DataGridView grid = UI.Get<DataGridView>(x, "dgvWaveCombiner");
                TrackBar slider = UI.Get<TrackBar>(x, "tbWaveCombinerValue");
                // The cell at row 4, column 2 holds "25", and the click is expected to show it on
                // the slider as 250; moving the slider to 500 must then set Folding of
                // WaveCombiner[2].
                grid.Rows[4].Cells[2].Value = "25";
                grid.CurrentCell = grid.Rows[4].Cells[2];
                UI.Call(x, "dgvWaveCombiner_CellClick", grid, new DataGridViewCellEventArgs(2, 4));
                shown = slider.Value;
                slider.Value = 500;
            });

            Assert.Equal(250, shown);
            Assert.Equal(500, Glob.ListInstruments[0].SampleWaveform.WaveCombiner[2].Folding);
            f.Dispose();
        }

        // The user algorithm matrix lives only in WavSettings; a backup taken while the seed box
        // is blank must not reset it.
        [Fact]
        public void BackupWhileTheSeedIsBlankKeepsTheUserAlgorithm()
        {
            // AutoBackup is on so that the timer tick actually takes a backup.
            Glob.AutoBackup = true;
            FormInstrument f = Edit(x =>
            {
                UI.Get<WaveformSettings>(x, "WavSettings").WaveCombinerMatrix[1, 0] = 1;
                UI.Get<TextBox>(x, "tbRandomSeed").Text = "";
                UI.Call(x, "timerBackup_Tick", x, EventArgs.Empty);
                // The seed is restored before OK, so only the backup sees the blank box.
                UI.Get<TextBox>(x, "tbRandomSeed").Text = "0";
            });

            Assert.Equal(1, Glob.ListInstruments[0].SampleWaveform.WaveCombinerMatrix[1, 0]);
            f.Dispose();
        }

        [Fact]
        public void EnvelopeIsDrawnAsItIsPlayed()
        {
            FormInstrument f = new FormInstrument();
            Envelope env = UI.Get<Envelope>(f, "Vol_EG");
            // Levels L0 to L4 are joined at times T1 to T4, giving a curve that falls, rises,
            // falls and ends at 0.
            env.L0 = 1000; env.T1 = 200; env.L1 = 300; env.T2 = 500; env.L2 = 900; env.T3 = 700; env.L3 = 100; env.T4 = 900; env.L4 = 0;
            UI.Call(f, "Update_Envelope", false);
            Bitmap bmp = UI.Get<Bitmap>(f, "DrawAreaVol_EG");

            // Both channels start at 1, so after ApplyVolEnvelope each sample equals the envelope
            // gain at that point.
            float[] l = new float[1000], r = new float[1000];
            for (int i = 0; i < 1000; i++) { l[i] = 1f; r[i] = 1f; }
            List<List<CurvePoint>> curves = UI.Get<List<List<CurvePoint>>>(f, "userCurves");
            object[] args = { l, r, env, curves };
            // Invoke writes ref parameters back into args, so l is read again from args[0].
            typeof(FormInstrument).Assembly.GetType("calleTo.Sound").GetMethod("ApplyVolEnvelope").Invoke(null, args);
            l = (float[])args[0];

            foreach (double p in new[] { 0.1, 0.35, 0.6, 0.8, 0.95 })
            {
                // For p = 0.35 x is 35% of the width and the sample index is about 350; a gain of
                // 1 maps to the top row and 0 to row Height - 1.
                int x = (int)(p * bmp.Width);
                int y = (int)Math.Round((1 - l[(int)(x * 1000.0 / bmp.Width)]) * (bmp.Height - 1));
                bool white = false;
                // The line may sit up to three pixels off the computed row, clamped to the bitmap,
                // and any white pixel in that span counts.
                for (int dy = -3; dy <= 3; dy++)
                {
                    int yy = Math.Min(bmp.Height - 1, Math.Max(0, y + dy));
                    white |= bmp.GetPixel(x, yy).ToArgb() == Color.White.ToArgb();
                }
                Assert.True(white, "no envelope drawn near " + y + " at x " + x);
            }
            f.Dispose();
        }

        [Fact]
        public void TickingDelayChangesThePreview()
        {
            bool differs = false;
            FormInstrument f = Edit(x =>
            {
                // Cloned, so the snapshot keeps its pixels even if the redraw paints into the same
                // bitmap object.
                Bitmap before = (Bitmap)UI.Get<Bitmap>(x, "DrawAreaWaveform").Clone();
                UI.Get<CheckBox>(x, "cbUseDelay").Checked = true;
                UI.Get<TrackBar>(x, "tbDelayTime").Value = 500;
                UI.Call(x, "UpdateWaveform");
                Bitmap after = UI.Get<Bitmap>(x, "DrawAreaWaveform");
                // The loops stop at the first pixel that differs.
                for (int i = 0; i < after.Width && !differs; i++)
                    for (int j = 0; j < after.Height && !differs; j++)
                        differs = before.GetPixel(i, j) != after.GetPixel(i, j);
            });
            Assert.True(differs);
            // The random seed box no longer carries the note menu.
            Assert.Null(UI.Get<TextBox>(f, "tbRandomSeed").ContextMenuStrip);
            f.Dispose();
        }

        [Fact]
        public void LearnFillsTheNoteBoxFromTheMidiInput()
        {
            // A fresh temp directory per run holds an empty file that CALLETO_MIDI_IN points the
            // input port at; bytes appended to it later are the MIDI input.
            string dir = Path.Combine(Path.GetTempPath(), "calleto-learn-" + Guid.NewGuid().ToString("N"));
            string midiIn = Path.Combine(dir, "midi.in");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(midiIn, new byte[0]);
            Environment.SetEnvironmentVariable("CALLETO_MIDI_IN", midiIn);
            InputPort port = new InputPort();
            Assert.True(port.Open(0));
            Assert.True(port.Start());
            Glob.InputPortInstances = new List<InputPort> { port };
            FormInstrument f = new FormInstrument();
            // Reading Handle creates the form's window handle before any MIDI input arrives.
            IntPtr handle = f.Handle;
            TextBox notes = UI.Get<TextBox>(f, "tbNoteNumbers");
            try
            {
                UI.Call(f, "btLearnNoteNumbers_Click", null, EventArgs.Empty);
                Assert.Equal("Stop", UI.Get<Button>(f, "btLearnNoteNumbers").Text);
                using (FileStream s = new FileStream(midiIn, FileMode.Append))
                {
                    // Three note-on messages on MIDI channel 10 for notes 38, 42 and 38; the
                    // expected "38, 42" lists each note once, in the order first heard.
                    s.Write(new byte[] { 0x99, 38, 100, 0x99, 42, 90, 0x99, 38, 80 }, 0, 9);
                }
                Stopwatch sw = Stopwatch.StartNew();
                while (notes.Text != "38, 42" && sw.ElapsedMilliseconds < 3000) UI.Pump(20);
                Assert.Equal("38, 42", notes.Text);
                UI.Call(f, "btLearnNoteNumbers_Click", null, EventArgs.Empty);
                Assert.Equal("Learn", UI.Get<Button>(f, "btLearnNoteNumbers").Text);
            }
            finally
            {
                // The port is stopped and closed and Glob.InputPortInstances emptied even on
                // failure, so other tests in the Glob collection do not see this port.
                port.Stop();
                port.Close();
                Glob.InputPortInstances = new List<InputPort>();
                f.Dispose();
            }
        }
    }
}
