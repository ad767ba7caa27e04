/*
 * Moves an instrument between its stored form and the editor's controls. LoadData fills the
 * controls from InstrumentData.Data. EditorToInstrument copies them into a fresh Instrument, which
 * playback, save and backup then use. CheckSettings and CheckWaveform validate the texts first,
 * and SaveSampleWaveform must run before any copy out. The per-effect load/save pairs keep the
 * working copies (Chorus, MCF_settings, the delays) and their grids in step. The wave combiner
 * helpers convert grid cells to and from tenths. Shared flags such as IgnoreUpdateWaveform and
 * Delay1Loaded/Delay2Loaded decide which refreshes run and which delay the controls belong to.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace calleTo
{
    public partial class FormInstrument : Form
    {
        #region Form

        private void FormInstrument_Load(object sender, EventArgs e)
        {
            // Everything else is loaded in Shown. Until then no control change redraws the wave.
            FormLoading = true;
            IgnoreUpdateWaveform = true;
        }

        private void FormInstrument_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close skips the question. Cancel, Escape and the title bar close all come
            // here with another DialogResult.
            if (this.DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Exit? Unsaved changes will be lost.", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true; // continue editing
                }
            }

            // Timers and the test sound are released only when the close goes ahead; a close
            // refused with No leaves them running.
            if (!e.Cancel)
            {
                timerBackup.Stop();
                timerMouseNotMoved.Stop();
                timerHint.Stop();
                // The filter added in the constructor receives mouse messages from the whole
                // application and would keep calling gmh_TheMouseMoved after the form is gone.
                Application.RemoveMessageFilter(gmh);
                if (TestSound != null)
                {
                    TestSound.Dispose();
                    TestSound = null;
                }
            }
        }

        /// <summary>
        /// Return and Escape are tested first, so Ctrl+Shift+Return presses OK rather than Play.
        /// Any other key held with both Ctrl and Shift plays the sound.
        /// </summary>
        private void FormInstrument_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    btOK.PerformClick();
                    break;

                case Keys.Escape:
                    btCancel.PerformClick();
                    break;

                default:
                    if (e.Control && e.Shift) btPlay.PerformClick();
                    break;
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Glob.EisName = "";
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Renders the editor's current sound and plays it at the velocity typed in tbVelocity,
        /// with the velocity curve and pitch of the editor worked out as the play engine does for
        /// a hit. A pitch sequence advances after each play unless cbIgnoreSequence is ticked.
        /// </summary>
        private void btPlay_Click(object sender, EventArgs e)
        {
            int Velocity = 0;
            int PlayPitch = 0;
            float Volume = 0;
            Instrument Instr;
            SoundSettings ss;

            // The hint text goes through Glob.Reverse before it is shown.
            // IgnoreRegistrationMessage skips the hint for a single click, because it is cleared
            // right after.
            if (!(Glob.Registered || Glob.SuperUser) && !IgnoreRegistrationMessage)
            {
                ShowHint(Glob.Reverse(Glob.MsgRegisteredOption));
            }
            IgnoreRegistrationMessage = false;

            // The velocity is checked before CheckSettings, so "0", "128" or a non-number gives
            // only this message and the full check does not run.
            if (!int.TryParse(tbVelocity.Text, out Velocity) || Velocity < 1 || Velocity > 127)
            {
                MessageBox.Show("Invalid value for Velocity (1 to 127)", "Error");
            }
            else if (CheckSettings())
            {
                // EditorToInstrument copies WavSettings, which this call fills from the
                // synthesizer controls and grid.
                SaveSampleWaveform();

                // A new Instrument receives the editor state, so the instrument being edited stays
                // untouched until OK.
                Instr = new Instrument();
                EditorToInstrument(Instr);
                ss = new SoundSettings();
                Instrument.CopyToSoundSettings(Instr, ref ss);

                // The previous test sound is stopped and disposed first, so at most one test sound
                // plays at a time.
                if (TestSound != null)
                {
                    TestSound.Stop();
                    TestSound.Dispose();
                    TestSound = null;
                }
                TestSound = new Sound(ss);

                Volume = PlayEngine.VelocityToVolume(Instr, Velocity);
                PlayPitch = PlayEngine.PitchOf(Instr, Velocity);
                // 254 (hold) and 255 (silence) are pitch sequence steps that play nothing.
                if (PlayPitch <= 100)
                {
                    // The pitch is divided by 100 for the rate argument: 100 plays at 1.0, and 75
                    // plays at 0.75.
                    TestSound.Play(Volume, 0f, PlayPitch / 100f);
                }
                // A Pitch above 150 selects a pitch sequence, and Pitch - 150 is passed on; for
                // example, 152 passes 2. Ticking cbIgnoreSequence replays the same step.
                if (Instr.Pitch > 150 && !cbIgnoreSequence.Checked)
                {
                    Glob.IncreasePitchSequenceCounter(Instr.Pitch - 150);
                }
            }
        }

        /// <summary>
        /// The hint disappears after one tick or on a click. The timer is stopped in both cases, so
        /// it never clears a later hint early.
        /// </summary>
        private void timerHint_Tick(object sender, EventArgs e)
        {
            timerHint.Stop();
            lHint.Text = "";
        }

        private void lHint_Click(object sender, EventArgs e)
        {
            timerHint.Stop();
            lHint.Text = "";
        }

        #endregion


        #region Instrument in and out

        /// <summary>
        /// Loads the editor from InstrumentData.Data (a drum kit preset, the easy synthesizer or an
        /// .eis file): the sound of the instrument, i.e. everything but its name, mute flag and
        /// trigger conditions, which stay as they are. The same copies as the loading branch of
        /// Shown, followed by the refreshes Shown makes after it. The caller sets
        /// IgnoreUpdateWaveform before and redraws after.
        /// </summary>
        private void LoadData()
        {
            // D is the shared InstrumentData.Data object. Name, mute and trigger fields are not
            // read here.
            Instrument D = InstrumentData.Data;

            // The user curves are copied before anything else, so the curve refreshes at the end
            // of this method draw with the loaded curves.
            FormUserCurves.CopyCurves(D.UserCurves, userCurves);
            FormUserCurves.CopyValues(D.UserCurvesGrid, userCurvesGrid);
            FormUserCurves.CopyValues(D.UserCurvesGridMode, userCurvesGridMode);
            FormUserCurves.CopyValues(D.UserCurvesSnap, userCurvesSnap);
            FormUserCurves.CopyValues(D.UserCurvesSnapMode, userCurvesSnapMode);

            // Oscillators
            // Waveforms
            WaveformSettings.CopySettings(D.SampleWaveform, ref WavSettings);
            // This must follow the CopySettings line, because it shows whatever WavSettings holds.
            LoadSampleWaveform();

            // Volume
            tbChangeVolume.Text = Conversions.VolumeChangesToString(D.VolumeChanges);
            tbPan.Text = D.Pan.ToString();
            // Only the working copy changes here; UpdateEnvelopeSliders at the end shows it.
            Envelope.CopyEnvelope(D.Vol_EG, ref Vol_EG);

            // Pitch
            tbPitch.Text = Conversions.PitchToString(D.Pitch);

            // Filter 1
            cbFilter1.Checked = D.Filter1;
            cbFilter1Type.SelectedIndex = D.Filter1Type;
            tbFilter1Freq.Value = D.Filter1Freq;
            // The label shows the TrackBar's Value, the number the slider actually holds.
            lFilter1Freq3.Text = tbFilter1Freq.Value.ToString();
            tbFilter1Res.Value = D.Filter1Res;
            UpdateFilter1Res();
            Envelope.CopyEnvelope(D.Filter1Env, ref Filter1Env);

            // Filter 2
            cbFilter2.Checked = D.Filter2;
            cbFilter2Type.SelectedIndex = D.Filter2Type;
            tbFilter2Freq.Value = D.Filter2Freq;
            lFilter2Freq3.Text = tbFilter2Freq.Value.ToString();
            tbFilter2Res.Value = D.Filter2Res;
            UpdateFilter2Res();
            Envelope.CopyEnvelope(D.Filter2Env, ref Filter2Env);

            // The radio that should be off is unchecked before the other is checked, so exactly
            // one routing ends up selected.
            if (D.FilterRoutingParallel)
            {
                rbFilterRoutingSeries.Checked = false;
                rbFilterRoutingParallel.Checked = true;
            }
            else
            {
                rbFilterRoutingParallel.Checked = false;
                rbFilterRoutingSeries.Checked = true;
            }

            // Amplifier
            cbUseAmplifier.Checked = D.UseAmplifier;
            tbAmplifierVolume.Value = D.AmplifierVolume;
            lAmplifierVolume.Text = tbAmplifierVolume.Value.ToString();

            // Distortion
            cbUseDistortion.Checked = D.UseDistortion;
            cbDistortionSymmetrical.Checked = D.DistortionSymmetrical;
            // Each Update* call after a slider or box refreshes what that control shows, reading
            // the value just set.
            UpdateDistortionSymmetrical();
            cbDistortionDCfilter.Checked = D.DistortionDCfilter;
            tbDistortionDriveP.Value = D.DistortionDriveP;
            UpdateDistortionDriveP();
            tbDistortionDriveN.Value = D.DistortionDriveN;
            UpdateDistortionDriveN();
            tbDistortionDryWet.Value = D.DistortionDryWet;
            UpdateDistortionLevel();
            cbDistortionCurveP.SelectedIndex = D.DistortionCurveP;
            cbDistortionCurveN.SelectedIndex = D.DistortionCurveN;
            sliderDistortionParamP.Value = D.DistortionParamP;
            UpdateDistortionParamP();
            sliderDistortionParamN.Value = D.DistortionParamN;
            UpdateDistortionParamN();
            tbDistortionAttack.Value = D.DistortionAttack;
            UpdateDistortionAttack();
            tbDistortionHold.Value = D.DistortionHold;
            UpdateDistortionHold();
            tbDistortionDecay.Value = D.DistortionDecay;
            UpdateDistortionDecay();
            // This is the inverse of DistortionEnvDestToValue, which EditorToInstrument uses.
            ValueToDistortionEnvDest(D.DistortionEnvDest);
            cbDistortionEnvCurve.SelectedIndex = D.DistortionEnvCurve;
            tbDistortionWarpX.Value = D.DistortionWarpX;
            UpdateDistortionWarpX();
            tbDistortionWarpY.Value = D.DistortionWarpY;
            UpdateDistortionWarpY();
            cbDistortionBias.Checked = D.DistortionUseBias;
            sliderDistortionBias.Value = D.DistortionBias;
            UpdateDistortionBias();
            DistortionFilters.CopyFilters(D.DistFilters, ref DistFilters);
            // The bytes are copied into the 9-byte working array made in the constructor, not
            // shared with D.
            BitDistortion.Copy(D.DistortionBits, ref distortionBits);

            // Chorus
            ChorusSettings.CopySettings(D.Chorus, ref Chorus);

            // Delay
            DelaySettings.CopySettings(D.Delay1, ref Delay1Settings);
            // Both delays are copied, but only the one chosen in cbDelay1orDelay2 reaches the
            // controls, through LoadDelay below.
            DelaySettings.CopySettings(D.Delay2, ref Delay2Settings);

            // Reverb
            cbUseReverb.Checked = D.UseReverb;
            cbReverbConfig.SelectedIndex = D.ReverbConfig;
            tbReverbRoomSize.Value = D.ReverbRoomSize;
            UpdateReverbRoomSize();
            tbReverbDamping.Value = D.ReverbDamping;
            UpdateReverbDamping();
            tbReverbDryWet.Value = D.ReverbDryWet;
            UpdateReverbDryWet();
            // These two reverb options are stored as ints; ReverbToInstrument converts them back
            // with BoolToInt.
            cbReverbEarlyReflections.Checked = Conversions.IntToBool(D.ReverbEarlyReflections);
            cbReverbDiffusers.SelectedIndex = D.ReverbDiffusers;
            cbReverbFBF.Checked = Conversions.IntToBool(D.ReverbFBF);
            sliderReverbFBFfreq.Value = D.ReverbFBFfreq;
            UpdateReverbFBFfreq();
            cbReverbUseGate.Checked = D.ReverbUseGate;
            tbReverbGateHold.Value = D.ReverbGateHold;
            UpdateReverbGateHold();
            tbReverbGateRelease.Value = D.ReverbGateRelease;
            UpdateReverbGateRelease();
            cbReverbUseEQ.SelectedIndex = D.ReverbUseEQ;
            tbReverbHPF.Value = D.ReverbHPF;
            UpdateReverbHPF();
            tbReverbLPF.Value = D.ReverbLPF;
            UpdateReverbLPF();

            cbFormantFilter.SelectedIndex = D.SpecialFormant;
            cbReverse.Checked = D.SpecialReverse;

            MultiCombFilterSettings.CopySettings(D.MCF_settings, ref MCF_settings);

            // Equalizer
            cbEQ_Active.Checked = D.EQ_Active;
            cbEQrouting.SelectedIndex = D.EQ_Routing;
            // LoadEQ reads 60 values by fixed offsets, so D.EQ_Values must have the
            // Equalizer.SetDefault layout.
            LoadEQ(ref D.EQ_Values);

            ProcessOrder.ProcessesToListBox(ref D.ProcessOrderList, lbProcessOrder);

            cbDCfilter.Checked = D.UseDCfilter;

            EasySynthSettings.CopySettings(D.EasySynth, ref EasyDrumSynth);

            // The refreshes that Shown makes after loading.
            UpdateWaveformValues();
            UpdateVolumeCurve(true);
            UpdatePitchCurve(true);
            UpdateEnvelopeSliders();
            UpdateVolCurveParam();
            UpdateFilterCurveParam();
            // The chorus, delay and comb filter controls are filled only here, after their working
            // copies were replaced above.
            LoadChorus();
            // This also sets Delay1Loaded/Delay2Loaded for the delay now shown.
            LoadDelay(Delay1Settings, Delay2Settings);
            UpdateDelayTime();
            UpdateDelayDecayFactor();
            UpdateDelayDryWet();
            UpdateDelayFilterFreq();
            UpdateDelayFilterRes();
            UpdateReverbEarlyReflections();
            UpdateReverbDiffusers();
            UpdateReverbFeedbackFilter();
            LoadMCF();
            UpdateEQ_Sliders();
        }

        /// <summary>
        /// Writes the editor state into Instr, field by field as btOK does, so that an .eis file,
        /// a backup and the sound played or exported hold what the editor shows. The caller runs
        /// SaveSampleWaveform first. A text box that does not parse (possible for the automatic
        /// backup, which runs without CheckSettings) leaves that field of Instr as it was.
        /// </summary>
        private void EditorToInstrument(Instrument Instr)
        {
            // n is reused for every parse below. A failed parse leaves the Instr field it was
            // meant for unchanged.
            int n = 0;
            List<int> list;

            Instr.Name = tbName.Text;
            // Options is rebuilt from the mute box alone: 1 when ticked, 0 otherwise.
            Instr.Options = cbMute.Checked ? (1 << 0) : 0;

            FormUserCurves.CopyCurves(userCurves, Instr.UserCurves);
            FormUserCurves.CopyValues(userCurvesGrid, Instr.UserCurvesGrid);
            FormUserCurves.CopyValues(userCurvesGridMode, Instr.UserCurvesGridMode);
            FormUserCurves.CopyValues(userCurvesSnap, Instr.UserCurvesSnap);
            FormUserCurves.CopyValues(userCurvesSnapMode, Instr.UserCurvesSnapMode);

            // Choke and trigger notes
            Instr.ChokeEvent = cbChokeEvent.SelectedIndex;
            Instr.ChokeNoteNumbers.Clear();
            // Unlike the fields below, these two lists are replaced even when the text does not
            // parse. CheckSettings rejects a non-empty text that yields no numbers.
            Instr.ChokeNoteNumbers.AddRange(Conversions.StringToNoteNumbers(tbChokeNoteNumbers.Text));
            Instr.NoteNumbers.Clear();
            Instr.NoteNumbers.AddRange(Conversions.StringToNoteNumbers(tbNoteNumbers.Text));
            Instr.MIDIchannel = cbMIDIchannel.SelectedIndex;
            n = Conversions.StringToVelocityTrigger(tbVelocityTriggerMin.Text);
            // 255 is the failure result of StringToVelocityTrigger, the same value CheckSettings
            // tests.
            if (n != 255) Instr.VelocityTriggerMin = n;
            n = Conversions.StringToVelocityTrigger(tbVelocityTriggerMax.Text);
            if (n != 255) Instr.VelocityTriggerMax = n;
            // No range checks are made here; CheckSettings applies them before OK, play and save.
            if (int.TryParse(tbMaskTime.Text, out n)) Instr.MaskTime = n;
            if (int.TryParse(tbSwitch.Text, out n)) Instr.Switch = n;
            if (int.TryParse(tbFootControllerMin.Text, out n)) Instr.FootControllerMin = n;
            if (int.TryParse(tbFootControllerMax.Text, out n)) Instr.FootControllerMax = n;

            // Waveforms
            WaveformSettings.CopySettings(WavSettings, ref Instr.SampleWaveform);

            // Volume
            list = Conversions.StringToVolumeChanges(tbChangeVolume.Text);
            // The single-element list 3840 is what CheckSettings treats as an invalid text. In
            // that case the old volume changes stay.
            if (!(list.Count == 1 && list[0] == 3840))
            {
                Instr.VolumeChanges.Clear();
                Instr.VolumeChanges.AddRange(list);
            }
            if (int.TryParse(tbPan.Text, out n)) Instr.Pan = n;
            Envelope.CopyEnvelope(Vol_EG, ref Instr.Vol_EG);

            // Pitch
            n = Conversions.StringToPitch(tbPitch.Text);
            // 255 is the failure result of StringToPitch.
            if (n != 255) Instr.Pitch = n;

            // Filters
            Instr.Filter1 = cbFilter1.Checked;
            Instr.Filter1Type = cbFilter1Type.SelectedIndex;
            Instr.Filter1Freq = tbFilter1Freq.Value;
            Instr.Filter1Res = tbFilter1Res.Value;
            Envelope.CopyEnvelope(Filter1Env, ref Instr.Filter1Env);
            Instr.Filter2 = cbFilter2.Checked;
            Instr.Filter2Type = cbFilter2Type.SelectedIndex;
            Instr.Filter2Freq = tbFilter2Freq.Value;
            Instr.Filter2Res = tbFilter2Res.Value;
            Envelope.CopyEnvelope(Filter2Env, ref Instr.Filter2Env);
            Instr.FilterRoutingParallel = rbFilterRoutingParallel.Checked;

            // Amplifier
            Instr.UseAmplifier = cbUseAmplifier.Checked;
            Instr.AmplifierVolume = tbAmplifierVolume.Value;

            // Distortion
            Instr.UseDistortion = cbUseDistortion.Checked;
            Instr.DistortionSymmetrical = cbDistortionSymmetrical.Checked;
            Instr.DistortionDCfilter = cbDistortionDCfilter.Checked;
            Instr.DistortionDriveP = tbDistortionDriveP.Value;
            Instr.DistortionDriveN = tbDistortionDriveN.Value;
            Instr.DistortionDryWet = tbDistortionDryWet.Value;
            Instr.DistortionCurveP = cbDistortionCurveP.SelectedIndex;
            Instr.DistortionCurveN = cbDistortionCurveN.SelectedIndex;
            Instr.DistortionParamP = sliderDistortionParamP.Value;
            Instr.DistortionParamN = sliderDistortionParamN.Value;
            Instr.DistortionAttack = tbDistortionAttack.Value;
            Instr.DistortionHold = tbDistortionHold.Value;
            Instr.DistortionDecay = tbDistortionDecay.Value;
            Instr.DistortionEnvDest = DistortionEnvDestToValue();
            Instr.DistortionEnvCurve = cbDistortionEnvCurve.SelectedIndex;
            Instr.DistortionWarpX = tbDistortionWarpX.Value;
            Instr.DistortionWarpY = tbDistortionWarpY.Value;
            Instr.DistortionUseBias = cbDistortionBias.Checked;
            Instr.DistortionBias = sliderDistortionBias.Value;
            DistortionFilters.CopyFilters(DistFilters, ref Instr.DistFilters);
            BitDistortion.Copy(distortionBits, ref Instr.DistortionBits);

            // Chorus
            SaveChorus();
            ChorusSettings.CopySettings(Chorus, ref Instr.Chorus);

            // Delay
            SaveDelay(ref Delay1Settings, ref Delay2Settings, cbDelay1orDelay2.SelectedIndex);
            DelaySettings.CopySettings(Delay1Settings, ref Instr.Delay1);
            DelaySettings.CopySettings(Delay2Settings, ref Instr.Delay2);

            // Reverb
            ReverbToInstrument(Instr);

            Instr.SpecialFormant = cbFormantFilter.SelectedIndex;
            Instr.SpecialReverse = cbReverse.Checked;

            // This reads the comb filter grid into MCF_settings before it is copied.
            SaveMCF();
            MultiCombFilterSettings.CopySettings(MCF_settings, ref Instr.MCF_settings);

            // Equalizer
            Instr.EQ_Active = cbEQ_Active.Checked;
            Instr.EQ_Routing = cbEQrouting.SelectedIndex;
            // SaveEQ first resets Instr.EQ_Values to the defaults, then fills in every band.
            SaveEQ(ref Instr.EQ_Values);

            ProcessOrder.ListBoxToProcesses(lbProcessOrder, ref Instr.ProcessOrderList);

            Instr.UseDCfilter = cbDCfilter.Checked;

            EasySynthSettings.CopySettings(EasyDrumSynth, ref Instr.EasySynth);
        }

        /// <summary>
        /// The reverb controls into Instr; also used by "Apply reverb to all instruments".
        /// </summary>
        private void ReverbToInstrument(Instrument Instr)
        {
            // Only the reverb fields of Instr are written; everything else keeps its value.
            Instr.UseReverb = cbUseReverb.Checked;
            Instr.ReverbConfig = cbReverbConfig.SelectedIndex;
            Instr.ReverbRoomSize = tbReverbRoomSize.Value;
            Instr.ReverbDamping = tbReverbDamping.Value;
            Instr.ReverbDryWet = tbReverbDryWet.Value;
            Instr.ReverbEarlyReflections = Conversions.BoolToInt(cbReverbEarlyReflections.Checked);
            Instr.ReverbDiffusers = cbReverbDiffusers.SelectedIndex;
            Instr.ReverbFBF = Conversions.BoolToInt(cbReverbFBF.Checked);
            Instr.ReverbFBFfreq = sliderReverbFBFfreq.Value;
            Instr.ReverbUseGate = cbReverbUseGate.Checked;
            Instr.ReverbGateHold = tbReverbGateHold.Value;
            Instr.ReverbGateRelease = tbReverbGateRelease.Value;
            Instr.ReverbUseEQ = cbReverbUseEQ.SelectedIndex;
            Instr.ReverbHPF = tbReverbHPF.Value;
            Instr.ReverbLPF = tbReverbLPF.Value;
        }

        /// <summary>
        /// The playback snapshot of the editor, as Instrument.CopyToSoundSettings makes it from a
        /// stored instrument. The caller runs SaveSampleWaveform first.
        /// </summary>
        private void CurrentSettingsToSoundSettings(SoundSettings ss)
        {
            // A throwaway Instrument carries the editor state; it is never stored.
            Instrument Instr = new Instrument();

            EditorToInstrument(Instr);
            Instrument.CopyToSoundSettings(Instr, ref ss);
        }

        /// <summary>
        /// Loads an .eis file into the editor through InstrumentData, the serializer that the
        /// kit files share.
        /// </summary>
        private void LoadInstrument(string FileName)
        {
            // When loading fails, the editor keeps its current state.
            if (InstrumentData.LoadInstrument(FileName))
            {
                // This is set before LoadData, so the many control changes do not each render the
                // waveform.
                IgnoreUpdateWaveform = true;
                LoadData();
                // This runs once every control holds the loaded sound.
                WaveformPresetLoaded();
            }
        }

        /// <summary>
        /// Writes the editor state to an .eis file. The callers keep the backups (_eis.bak, the
        /// automatic backup rotation) and run SaveSampleWaveform first.
        /// </summary>
        private void SaveInstrument(string FileName)
        {
            // Like btPlay, this writes a fresh Instrument, not the one being edited.
            Instrument Instr = new Instrument();

            EditorToInstrument(Instr);
            InstrumentData.SaveInstrument(FileName, Instr);
        }

        #endregion


        #region Checks

        /// <summary>
        /// Checks every text the editor parses on OK, play, export and save. The first fault is
        /// shown in a message box and false is returned.
        /// </summary>
        private bool CheckSettings()
        {
            // Checks run in the order of the chain, and the first one that fails is the only one
            // reported.
            int n = 0;
            List<int> list;
            string ErrMsg = "";

            // An empty note list is allowed; a non-empty text that yields no numbers is not.
            if (tbNoteNumbers.Text.Trim() != "" && Conversions.StringToNoteNumbers(tbNoteNumbers.Text).Count == 0)
            {
                ErrMsg = "Invalid value for Note numbers (max " + Constants.MaxNoteNumbers.ToString() + " numbers from 0 to 128 separated by a comma)";
            }
            else if (tbChokeNoteNumbers.Text.Trim() != "" && Conversions.StringToNoteNumbers(tbChokeNoteNumbers.Text).Count == 0)
            {
                ErrMsg = "Invalid value for Choke note numbers (max " + Constants.MaxNoteNumbers.ToString() + " numbers from 0 to 128 separated by a comma)";
            }
            else if (Conversions.StringToVelocityTrigger(tbVelocityTriggerMin.Text) == 255 || Conversions.StringToVelocityTrigger(tbVelocityTriggerMax.Text) == 255)
            {
                ErrMsg = "Invalid value for Velocity trigger (0 to 127)";
            }
            else if (!int.TryParse(tbMaskTime.Text, out n) || n < 0)
            {
                ErrMsg = "Invalid value for Mask time";
            }
            else if (!int.TryParse(tbSwitch.Text, out n) || n < 0 || n > 127)
            {
                ErrMsg = "Invalid value for Switch (0 to 127)";
            }
            else if (!int.TryParse(tbFootControllerMin.Text, out n) || n < 0 || n > 127 ||
                     !int.TryParse(tbFootControllerMax.Text, out n) || n < 0 || n > 127)
            {
                ErrMsg = "Invalid value for Foot controller (0 to 127)";
            }
            else if (!int.TryParse(tbPan.Text, out n) || n < -100 || n > 100)
            {
                ErrMsg = "Invalid value for Pan (-100 to 100)";
            }
            else if (Conversions.StringToPitch(tbPitch.Text) == 255)
            {
                ErrMsg = "Invalid value for Pitch";
            }
            else
            {
                // StringToVolumeChanges signals a bad text with the single value 3840.
                list = Conversions.StringToVolumeChanges(tbChangeVolume.Text);
                if (list.Count == 1 && list[0] == 3840)
                {
                    ErrMsg = "Invalid value for VolumeChanges";
                }
                else
                {
                    // The waveform check runs only when every field above has passed.
                    ErrMsg = CheckWaveform();
                }
            }

            if (ErrMsg != "")
            {
                MessageBox.Show(ErrMsg, "Error");
            }

            // True exactly when no message was shown.
            return ErrMsg == "";
        }

        /// <summary>
        /// "" if SaveSampleWaveform can read every synthesizer control and grid cell, otherwise the
        /// first fault as text (UpdateWaveform draws it on the preview).
        /// </summary>
        private string CheckWaveform()
        {
            int n = 0;
            double d = 0;
            string s = "";

            // The frequencies must parse with the invariant culture and lie from 10 to
            // MaxFrequency, so "9.5" is rejected.
            if (!TryDouble(tbOsc1Frequency1.Text, out d) || d < 10 || d > MaxFrequency)
            {
                return "Invalid value for Oscillator 1 Frequency 1 (10 to " + MaxFrequency.ToString() + ")";
            }
            if (!TryDouble(tbOsc1Frequency2.Text, out d) || d < 10 || d > MaxFrequency)
            {
                return "Invalid value for Oscillator 1 Frequency 2 (10 to " + MaxFrequency.ToString() + ")";
            }
            // Integer fields use int.TryParse with the current culture; the frequencies use
            // TryDouble.
            if (!int.TryParse(tbOsc1TimeFreq1toFreq2.Text, out n) || n < 0)
            {
                return "Invalid value for Oscillator 1 Time";
            }
            if (!TryDouble(tbOsc2Frequency.Text, out d) || d < 10 || d > MaxFrequency)
            {
                return "Invalid value for Oscillator 2 Frequency (10 to " + MaxFrequency.ToString() + ")";
            }
            if (!TryDouble(tbLFO_Frequency.Text, out d) || d < 0)
            {
                return "Invalid value for LFO Frequency";
            }
            if (!TryDouble(tbLFO_Depth.Text, out d) || d < 0)
            {
                return "Invalid value for LFO Depth";
            }
            if (!int.TryParse(tbLFO_Delay.Text, out n) || n < 0)
            {
                return "Invalid value for LFO Delay";
            }
            // The LFO phase and the random seed may be any integer, including negative ones.
            if (!int.TryParse(tbLFO_Phase.Text, out n))
            {
                return "Invalid value for LFO Phase";
            }
            // The duration must be at least 1.
            if (!int.TryParse(tbWaveformDuration.Text, out n) || n < 1)
            {
                return "Invalid value for Duration";
            }
            if (!int.TryParse(tbRandomSeed.Text, out n))
            {
                return "Invalid value for Random seed";
            }

            // The wave combiner cells, read as SaveSampleWaveform reads them. Rows 1, 5, 21, 23,
            // 28 and 31 hold names and toggles.
            for (int c = 0; c < 12; c++)
            {
                // All 12 operators times 32 rows are checked, except the text rows listed above.
                for (int r = 0; r < 32; r++)
                {
                    if (r == 1 || r == 5 || r == 21 || r == 23 || r == 28 || r == 31)
                    {
                        continue;
                    }
                    if (dgvWaveCombiner.Rows[r].Cells[c].Value == null)
                    {
                        return "Invalid value in the wave combiner, operator " + (c + 1).ToString() + ", row " + (r + 1).ToString();
                    }
                    s = dgvWaveCombiner.Rows[r].Cells[c].Value.ToString();
                    // Rows 7, 24 and 26 (FB from, Cmd 1, Cmd 2) must hold integers; "1.5" fails
                    // there.
                    if (r == 7 || r == 24 || r == 26)
                    {
                        if (!int.TryParse(s, out n))
                        {
                            return "Invalid value in the wave combiner, operator " + (c + 1).ToString() + ", row " + (r + 1).ToString();
                        }
                    }
                    else if (!(s == "-" && r >= 10 && r <= 20 && r % 2 == 0) && !TryDouble(s, out d))
                    {
                        return "Invalid value in the wave combiner, operator " + (c + 1).ToString() + ", row " + (r + 1).ToString();
                    }
                    else if (r == 0 && (d < Constants.WC_MinFrequency || d > Constants.WC_MaxFrequency))
                    {
                        return "Invalid value for Oscillator " + (c + 1).ToString() + " Frequency";
                    }
                }
            }

            return "";
        }

        private static bool TryDouble(string s, out double d)
        {
            // NumberStyles.Number also accepts thousands separators, so "1,000" reads as 1000, and
            // "." is always the decimal point.
            return double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        #endregion


        #region Waveform

        /// <summary>
        /// The inverse of SaveSampleWaveform: WavSettings into the sample/synthesizer controls and
        /// the wave combiner grid.
        /// </summary>
        private void LoadSampleWaveform()
        {
            // UseWaveform true selects index 1, the synthesized sound; false selects index 0, the
            // sample.
            cbSampleSynth.SelectedIndex = WavSettings.UseWaveform ? 1 : 0;
            tbSampleFilename.Text = WavSettings.Filename;

            cbWaveMode.SelectedIndex = WavSettings.WaveMode;

            // The overtone fields are set before UpdateWaveCombiner, which runs last.
            OvertonesSaw = WavSettings.OvertonesSaw;
            OvertonesSquare = WavSettings.OvertonesSquare;
            OvertonesTriangle = WavSettings.OvertonesTriangle;

            tbRandomSeed.Text = WavSettings.RandomSeed.ToString();

            cbOsc1Waveform.SelectedIndex = WavSettings.Osc1Waveform;
            sliderOsc1DutyCycle.Value = WavSettings.Osc1DutyCycle;
            tbOsc1Frequency1.Text = Conversions.DoubleToString(WavSettings.Osc1Frequency1);
            tbOsc1Frequency2.Text = Conversions.DoubleToString(WavSettings.Osc1Frequency2);
            tbOsc1TimeFreq1toFreq2.Text = WavSettings.Osc1TimeFreq1toFreq2.ToString();
            cbOsc1DecayCurve.SelectedIndex = WavSettings.Osc1DecayCurve;
            sliderOsc1Phase.Value = WavSettings.Osc1Phase;

            cbOsc2Waveform.SelectedIndex = WavSettings.Osc2Waveform;
            sliderOsc2DutyCycle.Value = WavSettings.Osc2DutyCycle;
            tbOsc2Frequency.Text = Conversions.DoubleToString(WavSettings.Osc2Frequency);

            cbLFO_Destination.SelectedIndex = WavSettings.LFO_Destination;
            cbLFO_Waveform.SelectedIndex = WavSettings.LFO_Waveform;
            tbLFO_Frequency.Text = Conversions.DoubleToString(WavSettings.LFO_Frequency);
            // Depth is stored in tenths, so 25 is shown as "2.5".
            tbLFO_Depth.Text = Conversions.DoubleToString(WavSettings.LFO_Depth / 10.0);
            tbLFO_Delay.Text = WavSettings.LFO_Delay.ToString();
            cbLFO_Oscillators.SelectedIndex = WavSettings.LFO_Oscillators;
            tbLFO_Phase.Text = WavSettings.LFO_Phase.ToString();
            cbLFO_EnvelopeMode.Checked = WavSettings.LFO_EnvelopeMode;

            sliderWaveformMaxLevel.Value = WavSettings.MaxLevel;
            sliderMixOsc1Osc2.Value = WavSettings.Osc1Osc2Perc;

            tbWaveformDuration.Text = WavSettings.Duration.ToString();
            // SampleRate is stored as the list index, not in Hz.
            cbSampleRate.SelectedIndex = WavSettings.SampleRate;

            // The grid and the wave combiner combos and filter.
            UpdateWaveCombiner();
        }

        /// <summary>
        /// Resets the waveform settings to their defaults and shows them. NewSound is true for a
        /// new instrument, which starts as a sample instrument like WaveformSettings.Init leaves
        /// it; false is the "Init instrument" button, which makes a synthesized sound.
        /// </summary>
        private void InitWaveformSettings(bool NewSound)
        {
            // Init resets WavSettings in place, which keeps the same object that the rest of the
            // editor holds.
            WaveformSettings.Init(WavSettings);
            if (!NewSound)
            {
                WavSettings.UseWaveform = true;
            }
            // This shows the reset values in every waveform control.
            LoadSampleWaveform();
        }

        /// <summary>
        /// Refreshes the percent labels of the five waveform sliders.
        /// </summary>
        private void UpdateWaveformValues()
        {
            lWaveformMixOsc1Osc2Perc.Text = sliderMixOsc1Osc2.Value.ToString() + "%";
            lWaveformMaxLevelPerc.Text = sliderWaveformMaxLevel.Value.ToString() + "%";
            lOsc1DutyCyclePercent.Text = sliderOsc1DutyCycle.Value.ToString() + "%";
            lOsc2DutyCyclePercent.Text = sliderOsc2DutyCycle.Value.ToString() + "%";
            lOsc1PhasePerc.Text = sliderOsc1Phase.Value.ToString() + "%";
        }

        /// <summary>
        /// Fills the curve combo boxes, which the designer leaves empty, with every envelope curve;
        /// the item index is the curve number.
        /// </summary>
        private void InitComboBoxes()
        {
            ComboBox[] Combos = { cbVol_EG_Curve, cbFilter_EG_Curve, cbWC_EGs_Curve, cbOsc1DecayCurve, cbDistortionEnvCurve };

            for (int i = 0; i < Combos.Length; i++)
            {
                // Only empty combos are filled, so repeated calls add no duplicate curves.
                if (Combos[i].Items.Count == 0)
                {
                    Envelope.CreateComboBoxCurveList(ref Combos[i], true);
                }
            }
        }

        /// <summary>
        /// Refreshes what the selected tab shows. Force also redraws the views that depend on the
        /// user curves (after they were edited), whatever the tab.
        /// </summary>
        private void Update_Tab(bool force)
        {
            // With force, pitch, wave combiner and the easy pages still refresh only while their
            // own tab is shown.
            TabPage Tab = tcInstrument.SelectedTab;

            if (force || Tab == tpWaveform)
            {
                UpdateWaveform();
            }
            if (force || Tab == tpVolume)
            {
                UpdateVolumeCurve(true);
                Update_Envelope(false);
            }
            if (force || Tab == tpFilters)
            {
                Update_Envelope(true);
            }
            // The pitch curve is not included in force.
            if (Tab == tpPitch)
            {
                UpdatePitchCurve(true);
            }
            if (force || Tab == tpEffects)
            {
                UpdateDistortionCurve();
            }
            // The wave combiner value slider follows the selected cell only on its own tab.
            if (Tab == tpWaveCombiner)
            {
                UpdateWaveCombinerValuesSlider();
            }
            if (Tab == tpWaveCombinerEGs)
            {
                // Reloads the shown operator's envelope from the grid.
                cbWC_EGs_Oscillator_SelectedIndexChanged(cbWC_EGs_Oscillator, EventArgs.Empty);
            }
            // The easy envelope page redraws its operator envelopes from the grid.
            if (Tab == tpWaveCombinerEasyEGs)
            {
                Update_WC_Envelopes();
            }
            if (Tab == tpWaveCombinerEasyLevels)
            {
                // The snapshot that btWC_EasyVolRestore goes back to.
                SaveWaveCombinerEnvelopes();
                UpdateWaveCombinerEasyVolSliders();
            }
        }

        #endregion


        #region Wave combiner grid

        /// <summary>
        /// Reads a numeric cell of operator op (1..12): the shown value times 10, -1 for "-" and
        /// -2 if the cell does not parse.
        /// </summary>
        private int GetWaveCombinerDataInt(int row, int op)
        {
            // Examples: "2.5" gives 25, "-" gives -1, and an empty, null or non-numeric cell gives
            // -2. Math.Round rounds halves to even, so "0.25" becomes 2.5 and then 2.
            double d = 0;
            object Value = dgvWaveCombiner.Rows[row].Cells[op - 1].Value;
            string s = Value == null ? "" : Value.ToString();

            if (s == "-")
            {
                return -1;
            }
            if (!TryDouble(s, out d))
            {
                return -2;
            }
            return (int)Math.Round(d * 10);
        }

        /// <summary>
        /// Writes value (tenths; -1 = "-") into the cell of operator op (1..12), in the format
        /// UpdateWaveCombiner uses.
        /// </summary>
        private void SetWaveCombinerData(int row, int op, int value)
        {
            if (value == -1)
            {
                dgvWaveCombiner.Rows[row].Cells[op - 1].Value = "-";
            }
            else
            {
                // 25 becomes "2.5" and 30 becomes "3", always with "." as the decimal point.
                dgvWaveCombiner.Rows[row].Cells[op - 1].Value = (value / 10f).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The short row header of the wave combiner grid; the long names are in the last column.
        /// </summary>
        private string ParamToStr(int row)
        {
            // Rows 8 to 20 are the envelope levels and times of each operator; any row outside 0
            // to 31 gets an empty header.
            switch (row)
            {
                case 0: return "Freq";
                case 1: return "Wave";
                case 2: return "Duty";
                case 3: return "Phase";
                case 4: return "Fold";
                case 5: return "Mod";
                case 6: return "FB lvl";
                case 7: return "FB from";
                case 8: return "L1";
                case 9: return "T2";
                case 10: return "L2";
                case 11: return "T3";
                case 12: return "L3";
                case 13: return "T4";
                case 14: return "L4";
                case 15: return "T5";
                case 16: return "L5";
                case 17: return "T6";
                case 18: return "L6";
                case 19: return "T7";
                case 20: return "L7";
                case 21: return "Curve";
                case 22: return "Param";
                case 23: return "LFO";
                case 24: return "Cmd 1";
                case 25: return "Par 1";
                case 26: return "Cmd 2";
                case 27: return "Par 2";
                case 28: return "Cmd 3";
                case 29: return "Par 3a";
                case 30: return "Par 3b";
                case 31: return "Mute";
                default: return "";
            }
        }

        /// <summary>
        /// Operator number, with " L" for a column locked against the "All" column.
        /// </summary>
        private void Update_ColumnHeader(int col)
        {
            // For example, col 0 reads "1", and a locked col 3 reads "4 L".
            dgvWaveCombiner.Columns[col].HeaderText = (col + 1).ToString() + (Glob.ColumnLocked[col] ? " L" : "");
        }

        /// <summary>
        /// Double-click on a numeric cell opens FormEditCell for it (the rows FormEditCell.Edit
        /// has an edit mode for); the preview is then redrawn.
        /// </summary>
        private void dgvWaveCombiner_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click (row -1) and rows 5, 7, 21, 23, 24, 26, 28 and 31 match no
            // case and do nothing.
            switch (e.RowIndex)
            {
                case 0:
                case 2:
                case 3:
                case 4:
                case 6:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 22:
                case 25:
                case 27:
                case 29:
                case 30:
                    FormEditCell.Edit(sender, e);
                    // The value slider is refreshed before the preview so both show the edited
                    // cell.
                    UpdateWaveCombinerValuesSlider();
                    UpdateWaveform();
                    break;
                case 1:
                    // Row 1 opens the waveform choice for the clicked operator instead of a value
                    // editor.
                    SelectWaveCombinerWaveform(e.ColumnIndex);
                    break;
            }
        }

        #endregion


        #region Delay, chorus, multi comb filter, equalizer

        /// <summary>
        /// Shows the delay chosen by cbDelay1orDelay2 in the delay controls. Only the shown delay
        /// counts as loaded, so SaveDelay never writes the controls into the other one.
        /// </summary>
        private void LoadDelay(DelaySettings d1, DelaySettings d2)
        {
            // Index 1 shows delay 2; any other index, including -1, shows delay 1.
            DelaySettings d = cbDelay1orDelay2.SelectedIndex == 1 ? d2 : d1;

            cbUseDelay.Checked = d.UseDelay;
            tbDelayTime.Value = d.DelayTime;
            tbDelayDecayFactor.Value = d.DelayDecayFactor;
            tbDelayDryWet.Value = d.DelayDryWet;
            cbDelayType.SelectedIndex = d.DelayType;
            cbDelayFilter.SelectedIndex = d.DelayFilterMode;
            sliderDelayFilterFreq.Value = d.DelayFilterFreq;
            sliderDelayFilterRes.Value = d.DelayFilterRes;
            // Exactly one flag ends up true, marking which delay the controls now hold.
            Delay1Loaded = cbDelay1orDelay2.SelectedIndex != 1;
            Delay2Loaded = cbDelay1orDelay2.SelectedIndex == 1;
            Update_DelayVisible();
        }

        /// <summary>
        /// Writes the delay controls into d1 (which = 0) or d2 (which = 1), if that delay is the
        /// one LoadDelay put into the controls. The fields of the "More" dialog are kept.
        /// </summary>
        private void SaveDelay(ref DelaySettings d1, ref DelaySettings d2, int which)
        {
            // When which is not the loaded delay, d stays null and nothing is written. For
            // example, when the controls hold delay 1 and which is 1, nothing is written.
            DelaySettings d = null;

            if (which == 0 && Delay1Loaded)
            {
                d = d1;
            }
            else if (which == 1 && Delay2Loaded)
            {
                d = d2;
            }

            if (d != null)
            {
                d.UseDelay = cbUseDelay.Checked;
                d.DelayTime = tbDelayTime.Value;
                d.DelayDecayFactor = tbDelayDecayFactor.Value;
                d.DelayDryWet = tbDelayDryWet.Value;
                d.DelayType = cbDelayType.SelectedIndex;
                d.DelayFilterMode = cbDelayFilter.SelectedIndex;
                d.DelayFilterFreq = sliderDelayFilterFreq.Value;
                d.DelayFilterRes = sliderDelayFilterRes.Value;
            }
        }

        private void LoadChorus()
        {
            cbChorus_Active.Checked = Chorus.Active;
            tbChorusDryWet.Value = Chorus.DryWet;
            // While left and right are linked, setting one side copies it to the other. The ignore
            // flags stop that copy for the loaded values; a flag is set only when the value
            // changes, since only then does the handler run and clear it.
            IgnoreSliderChorusDelayL = tbChorusDelayL.Value != Chorus.DelayL;
            tbChorusDelayL.Value = Chorus.DelayL;
            IgnoreSliderChorusDelayR = tbChorusDelayR.Value != Chorus.DelayR;
            tbChorusDelayR.Value = Chorus.DelayR;
            IgnoreSliderChorusFreqL = tbChorusFreqL.Value != Chorus.FreqL;
            tbChorusFreqL.Value = Chorus.FreqL;
            IgnoreSliderChorusFreqR = tbChorusFreqR.Value != Chorus.FreqR;
            tbChorusFreqR.Value = Chorus.FreqR;
            // The remaining controls have no left/right link and are set directly.
            tbChorusDepth.Value = Chorus.Depth;
            tbChorusDelayLines.Value = Chorus.DelayLines;
            cbChorusSpreadingCurve.SelectedIndex = Chorus.SpreadingCurve;
            tbChorusPhaseRange.Value = Chorus.PhaseRange;
            cbChorusWaveform.SelectedIndex = Chorus.Waveform;
            cbChorusInvertLFO.Checked = Chorus.InvertLFO;
            cbChorusInvertWet.Checked = Chorus.InvertWet;
            cbChorusModulateDryWet.Checked = Chorus.ModulateDryWet;
            cbChorusFilterWet.Checked = Chorus.FilterWet;
            tbChorusFilterWetFreq.Value = Chorus.FilterWetFreq;
            tbChorusFeedback.Value = Chorus.Feedback;
            // This refreshes the chorus value labels after every control is set.
            UpdateChorusSliders();
        }

        private void SaveChorus()
        {
            // This is the inverse of LoadChorus, field for field, with no ignore flags, since no
            // control is changed.
            Chorus.Active = cbChorus_Active.Checked;
            Chorus.DryWet = tbChorusDryWet.Value;
            Chorus.DelayL = tbChorusDelayL.Value;
            Chorus.DelayR = tbChorusDelayR.Value;
            Chorus.FreqL = tbChorusFreqL.Value;
            Chorus.FreqR = tbChorusFreqR.Value;
            Chorus.Depth = tbChorusDepth.Value;
            Chorus.DelayLines = tbChorusDelayLines.Value;
            Chorus.SpreadingCurve = cbChorusSpreadingCurve.SelectedIndex;
            Chorus.PhaseRange = tbChorusPhaseRange.Value;
            Chorus.Waveform = cbChorusWaveform.SelectedIndex;
            Chorus.InvertLFO = cbChorusInvertLFO.Checked;
            Chorus.InvertWet = cbChorusInvertWet.Checked;
            Chorus.ModulateDryWet = cbChorusModulateDryWet.Checked;
            Chorus.FilterWet = cbChorusFilterWet.Checked;
            Chorus.FilterWetFreq = tbChorusFilterWetFreq.Value;
            Chorus.Feedback = tbChorusFeedback.Value;
        }

        private void InitChorus()
        {
            // Init resets Chorus in place; LoadChorus then shows it.
            ChorusSettings.Init(ref Chorus);
            LoadChorus();
        }

        /// <summary>
        /// MCF_settings into the multi comb filter controls: one grid column per comb filter
        /// (column 8 is "All", which the cell click and value slider copy to the others) and one
        /// row per mcf* field. Yes/No, filter type and all-pass type rows are cycled by clicks.
        /// </summary>
        private void LoadMCF()
        {
            // Headers are taken by position while values go to the mcf* row indices, so this order
            // has to follow those constants.
            string[] RowNames = { "Enabled", "Type", "Ratio", "Ignore mod.", "Decay", "Level", "Filter", "Filter freq", "All-pass", "AP freq", "AP decay" };

            // The grid is built only the first time; later calls only refill the values.
            if (dgvMCF.ColumnCount != MultiCombFilterSettings.NumberOfCombFilters + 1)
            {
                dgvMCF.AllowUserToAddRows = false;
                dgvMCF.AllowUserToDeleteRows = false;
                dgvMCF.ColumnCount = MultiCombFilterSettings.NumberOfCombFilters + 1;
                dgvMCF.RowCount = RowNames.Length;
                dgvMCF.RowHeadersWidth = 90;
                for (int c = 0; c < dgvMCF.ColumnCount; c++)
                {
                    dgvMCF.Columns[c].HeaderText = c < MultiCombFilterSettings.NumberOfCombFilters ? (c + 1).ToString() : "All";
                    dgvMCF.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgvMCF.Columns[c].Width = 60;
                }
                for (int r = 0; r < RowNames.Length; r++)
                {
                    dgvMCF.Rows[r].HeaderCell.Value = RowNames[r];
                    // The "All" column starts blank in every row.
                    dgvMCF.Rows[r].Cells[MultiCombFilterSettings.NumberOfCombFilters].Value = "";
                    if (r == MultiCombFilterSettings.mcfEnabled || r == MultiCombFilterSettings.mcfCombFilterType ||
                        r == MultiCombFilterSettings.mcfIgnoreModulation || r == MultiCombFilterSettings.mcfFilterType ||
                        r == MultiCombFilterSettings.mcfAllPassType)
                    {
                        // Rows with a fixed set of values are read-only, so they cannot be typed
                        // into.
                        dgvMCF.Rows[r].ReadOnly = true;
                    }
                }
            }

            cbMCF_Active.Checked = MCF_settings.Active;
            tbMCF_Frequency.Text = Conversions.DoubleToString(MCF_settings.Frequency);
            cbMCF_FreqMod.SelectedIndex = MCF_settings.FreqModCurve;
            cbMCF_Combine.SelectedIndex = MCF_settings.Combine;
            cbMCF_Algorithm.SelectedIndex = MCF_settings.Algorithm;

            // The loop covers the comb filter columns only; "All" is left as it is.
            for (int n = 0; n < MultiCombFilterSettings.NumberOfCombFilters; n++)
            {
                dgvMCF.Rows[MultiCombFilterSettings.mcfEnabled].Cells[n].Value = MCF_settings.Enabled[n] ? "Yes" : "No";
                // Types are stored from 0 and shown from 1, so a stored 0 shows as "1".
                dgvMCF.Rows[MultiCombFilterSettings.mcfCombFilterType].Cells[n].Value = (MCF_settings.CombFilterType[n] + 1).ToString();
                dgvMCF.Rows[MultiCombFilterSettings.mcfRatio].Cells[n].Value = Conversions.DoubleToString(MCF_settings.Ratio[n]);
                dgvMCF.Rows[MultiCombFilterSettings.mcfIgnoreModulation].Cells[n].Value = MCF_settings.IgnoreModulation[n] ? "Yes" : "No";
                dgvMCF.Rows[MultiCombFilterSettings.mcfDecayFactor].Cells[n].Value = Conversions.DoubleToString(MCF_settings.DecayFactor[n]);
                dgvMCF.Rows[MultiCombFilterSettings.mcfLevel].Cells[n].Value = Conversions.DoubleToString(MCF_settings.Level[n]);
                dgvMCF.Rows[MultiCombFilterSettings.mcfFilterType].Cells[n].Value = MultiCombFilterSettings.FilterTypeToString(MCF_settings.FilterType[n]);
                dgvMCF.Rows[MultiCombFilterSettings.mcfFilterFreq].Cells[n].Value = Conversions.DoubleToString(MCF_settings.FilterFreq[n]);
                dgvMCF.Rows[MultiCombFilterSettings.mcfAllPassType].Cells[n].Value = MultiCombFilterSettings.AllPassTypeToString(MCF_settings.AllPassType[n]);
                dgvMCF.Rows[MultiCombFilterSettings.mcfAllPassFreq].Cells[n].Value = Conversions.DoubleToString(MCF_settings.AllPassFreq[n]);
                dgvMCF.Rows[MultiCombFilterSettings.mcfAllPassDecayFactor].Cells[n].Value = Conversions.DoubleToString(MCF_settings.AllPassDecayFactor[n]);
            }
        }

        /// <summary>
        /// The multi comb filter controls into MCF_settings. A numeric cell that does not parse
        /// keeps its old value.
        /// </summary>
        private void SaveMCF()
        {
            double d = 0;

            MCF_settings.Active = cbMCF_Active.Checked;
            if (TryDouble(tbMCF_Frequency.Text, out d)) MCF_settings.Frequency = d;
            MCF_settings.FreqModCurve = cbMCF_FreqMod.SelectedIndex;
            MCF_settings.Combine = cbMCF_Combine.SelectedIndex;
            MCF_settings.Algorithm = cbMCF_Algorithm.SelectedIndex;

            // Before LoadMCF has built the grid, only the scalar fields above are saved.
            if (dgvMCF.RowCount < MultiCombFilterSettings.mcfAllPassDecayFactor + 1)
            {
                return;
            }
            for (int n = 0; n < MultiCombFilterSettings.NumberOfCombFilters; n++)
            {
                MCF_settings.Enabled[n] = MCFCell(MultiCombFilterSettings.mcfEnabled, n) == "Yes";
                // "2" gives 1 and "3" gives 2; any other text, "1" included, gives 0.
                MCF_settings.CombFilterType[n] = MCFCell(MultiCombFilterSettings.mcfCombFilterType, n) == "2" ? 1 : (MCFCell(MultiCombFilterSettings.mcfCombFilterType, n) == "3" ? 2 : 0);
                if (TryDouble(MCFCell(MultiCombFilterSettings.mcfRatio, n), out d)) MCF_settings.Ratio[n] = d;
                MCF_settings.IgnoreModulation[n] = MCFCell(MultiCombFilterSettings.mcfIgnoreModulation, n) == "Yes";
                if (TryDouble(MCFCell(MultiCombFilterSettings.mcfDecayFactor, n), out d)) MCF_settings.DecayFactor[n] = d;
                if (TryDouble(MCFCell(MultiCombFilterSettings.mcfLevel, n), out d)) MCF_settings.Level[n] = d;
                MCF_settings.FilterType[n] = MultiCombFilterSettings.StringToFilterType(MCFCell(MultiCombFilterSettings.mcfFilterType, n));
                if (TryDouble(MCFCell(MultiCombFilterSettings.mcfFilterFreq, n), out d)) MCF_settings.FilterFreq[n] = d;
                MCF_settings.AllPassType[n] = MultiCombFilterSettings.StringToAllPassType(MCFCell(MultiCombFilterSettings.mcfAllPassType, n));
                if (TryDouble(MCFCell(MultiCombFilterSettings.mcfAllPassFreq, n), out d)) MCF_settings.AllPassFreq[n] = d;
                if (TryDouble(MCFCell(MultiCombFilterSettings.mcfAllPassDecayFactor, n), out d)) MCF_settings.AllPassDecayFactor[n] = d;
            }
        }

        private string MCFCell(int row, int col)
        {
            // A null cell reads as "", and text is trimmed, so " Yes" still counts as "Yes".
            object Value = dgvMCF.Rows[row].Cells[col].Value;
            return Value == null ? "" : Value.ToString().Trim();
        }

        private void InitMultiCombFilter()
        {
            // Init resets MCF_settings in place; LoadMCF then shows the defaults.
            MultiCombFilterSettings.Init(ref MCF_settings);
            LoadMCF();
        }

        /// <summary>
        /// The ten bands of an equalizer list (layout of Equalizer.SetDefault) into the controls:
        /// gain slider, frequency (Hz), bandwidth (octaves), filter type, active box, modulation.
        /// </summary>
        private void LoadEQ(ref List<int> Values)
        {
            // Every array lists the bands in order, so index b is the same band in each of them.
            TrackBar[] Gain = { tbEQ_01, tbEQ_02, tbEQ_03, tbEQ_04, tbEQ_05, tbEQ_06, tbEQ_07, tbEQ_08, tbEQ_09, tbEQ_10 };
            Label[] Freq = { lEQ_01_Freq, lEQ_02_Freq, lEQ_03_Freq, lEQ_04_Freq, lEQ_05_Freq, lEQ_06_Freq, lEQ_07_Freq, lEQ_08_Freq, lEQ_09_Freq, lEQ_10_Freq };
            Label[] Bandwidth = { lEQ_01_Bandwidth, lEQ_02_Bandwidth, lEQ_03_Bandwidth, lEQ_04_Bandwidth, lEQ_05_Bandwidth, lEQ_06_Bandwidth, lEQ_07_Bandwidth, lEQ_08_Bandwidth, lEQ_09_Bandwidth, lEQ_10_Bandwidth };
            Label[] FilterType = { lEQ_01_FilterType, lEQ_02_FilterType, lEQ_03_FilterType, lEQ_04_FilterType, lEQ_05_FilterType, lEQ_06_FilterType, lEQ_07_FilterType, lEQ_08_FilterType, lEQ_09_FilterType, lEQ_10_FilterType };
            CheckBox[] Active = { cbEQ_01, cbEQ_02, cbEQ_03, cbEQ_04, cbEQ_05, cbEQ_06, cbEQ_07, cbEQ_08, cbEQ_09, cbEQ_10 };
            Label[] Mod = { lEQ_01_Mod, lEQ_02_Mod, lEQ_03_Mod, lEQ_04_Mod, lEQ_05_Mod, lEQ_06_Mod, lEQ_07_Mod, lEQ_08_Mod, lEQ_09_Mod, lEQ_10_Mod };

            // Values layout: 0-9 gain, 10-19 frequency, 20-29 bandwidth times 100, 30-39 type,
            // 40-49 active, 50-59 modulation.
            for (int b = 0; b < Equalizer.Bands; b++)
            {
                // The type goes first: its label's TextChanged refreshes the gain label, which
                // reads as dB or % depending on the type.
                FilterType[b].Text = Equalizer.FilterTypes[Glob.MinMax(Values[30 + b], 0, Equalizer.FilterTypes.Length - 1)];
                // The slider Value gets the raw gain; the label it drives depends on the type set
                // just before.
                Gain[b].Value = Values[b];
                Freq[b].Text = Values[10 + b].ToString();
                // For example, 150 shows as "1.5".
                Bandwidth[b].Text = Conversions.DoubleToString(Values[20 + b] / 100.0);
                Active[b].Checked = Values[40 + b] != 0;
                // Like the type, the modulation index is clamped to the list, so a value of 99
                // shows the last entry.
                Mod[b].Text = Equalizer.Modulations[Glob.MinMax(Values[50 + b], 0, Equalizer.Modulations.Length - 1)];
            }
        }

        /// <summary>
        /// The equalizer controls into Values, which gets the layout of Equalizer.SetDefault.
        /// </summary>
        private void SaveEQ(ref List<int> Values)
        {
            TrackBar[] Gain = { tbEQ_01, tbEQ_02, tbEQ_03, tbEQ_04, tbEQ_05, tbEQ_06, tbEQ_07, tbEQ_08, tbEQ_09, tbEQ_10 };
            Label[] Freq = { lEQ_01_Freq, lEQ_02_Freq, lEQ_03_Freq, lEQ_04_Freq, lEQ_05_Freq, lEQ_06_Freq, lEQ_07_Freq, lEQ_08_Freq, lEQ_09_Freq, lEQ_10_Freq };
            Label[] Bandwidth = { lEQ_01_Bandwidth, lEQ_02_Bandwidth, lEQ_03_Bandwidth, lEQ_04_Bandwidth, lEQ_05_Bandwidth, lEQ_06_Bandwidth, lEQ_07_Bandwidth, lEQ_08_Bandwidth, lEQ_09_Bandwidth, lEQ_10_Bandwidth };
            Label[] FilterType = { lEQ_01_FilterType, lEQ_02_FilterType, lEQ_03_FilterType, lEQ_04_FilterType, lEQ_05_FilterType, lEQ_06_FilterType, lEQ_07_FilterType, lEQ_08_FilterType, lEQ_09_FilterType, lEQ_10_FilterType };
            CheckBox[] Active = { cbEQ_01, cbEQ_02, cbEQ_03, cbEQ_04, cbEQ_05, cbEQ_06, cbEQ_07, cbEQ_08, cbEQ_09, cbEQ_10 };
            Label[] Mod = { lEQ_01_Mod, lEQ_02_Mod, lEQ_03_Mod, lEQ_04_Mod, lEQ_05_Mod, lEQ_06_Mod, lEQ_07_Mod, lEQ_08_Mod, lEQ_09_Mod, lEQ_10_Mod };
            double d = 0;

            // The defaults stay where a label does not parse.
            Equalizer.SetDefault(ref Values);
            // This writes the same offsets LoadEQ reads.
            for (int b = 0; b < Equalizer.Bands; b++)
            {
                Values[b] = Gain[b].Value;
                // The frequency is rounded to whole Hz, so "99.6" becomes 100.
                if (TryDouble(Freq[b].Text, out d)) Values[10 + b] = (int)Math.Round(d);
                // "1.5" octaves is stored as 150.
                if (TryDouble(Bandwidth[b].Text, out d)) Values[20 + b] = (int)Math.Round(d * 100);
                // A label text not in the list (IndexOf -1) stores type 0.
                Values[30 + b] = Math.Max(Array.IndexOf(Equalizer.FilterTypes, FilterType[b].Text), 0);
                Values[40 + b] = Active[b].Checked ? 1 : 0;
                Values[50 + b] = Math.Max(Array.IndexOf(Equalizer.Modulations, Mod[b].Text), 0);
            }
        }

        #endregion
    }
}
