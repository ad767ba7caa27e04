/*
 * Tests the sound path by building an Instrument, copying it into SoundSettings and constructing
 * the non-public Sound type through reflection, then reading private fields to check the rendered
 * PCM and its format. Synthesized tests inspect the left channel for length, peak, zero crossings
 * and RMS. Wave-file tests write a small RIFF file to the temp directory and check the loaded
 * duration. Playback tests call Play and Stop and poll each voice's Ready flag. The
 * CALLETO_AUDIO_OUT variable sends playback to a directory whose play.log names each written .wav
 * file, followed by volume, pan and pitch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// An instrument's sound is rendered by Glob.CreateWaveForm or read from a .wav file,
    /// run through Sound and played through the XNA stand-in.
    /// </summary>
    [Collection("Glob")]
    public class SoundTests
    {
        /// <summary>
        /// Includes NonPublic so the private fields and the non-public constructor of Sound can be
        /// reached.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Looked up by name from the assembly holding Instrument, because the tests cannot name
        /// the type directly.
        /// </summary>
        private static readonly Type SoundType = typeof(Instrument).Assembly.GetType("calleTo.Sound");

        private static object NewSound(Instrument instr)
        {
            SoundSettings settings = new SoundSettings();
            // CopyToSoundSettings fills the struct through ref, so the settings passed to the
            // constructor carry the instrument's values.
            Instrument.CopyToSoundSettings(instr, ref settings);
            return Activator.CreateInstance(SoundType, Any, null, new object[] { settings }, null);
        }

        private static object Field(object o, string name)
        {
            // Reads only instance fields on the runtime type; a wrong name makes GetField return
            // null, so the call throws rather than returning a default.
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        private static Instrument Synth(int durationMs)
        {
            Instrument instr = new Instrument();
            // Renders from the oscillators rather than a file, with the given duration in
            // milliseconds.
            instr.SampleWaveform.UseWaveform = true;
            instr.SampleWaveform.Duration = durationMs;
            instr.SampleWaveform.Osc1TimeFreq1toFreq2 = 0;
            return instr;
        }

        /// <summary>
        /// The left channel of the rendered sound, and its rate and channel count.
        /// </summary>
        private static short[] Render(Instrument instr, out int rate, out int channels)
        {
            object effect = Field(NewSound(instr), "soundEffect");
            byte[] buffer = (byte[])Field(effect, "Buffer");
            rate = (int)Field(effect, "SampleRate");
            channels = (int)(AudioChannels)Field(effect, "Channels");
            // The buffer is interleaved 16-bit PCM, so one frame is 2 * channels bytes and the
            // left sample is the first two bytes of each frame.
            short[] left = new short[buffer.Length / (2 * channels)];
            for (int i = 0; i < left.Length; i++)
                left[i] = BitConverter.ToInt16(buffer, i * 2 * channels);
            return left;
        }

        private static int ZeroCrossings(short[] d)
        {
            int n = 0;
            for (int i = 1; i < d.Length; i++)
                if ((d[i - 1] < 0) != (d[i] < 0)) n++;
            return n;
        }

        private static double Rms(short[] d, int from, int to)
        {
            double s = 0;
            for (int i = from; i < to; i++) s += (double)d[i] * d[i];
            // Divides by the sample count, so an empty range gives 0/0, which is NaN.
            return Math.Sqrt(s / (to - from));
        }

        [Fact]
        public void SynthesizedInstrumentRendersStereoOfItsDurationAndRate()
        {
            Instrument instr = Synth(250);
            // Setting 2 is expected to give 48000 Hz, so 250 ms gives 48000 * 0.25 = 12000 frames.
            instr.SampleWaveform.SampleRate = 2;
            int rate, channels;
            short[] left = Render(instr, out rate, out channels);
            Assert.Equal(48000, rate);
            Assert.Equal(2, channels);
            Assert.Equal(12000, left.Length);
            // Checks the peak of the left channel, so a silent or clipped render fails.
            Assert.InRange(left.Max(v => Math.Abs((int)v)), 15000, 20000);
        }

        [Fact]
        public void OscillatorFrequencyShowsInTheWave()
        {
            // Osc1: a 441 Hz sine, 100 samples a cycle at 44100 Hz.
            Instrument instr = Synth(1000);
            instr.SampleWaveform.SampleRate = 1;
            instr.SampleWaveform.Osc1Frequency1 = instr.SampleWaveform.Osc1Frequency2 = 441;
            int rate, channels;
            // 441 cycles in one second at two crossings each gives 882; the range allows for the
            // first and last partial cycles.
            Assert.InRange(ZeroCrossings(Render(instr, out rate, out channels)), 880, 884);

            // Osc2 as wave combiner: one sine partial of 882 Hz (frequency in tenths of Hz).
            instr.SampleWaveform.Osc1Osc2Perc = 100;
            instr.SampleWaveform.Osc2Waveform = WaveformSettings.wWaveCombiner;
            for (int i = 1; i < 12; i++) instr.SampleWaveform.WaveCombiner[i].Mute = true;
            instr.SampleWaveform.WaveCombiner[0].Frequency = 8820;
            instr.SampleWaveform.WaveCombiner[0].Waveform = WaveformSettings.wcwSine;
            instr.SampleWaveform.WaveCombiner[0].Level1 = 1000;
            // A single 882 Hz partial for one second gives 882 * 2 = 1764 crossings.
            Assert.InRange(ZeroCrossings(Render(instr, out rate, out channels)), 1760, 1768);
        }

        [Fact]
        public void NoiseRepeatsWithItsSeed()
        {
            Instrument instr = Synth(100);
            instr.SampleWaveform.Osc1Waveform = WaveformSettings.wWhiteNoise;
            instr.SampleWaveform.RandomSeed = 5;
            int rate, channels;
            short[] a = Render(instr, out rate, out channels);
            short[] b = Render(instr, out rate, out channels);
            instr.SampleWaveform.RandomSeed = 6;
            short[] c = Render(instr, out rate, out channels);
            // Equal seeds must give identical buffers and a different seed a different one, so the
            // noise comes from a seeded generator, not from time.
            Assert.Equal(a, b);
            Assert.NotEqual(a, c);
            // Noise changes sign far more often than a tone, so more than a quarter of the samples
            // must be crossings.
            Assert.True(ZeroCrossings(a) > a.Length / 4);
        }

        [Fact]
        public void VolumeEnvelopeShapesTheLevel()
        {
            // Falls linearly from full level to silence over the first half.
            Instrument instr = Synth(1000);
            instr.SampleWaveform.SampleRate = 1;
            instr.Vol_EG.L0 = 1000;
            // Every stage lasts 500 ms and every level after L0 is 0, so the level falls from full
            // to zero by half a second and stays there.
            instr.Vol_EG.T1 = instr.Vol_EG.T2 = instr.Vol_EG.T3 = instr.Vol_EG.T4 = 500;
            instr.Vol_EG.L1 = instr.Vol_EG.L2 = instr.Vol_EG.L3 = instr.Vol_EG.L4 = 0;
            int rate, channels;
            short[] d = Render(instr, out rate, out channels);
            // Each quarter is 11025 samples at 44100 Hz; a linear fall from 1 to 0.5 has RMS about
            // 0.764 and from 0.5 to 0 about 0.289, a ratio near 0.378.
            double first = Rms(d, 0, 11025), second = Rms(d, 11025, 22050), rest = Rms(d, 22050, d.Length);
            Assert.InRange(second / first, 0.25, 0.45);
            // The second half must hold exact zeros, not just a low level.
            Assert.Equal(0.0, rest);
        }

        [Fact]
        public void MonoWaveFilePlaysAtItsOwnSpeedWithTheGivenVolumePanAndPitch()
        {
            string dir = Path.Combine(Path.GetTempPath(), "calleto-sound-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string name = Path.Combine(dir, "click");
            // 0.5 s of a 16-bit mono 1 kHz sine at 22050 Hz
            short[] samples = Enumerable.Range(0, 11025).Select(i => (short)(10000 * Math.Sin(2 * Math.PI * 1000 * i / 22050.0))).ToArray();
            using (BinaryWriter w = new BinaryWriter(File.Create(name + ".wav")))
            {
                // The RIFF size is 36 header bytes after the size field plus 2 bytes per sample.
                w.Write("RIFF".ToCharArray()); w.Write(36 + samples.Length * 2); w.Write("WAVEfmt ".ToCharArray());
                // fmt fields: size 16, PCM format 1, one channel, 22050 Hz, 44100 bytes per
                // second, 2-byte blocks, 16 bits.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(22050); w.Write(44100); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(samples.Length * 2);
                foreach (short s in samples) w.Write(s);
            }
            Instrument instr = new Instrument();
            instr.SampleWaveform.UseWaveform = false;
            instr.SampleWaveform.Filename = name;
            object sound = NewSound(instr);
            SoundEffect effect = (SoundEffect)Field(sound, "soundEffect");
            // 11025 mono samples at 22050 Hz last 0.5 s.
            Assert.Equal(0.5, effect.Duration.TotalSeconds, 3);

            string sink = Path.Combine(dir, "out");
            // Glob.Stop is shared static state, so it is reset before playing; the Glob collection
            // keeps these tests from running in parallel.
            Glob.Stop = false;
            Environment.SetEnvironmentVariable("CALLETO_AUDIO_OUT", sink);
            try
            {
                SoundType.GetMethod("Play").Invoke(sound, new object[] { 0.5f, -0.25f, 0.5f });
                string log = Path.Combine(sink, "play.log");
                for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(50);
                string[] line = File.ReadAllLines(log)[0].Split(' ');
                // The first token of the log line is the written file's name; the others are the
                // volume, pan and pitch given to Play.
                Assert.Equal(new[] { "0.5", "-0.25", "0.5" }, line.Skip(1).ToArray());
                byte[] wav = File.ReadAllBytes(Path.Combine(sink, line[0]));
                // Offset 24 is the sample rate in a 44-byte header, so the output keeps the file's
                // 22050 Hz instead of being resampled.
                Assert.Equal(22050, BitConverter.ToInt32(wav, 24));
                // Offset 40 is the data size; 11025 frames * 4 bytes shows the mono file is
                // written as 16-bit stereo.
                Assert.Equal(11025 * 4, BitConverter.ToInt32(wav, 40));
                // Sound's finalizer waits for every voice, so the play thread must end first.
                var instances = (List<SoundEffectInstanceFGHB>)Field(sound, "SoundEffectInstances");
                for (int i = 0; i < 200 && !instances.All(x => x.Ready); i++) Thread.Sleep(10);
            }
            finally
            {
                // Cleared in finally so later tests do not write into this sink even if an
                // assertion fails.
                Environment.SetEnvironmentVariable("CALLETO_AUDIO_OUT", null);
            }
        }

        [Fact]
        public void WaveFileWithAnFmtExtensionAndAListChunkLoadsOnlyItsSamples()
        {
            string name = Path.Combine(Path.GetTempPath(), "calleto-list-" + Guid.NewGuid().ToString("N"));
            // 0.1 s of 16-bit stereo at 44100 Hz, after an 18-byte fmt chunk and a LIST chunk
            using (BinaryWriter w = new BinaryWriter(File.Create(name + ".wav")))
            {
                // The RIFF size adds the WAVE tag, the 26-byte fmt chunk, the 12-byte LIST chunk,
                // the data header and 4410 stereo frames of 4 bytes.
                w.Write("RIFF".ToCharArray()); w.Write(4 + 26 + 12 + 8 + 4410 * 4); w.Write("WAVEfmt ".ToCharArray());
                // An 18-byte fmt chunk ends with a zero extension size, so a reader that assumes
                // 16 bytes would be two bytes off.
                w.Write(18); w.Write((short)1); w.Write((short)2); w.Write(44100); w.Write(176400); w.Write((short)4); w.Write((short)16); w.Write((short)0);
                w.Write("LIST".ToCharArray()); w.Write(4); w.Write("INFO".ToCharArray());
                w.Write("data".ToCharArray()); w.Write(4410 * 4);
                for (int i = 0; i < 4410 * 2; i++) w.Write((short)(i % 200 * 100 - 10000));
            }
            Instrument instr = new Instrument();
            instr.SampleWaveform.UseWaveform = false;
            instr.SampleWaveform.Filename = name;
            SoundEffect effect = (SoundEffect)Field(NewSound(instr), "soundEffect");
            File.Delete(name + ".wav");
            // 4410 frames at 44100 Hz is 0.1 s; counting the LIST bytes as samples or misreading
            // the chunk sizes would change this duration.
            Assert.Equal(0.1, effect.Duration.TotalSeconds, 3);
        }

        [Fact]
        public void StopEndsAPlayingInstance()
        {
            object sound = NewSound(Synth(5000));
            Glob.Stop = false;
            var instances = (List<SoundEffectInstanceFGHB>)Field(sound, "SoundEffectInstances");
            SoundType.GetMethod("Play").Invoke(sound, new object[] { 1f, 0f, 0f });
            // Waits until at least one voice is no longer Ready, meaning playback has started on
            // its thread.
            for (int i = 0; i < 100 && instances.All(x => x.Ready); i++) Thread.Sleep(10);
            Assert.Contains(instances, x => x.SND.State == SoundState.Playing);
            SoundType.GetMethod("Stop").Invoke(sound, null);
            for (int i = 0; i < 200 && !instances.All(x => x.Ready); i++) Thread.Sleep(10);
            // After Stop every voice must be both Ready and Stopped, not just one of them.
            Assert.All(instances, x => Assert.True(x.Ready && x.SND.State == SoundState.Stopped));
        }
    }
}
