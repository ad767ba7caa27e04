/*
 * Checks each of the ten drum tabs of the easy drum synthesizer: its start-up settings, its
 * presets and its setting file. Play redirects audio output to a fresh temporary directory through
 * an environment variable, clicks Play and reads back the first wav written there, reporting the
 * frame count, sample rate and peak. Presets and settings are checked by saving to text in memory
 * and comparing strings, with loads going through EasySynthSettings and EasySynthLoad. Each test
 * opens one dialog, loops over the tabs and closes it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// The drum tabs of the easy drum synthesizer, their presets and setting files. The
    /// dialog is shown (its Shown handler sets it up), driven through its own members, and each
    /// play is caught as a .wav by the XNA stand-in (CALLETO_AUDIO_OUT). The collection keeps it
    /// from running beside the other form tests.
    /// </summary>
    [Collection("Glob")]
    public class EasySynthPresetTests
    {
        /// <summary>
        /// Static is included so Call and the GetFileInfo lookup also find static members.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        private static object Get(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // Picks the first method with this name and this number of parameters; overloads of
            // the same length are not told apart.
            return o.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
        }

        private static EasySynth Open()
        {
            EasySynth f = new EasySynth();
            f.Show();
            // Fifty passes of the message loop give the Shown handler time to finish before the
            // test touches the controls.
            for (int i = 0; i < 50; i++)
                Application.DoEvents();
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
        /// Presses Play and returns the frames, the sample rate and the peak of the rendered wav.
        /// </summary>
        private static int[] Play(EasySynth f)
        {
            // A new directory for each play means an earlier run's log can never be read; the
            // variable is cleared after the wait, so later plays are not captured.
            string dir = Path.Combine(Path.GetTempPath(), "easysynth-presets-" + Guid.NewGuid().ToString("N"));
            string log = Path.Combine(dir, "play.log");
            Environment.SetEnvironmentVariable("CALLETO_AUDIO_OUT", dir);
            ((Button)Get(f, "btPlay")).PerformClick();
            // Waits up to 600 × 100 ms, 60 seconds, for the log to appear.
            for (int i = 0; i < 600 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Environment.SetEnvironmentVariable("CALLETO_AUDIO_OUT", null);
            Assert.True(File.Exists(log), "nothing was played");

            // The first word of the log's first line is the wav file's name inside the directory.
            byte[] wav = File.ReadAllBytes(Path.Combine(dir, File.ReadAllLines(log)[0].Split(' ')[0]));
            // Reads the standard 44-byte wav header: channel count at byte 22, sample rate at byte
            // 24, with 16-bit samples from byte 44 on.
            int channels = BitConverter.ToInt16(wav, 22);
            int rate = BitConverter.ToInt32(wav, 24);
            int peak = 0;
            for (int i = 44; i + 1 < wav.Length; i += 2)
                peak = Math.Max(peak, Math.Abs((int)BitConverter.ToInt16(wav, i)));
            // Frames are data bytes over 2 × channels; for example 88200 data bytes in mono are
            // 44100 frames.
            return new int[] { (wav.Length - 44) / (2 * channels), rate, peak };
        }

        [Fact]
        public void EachDrumTabInitialisesAndPlaysASoundOfItsLength()
        {
            EasySynth f = Open();
            try
            {
                TabControl tabs = (TabControl)Get(f, "tcEasyDrumSynthesizer");
                for (int tab = 0; tab < 10; tab++)
                {
                    tabs.SelectedIndex = tab;
                    Call(f, "InitEasyDrumSynthesizer");
                    int[] r = Play(f);
                    // Expected frames are rate × duration in ms / 1000, computed in long to avoid
                    // overflow; the check below allows the sound to be up to rate / 100 frames, or
                    // 10 ms, short, so 500 ms at 44100 Hz needs at least 21609 of 22050 frames.
                    int frames = (int)((long)r[1] * f.Data.SampleWaveform.Duration / 1000);

                    Assert.True(r[0] >= frames - r[1] / 100, "tab " + tab + " is shorter than its length");
                    // A peak above 100 out of 32767 counts as audible.
                    Assert.True(r[2] > 100, "tab " + tab + " is silent");
                }
            }
            finally
            {
                Close(f);
            }
        }

        [Fact]
        public void SnarePresetSetsItsControlsAndTheInstrumentAndPlays()
        {
            EasySynth f = Open();
            try
            {
                ((TabControl)Get(f, "tcEasyDrumSynthesizer")).SelectedIndex = 1;
                Call(f, "InitEasyDrumSynthesizer");
                // Snare preset 3 sets the pitch slider to 200 and selects tuning index 2.
                Call(f, "SnareDrumPreset", 3);

                Assert.Equal(200, ((TrackBar)Get(f, "tbSnareDrumPitch")).Value);
                Assert.Equal(2, ((ComboBox)Get(f, "cbSnareDrumTuning")).SelectedIndex);
                // 300 Hz body, 2.30 times that for the overtone of tuning 3 (tenths of a hertz)
                Assert.Equal(3000, f.Data.SampleWaveform.WaveCombiner[8].Frequency);
                Assert.Equal(6900, f.Data.SampleWaveform.WaveCombiner[9].Frequency);
                Assert.True(Play(f)[2] > 100);
            }
            finally
            {
                Close(f);
            }
        }

        /// <summary>
        /// For each of the ten file types: preset 1 saves exactly the defaults, and another
        /// preset saved to its file, loaded back after a reset to the defaults, saves the same
        /// file again.
        /// </summary>
        [Fact]
        public void EachDrumFileRoundTripsAndPreset1IsTheDefault()
        {
            string[] presets = { "BassDrumPreset", "SnareDrumPreset", "TomsPreset", "CymbalsPreset", "Cymbals2Preset",
                "MetallicPercussionPreset", "ClapPreset", "CowbellPreset", "MarkTreePreset", "ChordPreset" };
            EasySynth f = Open();
            try
            {
                for (int tab = 0; tab < 10; tab++)
                {
                    // Invoke writes the out parameters back into this array, so info[1] serves as
                    // the failure message and info[3] as the file code.
                    object[] info = { tab, null, null, null };
                    typeof(EasySynth).GetMethod("GetFileInfo", Any).Invoke(f, info);
                    int code = (int)info[3];

                    // Loading a fresh EasySynthSettings resets the tab to its defaults before each
                    // comparison.
                    Call(f, "EasySynthLoad", new EasySynthSettings(), code);
                    string defaults = Save(f, code);
                    Call(f, presets[tab], 1);
                    Assert.Equal(defaults, Save(f, code));

                    Call(f, presets[tab], 2);
                    string file = Save(f, code);
                    // Preset 2 must differ from the defaults, or the round trip below would prove
                    // nothing.
                    Assert.NotEqual(defaults, file);
                    Call(f, "EasySynthLoad", new EasySynthSettings(), code);

                    // LoadFromFile takes the settings by ref, so the loaded object is read back
                    // from args[0] after the call.
                    object[] args = { new EasySynthSettings(), new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(file))), code };
                    Assert.True((bool)typeof(EasySynthSettings).GetMethod("LoadFromFile").Invoke(null, args), (string)info[1]);
                    Call(f, "EasySynthLoad", (EasySynthSettings)args[0], code);
                    Assert.Equal(file, Save(f, code));
                }
            }
            finally
            {
                Close(f);
            }
        }

        private static string Save(EasySynth f, int code)
        {
            // EasySynthSave fills args[0] through its ref parameter, and SaveToFile writes it into
            // memory, so a save can be compared as a string and fed back to LoadFromFile.
            object[] args = { new EasySynthSettings(), code };

            f.GetType().GetMethod("EasySynthSave", Any).Invoke(f, args);
            using (StreamWriter w = new StreamWriter(new MemoryStream(), Encoding.UTF8))
            {
                typeof(EasySynthSettings).GetMethod("SaveToFile").Invoke(null, new object[] { args[0], w, code });
                w.Flush();
                return Encoding.UTF8.GetString(((MemoryStream)w.BaseStream).ToArray());
            }
        }
    }
}
