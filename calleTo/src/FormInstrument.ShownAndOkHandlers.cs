/*
 * Moves an instrument's settings between the shared instrument list and this editing form. When
 * the form is shown, it either fills the controls with defaults for a new instrument or copies the
 * stored instrument at Index into the controls and form-level working objects. It then refreshes
 * the dependent displays and clears FormLoading. The OK handler runs the reverse path: once
 * CheckSettings passes, it records an undo step, inserts a fresh Instrument when NewInstrument is
 * set, and writes each control and working object back into Glob.ListInstruments[Index]. The other
 * handlers redraw the volume or pitch curve, show help, or copy the typed volume changes into
 * every instrument.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Audio;
namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// Commits the dialog, but only when CheckSettings returns true; in that case every setting
        /// is written into the instrument at Index and the form closes with DialogResult.OK. The
        /// write-back reads the form's working copies (userCurves, WavSettings, Vol_EG, the filter
        /// envelopes, Chorus, the delay settings, MCF_settings and so on). Edits made in this form
        /// live only in those copies until this method runs.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Bit field built from check boxes. Only bit 0 (mute) is ever set here, so on save any
            // other bits previously stored in Options are replaced by zero.
            int opt = 0;
            int i;

            // When validation fails, the method returns without touching the instrument list and
            // without setting DialogResult, so the form stays open for correction.
            if (CheckSettings())
            {

                // Called ahead of the whole write-back, and in particular before WavSettings is
                // handed to the instrument further down.
                SaveSampleWaveform();

                // The undo step is recorded before the insert and before any instrument field is
                // assigned, with a label that tells a new instrument from an edit.
                Glob.SaveUndo(NewInstrument ? "New instrument" : "Edit instrument");

                // For a new instrument, a blank Instrument is inserted at Index, shifting the
                // entry that was there and all later ones up by one; List.Insert needs Index in
                // 0..Count. Every assignment below then targets that new object. For an edit,
                // Index must already name an existing entry.
                if (NewInstrument)
                {
                    Glob.ListInstruments.Insert(Index, new Instrument());
                }

                List<int> list;

                Glob.ListInstruments[Index].Name = tbName.Text;

                opt = 0;
                // Example: with mute checked opt becomes 1, unchecked it stays 0. The Shown
                // handler reads the same bit back with Options & (1 << 0).
                if (cbMute.Checked) opt += 1 << 0;

                Glob.ListInstruments[Index].Options = opt;

                // The sixteen user curves are rebuilt point by point with new CurvePoint, so the
                // instrument's lists and the form's lists hold separate points. The grid and snap
                // values of each curve travel with it.
                for (i = 0; i < 16; i++)
                {
                    // Cleared first so the stored curve ends up with exactly the form's points,
                    // not the old ones followed by the new ones.
                    Glob.ListInstruments[Index].UserCurves[i].Clear();
                    for (int j = 0; j < userCurves[i].Count; j++)
                    {
                        Glob.ListInstruments[Index].UserCurves[i].Add(new CurvePoint(userCurves[i][j].X, userCurves[i][j].Y, userCurves[i][j].Data));
                    }
                    Glob.ListInstruments[Index].UserCurvesGrid[i] = userCurvesGrid[i];
                    Glob.ListInstruments[Index].UserCurvesGridMode[i] = userCurvesGridMode[i];
                    Glob.ListInstruments[Index].UserCurvesSnap[i] = userCurvesSnap[i];
                    Glob.ListInstruments[Index].UserCurvesSnapMode[i] = userCurvesSnapMode[i];
                }

                // Choke
                Glob.ListInstruments[Index].ChokeEvent = cbChokeEvent.SelectedIndex;
                Glob.ListInstruments[Index].ChokeNoteNumbers.Clear();
                // Clear-then-fill replaces the stored choke notes with exactly the parsed list, in
                // the parsed order. The info labels set in the Shown handler ask for at most 8
                // comma-separated numbers.
                list = Conversions.StringToNoteNumbers(tbChokeNoteNumbers.Text);
                for (i = 0; i < list.Count; i++)
                {
                    Glob.ListInstruments[Index].ChokeNoteNumbers.Add(list[i]);
                }

                // Trigger note
                Glob.ListInstruments[Index].NoteNumbers.Clear();
                // Trigger notes are rebuilt the same way as the choke list: cleared, parsed from
                // the text box, then appended in order.
                list = Conversions.StringToNoteNumbers(tbNoteNumbers.Text);
                for (i = 0; i < list.Count; i++)
                {
                    Glob.ListInstruments[Index].NoteNumbers.Add(list[i]);
                }

                // Stored as the combo box index, and restored by assigning that number back to
                // SelectedIndex. The item order of cbMIDIchannel therefore defines what the stored
                // number means.
                Glob.ListInstruments[Index].MIDIchannel = cbMIDIchannel.SelectedIndex;

                // Minimum and maximum are parsed independently; this method does not compare them
                // with each other.
                Glob.ListInstruments[Index].VelocityTriggerMin = Conversions.StringToVelocityTrigger(tbVelocityTriggerMin.Text);
                Glob.ListInstruments[Index].VelocityTriggerMax = Conversions.StringToVelocityTrigger(tbVelocityTriggerMax.Text);

                // int.Parse throws FormatException for text that is not a whole number, and
                // nothing here catches it. These boxes must hold integer text whenever
                // CheckSettings lets the save proceed.
                Glob.ListInstruments[Index].MaskTime = int.Parse(tbMaskTime.Text);

                Glob.ListInstruments[Index].Switch = int.Parse(tbSwitch.Text);

                Glob.ListInstruments[Index].FootControllerMin = int.Parse(tbFootControllerMin.Text);
                Glob.ListInstruments[Index].FootControllerMax = int.Parse(tbFootControllerMax.Text);

                // Oscillators
                // Waveforms
                WaveformSettings.CopySettings(WavSettings, ref Glob.ListInstruments[Index].SampleWaveform);

                // Volume
                Glob.ListInstruments[Index].VolumeChanges.Clear();
                // Volume changes use their own parser rather than the note-number one. The stored
                // list is cleared just above and refilled with exactly these values.
                list = Conversions.StringToVolumeChanges(tbChangeVolume.Text);
                for (i = 0; i < list.Count; i++)
                {
                    Glob.ListInstruments[Index].VolumeChanges.Add(list[i]);
                }
                // Pan is parsed as a plain integer, under the same integer-text precondition as
                // mask time, switch and the foot controller bounds.
                Glob.ListInstruments[Index].Pan = int.Parse(tbPan.Text);

                // CopyEnvelope receives the instrument's field by ref as its destination. The
                // filter envelopes, waveform, chorus, delay and comb-filter settings are written
                // back in the same way.
                Envelope.CopyEnvelope(Vol_EG, ref Glob.ListInstruments[Index].Vol_EG);

                // Pitch
                Glob.ListInstruments[Index].Pitch = Conversions.StringToPitch(tbPitch.Text);

                //
                // Filters
                //
                // Filter 1
                Glob.ListInstruments[Index].Filter1 = cbFilter1.Checked;
                // Filter type is saved as a combo index, and frequency and resonance as raw track
                // bar values. TrackBar.Value always lies within the bar's Minimum..Maximum, so
                // those ranges bound what can be stored.
                Glob.ListInstruments[Index].Filter1Type = cbFilter1Type.SelectedIndex;
                Glob.ListInstruments[Index].Filter1Freq = tbFilter1Freq.Value;
                Glob.ListInstruments[Index].Filter1Res = tbFilter1Res.Value;

                Envelope.CopyEnvelope(Filter1Env, ref Glob.ListInstruments[Index].Filter1Env);

                // Filter 2
                Glob.ListInstruments[Index].Filter2 = cbFilter2.Checked;
                // Filter 2 is written field for field like filter 1.
                Glob.ListInstruments[Index].Filter2Type = cbFilter2Type.SelectedIndex;
                Glob.ListInstruments[Index].Filter2Freq = tbFilter2Freq.Value;
                Glob.ListInstruments[Index].Filter2Res = tbFilter2Res.Value;

                Envelope.CopyEnvelope(Filter2Env, ref Glob.ListInstruments[Index].Filter2Env);

                // Only the parallel radio button is stored; series is implied when it is false,
                // which matches how the Shown handler restores the pair.
                Glob.ListInstruments[Index].FilterRoutingParallel = rbFilterRoutingParallel.Checked;

                // Amplifier
                Glob.ListInstruments[Index].UseAmplifier = cbUseAmplifier.Checked;
                Glob.ListInstruments[Index].AmplifierVolume = tbAmplifierVolume.Value;

                // Distortion
                Glob.ListInstruments[Index].UseDistortion = cbUseDistortion.Checked;
                Glob.ListInstruments[Index].DistortionSymmetrical = cbDistortionSymmetrical.Checked;
                Glob.ListInstruments[Index].DistortionDCfilter = cbDistortionDCfilter.Checked;
                Glob.ListInstruments[Index].DistortionDriveP = tbDistortionDriveP.Value;
                Glob.ListInstruments[Index].DistortionDriveN = tbDistortionDriveN.Value;
                Glob.ListInstruments[Index].DistortionDryWet = tbDistortionDryWet.Value;
                Glob.ListInstruments[Index].DistortionCurveP = cbDistortionCurveP.SelectedIndex;
                Glob.ListInstruments[Index].DistortionCurveN = cbDistortionCurveN.SelectedIndex;
                Glob.ListInstruments[Index].DistortionParamP = sliderDistortionParamP.Value;
                Glob.ListInstruments[Index].DistortionParamN = sliderDistortionParamN.Value;
                Glob.ListInstruments[Index].DistortionAttack = tbDistortionAttack.Value;
                Glob.ListInstruments[Index].DistortionHold = tbDistortionHold.Value;
                Glob.ListInstruments[Index].DistortionDecay = tbDistortionDecay.Value;
                // The envelope destination is not read from a single control.
                // DistortionEnvDestToValue folds the form's state into one int, and
                // ValueToDistortionEnvDest performs the reverse when loading.
                Glob.ListInstruments[Index].DistortionEnvDest = DistortionEnvDestToValue();
                Glob.ListInstruments[Index].DistortionEnvCurve = cbDistortionEnvCurve.SelectedIndex;
                Glob.ListInstruments[Index].DistortionWarpX = tbDistortionWarpX.Value;
                Glob.ListInstruments[Index].DistortionWarpY = tbDistortionWarpY.Value;
                Glob.ListInstruments[Index].DistortionUseBias = cbDistortionBias.Checked;
                Glob.ListInstruments[Index].DistortionBias = sliderDistortionBias.Value;
                // Distortion filter and bit-reduction settings live in form-level working objects
                // (DistFilters, distortionBits) and are written back through ref destinations.
                DistortionFilters.CopyFilters(DistFilters, ref Glob.ListInstruments[Index].DistFilters);
                BitDistortion.Copy(distortionBits, ref Glob.ListInstruments[Index].DistortionBits);

                // Chorus
                SaveChorus();
                // Follows the SaveChorus call. The same save-then-copy order is used for the
                // delays and the comb filter below.
                ChorusSettings.CopySettings(Chorus, ref Glob.ListInstruments[Index].Chorus);

                // Delay
                SaveDelay(ref Delay1Settings, ref Delay2Settings, cbDelay1orDelay2.SelectedIndex);
                // SaveDelay, on the line above, receives both delay settings by ref together with
                // the selected index of cbDelay1orDelay2. Both settings objects are then written
                // to the instrument.
                DelaySettings.CopySettings(Delay1Settings, ref Glob.ListInstruments[Index].Delay1);
                DelaySettings.CopySettings(Delay2Settings, ref Glob.ListInstruments[Index].Delay2);

                // Reverb
                Glob.ListInstruments[Index].UseReverb = cbUseReverb.Checked;
                Glob.ListInstruments[Index].ReverbConfig = cbReverbConfig.SelectedIndex;
                Glob.ListInstruments[Index].ReverbRoomSize = tbReverbRoomSize.Value;
                Glob.ListInstruments[Index].ReverbDamping = tbReverbDamping.Value;
                Glob.ListInstruments[Index].ReverbDryWet = tbReverbDryWet.Value;
                // Early reflections and the feedback filter are shown as check boxes but stored as
                // ints via BoolToInt; the Shown handler converts them back with IntToBool.
                Glob.ListInstruments[Index].ReverbEarlyReflections = Conversions.BoolToInt(cbReverbEarlyReflections.Checked);
                Glob.ListInstruments[Index].ReverbDiffusers = cbReverbDiffusers.SelectedIndex;
                Glob.ListInstruments[Index].ReverbFBF = Conversions.BoolToInt(cbReverbFBF.Checked);
                Glob.ListInstruments[Index].ReverbFBFfreq = sliderReverbFBFfreq.Value;
                Glob.ListInstruments[Index].ReverbUseGate = cbReverbUseGate.Checked;
                Glob.ListInstruments[Index].ReverbGateHold = tbReverbGateHold.Value;
                Glob.ListInstruments[Index].ReverbGateRelease = tbReverbGateRelease.Value;
                // ReverbUseEQ is stored as a combo index, not as a bool like the other Use flags.
                Glob.ListInstruments[Index].ReverbUseEQ = cbReverbUseEQ.SelectedIndex;
                Glob.ListInstruments[Index].ReverbHPF = tbReverbHPF.Value;
                Glob.ListInstruments[Index].ReverbLPF = tbReverbLPF.Value;

                Glob.ListInstruments[Index].SpecialFormant = cbFormantFilter.SelectedIndex;
                Glob.ListInstruments[Index].SpecialReverse = cbReverse.Checked;

                // SaveMCF runs before MCF_settings is handed over, in the same save-then-copy
                // order as chorus and delay.
                SaveMCF();
                MultiCombFilterSettings.CopySettings(MCF_settings, ref Glob.ListInstruments[Index].MCF_settings);

                // Equalizer
                Glob.ListInstruments[Index].EQ_Active = cbEQ_Active.Checked;
                Glob.ListInstruments[Index].EQ_Routing = cbEQrouting.SelectedIndex;
                // SaveEQ writes straight into the instrument's EQ_Values through ref, with no
                // form-level copy in between.
                SaveEQ(ref Glob.ListInstruments[Index].EQ_Values);

                // The order of the items in lbProcessOrder is converted by ListBoxToProcesses into
                // the instrument's ProcessOrderList.
                ProcessOrder.ListBoxToProcesses(lbProcessOrder, ref Glob.ListInstruments[Index].ProcessOrderList);

                // cbDCfilter is visible only to super users (see the Shown handler), but its state
                // is saved for every user.
                Glob.ListInstruments[Index].UseDCfilter = cbDCfilter.Checked;

                // EasyDrumSynth is replaced by a fresh EasySynthSettings each time the form is
                // shown and is overwritten from the stored instrument only when editing. A new
                // instrument therefore receives default easy-synth settings here.
                EasySynthSettings.CopySettings(EasyDrumSynth, ref Glob.ListInstruments[Index].EasySynth);

                // On a modal form, assigning DialogResult closes it and returns OK to the caller
                // of ShowDialog. This point is reached only after every field above has been
                // written.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs when the form is first displayed. It starts the two timers, resets working state
        /// and default selections, and enables feature groups according to registration. It then
        /// fills the controls either from defaults (NewInstrument) or from the instrument at Index.
        /// Finally it refreshes every derived display and clears FormLoading as the last step.
        /// </summary>
        private void FormInstrument_Shown(object sender, EventArgs e)
        {
            List<CurvePoint> list;
            // Receives the equalizer defaults for a new instrument. When editing, this list stays
            // unused because the EQ values come from the stored instrument.
            List<int> EQvalues = new List<int>();

            timerMouseNotMoved.Start();
            timerBackup.Start();

            // A new easy-synth object is created each time the form is shown; for an existing
            // instrument it is overwritten from the stored settings at the end of the else branch.
            EasyDrumSynth = new EasySynthSettings();

            // Both delay slots are marked as not yet loaded before LoadDelay runs further down.
            Delay1Loaded = false;
            Delay2Loaded = false;

            ShowHint("");

            // These combo boxes get a default only when nothing is selected yet, so a selection
            // that is already present is kept.
            if (cbViewAfter.SelectedIndex < 0)
            {
                cbViewAfter.SelectedIndex = 1;
            }

            if (cbDistortionViewMode.SelectedIndex < 0)
            {
                cbDistortionViewMode.SelectedIndex = 0;
            }

            if (cbDelay1orDelay2.SelectedIndex < 0)
            {
                cbDelay1orDelay2.SelectedIndex = 0;
            }

            InitComboBoxes();

            // The DC filter option is shown only to super users; its checked state is still set
            // below and saved for everyone.
            cbDCfilter.Visible = Glob.SuperUser;

            cbIgnoreSequence.Checked = true;

            // Raised while the controls are filled and lowered just before the explicit
            // UpdateWaveform call after the branch, so the flag brackets the whole bulk load.
            IgnoreUpdateWaveform = true;

            if (cbPresetsDrumKit.SelectedIndex < 0)
            {
                cbPresetsDrumKit.SelectedIndex = 0;
            }

            // The oscillator, waveform, volume-envelope, filter and amplifier sections are enabled
            // only when Glob.Registered or Glob.SuperUser is true. Otherwise their controls are
            // still filled below but stay disabled.
            gbOscillator1.Enabled = Glob.Registered || Glob.SuperUser;
            gbOscillator2.Enabled = Glob.Registered || Glob.SuperUser;
            gbWaveformLevel.Enabled = Glob.Registered || Glob.SuperUser;
            gbLFO.Enabled = Glob.Registered || Glob.SuperUser;
            gbWaveformDuration.Enabled = Glob.Registered || Glob.SuperUser;
            btLoadWaveform.Enabled = Glob.Registered || Glob.SuperUser;
            btSaveWaveform.Enabled = Glob.Registered || Glob.SuperUser;

            gbVol_Envelope.Enabled = Glob.Registered || Glob.SuperUser;
            gbEasyVolumeSliders.Enabled = Glob.Registered || Glob.SuperUser;

            gbFilter_Envelopes.Enabled = Glob.Registered || Glob.SuperUser;
            gbFilter2.Enabled = Glob.Registered || Glob.SuperUser;
            gbFilter1.Enabled = Glob.Registered || Glob.SuperUser;
            gbEasyFilterSliders.Enabled = Glob.Registered || Glob.SuperUser;
            gbFilterRouting.Enabled = Glob.Registered || Glob.SuperUser;

            gbAmplifier.Enabled = Glob.Registered || Glob.SuperUser;


            // The pitch sequence counter is reset to 0 before the pitch curve is drawn near the
            // end of this method.
            Glob.ResetPitchSequenceCounter(0);


            tbVelocity.Text = "100";

            // 8 is the limit the labels advertise for both note-number boxes; this method itself
            // does not enforce it.
            lChokeNoteNumbersInfo.Text = "Max " + 8.ToString() + " numbers separated by a comma";
            lNoteNumbersInfo.Text = "Max " + 8.ToString() + " numbers separated by a comma";

            // easy synth
            cbWC_RatioPreset.SelectedIndex = 0;
            cbWC_Copy_1.SelectedIndex = 0;
            cbWC_Copy_2.SelectedIndex = 2;

            // New instrument: the controls and working objects receive default values, covering
            // the fields that the OK handler later reads back.
            if (NewInstrument)
            {
                tbName.Text = "";
                cbMute.Checked = false;

                // CurvePoint.Init gets a ref to the local variable, not to the array slot. If Init
                // assigns a new list, userCurves[i] keeps the old one, so only changes made to the
                // existing list object reach userCurves.
                for (int i = 0; i < 16; i++)
                {
                    list = userCurves[i];
                    CurvePoint.Init(ref list);
                    userCurvesGrid[i] = 1;
                    userCurvesGridMode[i] = 1;
                    userCurvesSnap[i] = 0;
                    userCurvesSnapMode[i] = 0;
                }

                // Choke
                cbChokeEvent.SelectedIndex = 0;
                // Defaults: empty note-number boxes, full 0..127 windows for velocity and foot
                // controller, zero mask time and switch 0.
                tbChokeNoteNumbers.Text = "";
                tbNoteNumbers.Text = "";
                cbMIDIchannel.SelectedIndex = 0;
                tbVelocityTriggerMin.Text = "0";
                tbVelocityTriggerMax.Text = "127";

                tbMaskTime.Text = "0";

                tbFootControllerMin.Text = "0";
                tbFootControllerMax.Text = "127";

                tbSwitch.Text = "0";

                // Oscillators
                // Waveforms
                cbSampleSynth.SelectedIndex = 0;
                tbSampleFilename.Text = "";

                // Runs after the synth-type combo has been set to its first entry and before
                // InitWaveformSettings(true).
                UpdateWaveCombiner();

                InitWaveformSettings(true);

                // Volume
                tbChangeVolume.Text = "-";
                tbPan.Text = "0";
                // Vol_EG is reset through Envelope.Init by ref; the two filter envelopes below
                // follow the same pattern.
                Envelope.Init(ref Vol_EG);

                // Pitch
                tbPitch.Text = "0";

                // Filter
                // Filter 1
                cbFilter1.Checked = false;
                cbFilter1Type.SelectedIndex = 0;
                // The frequency labels are written straight from the new track bar value, while
                // resonance goes through UpdateFilter1Res or UpdateFilter2Res. Filter 1 starts at
                // 1000 and filter 2 at 2000 with type index 1.
                tbFilter1Freq.Value = 1000;
                lFilter1Freq3.Text = tbFilter1Freq.Value.ToString();
                tbFilter1Res.Value = 0;
                UpdateFilter1Res();
                Envelope.Init(ref Filter1Env);

                // Filter 2
                cbFilter2.Checked = false;
                cbFilter2Type.SelectedIndex = 1;
                tbFilter2Freq.Value = 2000;
                lFilter2Freq3.Text = tbFilter2Freq.Value.ToString();
                tbFilter2Res.Value = 0;
                UpdateFilter2Res();
                Envelope.Init(ref Filter2Env);

                // Both radio buttons are set explicitly instead of relying on their grouping to
                // uncheck the other.
                rbFilterRoutingParallel.Checked = false;
                rbFilterRoutingSeries.Checked = true;

                // Amplifier
                cbUseAmplifier.Checked = false;
                tbAmplifierVolume.Value = 100;
                lAmplifierVolume.Text = tbAmplifierVolume.Value.ToString();

                // Distortion
                cbUseDistortion.Checked = false;
                // Each distortion value is followed by its matching Update call, which refreshes
                // that setting's display from the new value. The existing-instrument branch keeps
                // the same pairs in the same order.
                cbDistortionSymmetrical.Checked = true;
                UpdateDistortionSymmetrical();
                cbDistortionDCfilter.Checked = true;
                tbDistortionDriveP.Value = 50;
                UpdateDistortionDriveP();
                tbDistortionDriveN.Value = 50;
                UpdateDistortionDriveN();
                tbDistortionDryWet.Value = 50;
                UpdateDistortionLevel();
                cbDistortionCurveP.SelectedIndex = 3;
                cbDistortionCurveN.SelectedIndex = 3;
                sliderDistortionParamP.Value = 50;
                UpdateDistortionParamP();
                sliderDistortionParamN.Value = 50;
                UpdateDistortionParamN();
                tbDistortionAttack.Value = 0;
                UpdateDistortionAttack();
                tbDistortionHold.Value = 1000;
                UpdateDistortionHold();
                tbDistortionDecay.Value = 0;
                UpdateDistortionDecay();
                // Destination 0 is applied through the helper that unpacks the single int produced
                // by DistortionEnvDestToValue on save.
                ValueToDistortionEnvDest(0);
                cbDistortionEnvCurve.SelectedIndex = 0;
                tbDistortionWarpX.Value = 0;
                UpdateDistortionWarpX();
                tbDistortionWarpY.Value = 0;
                UpdateDistortionWarpY();
                cbDistortionBias.Checked = false;
                sliderDistortionBias.Value = 0;
                UpdateDistortionBias();
                DistortionFilters.Init(ref DistFilters);
                BitDistortion.Init(ref distortionBits);

                // Chorus
                ChorusSettings.Init(ref Chorus);

                // Delay
                DelaySettings.Init(ref Delay1Settings);
                DelaySettings.Init(ref Delay2Settings);

                // Reverb
                cbUseReverb.Checked = false;
                cbReverbConfig.SelectedIndex = 0;
                // Each reverb slider value is again followed by its own Update call, as with
                // distortion.
                tbReverbRoomSize.Value = 50;
                UpdateReverbRoomSize();
                tbReverbDamping.Value = 20;
                UpdateReverbDamping();
                tbReverbDryWet.Value = 25;
                UpdateReverbDryWet();
                cbReverbEarlyReflections.Checked = true;
                cbReverbDiffusers.SelectedIndex = 3;
                cbReverbFBF.Checked = false;
                sliderReverbFBFfreq.Value = 1500;
                UpdateReverbFBFfreq();
                cbReverbUseGate.Checked = false;
                tbReverbGateHold.Value = 200;
                UpdateReverbGateHold();
                tbReverbGateRelease.Value = 400;
                UpdateReverbGateRelease();
                cbReverbUseEQ.SelectedIndex = 0;
                tbReverbHPF.Value = 200;
                UpdateReverbHPF();
                tbReverbLPF.Value = 8000;
                UpdateReverbLPF();

                cbFormantFilter.SelectedIndex = 0;
                cbReverse.Checked = false;

                MultiCombFilterSettings.Init(ref MCF_settings);

                // Equalizer
                cbEQ_Active.Checked = false;
                cbEQrouting.SelectedIndex = 0;
                // The EQ defaults are written into the local EQvalues list and then loaded into
                // the sliders. For a new instrument no stored list is involved.
                Equalizer.SetDefault(ref EQvalues);
                LoadEQ(ref EQvalues);

                // The process-order list box gets its default order here; ListBoxToProcesses in
                // the OK handler reads it back.
                ProcessOrder.SetDefaultListBox(lbProcessOrder);

                // The DC filter is on by default, even for users who cannot see the check box.
                cbDCfilter.Checked = true;
            }
            else
            {
                // Existing instrument: values are copied from Glob.ListInstruments[Index] into the
                // controls and working objects, the mirror image of the OK handler, so edits made
                // in the form stay out of the list until OK.
                tbName.Text = Glob.ListInstruments[Index].Name;

                // Reads bit 0 of Options, the bit the OK handler sets for mute. For example,
                // Options = 3 gives 3 & 1 = 1, so the box is checked.
                cbMute.Checked = (Glob.ListInstruments[Index].Options & (1 << 0)) != 0;

                for (int i = 0; i < 16; i++)
                {
                    // The same point-by-point rebuild as on save, in the opposite direction.
                    userCurves[i].Clear();
                    for (int j = 0; j < Glob.ListInstruments[Index].UserCurves[i].Count; j++)
                    {
                        userCurves[i].Add(new CurvePoint(Glob.ListInstruments[Index].UserCurves[i][j].X, Glob.ListInstruments[Index].UserCurves[i][j].Y, Glob.ListInstruments[Index].UserCurves[i][j].Data));
                    }
                    userCurvesGrid[i] = Glob.ListInstruments[Index].UserCurvesGrid[i];
                    userCurvesGridMode[i] = Glob.ListInstruments[Index].UserCurvesGridMode[i];
                    userCurvesSnap[i] = Glob.ListInstruments[Index].UserCurvesSnap[i];
                    userCurvesSnapMode[i] = Glob.ListInstruments[Index].UserCurvesSnapMode[i];
                }

                // Choke
                cbMIDIchannel.SelectedIndex = Glob.ListInstruments[Index].MIDIchannel;
                // Stored indices are assigned directly to SelectedIndex. ComboBox throws
                // ArgumentOutOfRangeException for an index outside -1..Count-1, so the stored
                // values must fit the current item lists.
                cbChokeEvent.SelectedIndex = Glob.ListInstruments[Index].ChokeEvent;
                // Note lists, volume changes and pitch go back through their ToString converters,
                // so the text shown is whatever those converters produce, not the text originally
                // typed.
                tbChokeNoteNumbers.Text = Conversions.NoteNumbersToString(Glob.ListInstruments[Index].ChokeNoteNumbers);
                tbNoteNumbers.Text = Conversions.NoteNumbersToString(Glob.ListInstruments[Index].NoteNumbers);
                tbVelocityTriggerMin.Text = Glob.ListInstruments[Index].VelocityTriggerMin.ToString();
                tbVelocityTriggerMax.Text = Glob.ListInstruments[Index].VelocityTriggerMax.ToString();

                tbMaskTime.Text = Glob.ListInstruments[Index].MaskTime.ToString();

                tbFootControllerMin.Text = Glob.ListInstruments[Index].FootControllerMin.ToString();
                tbFootControllerMax.Text = Glob.ListInstruments[Index].FootControllerMax.ToString();

                tbSwitch.Text = Glob.ListInstruments[Index].Switch.ToString();

                // Oscillators
                // Waveforms
                WaveformSettings.CopySettings(Glob.ListInstruments[Index].SampleWaveform, ref WavSettings);

                // Called after WavSettings is filled from the instrument. On save the order is
                // reversed: SaveSampleWaveform first, then the copy out.
                LoadSampleWaveform();

                // Volume
                tbChangeVolume.Text = Conversions.VolumeChangesToString(Glob.ListInstruments[Index].VolumeChanges);
                tbPan.Text = Glob.ListInstruments[Index].Pan.ToString();

                Envelope.CopyEnvelope(Glob.ListInstruments[Index].Vol_EG, ref Vol_EG);

                // Pitch
                tbPitch.Text = Conversions.PitchToString(Glob.ListInstruments[Index].Pitch);

                // Filters
                // Filter 1
                cbFilter1.Checked = Glob.ListInstruments[Index].Filter1;
                cbFilter1Type.SelectedIndex = Glob.ListInstruments[Index].Filter1Type;
                // TrackBar.Value throws ArgumentOutOfRangeException for a value outside
                // Minimum..Maximum, so stored values such as this frequency must fit the bar's
                // range.
                tbFilter1Freq.Value = Glob.ListInstruments[Index].Filter1Freq;
                lFilter1Freq3.Text = tbFilter1Freq.Value.ToString();
                tbFilter1Res.Value = Glob.ListInstruments[Index].Filter1Res;
                UpdateFilter1Res();

                Envelope.CopyEnvelope(Glob.ListInstruments[Index].Filter1Env, ref Filter1Env);

                // Filter 2
                cbFilter2.Checked = Glob.ListInstruments[Index].Filter2;
                cbFilter2Type.SelectedIndex = Glob.ListInstruments[Index].Filter2Type;
                tbFilter2Freq.Value = Glob.ListInstruments[Index].Filter2Freq;
                lFilter2Freq3.Text = tbFilter2Freq.Value.ToString();
                tbFilter2Res.Value = Glob.ListInstruments[Index].Filter2Res;
                UpdateFilter2Res();

                Envelope.CopyEnvelope(Glob.ListInstruments[Index].Filter2Env, ref Filter2Env);

                // The stored bool picks one radio button, and the other button is unchecked first
                // in each case.
                if (Glob.ListInstruments[Index].FilterRoutingParallel)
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
                cbUseAmplifier.Checked = Glob.ListInstruments[Index].UseAmplifier;
                tbAmplifierVolume.Value = Glob.ListInstruments[Index].AmplifierVolume;
                lAmplifierVolume.Text = tbAmplifierVolume.Value.ToString();

                // Distortion
                cbUseDistortion.Checked = Glob.ListInstruments[Index].UseDistortion;
                cbDistortionSymmetrical.Checked = Glob.ListInstruments[Index].DistortionSymmetrical;
                UpdateDistortionSymmetrical();
                cbDistortionDCfilter.Checked = Glob.ListInstruments[Index].DistortionDCfilter;
                tbDistortionDriveP.Value = Glob.ListInstruments[Index].DistortionDriveP;
                UpdateDistortionDriveP();
                tbDistortionDriveN.Value = Glob.ListInstruments[Index].DistortionDriveN;
                UpdateDistortionDriveN();
                tbDistortionDryWet.Value = Glob.ListInstruments[Index].DistortionDryWet;
                UpdateDistortionLevel();
                cbDistortionCurveP.SelectedIndex = Glob.ListInstruments[Index].DistortionCurveP;
                cbDistortionCurveN.SelectedIndex = Glob.ListInstruments[Index].DistortionCurveN;
                sliderDistortionParamP.Value = Glob.ListInstruments[Index].DistortionParamP;
                UpdateDistortionParamP();
                sliderDistortionParamN.Value = Glob.ListInstruments[Index].DistortionParamN;
                UpdateDistortionParamN();
                tbDistortionAttack.Value = Glob.ListInstruments[Index].DistortionAttack;
                UpdateDistortionAttack();
                tbDistortionHold.Value = Glob.ListInstruments[Index].DistortionHold;
                UpdateDistortionHold();
                tbDistortionDecay.Value = Glob.ListInstruments[Index].DistortionDecay;
                UpdateDistortionDecay();
                // Unpacks the stored destination into the form's controls; this is the inverse of
                // DistortionEnvDestToValue used on save.
                ValueToDistortionEnvDest(Glob.ListInstruments[Index].DistortionEnvDest);
                cbDistortionEnvCurve.SelectedIndex = Glob.ListInstruments[Index].DistortionEnvCurve;
                tbDistortionWarpX.Value = Glob.ListInstruments[Index].DistortionWarpX;
                UpdateDistortionWarpX();
                tbDistortionWarpY.Value = Glob.ListInstruments[Index].DistortionWarpY;
                UpdateDistortionWarpY();
                cbDistortionBias.Checked = Glob.ListInstruments[Index].DistortionUseBias;
                sliderDistortionBias.Value = Glob.ListInstruments[Index].DistortionBias;
                UpdateDistortionBias();
                DistortionFilters.CopyFilters(Glob.ListInstruments[Index].DistFilters, ref DistFilters);
                BitDistortion.Copy(Glob.ListInstruments[Index].DistortionBits, ref distortionBits);

                // Chorus
                ChorusSettings.CopySettings(Glob.ListInstruments[Index].Chorus, ref Chorus);

                // Delay
                DelaySettings.CopySettings(Glob.ListInstruments[Index].Delay1, ref Delay1Settings);
                DelaySettings.CopySettings(Glob.ListInstruments[Index].Delay2, ref Delay2Settings);

                // Reverb
                cbUseReverb.Checked = Glob.ListInstruments[Index].UseReverb;
                cbReverbConfig.SelectedIndex = Glob.ListInstruments[Index].ReverbConfig;
                tbReverbRoomSize.Value = Glob.ListInstruments[Index].ReverbRoomSize;
                UpdateReverbRoomSize();
                tbReverbDamping.Value = Glob.ListInstruments[Index].ReverbDamping;
                UpdateReverbDamping();
                tbReverbDryWet.Value = Glob.ListInstruments[Index].ReverbDryWet;
                UpdateReverbDryWet();
                // The int fields for early reflections and the feedback filter are turned back
                // into check states with IntToBool.
                cbReverbEarlyReflections.Checked = Conversions.IntToBool(Glob.ListInstruments[Index].ReverbEarlyReflections);
                cbReverbDiffusers.SelectedIndex = Glob.ListInstruments[Index].ReverbDiffusers;
                cbReverbFBF.Checked = Conversions.IntToBool(Glob.ListInstruments[Index].ReverbFBF);
                sliderReverbFBFfreq.Value = Glob.ListInstruments[Index].ReverbFBFfreq;
                UpdateReverbFBFfreq();
                cbReverbUseGate.Checked = Glob.ListInstruments[Index].ReverbUseGate;
                tbReverbGateHold.Value = Glob.ListInstruments[Index].ReverbGateHold;
                UpdateReverbGateHold();
                tbReverbGateRelease.Value = Glob.ListInstruments[Index].ReverbGateRelease;
                UpdateReverbGateRelease();
                cbReverbUseEQ.SelectedIndex = Glob.ListInstruments[Index].ReverbUseEQ;
                tbReverbHPF.Value = Glob.ListInstruments[Index].ReverbHPF;
                UpdateReverbHPF();
                tbReverbLPF.Value = Glob.ListInstruments[Index].ReverbLPF;
                UpdateReverbLPF();

                cbFormantFilter.SelectedIndex = Glob.ListInstruments[Index].SpecialFormant;
                cbReverse.Checked = Glob.ListInstruments[Index].SpecialReverse;

                MultiCombFilterSettings.CopySettings(Glob.ListInstruments[Index].MCF_settings, ref MCF_settings);

                // Equalizer
                cbEQ_Active.Checked = Glob.ListInstruments[Index].EQ_Active;
                cbEQrouting.SelectedIndex = Glob.ListInstruments[Index].EQ_Routing;
                // LoadEQ is given the instrument's own EQ_Values by ref, unlike the new-instrument
                // branch, which passes a local list of defaults.
                LoadEQ(ref Glob.ListInstruments[Index].EQ_Values);

                // Rebuilds lbProcessOrder from the stored process order, the inverse of
                // ListBoxToProcesses.
                ProcessOrder.ProcessesToListBox(ref Glob.ListInstruments[Index].ProcessOrderList, lbProcessOrder);

                cbDCfilter.Checked = Glob.ListInstruments[Index].UseDCfilter;

                // Overwrites the fresh EasyDrumSynth created at the top of the method.
                EasySynthSettings.CopySettings(Glob.ListInstruments[Index].EasySynth, ref EasyDrumSynth);
            }

            // Loading is complete, so waveform updates are allowed again, and one explicit update
            // follows.
            IgnoreUpdateWaveform = false;

            // From here on both branches share the same refresh sequence: waveform, volume and
            // pitch curves, envelope sliders, then the filter, chorus, delay, reverb, comb-filter
            // and EQ displays.
            UpdateWaveform();
            UpdateWaveformValues();

            // true is passed here, while the Update buttons below call the same methods with
            // false.
            UpdateVolumeCurve(true);
            UpdatePitchCurve(true);
            UpdateEnvelopeSliders();
            // Selections of the helper lists are applied after the data is loaded and do not
            // depend on which branch was taken.
            lbVolumeEasySliders.SelectedIndex = 0;
            UpdateVolCurveParam();

            cbFilterEnvelope.SelectedIndex = 1;
            lbFilterEasySliders.SelectedIndex = 0;
            UpdateFilterCurveParam();

            // LoadChorus and LoadDelay run after both branches have set Chorus and the two delay
            // settings, so they see the final values.
            LoadChorus();

            cbChorusPreset.SelectedIndex = 0;

            LoadDelay(Delay1Settings, Delay2Settings);

            // These Update calls refresh the delay displays after LoadDelay has received both
            // delay settings.
            UpdateDelayTime();
            UpdateDelayDecayFactor();
            UpdateDelayDryWet();
            UpdateDelayFilterFreq();
            UpdateDelayFilterRes();

            UpdateReverbEarlyReflections();
            UpdateReverbDiffusers();
            UpdateReverbFeedbackFilter();

            // Comb-filter settings are loaded after MCF_settings has been set in either branch.
            LoadMCF();
            cbMCF_EasySlider.SelectedIndex = 0;
            cbMCF_RatioRandomFilters.SelectedIndex = 6;
            cbMCF_RatioRandomMaxRatio.SelectedIndex = 0;

            UpdateEQ_Sliders();

            // easy synth
            cbWC_EGs_Background.SelectedIndex = 0;
            // The easy-synth helper selections start from the same fixed entries whatever
            // instrument is loaded.
            cbWC_EGs_Multiply.SelectedIndex = 0;
            tbWC_EGs_Multiply.Text = "1.5";
            cbWC_EGs_Distribute.SelectedIndex = 2;
            cbWC_EGs_Distribute_Mode.SelectedIndex = 0;
            cbWC_EGs_Oscillator.SelectedIndex = 0;
            lbWC_EGs_Preset.SelectedIndex = 0;
            lbWCEasySliders.SelectedIndex = 0;
            cbCopyEnvelope1.SelectedIndex = 0;
            cbCopyEnvelope2.SelectedIndex = 1;
            cbWC_Volume.SelectedIndex = 0;
            cbWC_EasyVolRange1.SelectedIndex = 0;
            cbWC_EasyVolRange2.SelectedIndex = 11;
            lbWC_EasyVolPreset.SelectedIndex = 0;
            cbWC_EasyVolCurve.SelectedIndex = 0;

            cbVectorControlA.SelectedIndex = 1;
            cbVectorControlB.SelectedIndex = 2;
            cbVectorControlC.SelectedIndex = 3;
            cbVectorControlD.SelectedIndex = 4;

            // The control point starts at the centre of the picture box's client area. For
            // example, Left 0 with Width 200 and Top 0 with Height 120 gives X = 100 and Y = 60.
            // Integer division truncates, so a width of 201 also gives 100.
            VectorControlX = pbVectorControl.ClientRectangle.Width / 2 + pbVectorControl.ClientRectangle.Left;
            VectorControlY = pbVectorControl.ClientRectangle.Height / 2 + pbVectorControl.ClientRectangle.Top;
            // Refresh redraws the picture box at once, with the new point.
            pbVectorControl.Refresh();
            cbVectorControlPlay.Checked = true;

            // FormLoading is cleared only after every control has been filled and every display
            // refreshed.
            FormLoading = false;
        }

        private void btHelpChangeVolume_Click(object sender, EventArgs e)
        {
            Glob.HelpChangeVolume();
        }
        /// <summary>
        /// Redraws the volume curve from the current text, passing false where the Shown handler
        /// passes true.
        /// </summary>
        private void btUpdateVolumeCurve_Click(object sender, EventArgs e)
        {
            UpdateVolumeCurve(false);
        }

        /// <summary>
        /// After a Yes/No confirmation, copies the parsed volume changes into every instrument in
        /// Glob.ListInstruments. It is available only when Glob.Registered or Glob.SuperUser is
        /// true. The change is written straight to the shared list, outside the OK path, so it
        /// stands even if this dialog is later cancelled.
        /// </summary>
        private void btApplyVolumeChangesToAll_Click(object sender, EventArgs e)
        {
            bool Error = false;

            if (Glob.Registered || Glob.SuperUser)
            {
                if (MessageBox.Show("Apply curve to all instruments?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<int> list;

                    // The text box is parsed once, and the same values are reused for every
                    // instrument.
                    list = Conversions.StringToVolumeChanges(tbChangeVolume.Text);

                    // A parse result of exactly one element equal to 3840 is rejected with an
                    // error message and nothing is applied. Any other list, including a longer one
                    // that contains 3840, goes through.
                    if (list.Count == 1 && list[0] == 3840)
                    {
                        MessageBox.Show("Invalid value for VolumeChanges", "Error");
                        Error = true;
                    }

                    if (!Error)
                    {
                        // Each instrument's list is cleared and refilled with the values, so all
                        // instruments end up with equal contents in separate lists. The instrument
                        // being edited is included, and OK later re-parses tbChangeVolume for it.
                        for (int i = 0; i < Glob.ListInstruments.Count; i++)
                        {
                            Glob.ListInstruments[i].VolumeChanges.Clear();
                            for (int j = 0; j < list.Count; j++)
                            {
                                Glob.ListInstruments[i].VolumeChanges.Add(list[j]);
                            }
                        }
                    }
                }
            }
            else
            {
                // Unregistered users get an information box; its message text is passed through
                // Glob.Reverse before display.
                MessageBox.Show(Glob.Reverse(".sresu deretsiger rof elbaliava ylno si dnammoc sihT"),"Info");
            }
        }

        /// <summary>
        /// Redraws the pitch curve with false, matching the volume curve button.
        /// </summary>
        private void btUpdatePitchCurve_Click(object sender, EventArgs e)
        {
            UpdatePitchCurve(false);
        }
    }
}
