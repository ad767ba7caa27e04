/*
 * Turns an Instrument into a plain text block of one value per line and back, and wraps that block
 * in the .eis file with a version line in front. WriteInstrument and ReadInstrument walk the
 * fields in exactly the same order, and each helper pair (waveform, envelope, delay, int list)
 * mirrors its partner line for line. No field names are stored, so a field added, moved or retyped
 * on one side must change on the other at the same place, or every later value is read from the
 * wrong line. The static Data is changed only by copying a fully built Instrument into it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The one serializer of an Instrument, used by the .eis instrument files of FormInstrument
    /// and EasySynth and by the .edr kit files of the main window. Public surface:
    ///   static Instrument Data                      the instrument last loaded or created here.
    ///   bool LoadInstrument(string filename)        reads an .eis file into Data; false (and Data
    ///                                               unchanged) on a newer version or a bad file.
    ///   bool SaveInstrument(string filename, Instrument Instr)
    ///                                               writes an .eis file: Glob.eisFileVersion, then
    ///                                               one instrument block.
    ///   void WriteInstrument(StreamWriter SW, Instrument Instr)
    ///                                               writes one instrument block.
    ///   void ReadInstrument(StreamReader SR, Instrument Instr, Glob.FileType FileType, int fv)
    ///                                               reads one block into Instr (in place);
    ///                                               FileType eis or eds (.edr) and fv = the file's
    ///                                               version line. Throws on a damaged block.
    ///   bool CreateElectronic(int Kit, int Waveform) puts a drum-kit preset into Data (the sound
    ///                                               tables are in InstrumentData.Presets.cs).
    /// A kit file (.edr) is: Glob.FileVersion, the number of instruments, then each instrument
    /// through WriteInstrument (read back with ReadInstrument and Glob.FileType.eds).
    /// The block holds one value per line, in the field order of Instrument; lists are written
    /// as their count followed by the items. The chorus, comb filter, distortion filter, bit
    /// distortion and easy synth parts go through their own Write/Read methods.
    /// </summary>
    public static partial class InstrumentData
    {
        /// <summary>
        /// Shared by every caller of LoadInstrument and CreateElectronic; both fill a separate
        /// Instrument first and copy it here only once it is complete.
        /// </summary>
        public static Instrument Data = new Instrument();

        /// <summary>
        /// Returns true only when the version line is not newer than Glob.eisFileVersion and the
        /// whole block parsed; every failure shows a message box and returns false.
        /// </summary>
        public static bool LoadInstrument(string filename)
        {
            bool rv = false;
            int fv = 0;
            // A fresh target, because ReadInstrument fills its argument in place and may throw
            // half way; a partial read then never reaches Data.
            Instrument Instr = new Instrument();
            StreamReader SR = null;

            try
            {
                // The same encoding as SaveInstrument, so a name written by one reads back
                // unchanged through the other.
                SR = new StreamReader(filename, Encoding.Default);
                // A missing or non-numeric first line throws here and lands in the catch below,
                // the same as a damaged block.
                fv = int.Parse(SR.ReadLine());
                // Older versions, down to any lower number, pass through; fv goes on to the
                // readers whose layout depends on it.
                if (fv > Glob.eisFileVersion)
                {
                    MessageBox.Show(Glob.MsgNewerVersion, "Error");
                }
                else
                {
                    // Any exception from the block, including the InvalidDataException thrown for
                    // newer easy synth settings, skips the copy and rv stays false.
                    ReadInstrument(SR, Instr, Glob.FileType.eis, fv);
                    // Data changes only after the whole file has been read.
                    Instrument.CopySettings(Instr, ref Data);
                    rv = true;
                }
            }
            catch (Exception)
            {
                // The catch takes every exception type, so callers never see one from this method;
                // they see only false.
                MessageBox.Show("Error while loading " + filename, "Error");
            }
            finally
            {
                // SR is null when the constructor itself failed, for example on a missing file, so
                // there is nothing to close.
                if (SR != null)
                {
                    SR.Close();
                }
            }

            return rv;
        }

        /// <summary>
        /// Puts the drum-kit preset of FormInstrument into Data: the sound of instrument Waveform
        /// (the Enums instrument number that FormInstrument's preset list maps to) in electronic
        /// kit Kit (1..10), built on a fresh instrument by CreateElectronic of the presets.
        /// </summary>
        public static bool CreateElectronic(int Kit, int Waveform)
        {
            // Built on a new Instrument, so every field that the preset leaves untouched comes
            // from the Instrument defaults and not from whatever Data held before.
            Instrument Instr = new Instrument();

            // Resolves to the three-argument preset overload, which scales the voice by Kit: pitch
            // 0.85 + 0.03 × Kit and length 0.8 + 0.04 × Kit, so Kit 5 gives exactly 1.0 and 1.0,
            // and Kit 10 gives 1.15 and 1.2.
            CreateElectronic(Kit, Waveform, ref Instr);
            Instrument.CopySettings(Instr, ref Data);
            // No step here can report failure, so the result is always true.
            return true;
        }

        /// <summary>
        /// Writes the version line and then one block; returns false and shows a message if any
        /// write throws.
        /// </summary>
        public static bool SaveInstrument(string filename, Instrument Instr)
        {
            bool rv = false;
            StreamWriter SW = null;

            try
            {
                // Append is false, so an existing file of that name is replaced from the start.
                SW = new StreamWriter(filename, false, Encoding.Default);
                SW.WriteLine(Glob.eisFileVersion);
                WriteInstrument(SW, Instr);
                rv = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Error while saving " + filename, "Error");
            }
            finally
            {
                if (SW != null)
                {
                    // Closing flushes the buffered lines; without it the end of the block may
                    // never reach the disk.
                    SW.Close();
                }
            }

            return rv;
        }

        /// <summary>
        /// Emits the block that ReadInstrument consumes; the order of the lines below is the file
        /// format itself.
        /// </summary>
        public static void WriteInstrument(StreamWriter SW, Instrument Instr)
        {
            //Instrument related settings
            SW.WriteLine(Instr.Name);
            // Options and every other int go out through the default ToString, and ReadInt parses
            // them back with the invariant culture.
            SW.WriteLine(Instr.Options);
            // Always exactly 16 curves; the count is not stored, so UserCurves and the four grid
            // and snap arrays need at least 16 entries on both sides.
            for (int CurveNo = 0; CurveNo < 16; CurveNo++)
            {
                // Each curve is its point count, three lines per point and then four grid and snap
                // lines: a curve with 2 points takes 1 + 6 + 4 = 11 lines.
                SW.WriteLine(Instr.UserCurves[CurveNo].Count);
                for (int a = 0; a < Instr.UserCurves[CurveNo].Count; a++)
                {
                    // Doubles go through Conversions so that ReadDouble can parse them back with
                    // Conversions.StringToDouble.
                    SW.WriteLine(Conversions.DoubleToString(Instr.UserCurves[CurveNo][a].X));
                    SW.WriteLine(Conversions.DoubleToString(Instr.UserCurves[CurveNo][a].Y));
                    SW.WriteLine(Instr.UserCurves[CurveNo][a].Data);
                }
                SW.WriteLine(Instr.UserCurvesGrid[CurveNo]);
                SW.WriteLine(Instr.UserCurvesGridMode[CurveNo]);
                SW.WriteLine(Instr.UserCurvesSnap[CurveNo]);
                SW.WriteLine(Instr.UserCurvesSnapMode[CurveNo]);
            }
            // Each list is written as its count and then one item per line; an empty list takes a
            // single line "0".
            WriteIntList(SW, Instr.ChokeNoteNumbers);
            WriteIntList(SW, Instr.NoteNumbers);
            SW.WriteLine(Instr.ChokeEvent);
            SW.WriteLine(Instr.MIDIchannel);
            SW.WriteLine(Instr.VelocityTriggerMin);
            SW.WriteLine(Instr.VelocityTriggerMax);
            SW.WriteLine(Instr.MaskTime);
            SW.WriteLine(Instr.FootControllerMin);
            SW.WriteLine(Instr.FootControllerMax);
            SW.WriteLine(Instr.Switch);

            //Waveform Settings
            WriteWaveform(SW, Instr.SampleWaveform);

            //Volume Settings
            SW.WriteLine(Instr.Pan);
            WriteIntList(SW, Instr.VolumeChanges);
            WriteEnvelope(SW, Instr.Vol_EG);

            //Pitch Settings
            SW.WriteLine(Instr.Pitch);

            //Filter 1 Settings
            SW.WriteLine(Conversions.BoolToString(Instr.Filter1));
            SW.WriteLine(Instr.Filter1Type);
            SW.WriteLine(Instr.Filter1Freq);
            SW.WriteLine(Instr.Filter1Res);
            WriteEnvelope(SW, Instr.Filter1Env);

            //Filter 2 Settings
            SW.WriteLine(Conversions.BoolToString(Instr.Filter2));
            SW.WriteLine(Instr.Filter2Type);
            SW.WriteLine(Instr.Filter2Freq);
            SW.WriteLine(Instr.Filter2Res);
            WriteEnvelope(SW, Instr.Filter2Env);

            //Filter Routing
            SW.WriteLine(Conversions.BoolToString(Instr.FilterRoutingParallel));

            //Amplifier Settings
            SW.WriteLine(Conversions.BoolToString(Instr.UseAmplifier));
            SW.WriteLine(Instr.AmplifierVolume);

            //Distortion Settings
            SW.WriteLine(Conversions.BoolToString(Instr.UseDistortion));
            SW.WriteLine(Conversions.BoolToString(Instr.DistortionSymmetrical));
            SW.WriteLine(Conversions.BoolToString(Instr.DistortionDCfilter));
            SW.WriteLine(Instr.DistortionDriveP);
            SW.WriteLine(Instr.DistortionDriveN);
            SW.WriteLine(Instr.DistortionDryWet);
            SW.WriteLine(Instr.DistortionCurveP);
            SW.WriteLine(Instr.DistortionCurveN);
            SW.WriteLine(Instr.DistortionParamP);
            SW.WriteLine(Instr.DistortionParamN);
            SW.WriteLine(Instr.DistortionAttack);
            SW.WriteLine(Instr.DistortionHold);
            SW.WriteLine(Instr.DistortionDecay);
            SW.WriteLine(Instr.DistortionEnvDest);
            SW.WriteLine(Instr.DistortionEnvCurve);
            SW.WriteLine(Instr.DistortionWarpX);
            SW.WriteLine(Instr.DistortionWarpY);
            SW.WriteLine(Conversions.BoolToString(Instr.DistortionUseBias));
            SW.WriteLine(Instr.DistortionBias);
            // The distortion filters, bit distortion, chorus and comb filter write their own
            // sub-blocks; ReadInstrument calls their readers at exactly the same point.
            DistortionFilters.Write(Instr.DistFilters, SW);
            BitDistortion.Write(ref Instr.DistortionBits, ref SW);

            //Chorus Settings
            ChorusSettings.Write(Instr.Chorus, ref SW);

            //Delay Settings
            WriteDelay(SW, Instr.Delay1);
            WriteDelay(SW, Instr.Delay2);

            //Reverb Settings
            SW.WriteLine(Conversions.BoolToString(Instr.UseReverb));
            SW.WriteLine(Instr.ReverbConfig);
            SW.WriteLine(Instr.ReverbRoomSize);
            SW.WriteLine(Instr.ReverbDamping);
            SW.WriteLine(Instr.ReverbDryWet);
            SW.WriteLine(Instr.ReverbEarlyReflections);
            SW.WriteLine(Instr.ReverbDiffusers);
            SW.WriteLine(Instr.ReverbFBF);
            SW.WriteLine(Instr.ReverbFBFfreq);
            SW.WriteLine(Conversions.BoolToString(Instr.ReverbUseGate));
            SW.WriteLine(Instr.ReverbGateHold);
            SW.WriteLine(Instr.ReverbGateRelease);
            // ReverbUseEQ is written as a number, not through BoolToString, and ReadInstrument
            // reads it back with ReadInt.
            SW.WriteLine(Instr.ReverbUseEQ);
            SW.WriteLine(Instr.ReverbHPF);
            SW.WriteLine(Instr.ReverbLPF);

            //Special Effect Settings
            SW.WriteLine(Instr.SpecialFormant);
            SW.WriteLine(Conversions.BoolToString(Instr.SpecialReverse));
            // Comes right after SpecialReverse; its reader gets the file type and the version to
            // choose the layout it expects.
            MultiCombFilterSettings.Write(Instr.MCF_settings, ref SW);

            //Equalizer Settings
            SW.WriteLine(Conversions.BoolToString(Instr.EQ_Active));
            SW.WriteLine(Instr.EQ_Routing);
            // Written as a counted list, so any number of EQ values reads back.
            WriteIntList(SW, Instr.EQ_Values);

            //Processing Order Settings
            WriteIntList(SW, Instr.ProcessOrderList);

            //DC Offset Filter Settings
            SW.WriteLine(Conversions.BoolToString(Instr.UseDCfilter));

            //Easy Synth Settings (with its own version line)
            EasySynthSettings.SaveToFile(Instr.EasySynth, SW, EasySynthSettings.iAll);
        }

        /// <summary>
        /// Fills Instr in place and leaves it partly updated if anything throws; LoadInstrument
        /// passes a fresh instance for that reason.
        /// </summary>
        public static void ReadInstrument(StreamReader SR, Instrument Instr, Glob.FileType FileType, int fv)
        {
            // The multi comb filter reader takes the extension as text rather than the FileType
            // value, so it is derived here once.
            string ext = (FileType == Glob.FileType.eds) ? "edr" : "eis";
            int Count = 0;

            //Instrument related settings
            Instr.Name = SR.ReadLine();
            // Every ReadInt throws on a line that is not an integer and on the end of the stream,
            // so a short or damaged block ends the read with an exception.
            Instr.Options = ReadInt(SR);
            for (int CurveNo = 0; CurveNo < 16; CurveNo++)
            {
                // The stored count decides how many points follow; the curve is cleared first, so
                // points loaded earlier do not remain.
                Count = ReadInt(SR);
                Instr.UserCurves[CurveNo].Clear();
                for (int a = 0; a < Count; a++)
                {
                    // X, then Y, then the point's data value, in the order WriteInstrument wrote
                    // them.
                    double X = ReadDouble(SR);
                    double Y = ReadDouble(SR);
                    Instr.UserCurves[CurveNo].Add(new CurvePoint(X, Y, ReadInt(SR)));
                }
                Instr.UserCurvesGrid[CurveNo] = ReadInt(SR);
                Instr.UserCurvesGridMode[CurveNo] = ReadInt(SR);
                Instr.UserCurvesSnap[CurveNo] = ReadInt(SR);
                Instr.UserCurvesSnapMode[CurveNo] = ReadInt(SR);
            }
            // ReadIntList clears the target list before adding, so reading into an Instrument that
            // already holds values replaces them.
            ReadIntList(SR, Instr.ChokeNoteNumbers);
            ReadIntList(SR, Instr.NoteNumbers);
            Instr.ChokeEvent = ReadInt(SR);
            Instr.MIDIchannel = ReadInt(SR);
            Instr.VelocityTriggerMin = ReadInt(SR);
            Instr.VelocityTriggerMax = ReadInt(SR);
            Instr.MaskTime = ReadInt(SR);
            Instr.FootControllerMin = ReadInt(SR);
            Instr.FootControllerMax = ReadInt(SR);
            Instr.Switch = ReadInt(SR);

            //Waveform Settings
            ReadWaveform(SR, Instr.SampleWaveform);

            //Volume Settings
            Instr.Pan = ReadInt(SR);
            ReadIntList(SR, Instr.VolumeChanges);
            ReadEnvelope(SR, Instr.Vol_EG);

            //Pitch Settings
            Instr.Pitch = ReadInt(SR);

            //Filter 1 Settings
            Instr.Filter1 = ReadBool(SR);
            Instr.Filter1Type = ReadInt(SR);
            Instr.Filter1Freq = ReadInt(SR);
            Instr.Filter1Res = ReadInt(SR);
            ReadEnvelope(SR, Instr.Filter1Env);

            //Filter 2 Settings
            Instr.Filter2 = ReadBool(SR);
            Instr.Filter2Type = ReadInt(SR);
            Instr.Filter2Freq = ReadInt(SR);
            Instr.Filter2Res = ReadInt(SR);
            ReadEnvelope(SR, Instr.Filter2Env);

            //Filter Routing
            Instr.FilterRoutingParallel = ReadBool(SR);

            //Amplifier Settings
            Instr.UseAmplifier = ReadBool(SR);
            Instr.AmplifierVolume = ReadInt(SR);

            //Distortion Settings
            Instr.UseDistortion = ReadBool(SR);
            Instr.DistortionSymmetrical = ReadBool(SR);
            Instr.DistortionDCfilter = ReadBool(SR);
            Instr.DistortionDriveP = ReadInt(SR);
            Instr.DistortionDriveN = ReadInt(SR);
            Instr.DistortionDryWet = ReadInt(SR);
            Instr.DistortionCurveP = ReadInt(SR);
            Instr.DistortionCurveN = ReadInt(SR);
            Instr.DistortionParamP = ReadInt(SR);
            Instr.DistortionParamN = ReadInt(SR);
            Instr.DistortionAttack = ReadInt(SR);
            Instr.DistortionHold = ReadInt(SR);
            Instr.DistortionDecay = ReadInt(SR);
            Instr.DistortionEnvDest = ReadInt(SR);
            Instr.DistortionEnvCurve = ReadInt(SR);
            Instr.DistortionWarpX = ReadInt(SR);
            Instr.DistortionWarpY = ReadInt(SR);
            Instr.DistortionUseBias = ReadBool(SR);
            Instr.DistortionBias = ReadInt(SR);
            DistortionFilters.Read(Instr.DistFilters, SR);
            // DistortionBits and the reader go by ref, matching the signature of
            // BitDistortion.Read.
            BitDistortion.Read(ref Instr.DistortionBits, ref SR);

            //Chorus Settings
            ChorusSettings.Read(ref Instr.Chorus, FileType, fv, ref SR);

            //Delay Settings
            ReadDelay(SR, Instr.Delay1);
            ReadDelay(SR, Instr.Delay2);

            //Reverb Settings
            Instr.UseReverb = ReadBool(SR);
            Instr.ReverbConfig = ReadInt(SR);
            Instr.ReverbRoomSize = ReadInt(SR);
            Instr.ReverbDamping = ReadInt(SR);
            Instr.ReverbDryWet = ReadInt(SR);
            Instr.ReverbEarlyReflections = ReadInt(SR);
            Instr.ReverbDiffusers = ReadInt(SR);
            Instr.ReverbFBF = ReadInt(SR);
            Instr.ReverbFBFfreq = ReadInt(SR);
            Instr.ReverbUseGate = ReadBool(SR);
            Instr.ReverbGateHold = ReadInt(SR);
            Instr.ReverbGateRelease = ReadInt(SR);
            Instr.ReverbUseEQ = ReadInt(SR);
            Instr.ReverbHPF = ReadInt(SR);
            Instr.ReverbLPF = ReadInt(SR);

            //Special Effect Settings
            Instr.SpecialFormant = ReadInt(SR);
            Instr.SpecialReverse = ReadBool(SR);
            // Gets "edr" or "eis" and fv, matching the values this method was called with.
            MultiCombFilterSettings.Read(ref Instr.MCF_settings, ext, fv, ref SR);

            //Equalizer Settings
            Instr.EQ_Active = ReadBool(SR);
            Instr.EQ_Routing = ReadInt(SR);
            ReadIntList(SR, Instr.EQ_Values);

            //Processing Order Settings
            ReadIntList(SR, Instr.ProcessOrderList);

            //DC Offset Filter Settings
            Instr.UseDCfilter = ReadBool(SR);

            //Easy Synth Settings
            if (!EasySynthSettings.LoadFromFile(ref Instr.EasySynth, SR, EasySynthSettings.iAll))
            {
                // Raised when the easy synth reader rejects its part, typically for a newer
                // version of it; LoadInstrument turns this into its error message and a false
                // result.
                throw new InvalidDataException(Glob.MsgNewerVersion);
            }
        }

        /// <summary>
        /// Filename comes first as raw text, and ReadWaveform reads it back as the whole line.
        /// </summary>
        private static void WriteWaveform(StreamWriter SW, WaveformSettings W)
        {
            SW.WriteLine(W.Filename);
            SW.WriteLine(Conversions.BoolToString(W.UseWaveform));
            SW.WriteLine(W.WaveMode);
            SW.WriteLine(W.OvertonesSaw);
            SW.WriteLine(W.OvertonesSquare);
            SW.WriteLine(W.OvertonesTriangle);
            SW.WriteLine(W.RandomSeed);
            SW.WriteLine(W.Osc1Waveform);
            SW.WriteLine(W.Osc1DutyCycle);
            SW.WriteLine(Conversions.DoubleToString(W.Osc1Frequency1));
            SW.WriteLine(Conversions.DoubleToString(W.Osc1Frequency2));
            SW.WriteLine(W.Osc1TimeFreq1toFreq2);
            SW.WriteLine(W.Osc1DecayCurve);
            SW.WriteLine(W.Osc1Phase);
            SW.WriteLine(W.Osc2Waveform);
            SW.WriteLine(W.Osc2DutyCycle);
            SW.WriteLine(Conversions.DoubleToString(W.Osc2Frequency));
            SW.WriteLine(W.LFO_Destination);
            SW.WriteLine(W.LFO_Waveform);
            SW.WriteLine(Conversions.DoubleToString(W.LFO_Frequency));
            SW.WriteLine(W.LFO_Depth);
            SW.WriteLine(W.LFO_Delay);
            SW.WriteLine(W.LFO_Oscillators);
            SW.WriteLine(W.LFO_Phase);
            SW.WriteLine(Conversions.BoolToString(W.LFO_EnvelopeMode));
            SW.WriteLine(W.MaxLevel);
            SW.WriteLine(W.Osc1Osc2Perc);
            SW.WriteLine(W.Duration);
            SW.WriteLine(W.SampleRate);
            SW.WriteLine(W.WaveCombinerAlgorithm);
            SW.WriteLine(W.WaveCombinerCombine);
            SW.WriteLine(W.WaveCombinerFilterType);
            SW.WriteLine(W.WaveCombinerFilterCarriers);
            SW.WriteLine(W.WaveCombinerFilterCutoff);
            SW.WriteLine(W.WaveCombinerFilterResonance);
            // The oscillator count comes before the oscillators, 32 lines each, so the reader
            // knows how many to build.
            SW.WriteLine(W.WaveCombiner.Count);
            for (int i = 0; i < W.WaveCombiner.Count; i++)
            {
                WaveCombinerOscillator O = W.WaveCombiner[i];
                SW.WriteLine(O.Frequency);
                SW.WriteLine(O.Waveform);
                SW.WriteLine(O.DutyCycle);
                SW.WriteLine(O.Phase);
                SW.WriteLine(O.Folding);
                SW.WriteLine(O.Modulation);
                SW.WriteLine(O.FeedbackLevel);
                SW.WriteLine(O.FeedbackFrom);
                SW.WriteLine(O.Level1);
                SW.WriteLine(O.TimeLevel2);
                SW.WriteLine(O.Level2);
                SW.WriteLine(O.TimeLevel3);
                SW.WriteLine(O.Level3);
                SW.WriteLine(O.TimeLevel4);
                SW.WriteLine(O.Level4);
                SW.WriteLine(O.TimeLevel5);
                SW.WriteLine(O.Level5);
                SW.WriteLine(O.TimeLevel6);
                SW.WriteLine(O.Level6);
                SW.WriteLine(O.TimeLevel7);
                SW.WriteLine(O.Level7);
                SW.WriteLine(O.EnvelopeCurve);
                SW.WriteLine(O.EnvelopeParam);
                SW.WriteLine(Conversions.BoolToString(O.IgnoreLFO));
                SW.WriteLine(O.Command1);
                SW.WriteLine(O.Command1Parameter);
                SW.WriteLine(O.Command2);
                SW.WriteLine(O.Command2Parameter);
                SW.WriteLine(O.Command3);
                SW.WriteLine(O.Command3Parameter1);
                SW.WriteLine(O.Command3Parameter2);
                SW.WriteLine(Conversions.BoolToString(O.Mute));
            }
            // The matrix size is not stored: the reader walks its own matrix's bounds, so both
            // sides need the same shape, written row by row (a 3 by 3 matrix would take 9 lines).
            for (int i = 0; i < W.WaveCombinerMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < W.WaveCombinerMatrix.GetLength(1); j++)
                {
                    SW.WriteLine(W.WaveCombinerMatrix[i, j]);
                }
            }
        }

        /// <summary>
        /// Mirrors WriteWaveform line for line; the oscillator list is rebuilt from the stored
        /// count.
        /// </summary>
        private static void ReadWaveform(StreamReader SR, WaveformSettings W)
        {
            int Count = 0;

            W.Filename = SR.ReadLine();
            W.UseWaveform = ReadBool(SR);
            W.WaveMode = ReadInt(SR);
            W.OvertonesSaw = ReadInt(SR);
            W.OvertonesSquare = ReadInt(SR);
            W.OvertonesTriangle = ReadInt(SR);
            W.RandomSeed = ReadInt(SR);
            W.Osc1Waveform = ReadInt(SR);
            W.Osc1DutyCycle = ReadInt(SR);
            W.Osc1Frequency1 = ReadDouble(SR);
            W.Osc1Frequency2 = ReadDouble(SR);
            W.Osc1TimeFreq1toFreq2 = ReadInt(SR);
            W.Osc1DecayCurve = ReadInt(SR);
            W.Osc1Phase = ReadInt(SR);
            W.Osc2Waveform = ReadInt(SR);
            W.Osc2DutyCycle = ReadInt(SR);
            W.Osc2Frequency = ReadDouble(SR);
            W.LFO_Destination = ReadInt(SR);
            W.LFO_Waveform = ReadInt(SR);
            W.LFO_Frequency = ReadDouble(SR);
            W.LFO_Depth = ReadInt(SR);
            W.LFO_Delay = ReadInt(SR);
            W.LFO_Oscillators = ReadInt(SR);
            W.LFO_Phase = ReadInt(SR);
            W.LFO_EnvelopeMode = ReadBool(SR);
            W.MaxLevel = ReadInt(SR);
            W.Osc1Osc2Perc = ReadInt(SR);
            W.Duration = ReadInt(SR);
            W.SampleRate = ReadInt(SR);
            W.WaveCombinerAlgorithm = ReadInt(SR);
            W.WaveCombinerCombine = ReadInt(SR);
            W.WaveCombinerFilterType = ReadInt(SR);
            W.WaveCombinerFilterCarriers = ReadInt(SR);
            W.WaveCombinerFilterCutoff = ReadInt(SR);
            W.WaveCombinerFilterResonance = ReadInt(SR);
            Count = ReadInt(SR);
            // Cleared before the loop, so the loaded oscillators replace the current ones rather
            // than adding to them.
            W.WaveCombiner.Clear();
            for (int i = 0; i < Count; i++)
            {
                WaveCombinerOscillator O = new WaveCombinerOscillator();
                O.Frequency = ReadInt(SR);
                // Waveform, Modulation and EnvelopeCurve are bytes; a stored value above 255 or
                // below 0 makes byte.Parse throw.
                O.Waveform = byte.Parse(SR.ReadLine());
                O.DutyCycle = ReadInt(SR);
                O.Phase = ReadInt(SR);
                O.Folding = ReadInt(SR);
                O.Modulation = byte.Parse(SR.ReadLine());
                O.FeedbackLevel = ReadInt(SR);
                O.FeedbackFrom = ReadInt(SR);
                O.Level1 = ReadInt(SR);
                O.TimeLevel2 = ReadInt(SR);
                O.Level2 = ReadInt(SR);
                O.TimeLevel3 = ReadInt(SR);
                O.Level3 = ReadInt(SR);
                O.TimeLevel4 = ReadInt(SR);
                O.Level4 = ReadInt(SR);
                O.TimeLevel5 = ReadInt(SR);
                O.Level5 = ReadInt(SR);
                O.TimeLevel6 = ReadInt(SR);
                O.Level6 = ReadInt(SR);
                O.TimeLevel7 = ReadInt(SR);
                O.Level7 = ReadInt(SR);
                O.EnvelopeCurve = byte.Parse(SR.ReadLine());
                O.EnvelopeParam = ReadInt(SR);
                O.IgnoreLFO = ReadBool(SR);
                O.Command1 = ReadInt(SR);
                O.Command1Parameter = ReadInt(SR);
                O.Command2 = ReadInt(SR);
                O.Command2Parameter = ReadInt(SR);
                // Command3 is text and is read as the raw line, with no parsing.
                O.Command3 = SR.ReadLine();
                O.Command3Parameter1 = ReadInt(SR);
                O.Command3Parameter2 = ReadInt(SR);
                O.Mute = ReadBool(SR);
                W.WaveCombiner.Add(O);
            }
            for (int i = 0; i < W.WaveCombinerMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < W.WaveCombinerMatrix.GetLength(1); j++)
                {
                    // Filled in the same row-by-row order that WriteWaveform used.
                    W.WaveCombinerMatrix[i, j] = ReadInt(SR);
                }
            }
        }

        /// <summary>
        /// Eleven lines: the five levels L0 to L4 with the times T1 to T4 between them, then the
        /// curve and its parameter.
        /// </summary>
        private static void WriteEnvelope(StreamWriter SW, Envelope E)
        {
            SW.WriteLine(E.L0);
            SW.WriteLine(E.T1);
            SW.WriteLine(E.L1);
            SW.WriteLine(E.T2);
            SW.WriteLine(E.L2);
            SW.WriteLine(E.T3);
            SW.WriteLine(E.L3);
            SW.WriteLine(E.T4);
            SW.WriteLine(E.L4);
            SW.WriteLine(E.EnvelopeCurve);
            SW.WriteLine(E.EnvelopeParam);
        }

        /// <summary>
        /// Reads the same eleven lines in the same order into the existing envelope.
        /// </summary>
        private static void ReadEnvelope(StreamReader SR, Envelope E)
        {
            E.L0 = ReadInt(SR);
            E.T1 = ReadInt(SR);
            E.L1 = ReadInt(SR);
            E.T2 = ReadInt(SR);
            E.L2 = ReadInt(SR);
            E.T3 = ReadInt(SR);
            E.L3 = ReadInt(SR);
            E.T4 = ReadInt(SR);
            E.L4 = ReadInt(SR);
            E.EnvelopeCurve = ReadInt(SR);
            E.EnvelopeParam = ReadInt(SR);
        }

        /// <summary>
        /// Sixteen lines per delay; DelayRhythm is the one value here written as free text.
        /// </summary>
        private static void WriteDelay(StreamWriter SW, DelaySettings D)
        {
            SW.WriteLine(Conversions.BoolToString(D.UseDelay));
            SW.WriteLine(D.DelayType);
            SW.WriteLine(D.DelayTime);
            SW.WriteLine(D.DelayDecayFactor);
            SW.WriteLine(D.DelayDryWet);
            SW.WriteLine(D.DelayFilterMode);
            SW.WriteLine(D.DelayFilterFreq);
            SW.WriteLine(D.DelayFilterRes);
            SW.WriteLine(D.DelayRepeats);
            SW.WriteLine(D.DelayEffect);
            SW.WriteLine(D.DelayRhythm);
            SW.WriteLine(D.DelayAccentFactor);
            SW.WriteLine(D.DelayDistortion);
            SW.WriteLine(D.DelayDistortionDrive);
            SW.WriteLine(D.DelayDistortionCurve);
            SW.WriteLine(D.DelayDistortionParam);
        }

        private static void ReadDelay(StreamReader SR, DelaySettings D)
        {
            D.UseDelay = ReadBool(SR);
            D.DelayType = ReadInt(SR);
            D.DelayTime = ReadInt(SR);
            D.DelayDecayFactor = ReadInt(SR);
            D.DelayDryWet = ReadInt(SR);
            D.DelayFilterMode = ReadInt(SR);
            D.DelayFilterFreq = ReadInt(SR);
            D.DelayFilterRes = ReadInt(SR);
            D.DelayRepeats = ReadInt(SR);
            D.DelayEffect = ReadInt(SR);
            // Read as the whole line, which works only while the rhythm text holds no line break.
            D.DelayRhythm = SR.ReadLine();
            D.DelayAccentFactor = ReadInt(SR);
            D.DelayDistortion = ReadInt(SR);
            D.DelayDistortionDrive = ReadInt(SR);
            D.DelayDistortionCurve = ReadInt(SR);
            D.DelayDistortionParam = ReadInt(SR);
        }

        /// <summary>
        /// Count first, so ReadIntList knows where the list ends and the next field begins.
        /// </summary>
        private static void WriteIntList(StreamWriter SW, List<int> L)
        {
            SW.WriteLine(L.Count);
            for (int i = 0; i < L.Count; i++)
            {
                SW.WriteLine(L[i]);
            }
        }

        /// <summary>
        /// A count of zero or less reads no items and leaves the list empty.
        /// </summary>
        private static void ReadIntList(StreamReader SR, List<int> L)
        {
            // The count is read before Clear, so a bad count line throws while the list still
            // holds its old content.
            int Count = ReadInt(SR);
            L.Clear();
            for (int i = 0; i < Count; i++)
            {
                L.Add(ReadInt(SR));
            }
        }

        /// <summary>
        /// Uses the invariant culture; at the end of the stream ReadLine returns null and int.Parse
        /// throws ArgumentNullException.
        /// </summary>
        private static int ReadInt(StreamReader SR)
        {
            return int.Parse(SR.ReadLine(), System.Globalization.CultureInfo.InvariantCulture);
        }

        private static double ReadDouble(StreamReader SR)
        {
            // Paired with Conversions.DoubleToString on the writing side.
            return Conversions.StringToDouble(SR.ReadLine());
        }

        private static bool ReadBool(StreamReader SR)
        {
            // Paired with Conversions.BoolToString on the writing side.
            return Conversions.StringToBool(SR.ReadLine());
        }
    }
}
