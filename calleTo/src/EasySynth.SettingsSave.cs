/*
 * Captures the drum synthesizer form's control state into a settings object and prepares the
 * form's grids and curve lists. EasySynthSave copies trackbar values, combo-box indexes, checkbox
 * states and grid cell texts into EasySynthSettings, either for every instrument (code 0) or for
 * one instrument code. GetFileInfo turns a page number into a file extension, a file-dialog filter
 * and an instrument code that matches the codes tested in EasySynthSave. The init methods fill the
 * curve combo boxes and seed the two cymbal grids with row labels and default texts. EasySynthSave
 * reads those grid cells by fixed positions and calls ToString on them, so the grids must be
 * seeded before it runs.
 */
namespace calleTo;

using System.ComponentModel;
using System.Windows.Forms;

public partial class EasySynth : Form
{
  /// <summary>
  /// Instr picks which instrument's fields are written: 0 writes all of them plus the selected tab,
  /// 1 to 9 and 10 each write one block, and any other value writes nothing. Because the blocks
  /// touch disjoint fields, their order does not matter. Fields outside the chosen block keep
  /// whatever the caller's object already held. Settings is passed by ref, so the writes reach the
  /// caller's variable even if EasySynthSettings is a value type.
  /// </summary>
  private void EasySynthSave(ref EasySynthSettings Settings, int Instr)
  {
    // Only a full save records the tab page, so a single-instrument save leaves TabPage as the
    // caller supplied it.
    if (Instr == 0)
      Settings.TabPage = this.tcEasyDrumSynthesizer.SelectedIndex;
    // Trackbars contribute their integer Value and combo boxes their SelectedIndex. SelectedIndex
    // is -1 when nothing is selected, and that -1 is stored unchanged.
    if (Instr == 0 || Instr == 1)
    {
      Settings.BassDrumClick = this.tbBassDrumClickLevel.Value;
      Settings.BassDrumDecay = this.tbBassDrumDecay.Value;
      Settings.BassDrumDecayCurve = this.cbBassDrumDecayCurve.SelectedIndex;
      Settings.BassDrumDistortion = this.tbBassDrumDistortion.Value;
      Settings.BassDrumHold = this.tbBassDrumHold.Value;
      Settings.BassDrumPitch = this.tbBassDrumPitch.Value;
      Settings.BassDrumSweepCurve = this.cbBassDrumSweepCurve.SelectedIndex;
      Settings.BassDrumSweepDepth = this.tbBassDrumSweepDepth.Value;
      Settings.BassDrumSweepTime = this.tbBassDrumSweepTime.Value;
      Settings.BassDrumTone = this.tbBassDrumTone.Value;
      Settings.BassDrumVolume = this.tbBassDrumVolume.Value;
      Settings.BassDrumWaveform = this.tbBassDrumWaveform.Value;
    }
    if (Instr == 0 || Instr == 2)
    {
      Settings.SnareDrumClick = this.tbSnareDrumClick.Value;
      Settings.SnareDrumDecay = this.tbSnareDrumDecay.Value;
      Settings.SnareDrumDecayCurve = this.cbSnareDrumDecayCurve.SelectedIndex;
      Settings.SnareDrumDistortion = this.tbSnareDrumDistortion.Value;
      Settings.SnareDrumNoise = this.tbSnareDrumNoise.Value;
      Settings.SnareDrumNoiseDecay = this.tbSnareDrumNoiseDecay.Value;
      Settings.SnareDrumNoiseDecayCurve = this.cbSnareDrumNoiseDecayCurve.SelectedIndex;
      Settings.SnareDrumNoiseFilterType = this.cbSnareDrumNoiseFilterType.SelectedIndex;
      Settings.SnareDrumNoiseResonance = this.tbSnareDrumNoiseResonance.Value;
      Settings.SnareDrumNoiseTone = this.tbSnareDrumNoiseTone.Value;
      Settings.SnareDrumOvertoneLevel = this.tbSnareDrumOvertoneLevel.Value;
      Settings.SnareDrumPitch = this.tbSnareDrumPitch.Value;
      Settings.SnareDrumReverb = this.tbSnareDrumReverb.Value;
      Settings.SnareDrumSweepCurve = this.cbSnareDrumSweepCurve.SelectedIndex;
      Settings.SnareDrumSweepDepth = this.tbSnareDrumSweepDepth.Value;
      Settings.SnareDrumSweepTime = this.tbSnareDrumSweepTime.Value;
      Settings.SnareDrumTone = this.tbSnareDrumTone.Value;
      Settings.SnareDrumTuning = this.cbSnareDrumTuning.SelectedIndex;
      Settings.SnareDrumVolume = this.tbSnareDrumVolume.Value;
      Settings.SnareDrumWaveform = this.cbSnareDrumWaveform.SelectedIndex;
      // Checkbox states are stored as integers through Conversions.BoolToInt rather than as bools,
      // as with every other checkbox in this method.
      Settings.SnareDrumLessSettings = Conversions.BoolToInt(this.cbSnareDrumLessSettings.Checked);
    }
    if (Instr == 0 || Instr == 3)
    {
      Settings.TomsClickLevel = this.tbTomsClick.Value;
      Settings.TomsDistortion = this.tbTomsDistortion.Value;
      Settings.TomsInstrument = this.cbToms.SelectedIndex;
      Settings.TomsNoiseDecay = this.tbTomsNoiseDecay.Value;
      Settings.TomsNoiseLevel = this.tbTomsNoise.Value;
      Settings.TomsNoiseResonance = this.tbTomsNoiseResonance.Value;
      Settings.TomsNoiseTone = this.tbTomsNoiseTone.Value;
      Settings.TomsOsc1Decay = this.tbTomsDecay.Value;
      Settings.TomsOsc1Frequency = this.tbTomsFreq1.Value;
      Settings.TomsOsc2Decay = this.tbTomsFreq2Decay.Value;
      Settings.TomsOsc2Feedback = this.tbTomsFreq2Feedback.Value;
      Settings.TomsOsc2Frequency = this.tbTomsFreq2.Value;
      Settings.TomsOsc2Level = this.tbTomsFreq2Level.Value;
      Settings.TomsOsc2ModulatesOsc1 = Conversions.BoolToInt(this.cbTomsModulator.Checked);
      Settings.TomsSweepCurve = this.cbTomsSweepCurve.SelectedIndex;
      Settings.TomsSweepDepth = this.tbTomsSweepDepth.Value;
      Settings.TomsSweepInfluencesNoiseTone = Conversions.BoolToInt(this.cbTomsSweepInfluencesNoiseTone.Checked);
      Settings.TomsSweepTime = this.tbTomsSweepTime.Value;
      Settings.TomsUseDecayForModulator = Conversions.BoolToInt(this.cbTomsUseDecayForModulator.Checked);
      Settings.TomsVolume = this.tbTomsVolume.Value;
      Settings.TomsWaveform = this.cbTomsWaveform.SelectedIndex;
    }
    if (Instr == 0 || Instr == 4)
    {
      Settings.CymbalsInstrument = this.cbCymbals.SelectedIndex;
      Settings.CymbalsMetal1Decay = this.tbCymbalsMetal1Decay.Value;
      Settings.CymbalsMetal1Level = this.tbCymbalsMetal1Level.Value;
      Settings.CymbalsMetal1Pitch = this.tbCymbalsMetal1Pitch.Value;
      Settings.CymbalsMetal1FilterFrequency = this.tbCymbalsMetal1FilterFreq.Value;
      Settings.CymbalsMetal1FilterResonance = this.tbCymbalsMetal1FilterResonance.Value;
      Settings.CymbalsMetal1FilterType = this.cbCymbalsMetal1FilterType.SelectedIndex;
      // Modulators 1 to 3 come from columns 0, 1 and 2 of the modulator grid, and the cm1m
      // constants choose the row for each parameter. Every cell read here must hold a non-null
      // value because ToString is called on it. InitCymbalsMetal1Modulators fills columns 0 to 3
      // of all four rows with defaults, and this block reads only columns 0 to 2.
      Settings.CymbalsMetal1Mod1Decay = Glob.StrToInt10(this.dgvCymbalsMetal1Modulators.Rows[cm1mDecay].Cells[0].Value.ToString());
      Settings.CymbalsMetal1Mod1Level = Glob.StrToInt10(this.dgvCymbalsMetal1Modulators.Rows[cm1mLevel].Cells[0].Value.ToString());
      // Ratio cells go through StrToInt1000, while level and decay cells go through StrToInt10.
      // Ratio text such as "1.342" is therefore converted by a different helper than level text
      // such as "50".
      Settings.CymbalsMetal1Mod1Ratio = Glob.StrToInt1000(this.dgvCymbalsMetal1Modulators.Rows[cm1mRatio].Cells[0].Value.ToString());
      // The use-decay row holds text that InitCymbalsMetal1Modulators seeds as "Yes" and marks
      // read-only. YesNoToInt turns that text into the stored integer.
      Settings.CymbalsMetal1Mod1UseDecay = Glob.YesNoToInt(this.dgvCymbalsMetal1Modulators.Rows[cm1mUseDecay].Cells[0].Value.ToString());
      Settings.CymbalsMetal1Mod2Decay = Glob.StrToInt10(this.dgvCymbalsMetal1Modulators.Rows[cm1mDecay].Cells[1].Value.ToString());
      Settings.CymbalsMetal1Mod2Level = Glob.StrToInt10(this.dgvCymbalsMetal1Modulators.Rows[cm1mLevel].Cells[1].Value.ToString());
      Settings.CymbalsMetal1Mod2Ratio = Glob.StrToInt1000(this.dgvCymbalsMetal1Modulators.Rows[cm1mRatio].Cells[1].Value.ToString());
      Settings.CymbalsMetal1Mod2UseDecay = Glob.YesNoToInt(this.dgvCymbalsMetal1Modulators.Rows[cm1mUseDecay].Cells[1].Value.ToString());
      Settings.CymbalsMetal1Mod3Decay = Glob.StrToInt10(this.dgvCymbalsMetal1Modulators.Rows[cm1mDecay].Cells[2].Value.ToString());
      Settings.CymbalsMetal1Mod3Level = Glob.StrToInt10(this.dgvCymbalsMetal1Modulators.Rows[cm1mLevel].Cells[2].Value.ToString());
      Settings.CymbalsMetal1Mod3Ratio = Glob.StrToInt1000(this.dgvCymbalsMetal1Modulators.Rows[cm1mRatio].Cells[2].Value.ToString());
      Settings.CymbalsMetal1Mod3UseDecay = Glob.YesNoToInt(this.dgvCymbalsMetal1Modulators.Rows[cm1mUseDecay].Cells[2].Value.ToString());
      // Unlike the per-modulator use-decay cells above, this flag comes from a checkbox rather
      // than the grid.
      Settings.CymbalsMetal1UseDecayForModulators = Conversions.BoolToInt(this.cbCymbalsMetal1UseDecayCarrier.Checked);
      Settings.CymbalsMetal1UseSquareWaves = Conversions.BoolToInt(this.cbCymbalsMetal1UseSquareWaves.Checked);
      Settings.CymbalsMetal2Decay = this.tbCymbalsMetal2Decay.Value;
      Settings.CymbalsMetal2Level = this.tbCymbalsMetal2Level.Value;
      Settings.CymbalsMetal2Pitch = this.tbCymbalsMetal2Pitch.Value;
      Settings.CymbalsMetal2Ratio = this.cbCymbalsMetal2Ratio.SelectedIndex;
      Settings.CymbalsNoiseDecay = this.tbCymbalsNoiseDecay.Value;
      Settings.CymbalsNoiseLevel = this.tbCymbalsNoiseLevel.Value;
      Settings.CymbalsNoiseFilterEnvelope = this.cbCymbalsNoiseFilterEnvelope.SelectedIndex;
      Settings.CymbalsNoiseFilterEnvelopeDepth = this.tbCymbalsNoiseFilterEnvelopeDepth.Value;
      Settings.CymbalsNoiseFilterFrequency = this.tbCymbalsNoiseFilterFreq.Value;
      Settings.CymbalsNoiseFilterResonance = this.tbCymbalsNoiseFilterResonance.Value;
      Settings.CymbalsNoiseFilterType = this.cbCymbalsNoiseFilterType.SelectedIndex;
      Settings.CymbalsVolume = this.tbCymbalsVolume.Value;
    }
    if (Instr == 0 || Instr == 5)
    {
      Settings.Cymbals2FilterFrequency = this.tbCymbals2FilterFreq.Value;
      Settings.Cymbals2FilterResonance = this.tbCymbals2FilterResonance.Value;
      Settings.Cymbals2FilterType = this.cbCymbals2FilterType.SelectedIndex;
      Settings.Cymbals2Instrument = this.cbCymbals2.SelectedIndex;
      Settings.Cymbals2MetalDecay = this.tbCymbals2MetalDecay.Value;
      Settings.Cymbals2MetalDecayCurve = this.cbCymbals2MetalCurve.SelectedIndex;
      // Folding is read from the Text of a control rather than a trackbar Value, so it goes
      // through the same string parser as the grid cells.
      Settings.Cymbals2MetalFolding = Glob.StrToInt10(this.tbCymbals2Folding.Text);
      // Row indexes here follow the layout built by InitCymbals2Metal: row 0 is Ratio, row 1 is
      // Level and row 2 is Decay. Columns 0 to 5 are oscillators 1 to 6. Changing the row order in
      // the init method means changing these indexes as well.
      Settings.Cymbals2MetalOsc1Decay = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[2].Cells[0].Value.ToString());
      Settings.Cymbals2MetalOsc1Level = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[1].Cells[0].Value.ToString());
      Settings.Cymbals2MetalOsc1Ratio = Glob.StrToInt1000(this.dgvCymbals2Metal.Rows[0].Cells[0].Value.ToString());
      Settings.Cymbals2MetalOsc2Decay = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[2].Cells[1].Value.ToString());
      Settings.Cymbals2MetalOsc2Level = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[1].Cells[1].Value.ToString());
      Settings.Cymbals2MetalOsc2Ratio = Glob.StrToInt1000(this.dgvCymbals2Metal.Rows[0].Cells[1].Value.ToString());
      Settings.Cymbals2MetalOsc3Decay = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[2].Cells[2].Value.ToString());
      Settings.Cymbals2MetalOsc3Level = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[1].Cells[2].Value.ToString());
      Settings.Cymbals2MetalOsc3Ratio = Glob.StrToInt1000(this.dgvCymbals2Metal.Rows[0].Cells[2].Value.ToString());
      Settings.Cymbals2MetalOsc4Decay = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[2].Cells[3].Value.ToString());
      Settings.Cymbals2MetalOsc4Level = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[1].Cells[3].Value.ToString());
      Settings.Cymbals2MetalOsc4Ratio = Glob.StrToInt1000(this.dgvCymbals2Metal.Rows[0].Cells[3].Value.ToString());
      Settings.Cymbals2MetalOsc5Decay = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[2].Cells[4].Value.ToString());
      Settings.Cymbals2MetalOsc5Level = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[1].Cells[4].Value.ToString());
      Settings.Cymbals2MetalOsc5Ratio = Glob.StrToInt1000(this.dgvCymbals2Metal.Rows[0].Cells[4].Value.ToString());
      Settings.Cymbals2MetalOsc6Decay = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[2].Cells[5].Value.ToString());
      Settings.Cymbals2MetalOsc6Level = Glob.StrToInt10(this.dgvCymbals2Metal.Rows[1].Cells[5].Value.ToString());
      Settings.Cymbals2MetalOsc6Ratio = Glob.StrToInt1000(this.dgvCymbals2Metal.Rows[0].Cells[5].Value.ToString());
      Settings.Cymbals2MetalPitch = this.tbCymbals2MetalPitch.Value;
      Settings.Cymbals2MetalWaveform = this.cbCymbals2Waveform.SelectedIndex;
      Settings.Cymbals2MoreReverb = Conversions.BoolToInt(this.cbCymbals2MoreReverb.Checked);
      Settings.Cymbals2NoiseDecay = this.tbCymbals2NoiseDecay.Value;
      Settings.Cymbals2NoiseDecayCurve = this.cbCymbals2NoiseCurve.SelectedIndex;
      Settings.Cymbals2NoisePercent = this.tbCymbals2NoisePercent.Value;
      Settings.Cymbals2Volume = this.tbCymbals2Volume.Value;
    }
    if (Instr == 0 || Instr == 9)
    {
      Settings.MetallicPercussionVolume = this.tbMetallicPercussionVolume.Value;
      Settings.MetallicPercussionNoise = this.tbMetallicPercussionNoise.Value;
      Settings.MetallicPercussionDecay = this.tbMetallicPercussionDecay.Value;
      Settings.MetallicPercussionDecayCurve = this.cbMetallicPercussionDecayCurve.SelectedIndex;
      Settings.MetallicPercussionDecayFilters = Conversions.BoolToInt(this.cbMetallicPercussionDecayFilters.Checked);
      Settings.MetallicPercussionFreq1Active = Conversions.BoolToInt(this.cbMetallicPercussionFreq1.Checked);
      Settings.MetallicPercussionFreq1 = this.tbMetallicPercussionFreq1.Value;
      Settings.MetallicPercussionFreq2Active = Conversions.BoolToInt(this.cbMetallicPercussionFreq2.Checked);
      Settings.MetallicPercussionFreq2 = this.tbMetallicPercussionFreq2.Value;
      Settings.MetallicPercussionFreq3Active = Conversions.BoolToInt(this.cbMetallicPercussionFreq3.Checked);
      Settings.MetallicPercussionFreq3 = this.tbMetallicPercussionFreq3.Value;
      Settings.MetallicPercussionFreq4Active = Conversions.BoolToInt(this.cbMetallicPercussionFreq4.Checked);
      Settings.MetallicPercussionFreq4 = this.tbMetallicPercussionFreq4.Value;
      Settings.MetallicPercussionFilter1 = Conversions.BoolToInt(this.cbMetallicPercussionFilter1.Checked);
      Settings.MetallicPercussionFilter1Type = this.cbMetallicPercussionFilter1Type.SelectedIndex;
      Settings.MetallicPercussionFilter1Cutoff = this.tbMetallicPercussionFilter1Cutoff.Value;
      Settings.MetallicPercussionFilter1Res = this.tbMetallicPercussionFilter1Res.Value;
      Settings.MetallicPercussionFilter2 = Conversions.BoolToInt(this.cbMetallicPercussionFilter2.Checked);
      Settings.MetallicPercussionFilter2Type = this.cbMetallicPercussionFilter2Type.SelectedIndex;
      Settings.MetallicPercussionFilter2Cutoff = this.tbMetallicPercussionFilter2Cutoff.Value;
      Settings.MetallicPercussionFilter2Res = this.tbMetallicPercussionFilter2Res.Value;
    }
    if (Instr == 0 || Instr == 6)
    {
      Settings.ClapClapCurve = this.cbClapClapCurve.SelectedIndex;
      Settings.ClapDecay = this.tbClapDecay.Value;
      Settings.ClapDecayCurve = this.cbClapDecayCurve.SelectedIndex;
      Settings.ClapDistortion = this.tbClapDistortion.Value;
      Settings.ClapFilterType = this.cbClapFilterType.SelectedIndex;
      Settings.ClapFilterFreq = this.tbClapFilterFreq.Value;
      Settings.ClapFilterRes = this.tbClapFilterRes.Value;
      Settings.ClapRepetitions = this.cbClapRepetitions.SelectedIndex;
      Settings.ClapReverb = this.tbClapReverb.Value;
      Settings.ClapVolume = this.tbClapVolume.Value;
    }
    if (Instr == 0 || Instr == 7)
    {
      Settings.CowbellDecay = this.tbCowbellDecay.Value;
      Settings.CowbellDecayCurve = this.cbCowbellDecayCurve.SelectedIndex;
      Settings.CowbellInstrument = this.cbCowbell.SelectedIndex;
      Settings.CowbellMixOsc = this.tbCowbellMixOsc.Value;
      Settings.CowbellPitch = this.tbCowbellPitch.Value;
      Settings.CowbellStroke = this.cbCowbellStroke.SelectedIndex;
      Settings.CowbellVolume = this.tbCowbellVolume.Value;
      Settings.CowbellWaveform = this.cbCowbellWaveform.SelectedIndex;
    }
    if (Instr == 0 || Instr == 8)
    {
      Settings.MarkTreeAttackOneNote = this.tbMarkTreeAttack.Value;
      Settings.MarkTreeCollisions = this.tbMarkTreeCollisions.Value;
      Settings.MarkTreeCurve = this.cbMarkTreeCurve.SelectedIndex;
      Settings.MarkTreeDecayOneNote = this.tbMarkTreeDecay.Value;
      Settings.MarkTreeDuration = this.tbMarkTreeDuration.Value;
      // The mark tree frequency list is kept as the raw text of its box, with no parsing at this
      // point.
      Settings.MarkTreeFrequencies = this.tbMarkTreeFrequencies.Text;
      Settings.MarkTreeGlissando = this.cbMarkTreeGlissando.SelectedIndex;
      Settings.MarkTreeInstrument = this.cbMarkTree.SelectedIndex;
      Settings.MarkTreeNumberOfChimes = this.cbMarkTreeNumberOfChimes.SelectedIndex;
      Settings.MarkTreeOvertoneDecay = this.tbMarkTreeOvertoneDecay.Value;
      Settings.MarkTreeOvertoneLevel = this.tbMarkTreeOvertoneLevel.Value;
      Settings.MarkTreeOvertoneRatio = this.tbMarkTreeOvertoneRatio.Value;
      Settings.MarkTreePitch = this.tbMarkTreePitch.Value;
      Settings.MarkTreePlayStart = this.cbMarkTreeStart.SelectedIndex;
      Settings.MarkTreeReverb = this.tbMarkTreeReverb.Value;
      Settings.MarkTreeScale = this.cbMarkTreeScale.SelectedIndex;
      Settings.MarkTreeSpeedChange = this.tbMarkTreeSpeedChange.Value;
      Settings.MarkTreeUseFrequencies = Conversions.BoolToInt(this.cbMarkTreeUseFrequencies.Checked);
      Settings.MarkTreeVolume = this.tbMarkTreeVolume.Value;
      Settings.MarkTreeVolumeChange = this.tbMarkTreeVolumeChange.Value;
      Settings.MarkTreeWaveform = this.cbMarkTreeWaveform.SelectedIndex;
    }
    // This guard stands in for an if block around the chord fields. Codes 0 and 10 fall through to
    // the chord assignments, and every other code returns here. An unmatched code such as the -1
    // from GetFileInfo's default reaches this point with Settings untouched and returns.
    if (Instr != 0 && Instr != 10)
      return;
    // The chord type comes from a list box (lbChordType), but like the combo boxes its
    // SelectedIndex is stored.
    Settings.ChordAttack = this.tbChordAttack.Value;
    Settings.ChordBass = this.cbChordBass.SelectedIndex;
    Settings.ChordDecay = this.tbChordDecay.Value;
    Settings.ChordNote = this.cbChordNote.SelectedIndex;
    Settings.ChordOctave = this.cbChordOctave.SelectedIndex;
    Settings.ChordOmit = this.cbChordOmit.SelectedIndex;
    Settings.ChordPattern = this.cbChordPattern.SelectedIndex;
    Settings.ChordPosition = this.cbChordPosition.SelectedIndex;
    Settings.ChordReverb = this.tbChordReverb.Value;
    Settings.ChordRhythm = this.cbChordRhythm.SelectedIndex;
    Settings.ChordSound = this.cbChordSound.SelectedIndex;
    Settings.ChordType = this.lbChordType.SelectedIndex;
    Settings.ChordVolume = this.tbChordVolume.Value;
  }

  /// <summary>
  /// Maps page number n to a file extension, a file-dialog filter in the "description|pattern" form
  /// used by FileDialog.Filter, and the instrument code for EasySynthSave. All three outputs are
  /// set on every path, as out parameters require.
  /// </summary>
  private void GetFileInfo(int n, out string ext, out string filter, out int instr)
  {
    // The page numbers and instrument codes do not line up one-to-one. For example, n = 5 gives
    // code 9 (metallic percussion), n = 6 to 8 give codes 6 to 8, and n = 9 gives code 10 (chord).
    switch (n)
    {
      case 0:
        ext = ".bas";
        filter = "calleTo Bass drum Settings (*.bas)|*.bas";
        instr = 1;
        break;
      case 1:
        ext = ".snr";
        filter = "calleTo Snare drum Settings (*.snr)|*.snr";
        instr = 2;
        break;
      case 2:
        ext = ".tom";
        filter = "calleTo Toms Settings (*.tom)|*.tom";
        instr = 3;
        break;
      case 3:
        ext = ".cym";
        filter = "calleTo Cymbals 1 Settings (*.cym)|*.cym";
        instr = 4;
        break;
      case 4:
        ext = ".cy2";
        filter = "calleTo Cymbals 2 Settings (*.cy2)|*.cy2";
        instr = 5;
        break;
      // This case returns instrument code 9, which is the code EasySynthSave tests for the
      // metallic percussion block.
      case 5:
        ext = ".met";
        filter = "calleTo Metallic percussion Settings (*.met)|*.met";
        instr = 9;
        break;
      case 6:
        ext = ".clp";
        filter = "calleTo Clap Settings (*.clp)|*.clp";
        instr = 6;
        break;
      case 7:
        ext = ".cow";
        filter = "calleTo Cowbell Settings (*.cow)|*.cow";
        instr = 7;
        break;
      case 8:
        ext = ".mtr";
        filter = "calleTo Mark tree Settings (*.mtr)|*.mtr";
        instr = 8;
        break;
      // The chord page yields code 10, which the early return in EasySynthSave lets through to the
      // chord fields.
      case 9:
        ext = ".chd";
        filter = "calleTo Chord Settings (*.chd)|*.chd";
        instr = 10;
        break;
      // An unknown n yields empty strings and code -1. Passing -1 to EasySynthSave writes no
      // fields.
      default:
        ext = "";
        filter = "";
        instr = -1;
        break;
    }
  }

  /// <summary>
  /// Fills twelve curve combo boxes from one shared list builder, each with the same false
  /// argument. The indexes later saved from these boxes index into that list.
  /// </summary>
  private void InitComboBoxes()
  {
    // The boxes are passed by ref, so the builder can work on the form's own field.
    Envelope.CreateComboBoxCurveList(ref this.cbBassDrumSweepCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbBassDrumDecayCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbSnareDrumSweepCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbSnareDrumDecayCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbSnareDrumNoiseDecayCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbTomsSweepCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbCymbals2NoiseCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbCymbals2MetalCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbMetallicPercussionDecayCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbClapDecayCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbCowbellDecayCurve, false);
    Envelope.CreateComboBoxCurveList(ref this.cbMarkTreeCurve, false);
  }

  /// <summary>
  /// Builds the four-row modulator grid whose cells EasySynthSave later reads for Cymbals 1. Each
  /// row gets a label and a default text in columns 0 to 3.
  /// </summary>
  private void InitCymbalsMetal1Modulators()
  {
    string str = "";
    this.dgvCymbalsMetal1Modulators.RowHeadersWidth = 100;
    // Setting RowCount creates the rows, so the Rows indexing below depends on this line running
    // first.
    this.dgvCymbalsMetal1Modulators.RowCount = 4;
    for (int index = 0; index < this.dgvCymbalsMetal1Modulators.ColumnCount; ++index)
      this.dgvCymbalsMetal1Modulators.Columns[index].Width = 50;
    // Row labels go in header cells, so they are never part of the cell values parsed on save.
    // With RowCount fixed at 4, only cases 0 to 3 of this switch are reached.
    for (int index = 0; index < this.dgvCymbalsMetal1Modulators.RowCount; ++index)
    {
      switch (index)
      {
        case 0:
          str = "Ratio";
          break;
        case 1:
          str = "Level";
          break;
        case 2:
          str = "Use decay";
          break;
        case 3:
          str = "Decay";
          break;
        default:
          str = "";
          break;
      }
      this.dgvCymbalsMetal1Modulators.Rows[index].HeaderCell.Value = str;
    }
    // The defaults per row are ratio "1", level "50", use decay "Yes" and decay "100". Each row's
    // text is written to all four columns.
    for (int index1 = 0; index1 < this.dgvCymbalsMetal1Modulators.RowCount; ++index1)
    {
      switch (index1)
      {
        case 0:
          str = "1";
          break;
        case 1:
          str = "50";
          break;
        case 2:
          str = "Yes";
          break;
        case 3:
          str = "100";
          break;
      }
      // The upper bound is fixed at 3, so this loop assumes the grid has at least four columns.
      for (int index2 = 0; index2 <= 3; ++index2)
      {
        this.dgvCymbalsMetal1Modulators.Rows[index1].Cells[index2].Value = str;
        // The use-decay row (index 2) is read-only in every column, and column 3 is read-only in
        // every row. With these defaults, a column-3 cell keeps its seeded text unless code
        // changes it.
        if (index1 == 2 || index2 == 3)
          this.dgvCymbalsMetal1Modulators.Rows[index1].Cells[index2].ReadOnly = true;
      }
    }
  }

  /// <summary>
  /// Builds the three-row, six-column oscillator grid for Cymbals 2 that EasySynthSave reads by
  /// fixed row and column.
  /// </summary>
  private void InitCymbals2Metal()
  {
    this.dgvCymbals2Metal.RowHeadersWidth = 80;
    // The three rows created here are Ratio, Level and Decay, in the order EasySynthSave expects.
    this.dgvCymbals2Metal.RowCount = 3;
    for (int index = 0; index < this.dgvCymbals2Metal.ColumnCount; ++index)
      this.dgvCymbals2Metal.Columns[index].Width = 50;
    this.dgvCymbals2Metal.Rows[0].HeaderCell.Value = "Ratio";
    // Each oscillator gets its own starting ratio: "1" for the first, then "1.342", "1.2112",
    // "1.6532", "1.9523" and "2.1523" for columns 1 to 5. They are stored as text because the save
    // path parses cell strings.
    this.dgvCymbals2Metal.Rows[0].Cells[0].Value = "1";
    this.dgvCymbals2Metal.Rows[0].Cells[1].Value = "1.342";
    this.dgvCymbals2Metal.Rows[0].Cells[2].Value = "1.2112";
    this.dgvCymbals2Metal.Rows[0].Cells[3].Value = "1.6532";
    this.dgvCymbals2Metal.Rows[0].Cells[4].Value = "1.9523";
    this.dgvCymbals2Metal.Rows[0].Cells[5].Value = "2.1523";
    this.dgvCymbals2Metal.Rows[1].HeaderCell.Value = "Level";
    this.dgvCymbals2Metal.Rows[2].HeaderCell.Value = "Decay";
    // Level and decay default to "100" for all six oscillators, so every cell the save path reads
    // holds a value.
    for (int index = 0; index <= 5; ++index)
    {
      this.dgvCymbals2Metal.Rows[1].Cells[index].Value = "100";
      this.dgvCymbals2Metal.Rows[2].Cells[index].Value = "100";
    }
  }
}
