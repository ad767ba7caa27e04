// Stand-in for Microsoft XNA's audio classes (TitleContainer, SoundEffect, SoundEffectInstance),
// which do not exist on this platform. The audio device has no output here: Play only keeps the
// timing (State turns Stopped once the sound's duration has passed), and when the environment
// variable CALLETO_AUDIO_OUT names a folder, each Play writes the buffer there as a numbered .wav
// and appends "file volume pan pitch" to play.log in it.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace Microsoft.Xna.Framework {
    public static class TitleContainer {
        public static Stream OpenStream(string name) {
            return File.OpenRead(name);
        }
    }
}

namespace Microsoft.Xna.Framework.Audio {
    public enum AudioChannels { Mono = 1, Stereo = 2 }

    public enum SoundState { Playing, Paused, Stopped }

    public sealed class SoundEffect : IDisposable {
        internal readonly byte[] Buffer;
        internal readonly int SampleRate;
        internal readonly AudioChannels Channels;

        /// <summary>
        /// Nothing in this stub reads MasterVolume, so it changes neither the timing nor the
        /// written files; in XNA it scales the volume of every sound effect.
        /// </summary>
        public static float MasterVolume { get; set; } = 1f;

        public SoundEffect(byte[] buffer, int sampleRate, AudioChannels channels) {
            int frame = 2 * (int)channels;
            if (buffer == null || buffer.Length == 0 || buffer.Length % frame != 0)
                throw new ArgumentException("Buffer is empty or not whole 16-bit frames.", nameof(buffer));
            if (sampleRate < 8000 || sampleRate > 48000)
                throw new ArgumentException("Sample rate out of range.", nameof(sampleRate));
            Buffer = buffer;
            SampleRate = sampleRate;
            Channels = channels;
        }

        public TimeSpan Duration {
            get { return TimeSpan.FromSeconds((double)Buffer.Length / (2 * (int)Channels) / SampleRate); }
        }

        public SoundEffectInstance CreateInstance() {
            return new SoundEffectInstance(this);
        }

        /// <summary>
        /// This is empty here; XNA releases the sound's resources on Dispose.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class SoundEffectInstance : IDisposable {
        private static int counter;
        private static readonly object sinkLock = new object();
        private readonly SoundEffect effect;
        private readonly Stopwatch clock = new Stopwatch();
        private bool playing;
        private float volume = 1f, pan, pitch;

        internal SoundEffectInstance(SoundEffect effect) {
            this.effect = effect;
        }

        public float Volume { get { return volume; } set { volume = Math.Max(0f, Math.Min(1f, value)); } }
        public float Pan { get { return pan; } set { pan = Math.Max(-1f, Math.Min(1f, value)); } }
        public float Pitch { get { return pitch; } set { pitch = Math.Max(-1f, Math.Min(1f, value)); } }

        /// <summary>
        /// This stub has no Pause or Resume, so State only ever gives Playing or Stopped; XNA can
        /// also report Paused.
        /// </summary>
        public SoundState State {
            get {
                if (playing && clock.Elapsed.TotalSeconds >= effect.Duration.TotalSeconds / Math.Pow(2, pitch))
                    playing = false;
                return playing ? SoundState.Playing : SoundState.Stopped;
            }
        }

        public void Play() {
            playing = true;
            clock.Restart();
            WriteToSink();
        }

        public void Stop() {
            playing = false;
        }

        public void Dispose() {
            playing = false;
        }

        private void WriteToSink() {
            string folder = Environment.GetEnvironmentVariable("CALLETO_AUDIO_OUT");
            if (string.IsNullOrEmpty(folder)) return;
            lock (sinkLock) {
                Directory.CreateDirectory(folder);
                string name = string.Format("{0:D5}.wav", Interlocked.Increment(ref counter));
                int channels = (int)effect.Channels;
                using (var w = new BinaryWriter(File.Create(Path.Combine(folder, name)))) {
                    w.Write(Encoding.ASCII.GetBytes("RIFF"));
                    w.Write(36 + effect.Buffer.Length);
                    w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                    w.Write(16);
                    w.Write((short)1);
                    w.Write((short)channels);
                    w.Write(effect.SampleRate);
                    w.Write(effect.SampleRate * channels * 2);
                    w.Write((short)(channels * 2));
                    w.Write((short)16);
                    w.Write(Encoding.ASCII.GetBytes("data"));
                    w.Write(effect.Buffer.Length);
                    w.Write(effect.Buffer);
                }
                File.AppendAllText(Path.Combine(folder, "play.log"), string.Format(CultureInfo.InvariantCulture,
                    "{0} {1} {2} {3}{4}", name, volume, pan, pitch, Environment.NewLine));
            }
        }
    }
}
