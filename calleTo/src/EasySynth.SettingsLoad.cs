/*
 * Copies the values of a stored settings object into the synthesizer form's controls so that the
 * UI shows a saved preset. EasySynthLoad takes the settings together with an instrument selector.
 * A selector of 0 restores every group and the active tab, while 1 to 10 each restore only one
 * instrument's controls. Integer fields go straight into trackbar Value and combo-box
 * SelectedIndex. Flags pass through Conversions.IntToBool, and some numbers are turned into text
 * by other Conversions helpers for grid cells and text boxes. The snare block ends by calling a
 * helper after its checkbox and values are in place.
 */
namespace calleTo
{
    public partial class EasySynth : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each block is guarded by "Instr == 0 || Instr == n", so 0 runs all ten blocks in turn
        /// and any value from 1 to 10 runs exactly one. A value outside 0 to 10 matches no block
        /// and leaves the form unchanged. The blocks are not in numeric order: 9, the metallic
        /// percussion group, is handled before 6, 7, 8 and 10. A TrackBar rejects a Value outside
        /// Minimum..Maximum, and a ComboBox or ListBox rejects a SelectedIndex beyond its items, by
        /// throwing ArgumentOutOfRangeException. A bad stored value therefore stops the load
        /// partway, with the earlier controls already changed.
        /// </summary>
        private void EasySynthLoad(EasySynthSettings Settings, int Instr)
        {
            // The tab page is only restored on a full load. A single-instrument load leaves the
            // tab the user is currently viewing unchanged.
            if (Instr == 0)
                tcEasyDrumSynthesizer.SelectedIndex = Settings.TabPage;

            if (Instr == 0 || Instr == 1)
            {
                // Bass drum group, selector 1. Every field here is a plain integer, so each
                // trackbar takes it as its Value and each curve combo takes it as a SelectedIndex.
                // Setting a control raises its change event only when the value actually differs,
                // so any handler wired to it runs before the later controls in this block are set.
                tbBassDrumClickLevel.Value = Settings.BassDrumClick;
                tbBassDrumDecay.Value = Settings.BassDrumDecay;
                cbBassDrumDecayCurve.SelectedIndex = Settings.BassDrumDecayCurve;
                tbBassDrumDistortion.Value = Settings.BassDrumDistortion;
                tbBassDrumHold.Value = Settings.BassDrumHold;
                tbBassDrumPitch.Value = Settings.BassDrumPitch;
                cbBassDrumSweepCurve.SelectedIndex = Settings.BassDrumSweepCurve;
                tbBassDrumSweepDepth.Value = Settings.BassDrumSweepDepth;
                tbBassDrumSweepTime.Value = Settings.BassDrumSweepTime;
                tbBassDrumTone.Value = Settings.BassDrumTone;
                tbBassDrumVolume.Value = Settings.BassDrumVolume;
                tbBassDrumWaveform.Value = Settings.BassDrumWaveform;
            }

            if (Instr == 0 || Instr == 2)
            {
                // Snare drum group, selector 2, the largest block of direct integer assignments
                // besides the cymbals.
                tbSnareDrumClick.Value = Settings.SnareDrumClick;
                tbSnareDrumDecay.Value = Settings.SnareDrumDecay;
                cbSnareDrumDecayCurve.SelectedIndex = Settings.SnareDrumDecayCurve;
                tbSnareDrumDistortion.Value = Settings.SnareDrumDistortion;
                tbSnareDrumNoise.Value = Settings.SnareDrumNoise;
                tbSnareDrumNoiseDecay.Value = Settings.SnareDrumNoiseDecay;
                cbSnareDrumNoiseDecayCurve.SelectedIndex = Settings.SnareDrumNoiseDecayCurve;
                cbSnareDrumNoiseFilterType.SelectedIndex = Settings.SnareDrumNoiseFilterType;
                tbSnareDrumNoiseResonance.Value = Settings.SnareDrumNoiseResonance;
                tbSnareDrumNoiseTone.Value = Settings.SnareDrumNoiseTone;
                tbSnareDrumOvertoneLevel.Value = Settings.SnareDrumOvertoneLevel;
                tbSnareDrumPitch.Value = Settings.SnareDrumPitch;
                tbSnareDrumReverb.Value = Settings.SnareDrumReverb;
                cbSnareDrumSweepCurve.SelectedIndex = Settings.SnareDrumSweepCurve;
                tbSnareDrumSweepDepth.Value = Settings.SnareDrumSweepDepth;
                tbSnareDrumSweepTime.Value = Settings.SnareDrumSweepTime;
                tbSnareDrumTone.Value = Settings.SnareDrumTone;
                cbSnareDrumTuning.SelectedIndex = Settings.SnareDrumTuning;
                tbSnareDrumVolume.Value = Settings.SnareDrumVolume;
                cbSnareDrumWaveform.SelectedIndex = Settings.SnareDrumWaveform;
                // The stored integer flag becomes the checkbox state through IntToBool. This must
                // happen before the call below so that the call works from the newly loaded state.
                cbSnareDrumLessSettings.Checked = Conversions.IntToBool(Settings.SnareDrumLessSettings);
                // The call comes last in the snare block, after the checkbox and all snare values
                // are set. Whatever it derives from those controls therefore sees the loaded
                // preset rather than the previous one.
                ChangeSnareDrumLessSettings();
            }
            
            if (Instr == 0 || Instr == 3)
            {
                // Toms group, selector 3. Three options, the oscillator-2 modulation, the sweep
                // affecting noise tone and the decay for the modulator, are stored as integers and
                // converted to checkbox states. Note that the click level loads into tbTomsClick
                // and the oscillator-1 decay into tbTomsDecay.
                tbTomsClick.Value = Settings.TomsClickLevel;
                tbTomsDistortion.Value = Settings.TomsDistortion;
                cbToms.SelectedIndex = Settings.TomsInstrument;
                tbTomsNoiseDecay.Value = Settings.TomsNoiseDecay;
                tbTomsNoise.Value = Settings.TomsNoiseLevel;
                tbTomsNoiseResonance.Value = Settings.TomsNoiseResonance;
                tbTomsNoiseTone.Value = Settings.TomsNoiseTone;
                tbTomsDecay.Value = Settings.TomsOsc1Decay;
                tbTomsFreq1.Value = Settings.TomsOsc1Frequency;
                tbTomsFreq2Decay.Value = Settings.TomsOsc2Decay;
                tbTomsFreq2Feedback.Value = Settings.TomsOsc2Feedback;
                tbTomsFreq2.Value = Settings.TomsOsc2Frequency;
                tbTomsFreq2Level.Value = Settings.TomsOsc2Level;
                cbTomsModulator.Checked = Conversions.IntToBool(Settings.TomsOsc2ModulatesOsc1);
                cbTomsSweepCurve.SelectedIndex = Settings.TomsSweepCurve;
                tbTomsSweepDepth.Value = Settings.TomsSweepDepth;
                cbTomsSweepInfluencesNoiseTone.Checked = Conversions.IntToBool(Settings.TomsSweepInfluencesNoiseTone);
                tbTomsSweepTime.Value = Settings.TomsSweepTime;
                cbTomsUseDecayForModulator.Checked = Conversions.IntToBool(Settings.TomsUseDecayForModulator);
                tbTomsVolume.Value = Settings.TomsVolume;
                cbTomsWaveform.SelectedIndex = Settings.TomsWaveform;
            }

            if (Instr == 0 || Instr == 4)
            {
                // Cymbals group, selector 4. The metal-1 modulator values are not separate
                // controls. They are passed in sets of three, one per modulator, to
                // SetCymbalsMetal1ModulatorsData, while metal 2 and the noise section use ordinary
                // trackbars and combos.
                cbCymbals.SelectedIndex = Settings.CymbalsInstrument;
                tbCymbalsMetal1Decay.Value = Settings.CymbalsMetal1Decay;
                tbCymbalsMetal1Level.Value = Settings.CymbalsMetal1Level;
                tbCymbalsMetal1Pitch.Value = Settings.CymbalsMetal1Pitch;
                tbCymbalsMetal1FilterFreq.Value = Settings.CymbalsMetal1FilterFrequency;
                tbCymbalsMetal1FilterResonance.Value = Settings.CymbalsMetal1FilterResonance;
                cbCymbalsMetal1FilterType.SelectedIndex = Settings.CymbalsMetal1FilterType;
                // The first argument changes per call: 3 for the decay values, 1 for level, 0 for
                // ratio and 2 for the use-decay flags. Indexes 0 to 2 pair with the same
                // properties as the rows of dgvCymbals2Metal further down: 0 for ratio, 1 for
                // level and 2 for decay. Decay and level are formatted with IntToStr10, ratios
                // with IntToStr1000, and flags with IntToYesNo, so each call hands over three
                // strings.
                SetCymbalsMetal1ModulatorsData(3, Conversions.IntToStr10(Settings.CymbalsMetal1Mod1Decay), Conversions.IntToStr10(Settings.CymbalsMetal1Mod2Decay), Conversions.IntToStr10(Settings.CymbalsMetal1Mod3Decay));
                SetCymbalsMetal1ModulatorsData(1, Conversions.IntToStr10(Settings.CymbalsMetal1Mod1Level), Conversions.IntToStr10(Settings.CymbalsMetal1Mod2Level), Conversions.IntToStr10(Settings.CymbalsMetal1Mod3Level));
                SetCymbalsMetal1ModulatorsData(0, Conversions.IntToStr1000(Settings.CymbalsMetal1Mod1Ratio), Conversions.IntToStr1000(Settings.CymbalsMetal1Mod2Ratio), Conversions.IntToStr1000(Settings.CymbalsMetal1Mod3Ratio));
                SetCymbalsMetal1ModulatorsData(2, Conversions.IntToYesNo(Settings.CymbalsMetal1Mod1UseDecay), Conversions.IntToYesNo(Settings.CymbalsMetal1Mod2UseDecay), Conversions.IntToYesNo(Settings.CymbalsMetal1Mod3UseDecay));
                // The use-decay-for-modulators and square-wave options are plain checkboxes, set
                // after the modulator data.
                cbCymbalsMetal1UseDecayCarrier.Checked = Conversions.IntToBool(Settings.CymbalsMetal1UseDecayForModulators);
                cbCymbalsMetal1UseSquareWaves.Checked = Conversions.IntToBool(Settings.CymbalsMetal1UseSquareWaves);
                tbCymbalsMetal2Decay.Value = Settings.CymbalsMetal2Decay;
                tbCymbalsMetal2Level.Value = Settings.CymbalsMetal2Level;
                tbCymbalsMetal2Pitch.Value = Settings.CymbalsMetal2Pitch;
                cbCymbalsMetal2Ratio.SelectedIndex = Settings.CymbalsMetal2Ratio;
                tbCymbalsNoiseDecay.Value = Settings.CymbalsNoiseDecay;
                tbCymbalsNoiseLevel.Value = Settings.CymbalsNoiseLevel;
                cbCymbalsNoiseFilterEnvelope.SelectedIndex = Settings.CymbalsNoiseFilterEnvelope;
                tbCymbalsNoiseFilterEnvelopeDepth.Value = Settings.CymbalsNoiseFilterEnvelopeDepth;
                tbCymbalsNoiseFilterFreq.Value = Settings.CymbalsNoiseFilterFrequency;
                tbCymbalsNoiseFilterResonance.Value = Settings.CymbalsNoiseFilterResonance;
                cbCymbalsNoiseFilterType.SelectedIndex = Settings.CymbalsNoiseFilterType;
                tbCymbalsVolume.Value = Settings.CymbalsVolume;
            }

            if (Instr == 0 || Instr == 5)
            {
                // Second cymbals group, selector 5. Its filter, decay curve and waveform settings
                // use the same trackbar and combo pattern as the other instruments.
                tbCymbals2FilterFreq.Value = Settings.Cymbals2FilterFrequency;
                tbCymbals2FilterResonance.Value = Settings.Cymbals2FilterResonance;
                cbCymbals2FilterType.SelectedIndex = Settings.Cymbals2FilterType;
                cbCymbals2.SelectedIndex = Settings.Cymbals2Instrument;
                tbCymbals2MetalDecay.Value = Settings.Cymbals2MetalDecay;
                cbCymbals2MetalCurve.SelectedIndex = Settings.Cymbals2MetalDecayCurve;
                // Folding is shown as text in a text box rather than as a trackbar position, so it
                // goes through IntToStr10 like the grid values.
                tbCymbals2Folding.Text = Conversions.IntToStr10(Settings.Cymbals2MetalFolding);
                // The oscillator grid is filled cell by cell. The column index is the oscillator
                // number minus one (Cells[0] to Cells[5]). The row picks the property: 0 for
                // ratio, formatted with IntToStr1000, 1 for level and 2 for decay, both formatted
                // with IntToStr10. For example, Osc4 Level lands in Rows[1].Cells[3] and Osc6
                // Ratio in Rows[0].Cells[5]. The grid must already hold at least three rows and
                // six cells per row, otherwise the indexer throws ArgumentOutOfRangeException.
                dgvCymbals2Metal.Rows[2].Cells[0].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc1Decay);
                dgvCymbals2Metal.Rows[1].Cells[0].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc1Level);
                dgvCymbals2Metal.Rows[0].Cells[0].Value = Conversions.IntToStr1000(Settings.Cymbals2MetalOsc1Ratio);
                dgvCymbals2Metal.Rows[2].Cells[1].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc2Decay);
                dgvCymbals2Metal.Rows[1].Cells[1].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc2Level);
                dgvCymbals2Metal.Rows[0].Cells[1].Value = Conversions.IntToStr1000(Settings.Cymbals2MetalOsc2Ratio);
                dgvCymbals2Metal.Rows[2].Cells[2].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc3Decay);
                dgvCymbals2Metal.Rows[1].Cells[2].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc3Level);
                dgvCymbals2Metal.Rows[0].Cells[2].Value = Conversions.IntToStr1000(Settings.Cymbals2MetalOsc3Ratio);
                dgvCymbals2Metal.Rows[2].Cells[3].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc4Decay);
                dgvCymbals2Metal.Rows[1].Cells[3].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc4Level);
                dgvCymbals2Metal.Rows[0].Cells[3].Value = Conversions.IntToStr1000(Settings.Cymbals2MetalOsc4Ratio);
                dgvCymbals2Metal.Rows[2].Cells[4].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc5Decay);
                dgvCymbals2Metal.Rows[1].Cells[4].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc5Level);
                dgvCymbals2Metal.Rows[0].Cells[4].Value = Conversions.IntToStr1000(Settings.Cymbals2MetalOsc5Ratio);
                dgvCymbals2Metal.Rows[2].Cells[5].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc6Decay);
                dgvCymbals2Metal.Rows[1].Cells[5].Value = Conversions.IntToStr10(Settings.Cymbals2MetalOsc6Level);
                dgvCymbals2Metal.Rows[0].Cells[5].Value = Conversions.IntToStr1000(Settings.Cymbals2MetalOsc6Ratio);
                tbCymbals2MetalPitch.Value = Settings.Cymbals2MetalPitch;
                cbCymbals2Waveform.SelectedIndex = Settings.Cymbals2MetalWaveform;
                // The extra-reverb option is stored as an integer flag and converted for the
                // checkbox.
                cbCymbals2MoreReverb.Checked = Conversions.IntToBool(Settings.Cymbals2MoreReverb);
                tbCymbals2NoiseDecay.Value = Settings.Cymbals2NoiseDecay;
                cbCymbals2NoiseCurve.SelectedIndex = Settings.Cymbals2NoiseDecayCurve;
                tbCymbals2NoisePercent.Value = Settings.Cymbals2NoisePercent;
                tbCymbals2Volume.Value = Settings.Cymbals2Volume;
            }

            if (Instr == 0 || Instr == 9)
            {
                // Metallic percussion group, selector 9. Each of the four frequencies and the two
                // filters has an enable checkbox, set just before its trackbar. An inactive
                // frequency or filter still gets its stored value loaded.
                tbMetallicPercussionVolume.Value = Settings.MetallicPercussionVolume;
                tbMetallicPercussionNoise.Value = Settings.MetallicPercussionNoise;
                tbMetallicPercussionDecay.Value = Settings.MetallicPercussionDecay;
                cbMetallicPercussionDecayCurve.SelectedIndex = Settings.MetallicPercussionDecayCurve;
                // The decay-filters option is another integer flag turned into a checkbox state.
                cbMetallicPercussionDecayFilters.Checked = Conversions.IntToBool(Settings.MetallicPercussionDecayFilters);
                cbMetallicPercussionFreq1.Checked = Conversions.IntToBool(Settings.MetallicPercussionFreq1Active);
                tbMetallicPercussionFreq1.Value = Settings.MetallicPercussionFreq1;
                cbMetallicPercussionFreq2.Checked = Conversions.IntToBool(Settings.MetallicPercussionFreq2Active);
                tbMetallicPercussionFreq2.Value = Settings.MetallicPercussionFreq2;
                cbMetallicPercussionFreq3.Checked = Conversions.IntToBool(Settings.MetallicPercussionFreq3Active);
                tbMetallicPercussionFreq3.Value = Settings.MetallicPercussionFreq3;
                cbMetallicPercussionFreq4.Checked = Conversions.IntToBool(Settings.MetallicPercussionFreq4Active);
                tbMetallicPercussionFreq4.Value = Settings.MetallicPercussionFreq4;
                // Filter 1 loads its on/off flag, type index, cutoff and resonance in that order.
                // Filter 2 below repeats the same four steps.
                cbMetallicPercussionFilter1.Checked = Conversions.IntToBool(Settings.MetallicPercussionFilter1);
                cbMetallicPercussionFilter1Type.SelectedIndex = Settings.MetallicPercussionFilter1Type;
                tbMetallicPercussionFilter1Cutoff.Value = Settings.MetallicPercussionFilter1Cutoff;
                tbMetallicPercussionFilter1Res.Value = Settings.MetallicPercussionFilter1Res;
                cbMetallicPercussionFilter2.Checked = Conversions.IntToBool(Settings.MetallicPercussionFilter2);
                cbMetallicPercussionFilter2Type.SelectedIndex = Settings.MetallicPercussionFilter2Type;
                tbMetallicPercussionFilter2Cutoff.Value = Settings.MetallicPercussionFilter2Cutoff;
                tbMetallicPercussionFilter2Res.Value = Settings.MetallicPercussionFilter2Res;
            }

            if (Instr == 0 || Instr == 6)
            {
                // Clap group, selector 6. The repetition count is chosen by combo index, not by a
                // trackbar, so the stored value is a position in that list.
                cbClapClapCurve.SelectedIndex = Settings.ClapClapCurve;
                tbClapDecay.Value = Settings.ClapDecay;
                cbClapDecayCurve.SelectedIndex = Settings.ClapDecayCurve;
                tbClapDistortion.Value = Settings.ClapDistortion;
                cbClapFilterType.SelectedIndex = Settings.ClapFilterType;
                tbClapFilterFreq.Value = Settings.ClapFilterFreq;
                tbClapFilterRes.Value = Settings.ClapFilterRes;
                cbClapRepetitions.SelectedIndex = Settings.ClapRepetitions;
                tbClapReverb.Value = Settings.ClapReverb;
                tbClapVolume.Value = Settings.ClapVolume;
            }

            if (Instr == 0 || Instr == 7)
            {
                // Cowbell group, selector 7. Only trackbar values and combo indexes are involved
                // here, with no conversions.
                tbCowbellDecay.Value = Settings.CowbellDecay;
                cbCowbellDecayCurve.SelectedIndex = Settings.CowbellDecayCurve;
                cbCowbell.SelectedIndex = Settings.CowbellInstrument;
                tbCowbellMixOsc.Value = Settings.CowbellMixOsc;
                tbCowbellPitch.Value = Settings.CowbellPitch;
                cbCowbellStroke.SelectedIndex = Settings.CowbellStroke;
                tbCowbellVolume.Value = Settings.CowbellVolume;
                cbCowbellWaveform.SelectedIndex = Settings.CowbellWaveform;
            }

            if (Instr == 0 || Instr == 8)
            {
                // Mark tree group, selector 8, the only group that loads a stored string directly.
                // Attack and decay come from the one-note fields.
                tbMarkTreeAttack.Value = Settings.MarkTreeAttackOneNote;
                tbMarkTreeCollisions.Value = Settings.MarkTreeCollisions;
                cbMarkTreeCurve.SelectedIndex = Settings.MarkTreeCurve;
                tbMarkTreeDecay.Value = Settings.MarkTreeDecayOneNote;
                tbMarkTreeDuration.Value = Settings.MarkTreeDuration;
                // The frequency list is copied as text without conversion, so it appears exactly
                // as it was saved.
                tbMarkTreeFrequencies.Text = Settings.MarkTreeFrequencies;
                cbMarkTree.SelectedIndex = Settings.MarkTreeInstrument;
                tbMarkTreeOvertoneDecay.Value = Settings.MarkTreeOvertoneDecay;
                tbMarkTreeOvertoneLevel.Value = Settings.MarkTreeOvertoneLevel;
                tbMarkTreeOvertoneRatio.Value = Settings.MarkTreeOvertoneRatio;
                tbMarkTreePitch.Value = Settings.MarkTreePitch;
                cbMarkTreeStart.SelectedIndex = Settings.MarkTreePlayStart;
                tbMarkTreeReverb.Value = Settings.MarkTreeReverb;
                cbMarkTreeScale.SelectedIndex = Settings.MarkTreeScale;
                tbMarkTreeSpeedChange.Value = Settings.MarkTreeSpeedChange;
                // The use-frequencies checkbox is set after the frequency text, so both parts are
                // in place once this block has run.
                cbMarkTreeUseFrequencies.Checked = Conversions.IntToBool(Settings.MarkTreeUseFrequencies);
                // The number of chimes and the glissando choice are list positions, so the stored
                // integers must be valid indexes into these combos.
                cbMarkTreeNumberOfChimes.SelectedIndex = Settings.MarkTreeNumberOfChimes;
                cbMarkTreeGlissando.SelectedIndex = Settings.MarkTreeGlissando;
                tbMarkTreeVolume.Value = Settings.MarkTreeVolume;
                tbMarkTreeVolumeChange.Value = Settings.MarkTreeVolumeChange;
                cbMarkTreeWaveform.SelectedIndex = Settings.MarkTreeWaveform;
            }

            if (Instr == 0 || Instr == 10)
            {
                // Chord group, selector 10. Note, octave, bass, omit, pattern, position, rhythm
                // and sound are all restored as list positions. Only attack, decay, reverb and
                // volume are trackbar values.
                tbChordAttack.Value = Settings.ChordAttack;
                cbChordBass.SelectedIndex = Settings.ChordBass;
                tbChordDecay.Value = Settings.ChordDecay;
                cbChordNote.SelectedIndex = Settings.ChordNote;
                cbChordOctave.SelectedIndex = Settings.ChordOctave;
                cbChordOmit.SelectedIndex = Settings.ChordOmit;
                cbChordPattern.SelectedIndex = Settings.ChordPattern;
                cbChordPosition.SelectedIndex = Settings.ChordPosition;
                tbChordReverb.Value = Settings.ChordReverb;
                cbChordRhythm.SelectedIndex = Settings.ChordRhythm;
                cbChordSound.SelectedIndex = Settings.ChordSound;
                // The chord type is held in a list box rather than a combo box, but it is restored
                // the same way, by its SelectedIndex.
                lbChordType.SelectedIndex = Settings.ChordType;
                tbChordVolume.Value = Settings.ChordVolume;
            }
        }
    }
}
