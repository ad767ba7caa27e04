using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace calleTo
{
    /// <summary>
    /// The live play engine: MIDI events of the attached ports trigger the matching instruments of
    /// the list that Rebuild took from Glob.ListInstruments. Events come on the driver's thread;
    /// hits are logged through Glob.Log (which locks), and work for the UI thread is queued until
    /// FormMain calls ProcessQueue.
    /// </summary>
    public class PlayEngine
    {
        /// <summary>
        /// Exponents of the built-in volume curves C1..C6 (output = 127 * (v / 127) ^ e). The
        /// shapes are invented: C1..C4 soft (louder for light hits, C4 the mildest, as FormEasySetup
        /// names C4 "Soft 1" and C2 "Soft 3"), C5 and C6 hard ("Hard 1", "Hard 2").
        /// </summary>
        private static readonly double[] VolumeCurveExponents = { 0.4, 0.55, 0.7, 0.85, 1.5, 2.0 };

        private readonly object LockSounds = new object();
        private List<Instrument> Instruments = new List<Instrument>();
        private List<Sound> Sounds = new List<Sound>();
        private readonly ConcurrentQueue<int> Commands = new ConcurrentQueue<int>();
        /// <summary>
        /// The last foot controller (CC4) value and the switch last set by Program Change.
        /// </summary>
        private int FootControllerValue = 0;
        private int SwitchState = 0;

        /// <summary>
        /// Prepares one Sound per instrument of Glob.ListInstruments; call it after every change
        /// of the list. The old sounds are disposed on a pool thread, since Dispose waits for
        /// their voices to fade.
        /// </summary>
        public void Rebuild()
        {
            List<Instrument> instruments = new List<Instrument>(Glob.ListInstruments);
            List<Sound> sounds = new List<Sound>();
            List<Sound> old;

            foreach (Instrument instr in instruments)
            {
                SoundSettings ss = new SoundSettings();
                Instrument.CopyToSoundSettings(instr, ref ss);
                sounds.Add(new Sound(ss));
            }
            lock (LockSounds)
            {
                old = Sounds;
                Sounds = sounds;
                Instruments = instruments;
            }
            ThreadPool.QueueUserWorkItem(delegate { foreach (Sound s in old) s.Dispose(); });
        }

        /// <summary>
        /// Disposes every sound (on exit).
        /// </summary>
        public void Clear()
        {
            lock (LockSounds)
            {
                foreach (Sound s in Sounds) s.Dispose();
                Sounds = new List<Sound>();
                Instruments = new List<Instrument>();
            }
        }

        public void Attach(InputPort port)
        {
            port.NoteOn += NoteOn;
            port.NoteOff += NoteOff;
            port.PolyPressure += PolyPressure;
            port.FootController += FootController;
            port.ControlChange += ControlChange;
            port.ProgramChange += ProgramChange;
        }

        /// <summary>
        /// Runs the work queued by the MIDI thread; FormMain calls it on the UI thread.
        /// </summary>
        public void ProcessQueue()
        {
            int cmd;

            while (Commands.TryDequeue(out cmd))
            {
                if (cmd == Glob.cmdStopMIDI)
                {
                    Glob.ClearMidiInstances();
                    Glob.MIDIPortOpen = false;
                }
            }
        }

        /// <summary>
        /// The volume (0..1) of a hit: the velocity run through an instrument's VolumeChanges in
        /// order (codes of Conversions.StringToVolumeChanges: =n set, +n, -n, Un upper limit,
        /// Ln lower limit, Cn curve, Sn scale n %), kept within 0..127 after each step. The error
        /// code 3840 changes nothing.
        /// </summary>
        public static float VelocityToVolume(Instrument instr, int velocity)
        {
            int v = velocity;

            foreach (int change in instr.VolumeChanges)
            {
                int n = change & 255;
                switch ((change & 3840) >> 8)
                {
                    case 1: v = n; break;
                    case 2: v += n; break;
                    case 3: v -= n; break;
                    case 4: v = Math.Min(v, n); break;
                    case 5: v = Math.Max(v, n); break;
                    case 6:
                        v = n > 6 ? Glob.UserVolumeCurveTables[n - 7][v]
                            : (int)Math.Round(127 * Math.Pow(v / 127.0, VolumeCurveExponents[n - 1]));
                        break;
                    case 7: v = v * n / 100; break;
                }
                v = Glob.MinMax(v, 0, 127);
            }
            return v / 127f;
        }

        /// <summary>
        /// The pitch (-100..100, 100 = one octave up) of a hit: the instrument's Pitch itself, a
        /// pitch curve C1..C9 (101..109) of the velocity, or the current step of pitch sequence
        /// S1..S12 (151..162), which may also be 254 (hold) or 255 (silence). C1..C6 are invented
        /// plain curves: C n rises linearly to n semitones at velocity 127. C7..C9 are the user
        /// curves. The parse error 255 of Conversions.StringToPitch is not a valid Pitch.
        /// </summary>
        public static int PitchOf(Instrument instr, int velocity)
        {
            int p = instr.Pitch;

            if (p > 150)
            {
                lock (Glob.LockSequenceCounters)
                {
                    List<int> seq = Glob.PitchSequences[p - 151];
                    return seq.Count > 0 ? seq[Glob.PitchSequenceCounters[p - 151] % seq.Count] : 0;
                }
            }
            if (p > 106)
            {
                return Glob.UserPitchCurveTables[p - 107][velocity];
            }
            if (p > 100)
            {
                return (int)Math.Round(velocity / 127.0 * (p - 100) * 100 / 12.0);
            }
            return p;
        }

        /// <summary>
        /// True if instr listens to this channel (MIDIchannel 0 = all).
        /// </summary>
        private static bool OnChannel(Instrument instr, MidiEventArgs e)
        {
            return instr.MIDIchannel == 0 || instr.MIDIchannel == e.Channel;
        }

        /// <summary>
        /// Stops (fades out) the instruments on the event's channel whose list holds its note,
        /// the choke list for ChokeEvent chokeEvent, or the trigger notes when chokeEvent is -1.
        /// </summary>
        private void Choke(MidiEventArgs e, int chokeEvent)
        {
            lock (LockSounds)
            {
                for (int i = 0; i < Instruments.Count; i++)
                {
                    Instrument instr = Instruments[i];
                    List<int> notes = chokeEvent < 0 ? instr.NoteNumbers : instr.ChokeNoteNumbers;
                    if (OnChannel(instr, e) && (chokeEvent < 0 || instr.ChokeEvent == chokeEvent) && notes.Contains(e.Data1))
                    {
                        Sounds[i].Stop();
                        Glob.Log(DateTime.Now, "Choke " + instr.Name);
                    }
                }
            }
        }

        private void NoteOn(object sender, MidiEventArgs e)
        {
            string played = "";

            if (!Glob.PlayMode) return;
            Choke(e, 1);
            lock (LockSounds)
            {
                for (int i = 0; i < Instruments.Count; i++)
                {
                    Instrument instr = Instruments[i];
                    if ((instr.Options & 1) == 0 && OnChannel(instr, e) && instr.NoteNumbers.Contains(e.Data1) &&
                        e.Data2 >= instr.VelocityTriggerMin && e.Data2 <= instr.VelocityTriggerMax &&
                        FootControllerValue >= instr.FootControllerMin && FootControllerValue <= instr.FootControllerMax &&
                        (!Glob.ProgramChangeControlsSwitch || instr.Switch == SwitchState) &&
                        !(instr.Watch.IsRunning && instr.Watch.ElapsedMilliseconds < instr.MaskTime))
                    {
                        instr.Watch.Restart();
                        Play(i, e.Data2);
                        played += Glob.Comma(played) + instr.Name;
                    }
                }
            }
            Glob.Log(DateTime.Now, "Note On " + e.Data1 + " (channel " + e.Channel + ", velocity " + e.Data2 + "): " + (played != "" ? played : "-"));
        }

        /// <summary>
        /// Plays instrument i. A pitch sequence step of 254 (hold) lets the last sound ring and
        /// plays nothing; any other step cuts it off first, 255 (silence) plays nothing. The
        /// sequence then advances (all sequences when Glob.AlwaysIncreaseAllCounters).
        /// </summary>
        private void Play(int i, int velocity)
        {
            Instrument instr = Instruments[i];
            int pitch = PitchOf(instr, velocity);

            if (instr.Pitch > 150)
            {
                if (pitch != 254) Sounds[i].Stop();
                Glob.IncreasePitchSequenceCounter(Glob.AlwaysIncreaseAllCounters ? 0 : instr.Pitch - 150);
            }
            if (pitch <= 100)
            {
                Sounds[i].Play(VelocityToVolume(instr, velocity), instr.Pan / 100f, pitch / 100f);
            }
        }

        private void NoteOff(object sender, MidiEventArgs e)
        {
            if (Glob.WriteNoteOffMessagesToLog)
            {
                Glob.Log(DateTime.Now, "Note Off " + e.Data1 + " (channel " + e.Channel + ")");
            }
            Choke(e, 0);
        }

        /// <summary>
        /// Polyphonic Key Pressure on a cymbal's note (a hand on the cymbal) chokes it.
        /// </summary>
        private void PolyPressure(object sender, MidiEventArgs e)
        {
            if (!Glob.IgnoreCymbalChoking)
            {
                Choke(e, -1);
            }
        }

        private void FootController(object sender, MidiEventArgs e)
        {
            FootControllerValue = e.Data2;
        }

        /// <summary>
        /// CC121 (Reset All Controllers) disconnects MIDI when Glob.DisconnectMIDI; the ports are
        /// closed on the UI thread, never from the driver's callback.
        /// </summary>
        private void ControlChange(object sender, MidiEventArgs e)
        {
            if (e.Data1 == 121 && Glob.DisconnectMIDI)
            {
                Glob.Log(DateTime.Now, "CC121 received: disconnecting MIDI");
                Commands.Enqueue(Glob.cmdStopMIDI);
            }
        }

        private void ProgramChange(object sender, MidiEventArgs e)
        {
            if (Glob.ProgramChangeControlsSwitch)
            {
                SwitchState = e.Data1;
                Glob.Log(DateTime.Now, "Program Change: switch " + SwitchState);
            }
        }
    }
}
