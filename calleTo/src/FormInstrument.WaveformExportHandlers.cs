/*
 * Renders the current instrument to a 16-bit stereo WAV file and handles the instrument form's
 * buttons, menus and grid events. Export takes the sound from the oscillator waveform generator or
 * from the instrument's own sample file. It runs that sound through the effect stages in the
 * user's chosen order, restores the level and writes a RIFF header followed by the packed data.
 * The other handlers load and save .eis instrument files, zoom and pan the waveform view, set
 * oscillator frequencies from note menus and edit the wave combiner grid. Many change events only
 * call UpdateWaveform so the drawing follows each edit. Glob.EisName is shared by the load, save
 * and init handlers: it decides which file and folder the dialogs open on.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// Builds the export buffer, runs the effect chain and writes the file named by filename,
        /// which is created or overwritten. The header fields chosen below are fixed at PCM format,
        /// two channels and two bytes per sample. Only the sample rate varies. The instrument's
        /// current waveform is saved by SaveSampleWaveform before any settings are read.
        /// </summary>
        private void ExportToWav(string filename)
        {
            int fmtChunkSize;
            int formatTag;
            int channels;
            int sampleRate;
            ushort bytesPerSample;
            // The peak levels of each channel. They are set once from the dry sound, may be
            // replaced after the amplifier, and are finally merged into one reference level.
            float xmaxL = 0f;
            float xmaxR = 0f;
            // These are placeholders; UnpackSample receives them by ref and fills them with the
            // channel data.
            float[] bufferL = new float[16];
            float[] bufferR = new float[16];
            SoundSettings ss = new SoundSettings();
            fmtChunkSize = 16;
            formatTag = 1;
            channels = 2;
            bytesPerSample = 2;
            this.SaveSampleWaveform();
            // A positive WavSettings.SampleRate picks the rate for this instrument: 1 gives 44100
            // and 2 gives 48000. Any other positive value also gives 44100. Zero or less falls
            // back to the global synth setting, where 0 gives 44100, 1 gives 48000 and anything
            // else gives 44100.
            if (WavSettings.SampleRate > 0)
            {
                switch (WavSettings.SampleRate)
                {
                    case 1:
                        sampleRate = 44100;
                        break;
                    case 2:
                        sampleRate = 48000;
                        break;
                    default:
                        sampleRate = 44100;
                        break;
                }
            }
            else
            {
                switch (Glob.SynthSampleRate)
                {
                    case 0:
                        sampleRate = 44100;
                        break;
                    case 1:
                        sampleRate = 48000;
                        break;
                    default:
                        sampleRate = 44100;
                        break;
                }
            }
            byte[] buffer;
            // The channel count of the source sound. It starts at 2 for generated waveforms and is
            // overwritten when a sample file is read, so UnpackSample can split mono or stereo
            // data.
            int sampleChannels = channels;
            if (WavSettings.UseWaveform)
            {
                // The byte count is frames times 4, which is two channels of two bytes each. For
                // example, 44100 Hz and a Duration of 500 ms gives 22050 frames, so 88200 bytes.
                // The generator then fills the buffer at that rate using the user curves.
                buffer = new byte[(int)(sampleRate * (WavSettings.Duration / 1000f)) * 4];
                Glob.CreateWaveForm(ref buffer, sampleRate, WavSettings, ref userCurves);
            }
            else
            {
                // A sample instrument exports its own .wav file, read the way Sound reads it, at
                // the file's rate and channel count. Without the file nothing is written.
                if (WavSettings.Filename.Trim() == "" || !System.IO.File.Exists(WavSettings.Filename.Trim() + ".wav"))
                {
                    return;
                }
                using (var br = new System.IO.BinaryReader(System.IO.File.OpenRead(WavSettings.Filename.Trim() + ".wav")))
                {
                    // These four reads skip the "RIFF" tag, the RIFF size, the "WAVE" tag and the
                    // "fmt " tag. The next value read is the fmt chunk length, which is needed to
                    // find the data chunk.
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt32();
                    int chunkSize = br.ReadInt32();
                    // Of the fmt fields, only the channel count and sample rate are kept. The
                    // format tag, byte rate, block align and bit depth are read only to move past
                    // them. The sample's own rate replaces the one chosen above, so the exported
                    // header uses the file's rate.
                    br.ReadInt16();
                    sampleChannels = br.ReadInt16();
                    sampleRate = br.ReadInt32();
                    br.ReadInt32();
                    br.ReadInt16();
                    br.ReadInt16();
                    // The value returned by SkipToData, given the fmt chunk length, is used as the
                    // number of data bytes to read into the buffer.
                    buffer = br.ReadBytes(SampleUtils.SkipToData(br, chunkSize));
                }
            }
            SampleUtils.UnpackSample(ref buffer, ref bufferL, ref bufferR, sampleChannels);
            // These peak levels are taken from the dry sound. They are the reference
            // that FixLevelsLR restores at the end, unless the amplifier step replaces them.
            SampleUtils.GetMaxLevels(ref bufferL, ref bufferR, out xmaxL, out xmaxR);
            // The form's controls are copied into ss, and every stage below reads its parameters
            // from there. Each entry of ProcessOrderList is a stage code, and stages run in list
            // order. A code that appears twice runs twice, and a code with no case here is
            // skipped.
            CurrentSettingsToSoundSettings(ss);
            for (int j = 0, loopTo = ss.ProcessOrderList.Count - 1; j <= loopTo; j++)
            {
                switch (ss.ProcessOrderList[j])
                {
                    case 0:
                        {
                            // Stage 0 applies the two filters (parallel or serial routing per
                            // FilterRoutingParallel), then the optional amplifier.
                            Glob.ApplyFilter(ref bufferL, ref bufferR, ss.FilterRoutingParallel, ss.Filter1, ss.Filter1Type, (float)ss.Filter1Freq, ss.Filter1Res, ss.Filter1Env, ss.Filter2, ss.Filter2Type, (float)ss.Filter2Freq, ss.Filter2Res, ss.Filter2Env, sampleRate, ref ss.UserCurves);
                            if (ss.UseAmplifier)
                            {
                                // The gain is AmplifierVolume as a percentage of 30000; a volume
                                // of 50 gives 15000. The peaks are measured again afterwards, so
                                // the amplified level becomes the target instead of the dry level.
                                Glob.Amplify(ref bufferL, ref bufferR, ss.AmplifierVolume / 100f * 30000f);
                                SampleUtils.GetMaxLevels(ref bufferL, ref bufferR, out xmaxL, out xmaxR);
                            }
                            break;
                        }

                    case 1:
                        {
                            if (ss.SpecialFormant > 0)
                            {
                                // SpecialFormant uses 0 for off, so the formant index passed on is
                                // one less. A setting of 3 selects formant 2.
                                Glob.ApplyFormantFilter(ref bufferL, ref bufferR, ss.SpecialFormant - 1);
                            }

                            break;
                        }

                    case 2:
                        {
                            if (ss.UseDistortion)
                            {
                                Glob.AddDistortion(ref bufferL, ref bufferR, ss.DistortionSymmetrical, ss.DistortionDCfilter, ss.DistortionDriveP, ss.DistortionDriveN, ss.DistortionDryWet, ss.DistortionCurveP, ss.DistortionCurveN, ss.DistortionParamP, ss.DistortionParamN, ss.DistortionAttack, ss.DistortionHold, ss.DistortionDecay, ss.DistortionEnvDest, ss.DistortionEnvCurve, ss.DistortionWarpX, ss.DistortionWarpY, ss.DistortionUseBias, ss.DistortionBias, ref ss.UserCurves, ref ss.DistFilters, ref ss.DistortionBits, sampleRate);
                            }

                            break;
                        }

                    case 3:
                        {
                            // Stage 3 always applies the volume envelope; it has no on/off flag of
                            // its own.
                            Sound.ApplyVolEnvelope(ref bufferL, ref bufferR, ss.Vol_EG, ref ss.UserCurves);
                            break;
                        }

                    case 10:
                        {
                            if (ss.Chorus.Active)
                            {
                                Glob.AddChorus(ref bufferL, ref bufferR, ss.Chorus, sampleRate, ref ss.UserCurves);
                            }

                            break;
                        }

                    case 4:
                        {
                            // Stage 4 reverses the sample in place, so the effects later in the
                            // order act on the reversed sound.
                            if (ss.SpecialReverse)
                            {
                                Sound.ReverseSample(ref bufferL, ref bufferR);
                            }

                            break;
                        }

                    case 5:
                        {
                            // Stages 5 and 8 run the same delay routine, with Delay1 and Delay2
                            // settings respectively. Each stage is gated by its own UseDelay flag.
                            if (ss.Delay1.UseDelay)
                            {
                                Glob.AddDelay(ref bufferL, ref bufferR, ss.Delay1, sampleRate);
                            }

                            break;
                        }

                    case 8:
                        {
                            if (ss.Delay2.UseDelay)
                            {
                                Glob.AddDelay(ref bufferL, ref bufferR, ss.Delay2, sampleRate);
                            }

                            break;
                        }

                    case 6:
                        {
                            if (ss.UseReverb)
                            {
                                // A ReverbConfig below 4 selects one of the presets of AddReverb.
                                // Values of 4 or more switch to AddReverb2, which also takes early
                                // reflections, diffusers and the feedback filter settings.
                                if (ss.ReverbConfig < 4)
                                {
                                    Glob.AddReverb(ref bufferL, ref bufferR, ss.ReverbConfig, ss.ReverbRoomSize, ss.ReverbDamping, ss.ReverbDryWet, ss.ReverbUseGate, ss.ReverbGateHold, ss.ReverbGateRelease, ss.ReverbUseEQ, ss.ReverbHPF, ss.ReverbLPF, sampleRate);
                                }
                                else
                                {
                                    Glob.AddReverb2(ref bufferL, ref bufferR, ss.ReverbRoomSize, ss.ReverbDamping, ss.ReverbDryWet, ss.ReverbUseGate, ss.ReverbGateHold, ss.ReverbGateRelease, ss.ReverbUseEQ, ss.ReverbHPF, ss.ReverbLPF, ss.ReverbEarlyReflections, ss.ReverbDiffusers, Conversions.IntToBool(ss.ReverbFBF), ss.ReverbFBFfreq, sampleRate);
                                }
                            }

                            break;
                        }

                    case 9:
                        {
                            if (ss.MCF_settings.Active)
                            {
                                Glob.AddMultiCombFilter(ref bufferL, ref bufferR, ss.MCF_settings, sampleRate, ref ss.UserCurves);
                            }

                            break;
                        }

                    case 7:
                        {
                            if (ss.EQ_Active)
                            {
                                // The EQ stage also receives ss.WavSettings by ref, along with the
                                // user curves, the band values and the routing.
                                Equalizer.Process(ref bufferL, ref bufferR, ref ss.EQ_Values, sampleRate, ss.EQ_Routing, ref ss.WavSettings, ref ss.UserCurves);
                            }

                            break;
                        }
                }
            }

            // The larger of the two channel peaks becomes the single reference level. FixLevelsLR
            // then scales both channels against the same value, which keeps the stereo balance.
            if (xmaxR > xmaxL)
            {
                xmaxL = xmaxR;
            }

            SampleUtils.FixLevelsLR(ref bufferL, ref bufferR, xmaxL);
            // The processed channels are packed back into the byte buffer. Its length becomes the
            // data chunk size written below.
            SampleUtils.PackSample(ref buffer, ref bufferL, ref bufferR);
            // The file is written only when CheckDC.Check returns 0. Any other result returns
            // without creating a file and without a message here.
            if (CheckDC.Check(ref buffer, false, sampleRate) == 0)
            {
                var wav1 = new System.IO.BinaryWriter(new System.IO.FileStream(filename, System.IO.FileMode.Create));
                wav1.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size field is the file length minus the 8 bytes of "RIFF" and itself:
                // 36 header bytes plus the data length.
                wav1.Write(36 + buffer.Length);
                wav1.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                wav1.Write(fmtChunkSize);
                wav1.Write((short)formatTag);
                wav1.Write((short)channels);
                wav1.Write(sampleRate);
                // The byte rate is rate times bytes per sample times channels: 44100 × 2 × 2 =
                // 176400. Block align is 4 bytes and bits per sample is 16.
                wav1.Write(sampleRate * bytesPerSample * channels);
                wav1.Write((short)(bytesPerSample * channels));
                wav1.Write((short)(8 * bytesPerSample));
                wav1.Write(Encoding.ASCII.GetBytes("data"));
                wav1.Write(buffer.Length);
                // The header is expected to end at offset 44. Any other position is shown in a
                // message box, and the data is still written after it.
                if (wav1.BaseStream.Position != 44L)
                {
                    MessageBox.Show(wav1.BaseStream.Position.ToString());
                }

                wav1.Write(buffer);
                wav1.Close();
            }
        }

        /// <summary>
        /// Export only starts when CheckSettings passes and the chosen name passes Glob.CheckFile
        /// with the .wav extension. The dialog is disposed whether or not the user confirmed it.
        /// </summary>
        private void btExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1;
            string Name = "";
            if (CheckSettings())
            {
                SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.Filter = "WAV file (*.wav)|*.wav";
                SaveFileDialog1.FilterIndex = 1;
                SaveFileDialog1.RestoreDirectory = true;
                SaveFileDialog1.DefaultExt = ".wav";
                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Name = SaveFileDialog1.FileName;
                    if (Glob.CheckFile(true, Name, ".wav"))
                    {
                        ExportToWav(Name);
                    }
                }

                SaveFileDialog1.Dispose();
            }
        }

        /// <summary>
        /// Zoom In and Zoom Out double or halve WaveZoom with no limit. Zoom All puts the view back
        /// to factor 1 and pan 0. Each handler redraws the view at once.
        /// </summary>
        private void btZoomAll_Click(object sender, EventArgs e)
        {
            WavePan = 0;
            WaveZoom = 1.0d;
            UpdateWaveform();
        }

        private void btZoomIn_Click(object sender, EventArgs e)
        {
            WaveZoom *= 2.0d;
            UpdateWaveform();
        }

        private void btZoomOut_Click(object sender, EventArgs e)
        {
            WaveZoom /= 2.0d;
            UpdateWaveform();
        }

        private void btInitWaveform_Click(object sender, EventArgs e)
        {
            // IgnoreUpdateWaveform is set before the controls below are changed. Glob.EisName is
            // cleared, so the next load or save dialog opens on EisFolder or the program folder
            // instead of the previous file. WaveformPresetLoaded runs last, after the name, reverb
            // box and oscillator 1 waveform are reset.
            if (MessageBox.Show("Init instrument?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IgnoreUpdateWaveform = true;
                Glob.EisName = "";
                InitWaveformSettings(false);
                tbName.Text = "INIT";
                cbUseReverb.Checked = false;
                cbOsc1Waveform.SelectedIndex = 1;
                SkipPlay = true;
                WaveformPresetLoaded();
            }
        }

        /// <summary>
        /// These handlers all redraw the waveform when an oscillator, LFO or duration control
        /// changes. The text boxes redraw on every keystroke.
        /// </summary>
        private void cbOsc1Waveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbOsc1Frequency1_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbOsc1Frequency2_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbOsc1TimeFreq1toFreq2_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbOsc2Waveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbOsc2Frequency_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbLFO_Destination_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbLFO_Waveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbLFO_Frequency_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbLFO_Depth_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbLFO_Delay_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbWaveformDuration_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void btPanStart_Click(object sender, EventArgs e)
        {
            WavePan = 0;
            UpdateWaveform();
        }

        /// <summary>
        /// Panning moves the view by half the picture box width per click. Right lowers WavePan and
        /// Left raises it, and Start returns it to 0.
        /// </summary>
        private void btPanRight_Click(object sender, EventArgs e)
        {
            WavePan -= pbWaveform.Width / 2;
            UpdateWaveform();
        }

        private void btPanLeft_Click(object sender, EventArgs e)
        {
            WavePan += pbWaveform.Width / 2;
            UpdateWaveform();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_Tab(false);
        }

        private void btLoadWaveform_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1;
            string Name = "";
            OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "calleTo Instrument Settings (*.eis)|*.eis";
            OpenFileDialog1.FilterIndex = 1;
            OpenFileDialog1.DefaultExt = ".eis";
            // The dialog opens on the last instrument file when there is one. Otherwise it opens
            // on Glob.EisFolder, or on the executable's folder when that is also empty.
            if (Glob.EisName != "")
            {
                OpenFileDialog1.FileName = Glob.EisName;
                OpenFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Glob.EisName);
            }
            else if (Glob.EisFolder == "")
            {
                OpenFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            }
            else
            {
                OpenFileDialog1.InitialDirectory = Glob.EisFolder;
            }

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Name = OpenFileDialog1.FileName;
                // Glob.EisName is updated before LoadInstrument, so it already names the new file
                // if loading fails.
                if (Glob.CheckFile(false, Name, ".eis"))
                {
                    Glob.EisName = Name;
                    LoadInstrument(Name);
                }
            }

            OpenFileDialog1.Dispose();
        }

        private void btSaveWaveform_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1;
            string Backup = "";
            string Name = "";
            string ErrMsg = "";
            // CheckWaveform returns an empty string when the settings are valid. Otherwise its
            // text is shown, and no dialog opens.
            ErrMsg = CheckWaveform();
            if (ErrMsg == "")
            {
                SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.Filter = "calleTo Instrument Settings (*.eis)|*.eis";
                SaveFileDialog1.FilterIndex = 1;
                SaveFileDialog1.DefaultExt = ".eis";
                if (Glob.EisName != "")
                {
                    SaveFileDialog1.FileName = Glob.EisName;
                    SaveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Glob.EisName);
                }
                else if (Glob.EisFolder == "")
                {
                    SaveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                }
                else
                {
                    SaveFileDialog1.InitialDirectory = Glob.EisFolder;
                }

                if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Name = SaveFileDialog1.FileName;
                    if (Glob.CheckFile(true, Name, ".eis"))
                    {
                        // An existing file is kept as a backup first. The name drops its last four
                        // characters and adds "_eis.bak", so "bass.eis" becomes "bass_eis.bak".
                        // Any old backup is deleted before the move.
                        if (System.IO.File.Exists(Name))
                        {
                            try
                            {
                                Backup = Name.Substring(0, Name.Length - 4) + "_eis.bak";
                                FileUtils.DeleteFile(Backup);
                                FileUtils.MoveFile(Name, Backup);
                            }
                            catch (Exception)
                            {
                                // A failed backup only shows a message; the save below still goes
                                // ahead and overwrites the file.
                                MessageBox.Show("Error while making a backup of " + Name, "Error");
                            }
                        }

                        Glob.EisName = Name;
                        // The waveform is saved before SaveInstrument, as export does, so the
                        // instrument file is written after the current waveform.
                        SaveSampleWaveform();
                        SaveInstrument(Name);
                    }
                }

                SaveFileDialog1.Dispose();
            }
            else
            {
                MessageBox.Show(ErrMsg, "Error");
            }
        }

        private void tbAmplifierVolume_ValueChanged(object sender, EventArgs e)
        {
            lAmplifierVolume.Text = tbAmplifierVolume.Value.ToString();
        }

        private void tbChangeVolume_TextChanged(object sender, EventArgs e)
        {
            UpdateVolumeCurve(true);
        }

        private void btLearnNoteNumbers_Click(object sender, EventArgs e)
        {
            LearnNoteNumbers(false);
        }

        private void cbIgnoreSequence_CheckedChanged(object sender, EventArgs e)
        {
            // Only unchecking resets the pitch sequence counter to 0; checking the box changes
            // nothing here.
            if (!cbIgnoreSequence.Checked)
            {
                Glob.ResetPitchSequenceCounter(0);
            }
        }

        private void tbDistortionLevel_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionLevel();
        }

        /// <summary>
        /// The text box that opened the context menu receives the note's frequency as text. For
        /// example, choosing "C3" on an oscillator frequency box replaces its contents with the
        /// string from NoteToFrequencyStr. A sender that is not a menu item, or a menu that is not
        /// a context menu, is ignored.
        /// </summary>
        private void HandleMenuNoteClick(object sender, string note)
        {
            if (sender is ToolStripItem item)
            {
                if (item.Owner is ContextMenuStrip owner)
                {
                    ((TextBox)owner.SourceControl).Text = Frequencies.NoteToFrequencyStr(note);
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C0");
        }

        private void c1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C1");
        }

        private void c2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C2");
        }

        private void c3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C3");
        }

        private void c4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C4");
        }

        private void c5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C5");
        }

        private void cbOsc1DecayCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        /// <summary>
        /// Copies a frequency between the boxes: Frequency1 and Frequency2 of oscillator 1 take
        /// each other's value. The oscillator 2 box takes oscillator 1's Frequency2. Other boxes
        /// are left as they are.
        /// </summary>
        private void copyFromOtherFreqToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripItem item)
            {
                if (item.Owner is ContextMenuStrip owner)
                {
                    var tb = (TextBox)owner.SourceControl;
                    if (tb.Name == "tbOsc1Frequency1")
                    {
                        tb.Text = tbOsc1Frequency2.Text;
                    }

                    if (tb.Name == "tbOsc1Frequency2")
                    {
                        tb.Text = tbOsc1Frequency1.Text;
                    }

                    if (tb.Name == "tbOsc2Frequency")
                    {
                        tb.Text = tbOsc1Frequency2.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the clicked box to twice the frequency of its partner box, paired as in the copy
        /// handler above. Both the source and the result must lie between 10 and 20000. For
        /// example, 440 gives 880, but 15000 would give 30000 and leaves the box unchanged, as does
        /// text that does not parse.
        /// </summary>
        private void TwoTimesOtherFreqToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double newf = 0.0d;
            double f = 0.0d;
            string temp = "";
            if (sender is ToolStripItem item)
            {
                if (item.Owner is ContextMenuStrip owner)
                {
                    var tb = (TextBox)owner.SourceControl;
                    if (tb.Name == "tbOsc1Frequency1")
                    {
                        temp = tbOsc1Frequency2.Text;
                    }

                    if (tb.Name == "tbOsc1Frequency2")
                    {
                        temp = tbOsc1Frequency1.Text;
                    }

                    if (tb.Name == "tbOsc2Frequency")
                    {
                        temp = tbOsc1Frequency2.Text;
                    }

                    // The number is parsed with the invariant culture, so a decimal point is
                    // expected regardless of the system locale.
                    if (double.TryParse(temp, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out f) && f >= 10.0d && f <= 20000.0d)
                    {
                        newf = 2.0d * f;
                        if (newf >= 10.0d && newf <= 20000.0d)
                        {
                            tb.Text = newf.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }
                }
            }
        }

        private void tbGateHold_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbGateHold();
        }

        private void tbGateRelease_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbGateRelease();
        }

        private void btTest_Click(object sender, EventArgs e)
        {
        }

        private void btWC_Current_Click(object sender, EventArgs e)
        {
            bool Error = false;
            double m, v;
            string ErrMsg = "", temp;
            Error = false;
            // The master frequency may be typed as a number or as a note name. Either way it must
            // lie between 0.1 and 5000.1.
            if (double.TryParse(tbMasterFrequency.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out m))
            {
                if (m < 0.1d || m > 5000.1d)
                {
                    Error = true;
                }
            }
            else
            {
                m = Frequencies.NoteToFrequency(tbMasterFrequency.Text);
                if (m < 0.1d || m > 5000.1d)
                {
                    Error = true;
                }
            }

            if (Error)
            {
                ErrMsg = "Invalid value for Master Frequency";
            }

            if (ErrMsg == "")
            {
                Error = false;
                // Row 0 of the grid holds the 12 oscillator frequencies, and row 31 holds their
                // "Mute" markers. Once a column fails, the loop stops checking, so only the first
                // bad oscillator is reported. Only when every column passes are all the empty
                // cells replaced by "", which the loop below needs for its ToString calls.
                for (int i = 0; i <= 11; i++)
                {
                    if (!Error)
                    {
                        if (dgvWaveCombiner.Rows[0].Cells[i].Value == null)
                        {
                            dgvWaveCombiner.Rows[0].Cells[i].Value = "";
                        }

                        if (dgvWaveCombiner.Rows[31].Cells[i].Value == null)
                        {
                            dgvWaveCombiner.Rows[31].Cells[i].Value = "";
                        }

                        if (double.TryParse(dgvWaveCombiner.Rows[0].Cells[i].Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out v))
                        {
                            if (v < 0.1d || v > 5000.1d)
                            {
                                Error = true;
                            }
                        }
                        else
                        {
                            Error = true;
                        }

                        if (Error)
                        {
                            ErrMsg = "Invalid value for Oscillator " + (i + 1).ToString() + " Frequency";
                        }
                    }
                }
            }

            if (ErrMsg == "")
            {
                for (int i = 0; i <= 11; i++)
                {
                    if (dgvWaveCombiner.Rows[31].Cells[i].Value.ToString() == "Mute")
                    {
                        temp = "0";
                    }
                    else
                    {
                        // Each ratio is the oscillator frequency divided by the master frequency.
                        // A master of 220 and an oscillator at 660 gives "3", and a muted
                        // oscillator gets "0". Column i goes to box tbRatio(i+1).
                        v = Conversions.StringToDouble(dgvWaveCombiner.Rows[0].Cells[i].Value.ToString());
                        temp = (v / m).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }

                    switch (i)
                    {
                        case 0:
                            {
                                tbRatio1.Text = temp;
                                break;
                            }

                        case 1:
                            {
                                tbRatio2.Text = temp;
                                break;
                            }

                        case 2:
                            {
                                tbRatio3.Text = temp;
                                break;
                            }

                        case 3:
                            {
                                tbRatio4.Text = temp;
                                break;
                            }

                        case 4:
                            {
                                tbRatio5.Text = temp;
                                break;
                            }

                        case 5:
                            {
                                tbRatio6.Text = temp;
                                break;
                            }

                        case 6:
                            {
                                tbRatio7.Text = temp;
                                break;
                            }

                        case 7:
                            {
                                tbRatio8.Text = temp;
                                break;
                            }

                        case 8:
                            {
                                tbRatio9.Text = temp;
                                break;
                            }

                        case 9:
                            {
                                tbRatio10.Text = temp;
                                break;
                            }

                        case 10:
                            {
                                tbRatio11.Text = temp;
                                break;
                            }

                        case 11:
                            {
                                tbRatio12.Text = temp;
                                break;
                            }
                    }
                }
            }
            else
            {
                MessageBox.Show(ErrMsg, "Error");
            }
        }

        private void btWC_ScaleLevels_Click(object sender, EventArgs e)
        {
            bool Error = false;
            int row = 0, p = 100;
            float lvl, scale = 1f;
            string ErrMsg = "", temp;
            ErrMsg = "";
            Error = false;
            // The percentage must be a whole number from 1 to 200.
            if (int.TryParse(tbWC_ScaleByPercent.Text, out p))
            {
                if (p < 1 || p > 200)
                {
                    Error = true;
                }
            }
            else
            {
                Error = true;
            }

            if (Error)
            {
                ErrMsg = "Invalid value for Scale by %";
            }

            if (ErrMsg == "")
            {
                row = -1;
                // Exactly one selected row is required, and it must be one of the level rows 8,
                // 10, 12, 14, 16, 18 or 20. Anything else, including no selection, leaves row at
                // -1 and gives the "no volume row" error.
                if (dgvWaveCombiner.SelectedRows.Count == 1)
                {
                    row = dgvWaveCombiner.SelectedRows[0].Index;
                }

                switch (row)
                {
                    case 8:
                    case 10:
                    case 12:
                    case 14:
                    case 16:
                    case 18:
                    case 20:
                        {
                            break;
                        }

                    default:
                        {
                            ErrMsg = "There is no volume row selected";
                            break;
                        }
                }
            }

            if (ErrMsg == "")
            {
                Error = false;
                for (int i = 0; i <= 11; i++)
                {
                    // Cells holding "-" are skipped. Every other cell must parse as a level from 0
                    // to 100, and the first failing column sets the message and stops further
                    // checks.
                    if (!Error)
                    {
                        if (dgvWaveCombiner.Rows[row].Cells[i].Value == null)
                        {
                            dgvWaveCombiner.Rows[row].Cells[i].Value = "";
                        }

                        temp = dgvWaveCombiner.Rows[row].Cells[i].Value.ToString();
                        if (temp != "-" || row == 1)
                        {
                            if (float.TryParse(temp, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out lvl))
                            {
                                if (lvl < 0.0f || lvl > 100.0f)
                                {
                                    Error = true;
                                }
                            }
                            else
                            {
                                Error = true;
                            }
                        }

                        if (Error)
                        {
                            switch (row)
                            {
                                case 1:
                                    {
                                        ErrMsg = "Start";
                                        break;
                                    }

                                case 3:
                                    {
                                        ErrMsg = "Second";
                                        break;
                                    }

                                case 4:
                                    {
                                        ErrMsg = "End";
                                        break;
                                    }
                            }

                            ErrMsg = "Invalid value for Oscillator " + (i + 1).ToString() + " " + ErrMsg + " volume";
                        }
                    }
                }
            }

            if (ErrMsg == "")
            {
                // Every level is multiplied by p/100 and clamped to 0–100. For example, 150% turns
                // 40 into 60 and 80 into 100 rather than 120. The sliders are then refreshed from
                // the grid.
                scale = p / 100.0f;
                for (int i = 0; i <= 11; i++)
                {
                    temp = dgvWaveCombiner.Rows[row].Cells[i].Value.ToString();
                    if (temp != "-")
                    {
                        lvl = float.Parse(temp, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                        lvl = Glob.MinMax(lvl * scale, 0.0f, 100.0f);
                        dgvWaveCombiner.Rows[row].Cells[i].Value = lvl.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                UpdateWaveCombinerValuesSlider();
            }
            else
            {
                MessageBox.Show(ErrMsg, "Error");
            }
        }

        private void tbDelayTime_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelayTime();
        }

        private void tbDelayDecayFactor_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelayDecayFactor();
        }

        private void tbDelayDryWet_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelayDryWet();
        }

        private void btDelayDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Load default delay settings?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                cbDelayType.SelectedIndex = 0;
                tbDelayTime.Value = 5000;
                tbDelayDecayFactor.Value = 500;
                tbDelayDryWet.Value = 50;
                cbDelayFilter.SelectedIndex = 0;
                sliderDelayFilterFreq.Value = 1500;
                sliderDelayFilterRes.Value = 0;
                if (cbDelay1orDelay2.SelectedIndex == 0)
                {
                    Delay1Settings.DelayRepeats = 0;
                    Delay1Settings.DelayEffect = 0;
                    Delay1Settings.DelayDistortion = 0;
                    Delay1Settings.DelayDistortionDrive = 0;
                    Delay1Settings.DelayDistortionCurve = 1;
                    Delay1Settings.DelayDistortionParam = 50;
                    Delay1Settings.DelayAccentFactor = 4;
                    Delay1Settings.DelayRhythm = "";
                }
                else
                {
                    Delay2Settings.DelayRepeats = 0;
                    Delay2Settings.DelayEffect = 0;
                    Delay2Settings.DelayDistortion = 0;
                    Delay2Settings.DelayDistortionDrive = 0;
                    Delay2Settings.DelayDistortionCurve = 1;
                    Delay2Settings.DelayDistortionParam = 50;
                    Delay2Settings.DelayAccentFactor = 4;
                    Delay2Settings.DelayRhythm = "";
                }
            }
        }

        private void cbLFO_Oscillators_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbLFO_EnvelopeMode_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void btWC_ScaleTo_Click(object sender, EventArgs e)
        {
            bool Error = false;
            int row = 0;
            float scale = 100.0f, maxlvl = 0.0f, lvl = 1.0f;
            string ErrMsg = "", temp;
            ErrMsg = "";
            Error = false;
            // The target is a level from 0 to 100, and it may have decimals.
            if (float.TryParse(tbWC_ScaleTo.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out scale))
            {
                if (scale < 0.0f || scale > 100.0f)
                {
                    Error = true;
                }
            }
            else
            {
                Error = true;
            }

            if (Error)
            {
                ErrMsg = "Invalid value for Scale to";
            }

            if (ErrMsg == "")
            {
                row = -1;
                if (dgvWaveCombiner.SelectedRows.Count == 1)
                {
                    row = dgvWaveCombiner.SelectedRows[0].Index;
                }

                switch (row)
                {
                    case 8:
                    case 10:
                    case 12:
                    case 14:
                    case 16:
                    case 18:
                    case 20:
                        {
                            break;
                        }

                    default:
                        {
                            ErrMsg = "There is no volume row selected";
                            break;
                        }
                }
            }

            if (ErrMsg == "")
            {
                Error = false;
                for (int i = 0; i <= 11; i++)
                {
                    if (!Error)
                    {
                        if (dgvWaveCombiner.Rows[row].Cells[i].Value == null)
                        {
                            dgvWaveCombiner.Rows[row].Cells[i].Value = "";
                        }

                        temp = dgvWaveCombiner.Rows[row].Cells[i].Value.ToString();
                        if (temp != "-" || row == 1)
                        {
                            if (float.TryParse(temp, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out lvl))
                            {
                                if (lvl < 0.0f || lvl > 100.0f)
                                {
                                    Error = true;
                                }
                            }
                            else
                            {
                                Error = true;
                            }
                        }

                        if (Error)
                        {
                            switch (row)
                            {
                                case 8:
                                    {
                                        ErrMsg = "Level 1";
                                        break;
                                    }

                                case 10:
                                    {
                                        ErrMsg = "Level 2";
                                        break;
                                    }

                                case 12:
                                    {
                                        ErrMsg = "Level 3";
                                        break;
                                    }

                                case 14:
                                    {
                                        ErrMsg = "Level 4";
                                        break;
                                    }

                                case 16:
                                    {
                                        ErrMsg = "Level 5";
                                        break;
                                    }

                                case 18:
                                    {
                                        ErrMsg = "Level 6";
                                        break;
                                    }

                                case 20:
                                    {
                                        ErrMsg = "Level 7";
                                        break;
                                    }
                            }

                            ErrMsg = "Invalid value for Oscillator " + (i + 1).ToString() + " " + ErrMsg;
                        }
                    }
                }
            }

            if (ErrMsg == "")
            {
                // The loudest level in the row is found, ignoring "-" cells. A row whose levels
                // are all 0 is refused, because the scale factor below divides by this maximum.
                maxlvl = 0.0f;
                for (int i = 0; i <= 11; i++)
                {
                    temp = dgvWaveCombiner.Rows[row].Cells[i].Value.ToString();
                    if (temp != "-")
                    {
                        lvl = float.Parse(temp, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                        if (lvl > maxlvl)
                        {
                            maxlvl = lvl;
                        }
                    }
                }

                if (maxlvl == 0.0f)
                {
                    ErrMsg = "All levels are 0";
                }
            }

            if (ErrMsg == "")
            {
                // The factor makes the loudest oscillator equal the target, and the others keep
                // their proportions. For example, levels 40 and 20 with a target of 80 give a
                // factor of 2, so 80 and 40.
                scale = scale / maxlvl;
                for (int i = 0; i <= 11; i++)
                {
                    temp = dgvWaveCombiner.Rows[row].Cells[i].Value.ToString();
                    if (temp != "-")
                    {
                        lvl = float.Parse(temp, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                        lvl = Glob.MinMax(lvl * scale, 0.0f, 100.0f);
                        dgvWaveCombiner.Rows[row].Cells[i].Value = lvl.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                UpdateWaveCombinerValuesSlider();
            }
            else
            {
                MessageBox.Show(ErrMsg, "Error");
            }
        }

        /// <summary>
        /// Clicking a cell in row 23 or 31, in columns 0 to 12, toggles it between empty and
        /// "Ignore" (row 23) or "Mute" (row 31).
        /// </summary>
        private void dgvWaveCombiner_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rw = e.RowIndex, cl = e.ColumnIndex;
            if (rw == 23 || rw == 31)
            {
                if (cl >= 0 && cl <= 12)
                {
                    if (dgvWaveCombiner.Rows[rw].Cells[cl].Value.ToString() == "")
                    {
                        switch (rw)
                        {
                            case 23:
                                {
                                    dgvWaveCombiner.Rows[rw].Cells[cl].Value = "Ignore";
                                    break;
                                }

                            case 31:
                                {
                                    dgvWaveCombiner.Rows[rw].Cells[cl].Value = "Mute";
                                    break;
                                }
                        }
                    }
                    else
                    {
                        dgvWaveCombiner.Rows[rw].Cells[cl].Value = "";
                    }

                    // Column 12 acts as a master for the row: its new value is copied to each of
                    // the 12 oscillator columns whose Glob.ColumnLocked entry is false.
                    if (cl == 12)
                    {
                        for (int i = 0; i <= 11; i++)
                        {
                            if (!Glob.ColumnLocked[i])
                            {
                                dgvWaveCombiner.Rows[rw].Cells[i].Value = dgvWaveCombiner.Rows[rw].Cells[12].Value.ToString();
                            }
                        }
                    }
                }
            }

            // The sliders are refreshed after every click on the grid, including clicks outside
            // the two toggle rows.
            UpdateWaveCombinerValuesSlider();
        }
    }
}
