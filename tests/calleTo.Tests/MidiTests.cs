/*
 * Checks MIDI input and instrument selection by writing raw MIDI bytes to the file named by
 * CALLETO_MIDI_IN, which an opened InputPort delivers to an attached PlayEngine. Plays come back
 * as lines in play.log under the CALLETO_AUDIO_OUT folder, and chokes and events come back through
 * Glob.slLog. Each test gets its own temp folder, port and engine from the constructor and
 * releases them in Dispose. Send ends every batch with a fence note, so results are only read
 * after the engine has handled all earlier bytes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using calleTo;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// MIDI in through the winmm stand-in (a virtual input fed from a file named by
    /// CALLETO_MIDI_IN) and the play engine, read back from the XNA stand-in's play.log. In the
    /// Glob collection, since they set Glob's settings and the process environment.
    /// </summary>
    [Collection("Glob")]
    public class MidiTests : IDisposable
    {
        /// <summary>
        /// A GUID name gives each test instance its own folder, input file and output folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "calleto-midi-" + Guid.NewGuid().ToString("N"));
        private readonly string midiIn, sample;
        private readonly InputPort port = new InputPort();
        private readonly PlayEngine engine = new PlayEngine();

        /// <summary>
        /// The input file, sample and environment variables are all in place before the port is
        /// opened and started, and the engine is attached before Start.
        /// </summary>
        public MidiTests()
        {
            Directory.CreateDirectory(dir);
            midiIn = Path.Combine(dir, "midi.in");
            // The input starts empty, so no event arrives until a test appends bytes.
            File.WriteAllBytes(midiIn, new byte[0]);
            sample = Path.Combine(dir, "click");
            // Instruments use the path without an extension (see Instr), while the file on disk
            // gets ".wav" appended.
            WriteSample(sample + ".wav");
            Environment.SetEnvironmentVariable("CALLETO_MIDI_IN", midiIn);
            Environment.SetEnvironmentVariable("CALLETO_AUDIO_OUT", Path.Combine(dir, "out"));
            Glob.PlayMode = true;
            Glob.UpdateLog = true;
            // Leaves room for a whole batch of log lines, so the fence line stays in the log.
            Glob.MaxLogLines = 25;
            Assert.True(port.Open(0));
            engine.Attach(port);
            Assert.True(port.Start());
        }

        /// <summary>
        /// Stops and closes the port before clearing the engine, so no further input reaches the
        /// engine while it is being cleared.
        /// </summary>
        public void Dispose()
        {
            port.Stop();
            port.Close();
            engine.Clear();
        }

        /// <summary>
        /// A 50 ms stereo 16-bit click at 44.1 kHz.
        /// </summary>
        private static void WriteSample(string path)
        {
            // 2205 frames is 50 ms at 44100 frames per second.
            const int frames = 2205;
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // Each frame is two 16-bit samples, so it takes 4 bytes: data is 2205 × 4 = 8820
                // bytes, the first size field is 36 + 8820 = 8856 and the byte rate is 44100 × 4 =
                // 176400.
                w.Write(0x46464952); w.Write(36 + frames * 4); w.Write(0x45564157); w.Write(0x20746D66);
                w.Write(16); w.Write((short)1); w.Write((short)2); w.Write(44100); w.Write(44100 * 4);
                w.Write((short)4); w.Write((short)16); w.Write(0x61746164); w.Write(frames * 4);
                // A square wave 100 frames long per cycle: frames 0 to 49 are +10000 and frames 50
                // to 99 are −10000. The same value goes to both channels.
                for (int i = 0; i < frames; i++) { short s = (short)(i % 100 < 50 ? 10000 : -10000); w.Write(s); w.Write(s); }
            }
        }

        /// <summary>
        /// Leaves every other instrument field at its default, such as the channel, velocity and
        /// foot-controller windows, so each test sets only what it checks.
        /// </summary>
        private Instrument Instr(string name, int pan, params int[] notes)
        {
            Instrument instr = new Instrument();
            instr.Name = name;
            instr.Pan = pan;
            instr.SampleWaveform.Filename = sample;
            instr.NoteNumbers.AddRange(notes);
            return instr;
        }

        /// <summary>
        /// Replaces the shared list and rebuilds the engine from it. An empty call gives a kit with
        /// no instruments.
        /// </summary>
        private void Kit(params Instrument[] instruments)
        {
            Glob.ListInstruments = new List<Instrument>(instruments);
            engine.Rebuild();
        }

        private void Append(string path, byte[] bytes)
        {
            // Opening in Append mode adds the bytes after those already read, as a live input
            // stream would.
            using (FileStream f = new FileStream(path, FileMode.Append)) f.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Polls every 10 ms for up to 3 s. The final check lets a condition met right at the
        /// deadline still count.
        /// </summary>
        private static bool Wait(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 3000) Thread.Sleep(10);
            return done();
        }

        private static List<string> LogLines()
        {
            // The copy is taken under LockLog, so later logging from the engine's threads cannot
            // change it while a test reads it.
            lock (Glob.LockLog) return new List<string>(Glob.slLog);
        }

        /// <summary>
        /// Feeds the bytes and then a fence note (127 on channel 16, which no test instrument
        /// plays): once the engine logs the fence every event before it has been handled. Returns
        /// the plays as (volume, pan, pitch) and leaves the log of this batch in Glob.slLog.
        /// </summary>
        private List<float[]> Send(params int[] midi)
        {
            // The old play.log and log lines are cleared, so only this batch's results are read.
            string log = Path.Combine(dir, "out", "play.log");
            if (File.Exists(log)) File.Delete(log);
            lock (Glob.LockLog) Glob.slLog.Clear();
            // 0x9F is a note on for channel 16 (0x90 + 15), with note 127 and velocity 1.
            Append(midiIn, midi.Concat(new[] { 0x9F, 127, 1 }).Select(b => (byte)b).ToArray());
            Assert.True(Wait(() => LogLines().Any(l => l.Contains("Note On 127 (channel 16"))));
            Thread.Sleep(150); // the play threads write the sink
            // A batch that plays nothing leaves no play.log, which gives an empty list.
            if (!File.Exists(log)) return new List<float[]>();
            // The first word of each line is skipped, and the rest are parsed with the invariant
            // culture as volume, pan and pitch.
            return File.ReadAllLines(log).Select(l => l.Split(' ').Skip(1)
                .Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray()).ToList();
        }

        private static void AssertPlays(List<float[]> plays, params float[][] expected)
        {
            Assert.Equal(expected.Length, plays.Count);
            // Plays can finish in any order, so they are sorted by pan before comparing. Each test
            // instrument has its own pan, such as 10 giving 0.1, and the values are compared to 3
            // decimal places.
            plays = plays.OrderBy(p => p[1]).ToList();
            for (int i = 0; i < expected.Length; i++)
                for (int k = 0; k < 3; k++) Assert.Equal(expected[i][k], plays[i][k], 3);
        }

        [Fact]
        public void InputPortRaisesNoteOnNoteOffAndFootController()
        {
            ConcurrentQueue<string> got = new ConcurrentQueue<string>();
            port.NoteOn += (s, e) => got.Enqueue("on " + e.Channel + " " + e.Data1 + " " + e.Data2);
            port.NoteOff += (s, e) => got.Enqueue("off " + e.Channel + " " + e.Data1 + " " + e.Data2);
            port.FootController += (s, e) => got.Enqueue("foot " + e.Channel + " " + e.Data2);

            Assert.Equal("Virtual MIDI In 1", InputPort.DeviceName(0));
            // A note on for 36 on channel 10 (0x99), its note off (0x89), a note on for 38 with
            // velocity 0, and controller 4 with value 77 on channel 1 (0xB0).
            Append(midiIn, new byte[] { 0x99, 36, 100, 0x89, 36, 64, 0x99, 38, 0, 0xB0, 4, 77 });

            Assert.True(Wait(() => got.Count >= 4));
            // A note on with velocity 0 is raised as NoteOff, and channels are reported from 1.
            Assert.Equal(new[] { "on 10 36 100", "off 10 36 64", "off 10 38 0", "foot 1 77" }, got.ToArray());
        }

        [Fact]
        public void NoteAndChannelSelectTheInstruments()
        {
            Instrument ch10 = Instr("ch10", 10, 36);
            ch10.MIDIchannel = 10;
            ch10.Pitch = 20;
            Instrument all = Instr("all", 20, 36, 35);
            all.VolumeChanges.Add(256 + 64); // "=64"
            Instrument ch1 = Instr("ch1", 30, 36);
            ch1.MIDIchannel = 1;
            Kit(ch10, all, ch1, Instr("snare", 40, 38));

            // Note 36 on channel 10 plays two instruments. ch10 gives volume 100/127, pan 0.1 and
            // pitch 0.2 (from Pitch 20). all is forced to 64/127 by its "=64" change. ch1 is
            // skipped for its channel and snare for its note.
            AssertPlays(Send(0x99, 36, 100), new[] { 100 / 127f, 0.1f, 0.2f }, new[] { 64 / 127f, 0.2f, 0f });
        }

        [Fact]
        public void VelocityWindowPicksTheLayer()
        {
            Instrument soft = Instr("soft", 10, 38);
            soft.VelocityTriggerMax = 63;
            Instrument hard = Instr("hard", 20, 38);
            hard.VelocityTriggerMin = 64;
            Kit(soft, hard);

            // Velocity 30 is inside soft's 0 to 63 window. Velocity 64 is the lowest value in
            // hard's window, so the boundary goes to hard.
            AssertPlays(Send(0x90, 38, 30), new[] { 30 / 127f, 0.1f, 0f });
            AssertPlays(Send(0x90, 38, 64), new[] { 64 / 127f, 0.2f, 0f });
        }

        [Fact]
        public void FootControllerWindowPicksOpenOrClosedHiHat()
        {
            Instrument closed = Instr("closed", 10, 46);
            closed.FootControllerMin = 90;
            Instrument open = Instr("open", 20, 46);
            open.FootControllerMax = 89;
            Kit(closed, open);

            // Before any controller 4 message, the open hi-hat plays (pan 0.2). After controller 4
            // reaches 127, which is at or above 90, the closed one plays (pan 0.1).
            AssertPlays(Send(0x90, 46, 127), new[] { 1f, 0.2f, 0f });
            AssertPlays(Send(0xB0, 4, 127, 0x90, 46, 127), new[] { 1f, 0.1f, 0f });
        }

        [Fact]
        public void MaskTimeSwallowsRepeatedHits()
        {
            Instrument snare = Instr("snare", 10, 38);
            snare.MaskTime = 400;
            Kit(snare);

            // Two hits in one batch fall within the 400 ms mask, so only the first plays.
            Assert.Single(Send(0x90, 38, 100, 0x90, 38, 100));
            Thread.Sleep(400);
            // After the mask time has passed, a new hit plays again.
            Assert.Single(Send(0x90, 38, 100));
        }

        [Fact]
        public void ProgramChangeSelectsTheSwitch()
        {
            Instrument a = Instr("a", 10, 38);
            Instrument b = Instr("b", 20, 38);
            b.Switch = 1;
            Kit(a, b);
            Glob.ProgramChangeControlsSwitch = true;
            try
            {
                AssertPlays(Send(0x90, 38, 127), new[] { 1f, 0.1f, 0f });
                // Program change 1 on channel 1 selects switch 1, so b plays instead of a. Without
                // a program change, a plays.
                AssertPlays(Send(0xC0, 1, 0x90, 38, 127), new[] { 1f, 0.2f, 0f });
            }
            finally
            {
                Glob.ProgramChangeControlsSwitch = false;
            }
        }

        [Fact]
        public void ChokeOnNoteOnNoteOffAndPolyPressure()
        {
            Instrument hihat = Instr("hihat", 10, 46);
            hihat.ChokeNoteNumbers.Add(44);
            hihat.ChokeEvent = 1;
            Instrument crash = Instr("crash", 20, 49);
            crash.ChokeNoteNumbers.Add(49);
            Kit(hihat, crash);
            // Only the lines of the latest batch are counted, because Send clears the log first.
            Func<string[]> chokes = () => LogLines().Where(l => l.Contains("Choke")).Select(l => l.Substring(l.IndexOf("Choke"))).ToArray();

            // With ChokeEvent 1, only one of the note on and note off for 44 logs a choke.
            Send(0x90, 44, 100, 0x80, 44, 0);
            Assert.Equal(new[] { "Choke hihat" }, chokes());
            // With its default ChokeEvent, crash is choked both by the note off and by the poly
            // pressure for 49.
            Send(0x80, 49, 0, 0xA0, 49, 127);
            Assert.Equal(new[] { "Choke crash", "Choke crash" }, chokes());
            Glob.IgnoreCymbalChoking = true;
            try
            {
                // With IgnoreCymbalChoking set, the poly pressure choke is no longer logged.
                Send(0xA0, 49, 127);
                Assert.Empty(chokes());
            }
            finally
            {
                Glob.IgnoreCymbalChoking = false;
            }
        }

        [Fact]
        public void PitchSequenceStepsHoldAndSilence()
        {
            Instrument tom = Instr("tom", 10, 45);
            tom.Pitch = 151; // S1
            Kit(tom);
            // Pitch 151 selects S1, which is stored at index 0. Resetting its counter makes the
            // first hit start at the first step.
            Glob.PitchSequences[0] = new List<int> { 10, 254, 255, -20 };
            Glob.ResetPitchSequenceCounter(1);

            List<float[]> plays = new List<float[]>();
            for (int i = 0; i < 4; i++) plays.AddRange(Send(0x90, 45, 127));

            // Four hits walk through the four steps. Only the 10 and −20 steps produce a play
            // (pitch 0.1 and −0.2), and the counter wraps back to 0.
            Assert.Equal(new[] { 0.1f, -0.2f }, plays.Select(p => p[2]).ToArray());
            Assert.Equal(0, Glob.PitchSequenceCounters[0]);
        }

        [Fact]
        public void VolumeChangesApplyInOrder()
        {
            Instrument instr = new Instrument();
            instr.VolumeChanges = Conversions.StringToVolumeChanges("+10, U100, S50");
            // The steps apply from left to right, and the final S50 leaves 50, giving 50/127.
            Assert.Equal(50 / 127f, PlayEngine.VelocityToVolume(instr, 95), 4);
            instr.VolumeChanges = Conversions.StringToVolumeChanges("-30, L20");
            // Velocity 10 − 30 gives −20, which L20 raises to 20, giving 20/127.
            Assert.Equal(20 / 127f, PlayEngine.VelocityToVolume(instr, 10), 4);
        }

        [Fact]
        public void ControlChange121DisconnectsWhenSet()
        {
            Kit();
            Glob.InputPortInstances.Add(port);
            Glob.MIDIPortOpen = true;
            Glob.DisconnectMIDI = false;
            // Controller 121 with DisconnectMIDI off must leave the port registered and open.
            Send(0xB0, 121, 0);
            engine.ProcessQueue();
            Assert.True(Glob.MIDIPortOpen);

            Glob.DisconnectMIDI = true;
            Send(0xB0, 121, 0);
            // The disconnect shows only after ProcessQueue runs on the test thread: the port list
            // is emptied and no input stays open.
            engine.ProcessQueue();
            Assert.False(Glob.MIDIPortOpen);
            Assert.Empty(Glob.InputPortInstances);
            Assert.Equal(0, InputPort.OpenInputCount());
        }
    }
}
