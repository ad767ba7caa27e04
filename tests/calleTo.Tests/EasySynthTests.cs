/*
 * Checks how the easy drum synthesizer's controls turn into instrument data: grid text and numbers
 * written into the wave combiner oscillators, sliders setting pitch and the volume envelope, the
 * cymbal modulator grid and the cymbal setting file. Most tests show the dialog so its Shown
 * handler sets everything up, then set controls through reflection and read the oscillators back
 * through Osc, which counts oscillators from 1. The grid-data and mark tree tests only construct
 * the dialog, since those members work without the setup. Each test closes or disposes the dialog
 * in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// The easy drum synthesizer's start-up, its writes into the wave combiner, the
    /// slider handlers, the cymbal grids and the per-drum setting files. The dialog is shown (its
    /// Shown handler sets it up) and driven through its own members.
    /// </summary>
    public class EasySynthTests
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // Matches on the name and on the exact runtime types of the arguments, with ref
            // parameters compared by their element type, so an int must be passed where the method
            // takes int and a string where it takes string.
            MethodInfo m = o.GetType().GetMethods(Any).First(x => x.Name == name
                && x.GetParameters().Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType)
                    .SequenceEqual(args.Select(a => a.GetType())));
            return m.Invoke(o, args);
        }

        private static EasySynth Open()
        {
            EasySynth f = new EasySynth();
            f.Show();
            for (int i = 0; i < 50; i++)
                Application.DoEvents();
            // Fifty passes of the message loop let the Shown handler finish before any control is
            // set.
            return f;
        }

        private static void Close(EasySynth f)
        {
            // OK skips the exit question of FormClosing.
            f.DialogResult = DialogResult.OK;
            f.Close();
            f.Dispose();
        }

        /// <summary>
        /// Oscillators are numbered from 1 here and stored from index 0.
        /// </summary>
        private static WaveCombinerOscillator Osc(EasySynth f, int osc)
        {
            return f.Data.SampleWaveform.WaveCombiner[osc - 1];
        }

        [Fact]
        public void SetWaveCombinerDataStoresGridTextAndNumbersInTheOscillatorsUnits()
        {
            EasySynth f = new EasySynth();
            try
            {
                // Text as FormInstrument's grid shows it: whole units, "-", names, raw command 3.
                Call(f, "SetWaveCombinerData", 0, 3, "4");
                Call(f, "SetWaveCombinerData", 8, 3, "62.5");
                Call(f, "SetWaveCombinerData", 10, 3, "-");
                Call(f, "SetWaveCombinerData", 1, 3, "Noise and BPF");
                Call(f, "SetWaveCombinerData", 5, 3, "Frequency");
                Call(f, "SetWaveCombinerData", 28, 3, "$cA, $cA");
                Call(f, "SetWaveCombinerData", 31, 3, "Mute");
                // Numbers are already in the oscillator's units.
                Call(f, "SetWaveCombinerData", 0, 4, 654);
                Call(f, "SetWaveCombinerData", 31, 4, 0);

                WaveCombinerOscillator o = Osc(f, 3);
                Assert.Equal(40, o.Frequency);
                Assert.Equal(625, o.Level1);
                Assert.Equal(-1, o.Level2);
                Assert.Equal(WaveformSettings.wcwNoiseAndBPF, o.Waveform);
                Assert.Equal(1, o.Modulation);
                Assert.Equal("$cA, $cA", o.Command3);
                Assert.True(o.Mute);
                Assert.Equal(654, Osc(f, 4).Frequency);
                Assert.False(Osc(f, 4).Mute);
            }
            finally
            {
                f.Dispose();
            }
        }

        [Fact]
        public void BassDrumSlidersChangeTheCarriersPitchAndTheVolumeEnvelope()
        {
            EasySynth f = Open();
            try
            {
                Assert.Equal(0, Get<TabControl>(f, "tcEasyDrumSynthesizer").SelectedIndex);
                // The Shown setup selects the first tab and enables the synthesizer.
                Assert.True(Get<bool>(f, "SynthEnabled"));

                // 1000 doubles the 32.7 Hz base; both carriers get it in tenths of a hertz.
                Get<TrackBar>(f, "tbBassDrumPitch").Value = 1000;
                Assert.Equal(654, Osc(f, 5).Frequency);
                Assert.Equal(654, Osc(f, 9).Frequency);
                // The pitch label shows 65.4 Hz, twice the base, and the other label shows the
                // slider value divided by ten.
                Assert.Equal("65.4Hz", Get<Label>(f, "lBassDrumPitch3").Text);
                Assert.Equal("100", Get<Label>(f, "lBassDrumPitch1").Text);

                Get<TrackBar>(f, "tbBassDrumHold").Value = 20;
                Get<TrackBar>(f, "tbBassDrumDecay").Value = 500;
                // Hold 20 goes to T2 and T3 is hold plus decay, 20 + 500 = 520, with the level at
                // T3 at 0.
                Assert.Equal(20, f.Data.Vol_EG.T2);
                Assert.Equal(520, f.Data.Vol_EG.T3);
                Assert.Equal(0, f.Data.Vol_EG.L3);

                // Hold plus decay stays within the sound: the decay gives way to the hold moved.
                Get<TrackBar>(f, "tbBassDrumHold").Value = 700;
                // Hold 700 pushes the decay down to 300, so T3 stays at 700 + 300 = 1000, the most
                // the sum may reach.
                Assert.Equal(300, Get<TrackBar>(f, "tbBassDrumDecay").Value);
                Assert.Equal(1000, f.Data.Vol_EG.T3);
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void Cymbals1SettingsSavedToTheirFileAndLoadedBackRestoreTheControls()
        {
            // A uniquely named temporary file, deleted in the finally block.
            string file = Path.Combine(Path.GetTempPath(), "easysynth-" + Guid.NewGuid().ToString("N") + ".cym");
            EasySynth f = Open();
            try
            {
                // Tab 3 holds the first cymbal controls.
                Get<TabControl>(f, "tcEasyDrumSynthesizer").SelectedIndex = 3;
                DataGridView grid = Get<DataGridView>(f, "dgvCymbalsMetal1Modulators");
                Get<ComboBox>(f, "cbCymbals").SelectedIndex = 2;
                Get<TrackBar>(f, "tbCymbalsVolume").Value = 55;
                // Row 0 holds the three modulators' ratios and row 2 holds a Yes or No for each.
                Call(f, "SetCymbalsMetal1ModulatorsData", 0, "1.3", "1.7", "2.1");
                Call(f, "SetCymbalsMetal1ModulatorsData", 2, "Yes", "No", "Yes");

                EasySynthSettings saved = new EasySynthSettings();
                object[] args = new object[] { saved, 4 };
                // An object array passed as the params argument becomes the argument array itself,
                // so the settings filled through the ref parameter can be read from args[0].
                Call(f, "EasySynthSave", args);
                // The same default encoding is used to write and to read the file.
                using (StreamWriter sw = new StreamWriter(file, false, Encoding.Default))
                    EasySynthSettings.SaveToFile((EasySynthSettings)args[0], sw, 4);

                // Every saved control is changed before loading, so the checks below can pass only
                // if the load restores them.
                Get<ComboBox>(f, "cbCymbals").SelectedIndex = 0;
                Get<TrackBar>(f, "tbCymbalsVolume").Value = 80;
                Call(f, "SetCymbalsMetal1ModulatorsData", 0, "1", "1", "1");
                Call(f, "SetCymbalsMetal1ModulatorsData", 2, "Yes", "Yes", "Yes");

                EasySynthSettings loaded = new EasySynthSettings();
                using (StreamReader sr = new StreamReader(file, Encoding.Default))
                    Assert.True(EasySynthSettings.LoadFromFile(ref loaded, sr, 4));
                Call(f, "EasySynthLoad", loaded, 4);

                Assert.Equal(2, Get<ComboBox>(f, "cbCymbals").SelectedIndex);
                Assert.Equal(55, Get<TrackBar>(f, "tbCymbalsVolume").Value);
                Assert.Equal(new object[] { "1.3", "1.7", "2.1" }, Enumerable.Range(0, 3).Select(c => grid.Rows[0].Cells[c].Value).ToArray());
                Assert.Equal("No", grid.Rows[2].Cells[1].Value);
                // The sound follows: modulator 2 runs at 800 Hz x 1.7, in tenths.
                Assert.Equal(13600, Osc(f, 4).Frequency);
            }
            finally
            {
                Close(f);
                File.Delete(file);
            }
        }

        [Fact]
        public void ModulatorGridRejectsARatioOutOfRangeAndKeepsTheSound()
        {
            EasySynth f = Open();
            try
            {
                Get<TabControl>(f, "tcEasyDrumSynthesizer").SelectedIndex = 3;
                DataGridView grid = Get<DataGridView>(f, "dgvCymbalsMetal1Modulators");

                grid.Rows[0].Cells[0].Value = "1.5";
                // 800 Hz × 1.5 = 1200 Hz, stored in tenths as 12000.
                Assert.Equal(12000, Osc(f, 1).Frequency);

                grid.Rows[0].Cells[0].Value = "5";
                // A ratio of 5 marks the cell red and leaves the oscillator at the 12000 set
                // before.
                Assert.Equal(System.Drawing.Color.Red, grid.Rows[0].Cells[0].Style.BackColor);
                Assert.Equal(12000, Osc(f, 1).Frequency);
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void ModulatorSliderOnTheAllColumnSetsAllThreeModulators()
        {
            EasySynth f = Open();
            try
            {
                Get<TabControl>(f, "tcEasyDrumSynthesizer").SelectedIndex = 3;
                DataGridView grid = Get<DataGridView>(f, "dgvCymbalsMetal1Modulators");
                // Column 3 of the row is the one covering all three modulators.
                grid.CurrentCell = grid.Rows[1].Cells[3];

                Get<TrackBar>(f, "tbCymbalMetal1ModValue").Value = 300;

                // The slider value 300 appears as "30" in all four cells and is stored as 300 in
                // the level of oscillators 1, 4 and 7.
                Assert.Equal(new object[] { "30", "30", "30", "30" }, Enumerable.Range(0, 4).Select(c => grid.Rows[1].Cells[c].Value).ToArray());
                Assert.Equal(300, Osc(f, 1).Level1);
                Assert.Equal(300, Osc(f, 4).Level1);
                Assert.Equal(300, Osc(f, 7).Level1);
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void OkBeforeTheSynthesizerIsEnabledDoesNotReturnTheBlankInstrument()
        {
            EasySynth f = Open();
            try
            {
                // Forces the not-yet-enabled state after the Shown setup has enabled it.
                typeof(EasySynth).GetField("SynthEnabled", Any).SetValue(f, false);
                Get<Button>(f, "btOK").PerformClick();
                // With the synthesizer not enabled, OK gives Cancel, so the caller does not take
                // the blank instrument.
                Assert.Equal(DialogResult.Cancel, f.DialogResult);
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void MarkTreeFrequencyRangeMustLieWithin100And2500Hz()
        {
            EasySynth f = new EasySynth();
            try
            {
                Get<TextBox>(f, "tbMarkTreeMinFreq").Text = "100";
                Get<TextBox>(f, "tbMarkTreeMaxFreq").Text = "2500";
                // An empty result means the range passes; both ends, 100 and 2500, are accepted.
                Assert.Equal("", Call(f, "CheckMarkTree"));

                Get<TextBox>(f, "tbMarkTreeMaxFreq").Text = "3000";
                Assert.NotEqual("", Call(f, "CheckMarkTree"));

                Get<TextBox>(f, "tbMarkTreeMinFreq").Text = "2000";
                Get<TextBox>(f, "tbMarkTreeMaxFreq").Text = "1000";
                // A minimum above the maximum is rejected even when both lie within 100 to 2500
                // Hz.
                Assert.NotEqual("", Call(f, "CheckMarkTree"));
            }
            finally
            {
                f.Dispose();
            }
        }
    }
}
