/*
 * Tests the instrument editor's data path, its playback and WAV export, and the .eis save and
 * load. Text serializes an instrument through InstrumentData.WriteInstrument, so one string
 * comparison covers everything the serializer writes. Edited builds an instrument that differs
 * from the defaults in many sections, which lets a round trip that loses or rewrites a field show
 * up as a text difference. Playback and export are checked by reading the WAV headers at fixed
 * byte offsets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// The instrument editor's data in and out (Shown / OK), its WAV export and the
    /// .eis instrument files of InstrumentData. Uses the UI helper of FormsTests.cs.
    /// </summary>
    [Collection("Glob")]
    public class FormInstrumentTests
    {
        // Every field of an instrument, as the serializer writes it.
        private static string Text(Instrument instr)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Flush is needed before ToArray; otherwise text still buffered in the writer
                // would be missing.
                StreamWriter w = new StreamWriter(ms);
                InstrumentData.WriteInstrument(w, instr);
                w.Flush();
                // The parameterless StreamWriter writes UTF-8, so decoding as UTF-8 gives back the
                // written text.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        // An instrument with values away from the defaults in every section.
        private static Instrument Edited(string name)
        {
            Instrument i = new Instrument();
            i.Name = name;
            i.NoteNumbers.Add(38);
            i.ChokeNoteNumbers.Add(49);
            i.MIDIchannel = 10;
            i.VelocityTriggerMin = 5;
            i.Pan = -30;
            i.Pitch = 12;
            i.VolumeChanges.AddRange(Conversions.StringToVolumeChanges("+10"));
            i.SampleWaveform.UseWaveform = true;
            i.SampleWaveform.Duration = 100;
            i.SampleWaveform.Osc1Frequency1 = 440.5;
            // Level2 of -1 is asserted again after reloading the .eis file, so negative values
            // survive the file format.
            i.SampleWaveform.WaveCombiner[3].Level2 = -1;
            i.SampleWaveform.WaveCombiner[5].Mute = true;
            i.Vol_EG.T2 = 300;
            i.Vol_EG.L2 = 400;
            i.Filter2 = true;
            i.Filter2Freq = 3000;
            i.UseDistortion = true;
            i.DistortionDriveP = 70;
            i.DistFilters.UseFilter2 = true;
            i.Chorus.Active = true;
            i.Chorus.DelayL = 9;
            i.Delay2.UseDelay = true;
            i.Delay2.DelayTime = 2500;
            i.UseReverb = true;
            i.ReverbRoomSize = 80;
            i.MCF_settings.Ratio[2] = 2.5;
            i.EQ_Active = true;
            i.EQ_Values[3] = 700;
            i.EQ_Values[14] = 600;
            // A point with a nonzero third value, added to curve 4, so the point data also goes
            // through the serializer.
            i.UserCurves[4].Add(new CurvePoint(50, 25, 3));
            i.EasySynth.BassDrumDecay = 321;
            return i;
        }

        [Fact]
        public void EditorOpenedAndClosedWithOkLeavesTheInstrumentUnchanged()
        {
            Glob.ListInstruments = new List<Instrument> { Edited("Snare") };
            // Captured before the editor opens, so anything the editor loses or rewrites between
            // Shown and OK shows up as a difference.
            string before = Text(Glob.ListInstruments[0]);

            FormInstrument f = new FormInstrument { Index = 0, NewInstrument = false };
            UI.Steps(UI.On("FormInstrument", x => UI.Click(x, "btOK")));
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            f.Dispose();

            // With NewInstrument false, the editor must write back in place and not add a second
            // instrument.
            Assert.Single(Glob.ListInstruments);
            Assert.Equal(before, Text(Glob.ListInstruments[0]));
        }

        [Fact]
        public void PlayPlaysTheEditedSoundAtTheVolumeAndPitchOfTheTestVelocity()
        {
            // A unique directory keeps play.log and the WAV files from mixing with other runs.
            string sink = Path.Combine(Path.GetTempPath(), "calleto-play-" + Guid.NewGuid().ToString("N"));
            string log = Path.Combine(sink, "play.log");
            Instrument instr = new Instrument();
            instr.SampleWaveform.UseWaveform = true;
            instr.SampleWaveform.Duration = 100;
            instr.VolumeChanges.AddRange(Conversions.StringToVolumeChanges("=64"));
            instr.Pitch = 12;
            Glob.ListInstruments = new List<Instrument> { instr };

            // With CALLETO_AUDIO_OUT set, playback is written into this directory as a log and WAV
            // files, which the assertions below read.
            Environment.SetEnvironmentVariable("CALLETO_AUDIO_OUT", sink);
            try
            {
                FormInstrument f = new FormInstrument { Index = 0, NewInstrument = false };
                UI.Steps(UI.On("FormInstrument", x =>
                {
                    UI.Get<TextBox>(x, "tbVelocity").Text = "100";
                    UI.Click(x, "btPlay");
                    // Polls up to 100 times at 50 ms, about 5 s, for the log to appear before
                    // closing the editor.
                    for (int i = 0; i < 100 && !File.Exists(log); i++) System.Threading.Thread.Sleep(50);
                    UI.Click(x, "btOK");
                }));
                f.ShowDialog();
                f.Dispose();

                // Space-separated fields of the log's first line: [0] is the WAV file name in the
                // sink, [1] the volume and [3] the pitch text.
                string[] line = File.ReadAllLines(log)[0].Split(' ');
                // The "=64" volume change gives 64/127 ≈ 0.5039, compared to 4 decimals after
                // parsing with the invariant culture.
                Assert.Equal(64 / 127f, float.Parse(line[1], System.Globalization.CultureInfo.InvariantCulture), 4);
                Assert.Equal("0.12", line[3]);
                byte[] wav = File.ReadAllBytes(Path.Combine(sink, line[0]));
                // Offset 40 is the data chunk size in a 44-byte header: 4410 frames (100 ms at
                // 44100 Hz) × 4 bytes per stereo 16-bit frame = 17640.
                Assert.Equal(4410 * 4, BitConverter.ToInt32(wav, 40));
            }
            finally
            {
                // Cleared in finally, so later tests do not write audio into the sink.
                Environment.SetEnvironmentVariable("CALLETO_AUDIO_OUT", null);
            }
        }

        [Fact]
        public void ExportWritesA16BitStereoPcmWaveOfTheSynthesizedSound()
        {
            string file = Path.Combine(Path.GetTempPath(), "calleTo_export_synth.wav");
            // No effect with a tail (delay, reverb), so the length is the synthesizer's.
            Instrument instr = new Instrument();
            instr.SampleWaveform.UseWaveform = true;
            instr.SampleWaveform.Duration = 100;
            Glob.ListInstruments = new List<Instrument> { instr };

            FormInstrument f = new FormInstrument { Index = 0, NewInstrument = false };
            // ExportToWav is called with a path by reflection, so no save dialog is involved.
            UI.Steps(UI.On("FormInstrument", x => { UI.Call(x, "ExportToWav", file); UI.Click(x, "btOK"); }));
            f.ShowDialog();
            f.Dispose();

            using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
            {
                Assert.Equal("RIFF", Encoding.ASCII.GetString(r.ReadBytes(4)));
                // The RIFF size field counts everything after itself, which is the file length
                // minus 8.
                Assert.Equal(r.BaseStream.Length - 8, r.ReadInt32());
                Assert.Equal("WAVEfmt ", Encoding.ASCII.GetString(r.ReadBytes(8)));
                Assert.Equal(16, r.ReadInt32());
                Assert.Equal(1, r.ReadInt16());     // PCM
                Assert.Equal(2, r.ReadInt16());     // stereo
                Assert.Equal(44100, r.ReadInt32());
                // Byte rate 44100 × 4 and block align 4 follow from 2 channels × 2 bytes per
                // sample.
                Assert.Equal(44100 * 4, r.ReadInt32());
                Assert.Equal(4, r.ReadInt16());
                Assert.Equal(16, r.ReadInt16());
                Assert.Equal("data", Encoding.ASCII.GetString(r.ReadBytes(4)));
                int length = r.ReadInt32();
                Assert.Equal(4410 * 4, length);     // 100 ms at 44100 Hz
                byte[] data = r.ReadBytes(length);
                Assert.Equal(length, data.Length);
                // At least one nonzero byte, so the exported sound is not silence.
                Assert.Contains(data, b => b != 0);
            }
            File.Delete(file);
        }

        [Fact]
        public void ExportOfASampleInstrumentWritesItsSampleAtTheSampleRate()
        {
            string dir = Path.GetTempPath();
            string sample = Path.Combine(dir, "calleTo_export_source");
            string file = Path.Combine(dir, "calleTo_export_sample.wav");
            // 1000 frames of a 16-bit mono square wave at 22050 Hz.
            using (BinaryWriter w = new BinaryWriter(File.Create(sample + ".wav")))
            {
                // RIFF size is 36 header bytes plus 2000 data bytes, for 1000 mono 16-bit frames.
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 2000);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16);
                // PCM, 1 channel, 22050 Hz, byte rate 22050 × 2 = 44100, block align 2, 16 bits.
                w.Write((short)1); w.Write((short)1); w.Write(22050); w.Write(44100); w.Write((short)2); w.Write((short)16);
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(2000);
                // The sign flips every 20 frames between +8000 and -8000.
                for (int i = 0; i < 1000; i++) w.Write((short)((i / 20) % 2 == 0 ? 8000 : -8000));
            }
            Instrument instr = new Instrument();
            instr.SampleWaveform.UseWaveform = false;
            // Filename is set without the ".wav" the file was written with.
            instr.SampleWaveform.Filename = sample;
            Glob.ListInstruments = new List<Instrument> { instr };

            FormInstrument f = new FormInstrument { Index = 0, NewInstrument = false };
            UI.Steps(UI.On("FormInstrument", x => { UI.Call(x, "ExportToWav", file); UI.Click(x, "btOK"); }));
            f.ShowDialog();
            f.Dispose();

            using (BinaryReader r = new BinaryReader(File.OpenRead(file)))
            {
                // Skips the first 24 bytes to reach the sample rate field.
                r.ReadBytes(24);
                Assert.Equal(22050, r.ReadInt32());
                // Skips byte rate, block align, bits and "data" (12 bytes) to reach the data size.
                r.ReadBytes(12);
                // The rate stays at 22050, not 44100, and the 1000 mono frames are written as
                // stereo at 4 bytes each.
                Assert.Equal(1000 * 4, r.ReadInt32()); // the sample's frames, as stereo
            }
            File.Delete(file);
            File.Delete(sample + ".wav");
        }

        [Fact]
        public void EisFileSavedAndLoadedBackGivesTheSameInstrument()
        {
            string file = Path.Combine(Path.GetTempPath(), "calleTo_test.eis");
            Instrument instr = Edited("Round trip");

            Assert.True(InstrumentData.SaveInstrument(file, instr));
            // LoadInstrument returns only a flag; the loaded instrument is read from
            // InstrumentData.Data.
            Assert.True(InstrumentData.LoadInstrument(file));

            // The full serialized text must match; the field checks that follow pin a few values
            // directly.
            Assert.Equal(Text(instr), Text(InstrumentData.Data));
            Assert.Equal("Round trip", InstrumentData.Data.Name);
            Assert.Equal(-1, InstrumentData.Data.SampleWaveform.WaveCombiner[3].Level2);
            Assert.Equal(2500, InstrumentData.Data.Delay2.DelayTime);
            Assert.Equal(2.5, InstrumentData.Data.MCF_settings.Ratio[2]);
            File.Delete(file);
        }
    }
}
