/*
 * Holds every adjustable setting of the synthesizer's drum, percussion and chord voices as public
 * fields: all are ints except one string. It moves those settings between instances and a text
 * format with one value per line. The constructor fills in defaults and CopySettings copies every
 * field from one instance onto another. SaveToFile writes a format version line and then the
 * selected blocks; LoadFromFile reads them back in the same order, skipping lines for fields that
 * older format versions lacked. An instrument selector picks either the tab page plus every voice,
 * or a single voice, so a load must use the same selector as the save that made the file.
 */
namespace calleTo
{
    using System.IO;
    using System;

    /// <summary>Stores EasySynth voice settings and handles loading and saving them from and to file.</summary>
    public class EasySynthSettings
    {
        /// <summary>Version number of the the file format.</summary>
        const int FileVersion = 15;

        /// <summary>
        /// Selector values for the Instr parameter of SaveToFile and LoadFromFile. iAll selects
        /// TabPage and all ten voice blocks; each other value selects exactly one block. Both
        /// methods only test for equality with these constants. A value outside 0 to 10 matches no
        /// block, so the save writes only the version line and the load reads only that line and
        /// returns true.
        /// </summary>
        public const int iAll = 0;
        /// <summary>
        /// These numbers identify blocks but are not their positions in the stream. SaveToFile
        /// writes Metallic Percussion (9) ahead of Clap (6), Cowbell (7) and MarkTree (8), so do
        /// not compute a file offset from a selector value.
        /// </summary>
        public const int iBassDrum = 1;
        public const int iSnareDrum = 2;
        public const int iToms = 3;
        public const int iCymbals1 = 4;
        public const int iCymbals2 = 5;
        /// <summary>
        /// iClap selects a block whose first three lines exist only from format version 5 on; see
        /// the Clap sections of LoadFromFile and SaveToFile.
        /// </summary>
        public const int iClap = 6;
        public const int iCowbell = 7;
        public const int iMarkTree = 8;
        /// <summary>
        /// iMetallicPercussion selects a block that files older than format version 2 do not
        /// contain at all.
        /// </summary>
        public const int iMetallicPercussion = 9;
        /// <summary>
        /// iChord is the largest selector. Besides matching the selector, LoadFromFile reads this
        /// block only from files of format version 7 or later.
        /// </summary>
        public const int iChord = 10;


        /// <summary>Selected tab page.</summary>
        public int TabPage;
        /// <summary>Bass drum click level.</summary>
        public int BassDrumClick;
        /// <summary>Bass drum decay in milliseconds.</summary>
        public int BassDrumDecay;
        /// <summary>Bass drum decay curve type.</summary>
        public int BassDrumDecayCurve;
        /// <summary>Bass drum distortion gain in dB.</summary>
        public int BassDrumDistortion;
        /// <summary>Bass drum pitch hold time in milliseconds.</summary>
        public int BassDrumHold;
        /// <summary>Bass drum pitch in cents.</summary>
        public int BassDrumPitch;
        /// <summary>Bass drum sweep decay curve type.</summary>
        public int BassDrumSweepCurve;
        /// <summary>Bass drum sweep depth in cents.</summary>
        public int BassDrumSweepDepth;
        /// <summary>Bass drum sweep time in milliseconds.</summary>
        public int BassDrumSweepTime;
        /// <summary>Bass drum lowpass filter type.</summary>
        public int BassDrumTone;
        /// <summary>Bass drum volume level.</summary>
        public int BassDrumVolume;
        /// <summary>Bass drum waveform type.</summary>
        public int BassDrumWaveform;
        /// <summary>Snare drum click level.</summary>
        public int SnareDrumClick;
        /// <summary>Snare drum decay in milliseconds.</summary>
        public int SnareDrumDecay;
        /// <summary>Snare drum decay curve type.</summary>
        public int SnareDrumDecayCurve;
        /// <summary>Snare drum distortion gain in dB.</summary>
        public int SnareDrumDistortion;
        /// <summary>Snare drum snare noise level.</summary>
        public int SnareDrumNoise;
        /// <summary>Snare drum snare noise decay in milliseconds.</summary>
        public int SnareDrumNoiseDecay;
        /// <summary>Snare drum snare noise decay curve type.</summary>
        public int SnareDrumNoiseDecayCurve;
        /// <summary>Snare drum snare noise filter type.</summary>
        public int SnareDrumNoiseFilterType;
        /// <summary>Snare drum snare noise filter resonance.</summary>
        public int SnareDrumNoiseResonance;
        /// <summary>Snare drum snare noise tone.</summary>
        public int SnareDrumNoiseTone;
        /// <summary>Snare drum overtone level.</summary>
        public int SnareDrumOvertoneLevel;
        /// <summary>Snare drum pitch in cents.</summary>
        public int SnareDrumPitch;
        /// <summary>Snare drum reverb volume level.</summary>
        public int SnareDrumReverb;
        /// <summary>Snare drum sweep decay curve type.</summary>
        public int SnareDrumSweepCurve;
        /// <summary>Snare drum sweep depth in cents.</summary>
        public int SnareDrumSweepDepth;
        /// <summary>Snare drum sweep time in milliseconds.</summary>
        public int SnareDrumSweepTime;
        /// <summary>Snare drum lowpass filter type.</summary>
        public int SnareDrumTone;
        /// <summary>Snare drum tuning.</summary>
        public int SnareDrumTuning;
        /// <summary>Snare drum volume level.</summary>
        public int SnareDrumVolume;
        /// <summary>Snare drum waveform type.</summary>
        public int SnareDrumWaveform;
        /// <summary>Snare drum less settings shown flag.</summary>
        public int SnareDrumLessSettings;


        /// <summary>Toms click level.</summary>
        public int TomsClickLevel;
        /// <summary>Toms distortion gain in dB.</summary>
        public int TomsDistortion;
        /// <summary>Toms instrument type.</summary>
        public int TomsInstrument;
        /// <summary>Toms noise decay in milliseconds.</summary>
        public int TomsNoiseDecay;
        /// <summary>Toms noise level.</summary>
        public int TomsNoiseLevel;
        /// <summary>Toms noise filter resonance.</summary>
        public int TomsNoiseResonance;
        /// <summary>Toms noise tone.</summary>
        public int TomsNoiseTone;
        /// <summary>Toms oscillator1 decay in milliseconds.</summary>
        public int TomsOsc1Decay;
        /// <summary>Toms oscillator1 frequency in cents.</summary>
        public int TomsOsc1Frequency;
        /// <summary>Toms oscillator2 decay in milliseconds.</summary>
        public int TomsOsc2Decay;
        /// <summary>Toms oscillator2 feedback in percentage.</summary>
        public int TomsOsc2Feedback;
        /// <summary>Toms oscillator2 frequency in cents.</summary>
        public int TomsOsc2Frequency;
        /// <summary>Toms oscillator2 level.</summary>
        public int TomsOsc2Level;
        /// <summary>Toms oscillator2 modulates oscillator1 type.</summary>
        public int TomsOsc2ModulatesOsc1;
        /// <summary>Toms sweep decay curve type.</summary>
        public int TomsSweepCurve;
        /// <summary>Toms sweep depth in cents.</summary>
        public int TomsSweepDepth;
        /// <summary>Toms sweep influences noise tone type.</summary>
        public int TomsSweepInfluencesNoiseTone;
        /// <summary>Toms sweep time in milliseconds.</summary>
        public int TomsSweepTime;
        /// <summary>Toms use decay for modulator type.</summary>
        public int TomsUseDecayForModulator;
        /// <summary>Toms volume level.</summary>
        public int TomsVolume;
        /// <summary>Toms waveform type.</summary>
        public int TomsWaveform;


        /// <summary>Cymbals instrument type.</summary>
        public int CymbalsInstrument;
        /// <summary>Cymbals metal1 decay in milliseconds.</summary>
        public int CymbalsMetal1Decay;
        /// <summary>Cymbals metal1 level.</summary>
        public int CymbalsMetal1Level;
        /// <summary>Cymbals metal1 pitch in cents.</summary>
        public int CymbalsMetal1Pitch;
        /// <summary>Cymbals metal1 filter frequency in cents.</summary>
        public int CymbalsMetal1FilterFrequency;
        /// <summary>Cymbals metal1 filter resonance.</summary>
        public int CymbalsMetal1FilterResonance;
        /// <summary>Cymbals metal1 filter type.</summary>
        public int CymbalsMetal1FilterType;
        /// <summary>Cymbals metal1 modifier1 decay in milliseconds.</summary>
        public int CymbalsMetal1Mod1Decay;
        /// <summary>Cymbals metal1 modifier1 level.</summary>
        public int CymbalsMetal1Mod1Level;
        /// <summary>Cymbals metal1 modifier1 ratio (multiple of fundamental tone).</summary>
        public int CymbalsMetal1Mod1Ratio;
        /// <summary>Cymbals metal1 modifier1 use decay type.</summary>
        public int CymbalsMetal1Mod1UseDecay;
        /// <summary>Cymbals metal1 modifier2 decay in milliseconds.</summary>
        public int CymbalsMetal1Mod2Decay;
        /// <summary>Cymbals metal1 modifier2 level.</summary>
        public int CymbalsMetal1Mod2Level;
        /// <summary>Cymbals metal1 modifier2 ratio (multiple of fundamental tone).</summary>
        public int CymbalsMetal1Mod2Ratio;
        /// <summary>Cymbals metal1 modifier2 use decay type.</summary>
        public int CymbalsMetal1Mod2UseDecay;
        /// <summary>Cymbals metal1 modifier3 decay in milliseconds.</summary>
        public int CymbalsMetal1Mod3Decay;
        /// <summary>Cymbals metal1 modifier3 level.</summary>
        public int CymbalsMetal1Mod3Level;
        /// <summary>Cymbals metal1 modifier3 ratio (multiple of fundamental tone).</summary>
        public int CymbalsMetal1Mod3Ratio;
        /// <summary>Cymbals metal1 modifier3 use decay type.</summary>
        public int CymbalsMetal1Mod3UseDecay;
        /// <summary>Cymbals metal1 use decay for modulator type.</summary>
        public int CymbalsMetal1UseDecayForModulators;
        /// <summary>Cymbals metal1 use square waves type.</summary>
        public int CymbalsMetal1UseSquareWaves;
        /// <summary>Cymbals metal2 decay in milliseconds.</summary>
        public int CymbalsMetal2Decay;
        /// <summary>Cymbals metal2 level.</summary>
        public int CymbalsMetal2Level;
        /// <summary>Cymbals metal2 pitch.</summary>
        public int CymbalsMetal2Pitch;
        /// <summary>Cymbals metal2 ratio (multiple of fundamental tone).</summary>
        public int CymbalsMetal2Ratio;
        /// <summary>Cymbals noise decay in milliseconds.</summary>
        public int CymbalsNoiseDecay;
        /// <summary>Cymbals noise level.</summary>
        public int CymbalsNoiseLevel;
        /// <summary>Cymbals noise filter envelope type.</summary>
        public int CymbalsNoiseFilterEnvelope;
        /// <summary>Cymbals noise filter envelope depth in cents.</summary>
        public int CymbalsNoiseFilterEnvelopeDepth;
        /// <summary>Cymbals noise filter frequency in cents.</summary>
        public int CymbalsNoiseFilterFrequency;
        /// <summary>Cymbals noise filter resonance.</summary>
        public int CymbalsNoiseFilterResonance;
        /// <summary>Cymbals noise filter type.</summary>
        public int CymbalsNoiseFilterType;
        /// <summary>Cymbals volume level.</summary>
        public int CymbalsVolume;


        /// <summary>Cymbals2 filter frequency in cents.</summary>
        public int Cymbals2FilterFrequency;
        /// <summary>Cymbals2 filter resonance.</summary>
        public int Cymbals2FilterResonance;
        /// <summary>Cymbals2 filter type.</summary>
        public int Cymbals2FilterType;
        /// <summary>Cymbals2 instrument type.</summary>
        public int Cymbals2Instrument;
        /// <summary>Cymbals2 metal sound decay in milliseconds.</summary>
        public int Cymbals2MetalDecay;
        /// <summary>Cymbals2 metal sound decay curve type.</summary>
        public int Cymbals2MetalDecayCurve;
        /// <summary>Cymbals2 metal sound level when using folding type.</summary>
        public int Cymbals2MetalFolding;
        /// <summary>Cymbals2 metal oscillator1 decay in milliseconds.</summary>
        public int Cymbals2MetalOsc1Decay;
        /// <summary>Cymbals2 metal oscillator1 level.</summary>
        public int Cymbals2MetalOsc1Level;
        /// <summary>Cymbals2 metal oscillator1 ratio (multiple of fundamental tone).</summary>
        public int Cymbals2MetalOsc1Ratio;
        /// <summary>Cymbals2 metal oscillator2 decay in milliseconds.</summary>
        public int Cymbals2MetalOsc2Decay;
        /// <summary>Cymbals2 metal oscillator2 level.</summary>
        public int Cymbals2MetalOsc2Level;
        /// <summary>Cymbals2 metal oscillator2 ratio (multiple of fundamental tone).</summary>
        public int Cymbals2MetalOsc2Ratio;
        /// <summary>Cymbals2 metal oscillator3 decay in milliseconds.</summary>
        public int Cymbals2MetalOsc3Decay;
        /// <summary>Cymbals2 metal oscillator3 level.</summary>
        public int Cymbals2MetalOsc3Level;
        /// <summary>Cymbals2 metal oscillator3 ratio (multiple of fundamental tone).</summary>
        public int Cymbals2MetalOsc3Ratio;
        /// <summary>Cymbals2 metal oscillator4 decay in milliseconds.</summary>
        public int Cymbals2MetalOsc4Decay;
        /// <summary>Cymbals2 metal oscillator4 level.</summary>
        public int Cymbals2MetalOsc4Level;
        /// <summary>Cymbals2 metal oscillator4 ratio (multiple of fundamental tone).</summary>
        public int Cymbals2MetalOsc4Ratio;
        /// <summary>Cymbals2 metal oscillator5 decay in milliseconds.</summary>
        public int Cymbals2MetalOsc5Decay;
        /// <summary>Cymbals2 metal oscillator5 level.</summary>
        public int Cymbals2MetalOsc5Level;
        /// <summary>Cymbals2 metal oscillator5 ratio (multiple of fundamental tone).</summary>
        public int Cymbals2MetalOsc5Ratio;
        /// <summary>Cymbals2 metal oscillator6 decay in milliseconds.</summary>
        public int Cymbals2MetalOsc6Decay;
        /// <summary>Cymbals2 metal oscillator6 level.</summary>
        public int Cymbals2MetalOsc6Level;
        /// <summary>Cymbals2 metal oscillator6 ratio (multiple of fundamental tone).</summary>
        public int Cymbals2MetalOsc6Ratio;
        /// <summary>Cymbals2 metal sound pitch in cents.</summary>
        public int Cymbals2MetalPitch;
        /// <summary>Cymbals2 metal sound waveform type.</summary>
        public int Cymbals2MetalWaveform;
        /// <summary>Cymbals2 more reverb level.</summary>
        public int Cymbals2MoreReverb;
        /// <summary>Cymbals2 noise decay in milliseconds.</summary>
        public int Cymbals2NoiseDecay;
        /// <summary>Cymbals2 noise decay curve type.</summary>
        public int Cymbals2NoiseDecayCurve;
        /// <summary>Cymbals2 noise percentage used from decay time.</summary>
        public int Cymbals2NoisePercent;
        /// <summary>Cymbals2 volume level.</summary>
        public int Cymbals2Volume;


        /// <summary>Metallic percussion volume level.</summary>
        public int MetallicPercussionVolume;
        /// <summary>Metallic percussion noise level.</summary>
        public int MetallicPercussionNoise;
        /// <summary>Metallic percussion decay in milliseconds.</summary>
        public int MetallicPercussionDecay;
        /// <summary>Metallic percussion decay curve type.</summary>
        public int MetallicPercussionDecayCurve;
        /// <summary>Metallic percussion decay filters type.</summary>
        public int MetallicPercussionDecayFilters;
        /// <summary>Metallic percussion frequency1 active flag.</summary>
        public int MetallicPercussionFreq1Active;
        /// <summary>Metallic percussion frequency1.</summary>
        public int MetallicPercussionFreq1;
        /// <summary>Metallic percussion frequency2 active flag.</summary>
        public int MetallicPercussionFreq2Active;
        /// <summary>Metallic percussion frequency2.</summary>
        public int MetallicPercussionFreq2;
        /// <summary>Metallic percussion frequency3 active flag.</summary>
        public int MetallicPercussionFreq3Active;
        /// <summary>Metallic percussion frequency3.</summary>
        public int MetallicPercussionFreq3;
        /// <summary>Metallic percussion frequency4 active flag.</summary>
        public int MetallicPercussionFreq4Active;
        /// <summary>Metallic percussion frequency4.</summary>
        public int MetallicPercussionFreq4;
        /// <summary>Metallic percussion filter1 active flag.</summary>
        public int MetallicPercussionFilter1;
        /// <summary>Metallic percussion filter1 type.</summary>
        public int MetallicPercussionFilter1Type;
        /// <summary>Metallic percussion filter1 cutoff.</summary>
        public int MetallicPercussionFilter1Cutoff;
        /// <summary>Metallic percussion filter1 resonance.</summary>
        public int MetallicPercussionFilter1Res;
        /// <summary>Metallic percussion filter2 active flag.</summary>
        public int MetallicPercussionFilter2;
        /// <summary>Metallic percussion filter2 type.</summary>
        public int MetallicPercussionFilter2Type;
        /// <summary>Metallic percussion filter2 cutoff.</summary>
        public int MetallicPercussionFilter2Cutoff;
        /// <summary>Metallic percussion filter2 resonance.</summary>
        public int MetallicPercussionFilter2Res;


        /// <summary>Claps clap curve type.</summary>
        public int ClapClapCurve;
        /// <summary>Claps decay in milliseconds.</summary>
        public int ClapDecay;
        /// <summary>Claps decay curve type.</summary>
        public int ClapDecayCurve;
        /// <summary>Claps distortion gain in dB.</summary>
        public int ClapDistortion;
        /// <summary>Claps filter type.</summary>
        public int ClapFilterType;
        /// <summary>Claps filter frequency in cents.</summary>
        public int ClapFilterFreq;
        /// <summary>Claps filter resonance.</summary>
        public int ClapFilterRes;
        /// <summary>Claps repetitions amount.</summary>
        public int ClapRepetitions;
        /// <summary>Claps reverb level.</summary>
        public int ClapReverb;
        /// <summary>Claps volume level.</summary>
        public int ClapVolume;


        /// <summary>Cowbell decay in milliseconds.</summary>
        public int CowbellDecay;
        /// <summary>Cowbell decay curve type.</summary>
        public int CowbellDecayCurve;
        /// <summary>Cowbell instrument type.</summary>
        public int CowbellInstrument;
        /// <summary>Cowbell mix oscillators in percentage.</summary>
        public int CowbellMixOsc;
        /// <summary>Cowbell pitch in cents.</summary>
        public int CowbellPitch;
        /// <summary>Cowbell stroke type.</summary>
        public int CowbellStroke;
        /// <summary>Cowbell volume level.</summary>
        public int CowbellVolume;
        /// <summary>Cowbell waveform type.</summary>
        public int CowbellWaveform;


        /// <summary>MarkTree attack one note in milliseconds.</summary>
        public int MarkTreeAttackOneNote;

        /// <summary>MarkTree Collisions settings.</summary>
        public int MarkTreeCollisions;

        /// <summary>MarkTree decay curve type.</summary>
        public int MarkTreeCurve;
        /// <summary>MarkTree decay one note in milliseconds.</summary>
        public int MarkTreeDecayOneNote;
        /// <summary>MarkTree duration in percentage.</summary>
        public int MarkTreeDuration;

        /// <summary>MarkTree frequencies (string with numbers) settings.</summary>
        public string MarkTreeFrequencies;

        /// <summary>MarkTree glissando stereo in percentage.</summary>
        public int MarkTreeGlissando;
        /// <summary>MarkTree instrument type.</summary>
        public int MarkTreeInstrument;
        /// <summary>MarkTree number of chimes.</summary>
        public int MarkTreeNumberOfChimes;
        /// <summary>MarkTree overtone decay in percentage.</summary>
        public int MarkTreeOvertoneDecay;
        /// <summary>MarkTree overtone level.</summary>
        public int MarkTreeOvertoneLevel;
        /// <summary>MarkTree overtone ratio in cents because we need 0.695 and MarkTree needs to show something.</summary>
        public int MarkTreeOvertoneRatio;
        /// <summary>MarkTree pitch in cents.</summary>
        public int MarkTreePitch;
        /// <summary>MarkTree play start in milliseconds.</summary>
        public int MarkTreePlayStart;
        /// <summary>MarkTree reverb volume level.</summary>
        public int MarkTreeReverb;
        /// <summary>MarkTree scale type.</summary>
        public int MarkTreeScale;
        /// <summary>MarkTree speed change in percentage.</summary>
        public int MarkTreeSpeedChange;

        /// <summary>MarkTree use frequencies (string with numbers) settings.</summary>
        public int MarkTreeUseFrequencies;

        /// <summary>MarkTree volume level.</summary>
        public int MarkTreeVolume;
        /// <summary>MarkTree volume change in percentage.</summary>
        public int MarkTreeVolumeChange;
        /// <summary>MarkTree waveform type.</summary>
        public int MarkTreeWaveform;

        // Chord

        /// <summary>Chord attack speed.</summary>
        public int ChordAttack;
        /// <summary>Chord bass octave speed.</summary>
        public int ChordBass;
        /// <summary>Chord decay.</summary>
        public int ChordDecay;
        /// <summary>Chord note.</summary>
        public int ChordNote;
        /// <summary>Chord octave.</summary>
        public int ChordOctave;
        /// <summary>Chord omit octave speed.</summary>
        public int ChordOmit;
        /// <summary>Chord strumming pattern types.</summary>
        public int ChordPattern;
        /// <summary>Chord position types.</summary>
        public int ChordPosition;
        /// <summary>Chord reverb.</summary>
        public int ChordReverb;
        /// <summary>Chord rhythm.</summary>
        public int ChordRhythm;
        /// <summary>Chord instrument.</summary>
        public int ChordSound;
        /// <summary>Chord type.</summary>
        public int ChordType;
        /// <summary>Chord volume.</summary>
        public int ChordVolume;



        /// <summary>Sets all the instance variables to default values.</summary>
        public EasySynthSettings()
        {
            // Every field receives a value here, so a new instance is complete before any load.
            // LoadFromFile assigns only the fields whose lines a file actually holds. When an
            // older or single-voice file is loaded into a fresh instance, all other fields keep
            // the values set below. Changing a default here therefore changes what users see after
            // opening old files, not only on first start.
            this.TabPage = 0;

            #region "Bass drum"

            // Numeric meanings follow the field summaries: decay, hold and sweep time are in
            // milliseconds, and pitch and sweep depth are in cents. So 250 is a quarter-second
            // decay and 200 is a sweep depth of two semitones (100 cents each).
            this.BassDrumClick = 400;
            this.BassDrumDecay = 250;
            this.BassDrumDecayCurve = 1;
            this.BassDrumDistortion = 0;
            // BassDrumHold and BassDrumTone are not in files older than format version 3. When
            // such a file is loaded, these two values are kept, while the other ten bass drum
            // fields are overwritten.
            this.BassDrumHold = 20;
            this.BassDrumPitch = 682;
            this.BassDrumSweepCurve = 2;
            this.BassDrumSweepDepth = 200;
            this.BassDrumSweepTime = 100;
            this.BassDrumTone = 0;
            this.BassDrumVolume = 100;
            this.BassDrumWaveform = 0;

            #endregion

            #region  "Snare drum"

            // Two snare fields depend on version: SnareDrumLessSettings comes only from files of
            // version 4 or later, and SnareDrumTuning only from version 14 or later. Files older
            // than that leave the 0 set here in a fresh instance.
            this.SnareDrumClick = 250;
            this.SnareDrumDecay = 250;
            this.SnareDrumDecayCurve = 1;
            this.SnareDrumDistortion = 0;
            this.SnareDrumNoise = 350;
            this.SnareDrumNoiseDecay = 250;
            this.SnareDrumNoiseDecayCurve = 1;
            this.SnareDrumNoiseFilterType = 0;
            this.SnareDrumNoiseResonance = 0;
            this.SnareDrumNoiseTone = 50;
            this.SnareDrumOvertoneLevel = 200;
            // Pitch is a signed offset in cents, so a negative default is valid. It is written by
            // SaveToFile and read back by int.Parse like every other integer field.
            this.SnareDrumPitch = -432;
            this.SnareDrumReverb = 7;
            this.SnareDrumSweepCurve = 1;
            this.SnareDrumSweepDepth = 400;
            this.SnareDrumSweepTime = 40;
            this.SnareDrumTone = 0;
            this.SnareDrumTuning = 0;
            this.SnareDrumVolume = 60;
            this.SnareDrumWaveform = 0;
            this.SnareDrumLessSettings = 0;

            #endregion

            #region  "Toms"

            // The Toms block has no version checks when loaded, so any file containing it replaces
            // all 21 of these defaults.
            this.TomsClickLevel = 20;
            this.TomsDistortion = EasySynthSettings.iChord;
            this.TomsInstrument = 0;
            this.TomsNoiseDecay = 400;
            this.TomsNoiseLevel = 0;
            this.TomsNoiseResonance = 0;
            this.TomsNoiseTone = 50;
            this.TomsOsc1Decay = 450;
            this.TomsOsc1Frequency = 0;
            this.TomsOsc2Decay = 400;
            this.TomsOsc2Feedback = 0;
            this.TomsOsc2Frequency = 0;
            this.TomsOsc2Level = 100;
            this.TomsOsc2ModulatesOsc1 = 1;
            this.TomsSweepCurve = 3;
            this.TomsSweepDepth = 40;
            this.TomsSweepInfluencesNoiseTone = 0;
            this.TomsSweepTime = 25;
            this.TomsUseDecayForModulator = 0;
            this.TomsVolume = 50;
            this.TomsWaveform = 0;

            #endregion

            #region "Cymbals1"

            // Cymbals1 holds 33 values. They are grouped as the instrument, Metal1 basics and
            // filter, three modulators that share the same four-field layout (decay, level, ratio,
            // use-decay flag), Metal2, the noise part with its filter envelope, and the volume.
            this.CymbalsInstrument = 0;
            this.CymbalsMetal1Decay = 400;
            this.CymbalsMetal1Level = 60;
            this.CymbalsMetal1Pitch = 0;
            this.CymbalsMetal1FilterFrequency = 950;
            this.CymbalsMetal1FilterResonance = 0;
            this.CymbalsMetal1FilterType = 2;
            // The three modulators start with equal decay and use-decay settings and differ only
            // in level and ratio. Flags such as UseDecay are plain ints, and the class never
            // range-checks any of these values.
            this.CymbalsMetal1Mod1Decay = 1000;
            this.CymbalsMetal1Mod1Level = 780;
            this.CymbalsMetal1Mod1Ratio = 2820;
            this.CymbalsMetal1Mod1UseDecay = 1;
            this.CymbalsMetal1Mod2Decay = 1000;
            this.CymbalsMetal1Mod2Level = 850;
            this.CymbalsMetal1Mod2Ratio = 1570;
            this.CymbalsMetal1Mod2UseDecay = 1;
            this.CymbalsMetal1Mod3Decay = 1000;
            this.CymbalsMetal1Mod3Level = 550;
            this.CymbalsMetal1Mod3Ratio = 1730;
            this.CymbalsMetal1Mod3UseDecay = 1;
            this.CymbalsMetal1UseDecayForModulators = 1;
            this.CymbalsMetal1UseSquareWaves = 0;
            // CymbalsMetal2Level starts at 0, so by default the Metal2 fields below it only take
            // effect once a user or a loaded file raises that level.
            this.CymbalsMetal2Decay = 400;
            this.CymbalsMetal2Level = 0;
            this.CymbalsMetal2Pitch = 500;
            this.CymbalsMetal2Ratio = 0;
            this.CymbalsNoiseDecay = 400;
            this.CymbalsNoiseLevel = 100;
            this.CymbalsNoiseFilterEnvelope = 2;
            this.CymbalsNoiseFilterEnvelopeDepth = 1000;
            this.CymbalsNoiseFilterFrequency = 500;
            this.CymbalsNoiseFilterResonance = 0;
            this.CymbalsNoiseFilterType = 0;
            this.CymbalsVolume = 80;

            #endregion

            #region "Cymbals2"

            // Cymbals2 holds 32 values. Six oscillators are described by matching Decay, Level and
            // Ratio triples, which all start with the same decay and level and differ only in
            // ratio.
            this.Cymbals2FilterFrequency = 680;
            this.Cymbals2FilterResonance = 800;
            this.Cymbals2FilterType = 0;
            this.Cymbals2Instrument = 0;
            this.Cymbals2MetalDecay = 700;
            this.Cymbals2MetalDecayCurve = 2;
            this.Cymbals2MetalFolding = 0;
            this.Cymbals2MetalOsc1Decay = 1000;
            this.Cymbals2MetalOsc1Level = 1000;
            this.Cymbals2MetalOsc1Ratio = 1000;
            this.Cymbals2MetalOsc2Decay = 1000;
            this.Cymbals2MetalOsc2Level = 1000;
            this.Cymbals2MetalOsc2Ratio = 1211;
            this.Cymbals2MetalOsc3Decay = 1000;
            this.Cymbals2MetalOsc3Level = 1000;
            this.Cymbals2MetalOsc3Ratio = 1342;
            this.Cymbals2MetalOsc4Decay = 1000;
            this.Cymbals2MetalOsc4Level = 1000;
            this.Cymbals2MetalOsc4Ratio = 1653;
            this.Cymbals2MetalOsc5Decay = 1000;
            this.Cymbals2MetalOsc5Level = 1000;
            this.Cymbals2MetalOsc5Ratio = 1952;
            this.Cymbals2MetalOsc6Decay = 1000;
            this.Cymbals2MetalOsc6Level = 1000;
            this.Cymbals2MetalOsc6Ratio = 2152;
            // The remaining Cymbals2 fields are the shared metal pitch and waveform, extra reverb,
            // the noise envelope and the overall volume. None of them depends on format version
            // when loaded.
            this.Cymbals2MetalPitch = 0;
            this.Cymbals2MetalWaveform = 0;
            this.Cymbals2MoreReverb = 0;
            this.Cymbals2NoiseDecay = 700;
            this.Cymbals2NoiseDecayCurve = 2;
            this.Cymbals2NoisePercent = 50;
            this.Cymbals2Volume = 100;


            #endregion

            #region  "Metallic Percussion"

            // Files older than format version 2 contain no Metallic Percussion block. Loading such
            // a file into a fresh instance therefore leaves all 21 values below as set here.
            this.MetallicPercussionVolume = 70;
            this.MetallicPercussionNoise = 0;
            this.MetallicPercussionDecay = 400;
            this.MetallicPercussionDecayCurve = 1;
            this.MetallicPercussionDecayFilters = 0;


            // Each of the four frequency slots pairs an int flag with its value. Slots 1 and 2
            // start enabled; slots 3 and 4 start disabled with frequency 0.
            this.MetallicPercussionFreq1Active = 1;
            this.MetallicPercussionFreq1 = 4492;
            this.MetallicPercussionFreq2Active = 1;
            this.MetallicPercussionFreq2 = 2888;
            this.MetallicPercussionFreq3Active = 0;
            this.MetallicPercussionFreq3 = 0;
            this.MetallicPercussionFreq4Active = 0;
            this.MetallicPercussionFreq4 = 0;

            // MetallicPercussionFilter1 and MetallicPercussionFilter2 act as enable flags, each
            // followed by type, cutoff and resonance. Only the first filter starts enabled, and
            // the two start with different types.
            this.MetallicPercussionFilter1 = 1;
            this.MetallicPercussionFilter1Type = 0;
            this.MetallicPercussionFilter1Cutoff = 4555;
            this.MetallicPercussionFilter1Res = 0;

            this.MetallicPercussionFilter2 = 0;
            this.MetallicPercussionFilter2Type = 1;
            this.MetallicPercussionFilter2Cutoff = 2000;
            this.MetallicPercussionFilter2Res = 0;

            #endregion

            #region "Clap"

            // ClapClapCurve, ClapFilterType and ClapFilterRes come only from files of format
            // version 5 or later. These three defaults remain after loading an older clap block,
            // while the other seven clap fields are replaced.
            this.ClapClapCurve = 0;
            this.ClapDecay = 50;
            this.ClapDecayCurve = 1;
            this.ClapDistortion = 0;
            this.ClapFilterType = 0;
            this.ClapFilterFreq = 50;
            this.ClapFilterRes = 0;
            // ClapRepetitions is a count rather than a time or a level, and nothing in this class
            // restricts it to a positive value.
            this.ClapRepetitions = 3;
            this.ClapReverb = 36;
            this.ClapVolume = 70;

            #endregion

            #region "Cowbell"

            // Cowbell holds eight values, and all of them are read from every format version.
            this.CowbellDecay = 370;
            this.CowbellDecayCurve = 1;
            this.CowbellInstrument = 0;
            this.CowbellMixOsc = 50;
            this.CowbellPitch = 0;
            this.CowbellStroke = 0;
            this.CowbellVolume = 90;
            this.CowbellWaveform = 0;

            #endregion

            #region "MarkTree"

            // Six MarkTree fields are read only from files at exactly the current format version
            // 15: Collisions, Frequencies, OvertoneDecay, OvertoneRatio, SpeedChange and
            // UseFrequencies. A file of any earlier version leaves those six as set here.
            this.MarkTreeAttackOneNote = 20;
            this.MarkTreeCollisions = 0;
            this.MarkTreeCurve = 0;
            this.MarkTreeDecayOneNote = 80;
            this.MarkTreeDuration = 40;
            // MarkTreeFrequencies is the only field that is not an int. SaveToFile writes it as
            // one whole line, and LoadFromFile stores that line as it is, without int.Parse.
            this.MarkTreeFrequencies = "";
            this.MarkTreeGlissando = 1;
            this.MarkTreeInstrument = 0;
            // Like every other count in this class, NumberOfChimes is only stored and copied here;
            // nothing here limits its range.
            this.MarkTreeNumberOfChimes = 11;
            this.MarkTreeOvertoneDecay = 100;
            this.MarkTreeOvertoneLevel = 100;
            this.MarkTreeOvertoneRatio = 2760;
            this.MarkTreePitch = 0;
            this.MarkTreePlayStart = 0;
            this.MarkTreeReverb = 20;
            this.MarkTreeScale = 0;
            this.MarkTreeSpeedChange = 0;
            this.MarkTreeUseFrequencies = 0;
            this.MarkTreeVolume = 60;
            this.MarkTreeVolumeChange = 0;
            this.MarkTreeWaveform = 0;

            #endregion

            #region "Chord"

            // Chord settings exist only in files of format version 7 or later. Attack, Bass and
            // Pattern come from version 8, Omit from 11 and Rhythm from 12, and older files leave
            // the matching defaults below unchanged.
            this.ChordAttack = 3;
            this.ChordBass = 0;
            this.ChordDecay = 700;
            this.ChordNote = 0;
            this.ChordOctave = 1;
            this.ChordOmit = 0;
            this.ChordPattern = 0;
            this.ChordPosition = 2;
            this.ChordReverb = 25;
            this.ChordRhythm = 0;
            this.ChordSound = 0;
            this.ChordType = 0;
            this.ChordVolume = 75;

            #endregion

        }


        /// <summary>Copies settings from one instance to another.</summary>
        /// <param name="Settings1">Source instance.</param>
        /// <param name="Settings2">Target instance.</param>
        /// <returns>Nothing.</returns>
        public static void CopySettings(EasySynthSettings Settings1, ref EasySynthSettings Settings2)
        {
            #region "All"

            // Copies every declared field, each by a separate assignment, so a field added to the
            // class needs its own line here; otherwise the target keeps its old value for it.
            // Settings2 is passed by ref but never replaced, so the caller's existing object is
            // changed in place. A null source or target throws NullReferenceException on this
            // first line before anything is copied.
            Settings2.TabPage = Settings1.TabPage;

            #endregion

            #region "Bass drum"

            // The assignments do not depend on each other, so their order does not matter. They
            // follow the same region layout as the file format to make missing fields easier to
            // spot when the two are compared.
            Settings2.BassDrumClick = Settings1.BassDrumClick;
            Settings2.BassDrumDecay = Settings1.BassDrumDecay;
            Settings2.BassDrumDecayCurve = Settings1.BassDrumDecayCurve;
            Settings2.BassDrumDistortion = Settings1.BassDrumDistortion;
            Settings2.BassDrumHold = Settings1.BassDrumHold;
            Settings2.BassDrumPitch = Settings1.BassDrumPitch;
            Settings2.BassDrumSweepCurve = Settings1.BassDrumSweepCurve;
            Settings2.BassDrumSweepDepth = Settings1.BassDrumSweepDepth;
            Settings2.BassDrumSweepTime = Settings1.BassDrumSweepTime;
            Settings2.BassDrumTone = Settings1.BassDrumTone;
            Settings2.BassDrumVolume = Settings1.BassDrumVolume;
            Settings2.BassDrumWaveform = Settings1.BassDrumWaveform;

            #endregion

            #region "Snare drum"

            // The snare region copies all 21 snare fields, including Tuning and LessSettings,
            // which the loader treats as optional for older files. A copy therefore always
            // transfers them whatever file the source came from.
            Settings2.SnareDrumClick = Settings1.SnareDrumClick;
            Settings2.SnareDrumDecay = Settings1.SnareDrumDecay;
            Settings2.SnareDrumDecayCurve = Settings1.SnareDrumDecayCurve;
            Settings2.SnareDrumDistortion = Settings1.SnareDrumDistortion;
            Settings2.SnareDrumNoise = Settings1.SnareDrumNoise;
            Settings2.SnareDrumNoiseDecay = Settings1.SnareDrumNoiseDecay;
            Settings2.SnareDrumNoiseDecayCurve = Settings1.SnareDrumNoiseDecayCurve;
            Settings2.SnareDrumNoiseFilterType = Settings1.SnareDrumNoiseFilterType;
            Settings2.SnareDrumNoiseResonance = Settings1.SnareDrumNoiseResonance;
            Settings2.SnareDrumNoiseTone = Settings1.SnareDrumNoiseTone;
            Settings2.SnareDrumOvertoneLevel = Settings1.SnareDrumOvertoneLevel;
            Settings2.SnareDrumPitch = Settings1.SnareDrumPitch;
            Settings2.SnareDrumReverb = Settings1.SnareDrumReverb;
            Settings2.SnareDrumSweepCurve = Settings1.SnareDrumSweepCurve;
            Settings2.SnareDrumSweepDepth = Settings1.SnareDrumSweepDepth;
            Settings2.SnareDrumSweepTime = Settings1.SnareDrumSweepTime;
            Settings2.SnareDrumTone = Settings1.SnareDrumTone;
            Settings2.SnareDrumTuning = Settings1.SnareDrumTuning;
            Settings2.SnareDrumVolume = Settings1.SnareDrumVolume;
            Settings2.SnareDrumWaveform = Settings1.SnareDrumWaveform;
            Settings2.SnareDrumLessSettings = Settings1.SnareDrumLessSettings;

            #endregion

            #region "Toms"

            // Toms has 21 assignments here, one for each Toms field.
            Settings2.TomsClickLevel = Settings1.TomsClickLevel;
            Settings2.TomsDistortion = Settings1.TomsDistortion;
            Settings2.TomsInstrument = Settings1.TomsInstrument;
            Settings2.TomsNoiseDecay = Settings1.TomsNoiseDecay;
            Settings2.TomsNoiseLevel = Settings1.TomsNoiseLevel;
            Settings2.TomsNoiseResonance = Settings1.TomsNoiseResonance;
            Settings2.TomsNoiseTone = Settings1.TomsNoiseTone;
            Settings2.TomsOsc1Decay = Settings1.TomsOsc1Decay;
            Settings2.TomsOsc1Frequency = Settings1.TomsOsc1Frequency;
            Settings2.TomsOsc2Decay = Settings1.TomsOsc2Decay;
            Settings2.TomsOsc2Feedback = Settings1.TomsOsc2Feedback;
            Settings2.TomsOsc2Frequency = Settings1.TomsOsc2Frequency;
            Settings2.TomsOsc2Level = Settings1.TomsOsc2Level;
            Settings2.TomsOsc2ModulatesOsc1 = Settings1.TomsOsc2ModulatesOsc1;
            Settings2.TomsSweepCurve = Settings1.TomsSweepCurve;
            Settings2.TomsSweepDepth = Settings1.TomsSweepDepth;
            Settings2.TomsSweepInfluencesNoiseTone = Settings1.TomsSweepInfluencesNoiseTone;
            Settings2.TomsSweepTime = Settings1.TomsSweepTime;
            Settings2.TomsUseDecayForModulator = Settings1.TomsUseDecayForModulator;
            Settings2.TomsVolume = Settings1.TomsVolume;
            Settings2.TomsWaveform = Settings1.TomsWaveform;

            #endregion

            #region "Cymbals1"

            // Cymbals1 accounts for 33 assignments and Cymbals2, below, for 32. Each count matches
            // the number of lines SaveToFile writes for that block.
            Settings2.CymbalsInstrument = Settings1.CymbalsInstrument;
            Settings2.CymbalsMetal1Decay = Settings1.CymbalsMetal1Decay;
            Settings2.CymbalsMetal1Level = Settings1.CymbalsMetal1Level;
            Settings2.CymbalsMetal1Pitch = Settings1.CymbalsMetal1Pitch;
            Settings2.CymbalsMetal1FilterFrequency = Settings1.CymbalsMetal1FilterFrequency;
            Settings2.CymbalsMetal1FilterResonance = Settings1.CymbalsMetal1FilterResonance;
            Settings2.CymbalsMetal1FilterType = Settings1.CymbalsMetal1FilterType;
            Settings2.CymbalsMetal1Mod1Decay = Settings1.CymbalsMetal1Mod1Decay;
            Settings2.CymbalsMetal1Mod1Level = Settings1.CymbalsMetal1Mod1Level;
            Settings2.CymbalsMetal1Mod1Ratio = Settings1.CymbalsMetal1Mod1Ratio;
            Settings2.CymbalsMetal1Mod1UseDecay = Settings1.CymbalsMetal1Mod1UseDecay;
            Settings2.CymbalsMetal1Mod2Decay = Settings1.CymbalsMetal1Mod2Decay;
            Settings2.CymbalsMetal1Mod2Level = Settings1.CymbalsMetal1Mod2Level;
            Settings2.CymbalsMetal1Mod2Ratio = Settings1.CymbalsMetal1Mod2Ratio;
            Settings2.CymbalsMetal1Mod2UseDecay = Settings1.CymbalsMetal1Mod2UseDecay;
            Settings2.CymbalsMetal1Mod3Decay = Settings1.CymbalsMetal1Mod3Decay;
            Settings2.CymbalsMetal1Mod3Level = Settings1.CymbalsMetal1Mod3Level;
            Settings2.CymbalsMetal1Mod3Ratio = Settings1.CymbalsMetal1Mod3Ratio;
            Settings2.CymbalsMetal1Mod3UseDecay = Settings1.CymbalsMetal1Mod3UseDecay;
            Settings2.CymbalsMetal1UseDecayForModulators = Settings1.CymbalsMetal1UseDecayForModulators;
            Settings2.CymbalsMetal1UseSquareWaves = Settings1.CymbalsMetal1UseSquareWaves;
            Settings2.CymbalsMetal2Decay = Settings1.CymbalsMetal2Decay;
            Settings2.CymbalsMetal2Level = Settings1.CymbalsMetal2Level;
            Settings2.CymbalsMetal2Pitch = Settings1.CymbalsMetal2Pitch;
            Settings2.CymbalsMetal2Ratio = Settings1.CymbalsMetal2Ratio;
            Settings2.CymbalsNoiseDecay = Settings1.CymbalsNoiseDecay;
            Settings2.CymbalsNoiseLevel = Settings1.CymbalsNoiseLevel;
            Settings2.CymbalsNoiseFilterEnvelope = Settings1.CymbalsNoiseFilterEnvelope;
            Settings2.CymbalsNoiseFilterEnvelopeDepth = Settings1.CymbalsNoiseFilterEnvelopeDepth;
            Settings2.CymbalsNoiseFilterFrequency = Settings1.CymbalsNoiseFilterFrequency;
            Settings2.CymbalsNoiseFilterResonance = Settings1.CymbalsNoiseFilterResonance;
            Settings2.CymbalsNoiseFilterType = Settings1.CymbalsNoiseFilterType;
            Settings2.CymbalsVolume = Settings1.CymbalsVolume;

            #endregion

            #region "Cymbals2"

            Settings2.Cymbals2FilterFrequency = Settings1.Cymbals2FilterFrequency;
            Settings2.Cymbals2FilterResonance = Settings1.Cymbals2FilterResonance;
            Settings2.Cymbals2FilterType = Settings1.Cymbals2FilterType;
            Settings2.Cymbals2Instrument = Settings1.Cymbals2Instrument;
            Settings2.Cymbals2MetalDecay = Settings1.Cymbals2MetalDecay;
            Settings2.Cymbals2MetalDecayCurve = Settings1.Cymbals2MetalDecayCurve;
            Settings2.Cymbals2MetalFolding = Settings1.Cymbals2MetalFolding;
            Settings2.Cymbals2MetalOsc1Decay = Settings1.Cymbals2MetalOsc1Decay;
            Settings2.Cymbals2MetalOsc1Level = Settings1.Cymbals2MetalOsc1Level;
            Settings2.Cymbals2MetalOsc1Ratio = Settings1.Cymbals2MetalOsc1Ratio;
            Settings2.Cymbals2MetalOsc2Decay = Settings1.Cymbals2MetalOsc2Decay;
            Settings2.Cymbals2MetalOsc2Level = Settings1.Cymbals2MetalOsc2Level;
            Settings2.Cymbals2MetalOsc2Ratio = Settings1.Cymbals2MetalOsc2Ratio;
            Settings2.Cymbals2MetalOsc3Decay = Settings1.Cymbals2MetalOsc3Decay;
            Settings2.Cymbals2MetalOsc3Level = Settings1.Cymbals2MetalOsc3Level;
            Settings2.Cymbals2MetalOsc3Ratio = Settings1.Cymbals2MetalOsc3Ratio;
            Settings2.Cymbals2MetalOsc4Decay = Settings1.Cymbals2MetalOsc4Decay;
            Settings2.Cymbals2MetalOsc4Level = Settings1.Cymbals2MetalOsc4Level;
            Settings2.Cymbals2MetalOsc4Ratio = Settings1.Cymbals2MetalOsc4Ratio;
            Settings2.Cymbals2MetalOsc5Decay = Settings1.Cymbals2MetalOsc5Decay;
            Settings2.Cymbals2MetalOsc5Level = Settings1.Cymbals2MetalOsc5Level;
            Settings2.Cymbals2MetalOsc5Ratio = Settings1.Cymbals2MetalOsc5Ratio;
            Settings2.Cymbals2MetalOsc6Decay = Settings1.Cymbals2MetalOsc6Decay;
            Settings2.Cymbals2MetalOsc6Level = Settings1.Cymbals2MetalOsc6Level;
            Settings2.Cymbals2MetalOsc6Ratio = Settings1.Cymbals2MetalOsc6Ratio;
            Settings2.Cymbals2MetalPitch = Settings1.Cymbals2MetalPitch;
            Settings2.Cymbals2MetalWaveform = Settings1.Cymbals2MetalWaveform;
            Settings2.Cymbals2MoreReverb = Settings1.Cymbals2MoreReverb;
            Settings2.Cymbals2NoiseDecay = Settings1.Cymbals2NoiseDecay;
            Settings2.Cymbals2NoiseDecayCurve = Settings1.Cymbals2NoiseDecayCurve;
            Settings2.Cymbals2NoisePercent = Settings1.Cymbals2NoisePercent;
            Settings2.Cymbals2Volume = Settings1.Cymbals2Volume;

            #endregion

            #region "Metallic Percussion"

            // Metallic Percussion copies its four frequency flag and value pairs and both filter
            // groups: 21 fields in total.
            Settings2.MetallicPercussionVolume = Settings1.MetallicPercussionVolume;
            Settings2.MetallicPercussionNoise = Settings1.MetallicPercussionNoise;
            Settings2.MetallicPercussionDecay = Settings1.MetallicPercussionDecay;
            Settings2.MetallicPercussionDecayCurve = Settings1.MetallicPercussionDecayCurve;
            Settings2.MetallicPercussionDecayFilters = Settings1.MetallicPercussionDecayFilters;
            Settings2.MetallicPercussionFreq1Active = Settings1.MetallicPercussionFreq1Active;
            Settings2.MetallicPercussionFreq1 = Settings1.MetallicPercussionFreq1;
            Settings2.MetallicPercussionFreq2Active = Settings1.MetallicPercussionFreq2Active;
            Settings2.MetallicPercussionFreq2 = Settings1.MetallicPercussionFreq2;
            Settings2.MetallicPercussionFreq3Active = Settings1.MetallicPercussionFreq3Active;
            Settings2.MetallicPercussionFreq3 = Settings1.MetallicPercussionFreq3;
            Settings2.MetallicPercussionFreq4Active = Settings1.MetallicPercussionFreq4Active;
            Settings2.MetallicPercussionFreq4 = Settings1.MetallicPercussionFreq4;
            Settings2.MetallicPercussionFilter1 = Settings1.MetallicPercussionFilter1;
            Settings2.MetallicPercussionFilter1Type = Settings1.MetallicPercussionFilter1Type;
            Settings2.MetallicPercussionFilter1Cutoff = Settings1.MetallicPercussionFilter1Cutoff;
            Settings2.MetallicPercussionFilter1Res = Settings1.MetallicPercussionFilter1Res;
            Settings2.MetallicPercussionFilter2 = Settings1.MetallicPercussionFilter2;
            Settings2.MetallicPercussionFilter2Type = Settings1.MetallicPercussionFilter2Type;
            Settings2.MetallicPercussionFilter2Cutoff = Settings1.MetallicPercussionFilter2Cutoff;
            Settings2.MetallicPercussionFilter2Res = Settings1.MetallicPercussionFilter2Res;

            #endregion

            #region "Clap"

            // The clap copy follows field declaration order rather than the file order, which puts
            // ClapClapCurve, ClapFilterType and ClapFilterRes first. Here the order has no effect.
            Settings2.ClapClapCurve = Settings1.ClapClapCurve;
            Settings2.ClapDecay = Settings1.ClapDecay;
            Settings2.ClapDecayCurve = Settings1.ClapDecayCurve;
            Settings2.ClapDistortion = Settings1.ClapDistortion;
            Settings2.ClapFilterType = Settings1.ClapFilterType;
            Settings2.ClapFilterFreq = Settings1.ClapFilterFreq;
            Settings2.ClapFilterRes = Settings1.ClapFilterRes;
            Settings2.ClapRepetitions = Settings1.ClapRepetitions;
            Settings2.ClapReverb = Settings1.ClapReverb;
            Settings2.ClapVolume = Settings1.ClapVolume;

            #endregion

            #region "Cowbell"

            Settings2.CowbellDecay = Settings1.CowbellDecay;
            Settings2.CowbellDecayCurve = Settings1.CowbellDecayCurve;
            Settings2.CowbellInstrument = Settings1.CowbellInstrument;
            Settings2.CowbellMixOsc = Settings1.CowbellMixOsc;
            Settings2.CowbellPitch = Settings1.CowbellPitch;
            Settings2.CowbellStroke = Settings1.CowbellStroke;
            Settings2.CowbellVolume = Settings1.CowbellVolume;
            Settings2.CowbellWaveform = Settings1.CowbellWaveform;

            #endregion

            #region "MarkTree"

            // MarkTree copies all 21 fields, including the six that exist only in version 15
            // files.
            Settings2.MarkTreeAttackOneNote = Settings1.MarkTreeAttackOneNote;
            Settings2.MarkTreeCollisions = Settings1.MarkTreeCollisions;
            Settings2.MarkTreeCurve = Settings1.MarkTreeCurve;
            Settings2.MarkTreeDecayOneNote = Settings1.MarkTreeDecayOneNote;
            Settings2.MarkTreeDuration = Settings1.MarkTreeDuration;
            // For the string field this copies a reference. .NET strings are immutable, so the two
            // instances cannot change each other's value through it later.
            Settings2.MarkTreeFrequencies = Settings1.MarkTreeFrequencies;
            Settings2.MarkTreeGlissando = Settings1.MarkTreeGlissando;
            Settings2.MarkTreeInstrument = Settings1.MarkTreeInstrument;
            Settings2.MarkTreeNumberOfChimes = Settings1.MarkTreeNumberOfChimes;
            Settings2.MarkTreeOvertoneDecay = Settings1.MarkTreeOvertoneDecay;
            Settings2.MarkTreeOvertoneLevel = Settings1.MarkTreeOvertoneLevel;
            Settings2.MarkTreeOvertoneRatio = Settings1.MarkTreeOvertoneRatio;
            Settings2.MarkTreePitch = Settings1.MarkTreePitch;
            Settings2.MarkTreePlayStart = Settings1.MarkTreePlayStart;
            Settings2.MarkTreeReverb = Settings1.MarkTreeReverb;
            Settings2.MarkTreeScale = Settings1.MarkTreeScale;
            Settings2.MarkTreeSpeedChange = Settings1.MarkTreeSpeedChange;
            Settings2.MarkTreeUseFrequencies = Settings1.MarkTreeUseFrequencies;
            Settings2.MarkTreeVolume = Settings1.MarkTreeVolume;
            Settings2.MarkTreeVolumeChange = Settings1.MarkTreeVolumeChange;
            Settings2.MarkTreeWaveform = Settings1.MarkTreeWaveform;
            #endregion

            #region "Chord"
            // Chord is the last group, copying 13 fields. After this the target matches the source
            // in every field.
            Settings2.ChordAttack = Settings1.ChordAttack;
            Settings2.ChordBass = Settings1.ChordBass;
            Settings2.ChordDecay = Settings1.ChordDecay;
            Settings2.ChordNote = Settings1.ChordNote;
            Settings2.ChordOctave = Settings1.ChordOctave;
            Settings2.ChordOmit = Settings1.ChordOmit;
            Settings2.ChordPattern = Settings1.ChordPattern;
            Settings2.ChordPosition = Settings1.ChordPosition;
            Settings2.ChordReverb = Settings1.ChordReverb;
            Settings2.ChordRhythm = Settings1.ChordRhythm;
            Settings2.ChordSound = Settings1.ChordSound;
            Settings2.ChordType = Settings1.ChordType;
            Settings2.ChordVolume = Settings1.ChordVolume;
            #endregion
        }



        /// <summary>Loads settings from a file.</summary>
        /// <param name="Settings">Reference to an EasySynthSettings structure where the settings are to be stored.</param>
        /// <param name="SR">Previously opened StreamReader to the file.</param>
        /// <param name="Instr">EasySynth instrument type to load.</param>
        /// <returns>False, if the file is made with a newer version. True otherwise.</returns>
        public static bool LoadFromFile(ref EasySynthSettings Settings, System.IO.StreamReader SR, int Instr)
        {
            // The method only sets fields on the object Settings refers to and never replaces the
            // reference. Fields are assigned one by one as lines are parsed, so if a parse throws
            // partway through, the fields read before that point already hold new values and the
            // rest keep their old ones.
            bool rv;
            int FileVersion = 0;
            string TempLine = "";

            // Read the version number of instance.
            TempLine = SR.ReadLine();
            // The first line must be a plain integer. int.Parse throws FormatException for any
            // other text, and ArgumentNullException if the stream is already at its end, because
            // ReadLine then returns null. Nothing here catches these exceptions, so they reach the
            // caller, and the same holds for every later int.Parse in this method.
            FileVersion = int.Parse(TempLine);

            // Compare version number to our version number.
            rv = true;
            // The local FileVersion hides the class constant, so the constant must be named
            // through the class. For example, a file stamped 16 is compared with 15 and rejected
            // before any field changes, while 1 to 15 go on to the block reads. A newer file
            // therefore leaves Settings exactly as it was.
            if (FileVersion > EasySynthSettings.FileVersion)
            {
                // Display a message box saying that this file is made with a newer version of the program.
                rv = false;
                // The message box blocks until the user closes it. Afterwards the method skips all
                // reads and returns false, and the caller gets no other sign of the rejection.
                System.Windows.Forms.MessageBox.Show("This file is made with a newer version of calleTo. To use it, install the latest version.", "Error");
            }
            else
            {
                #region "All"

                // TabPage is read only for whole-set loads, and only from version 8 onward. In a
                // whole-set file of version 7 or earlier the line after the version number is
                // therefore the bass drum click, not a tab page.
                if ((Instr == EasySynthSettings.iAll) && (FileVersion >= 8))
                {
                    TempLine = SR.ReadLine();
                    Settings.TabPage = int.Parse(TempLine);
                }

                #endregion
                #region "Bass drum"

                // Every block below follows the same pattern: a selector test, then one ReadLine
                // and conversion per field in exactly the order SaveToFile writes them. Each read
                // consumes one line, so a block that reads one line too many or too few shifts all
                // later values into the wrong fields, or makes int.Parse fail on text meant for
                // another field.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iBassDrum))
                {
                    TempLine = SR.ReadLine();
                    Settings.BassDrumClick = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.BassDrumDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.BassDrumDecayCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.BassDrumDistortion = int.Parse(TempLine);
                    // Hold and Tone were added in format version 3 at different places in the
                    // block. A version 2 file supplies 10 bass drum lines, and a version 3 or
                    // newer file supplies 12, with Hold right after Distortion.
                    if (FileVersion >= 3)
                    {
                        TempLine = SR.ReadLine();
                        Settings.BassDrumHold = int.Parse(TempLine);
                    }
                    TempLine = SR.ReadLine();
                    Settings.BassDrumPitch = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.BassDrumSweepCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.BassDrumSweepDepth = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.BassDrumSweepTime = int.Parse(TempLine);
                    // Tone is read between SweepTime and Volume. The version test must sit exactly
                    // here so that, in a version 2 file, the line after SweepTime goes to Volume.
                    if (FileVersion >= 3)
                    {
                        TempLine = SR.ReadLine();
                        Settings.BassDrumTone = int.Parse(TempLine);
                    }
                    TempLine = SR.ReadLine();
                    Settings.BassDrumVolume = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.BassDrumWaveform = int.Parse(TempLine);
                }
                #endregion
                #region "Snare drum"

                // Snare block length depends on version: 19 lines below version 4, 20 lines for
                // versions 4 to 13 (LessSettings added at the end), and 21 lines from version 14
                // (Tuning added between Tone and Volume).
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iSnareDrum))
                {
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumClick = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumDecayCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumDistortion = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumNoise = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumNoiseDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumNoiseDecayCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumNoiseFilterType = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumNoiseResonance = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumNoiseTone = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumOvertoneLevel = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumPitch = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumReverb = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumSweepCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumSweepDepth = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumSweepTime = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumTone = int.Parse(TempLine);
                    // Tuning sits in the middle of the block, so the version must decide whether
                    // to read it before Volume and Waveform are read. In a version 13 file the
                    // line after Tone belongs to Volume.
                    if (FileVersion >= 14)
                    {
                        TempLine = SR.ReadLine();
                        Settings.SnareDrumTuning = int.Parse(TempLine);
                    }
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumVolume = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.SnareDrumWaveform = int.Parse(TempLine);
                    // LessSettings is the last snare line from version 4 on. In a version 3 file
                    // the next line after Waveform already belongs to the Toms block when the
                    // whole set is loaded.
                    if (FileVersion >= 4)
                    {
                        TempLine = SR.ReadLine();
                        Settings.SnareDrumLessSettings = int.Parse(TempLine);
                    }
                }
                #endregion
                #region "Toms"

                // Toms is a fixed 21 lines in every format version, with no version tests. Its
                // line order must match SaveToFile field by field.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iToms))
                {
                    TempLine = SR.ReadLine();
                    Settings.TomsClickLevel = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsDistortion = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsInstrument = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsNoiseDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsNoiseLevel = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsNoiseResonance = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsNoiseTone = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsOsc1Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsOsc1Frequency = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsOsc2Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsOsc2Feedback = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsOsc2Frequency = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsOsc2Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsOsc2ModulatesOsc1 = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsSweepCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsSweepDepth = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsSweepInfluencesNoiseTone = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsSweepTime = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsUseDecayForModulator = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsVolume = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.TomsWaveform = int.Parse(TempLine);
                }
                #endregion
                #region "Cymbals1"

                // Cymbals1 is a fixed 33 lines in every version. They are read in the same
                // grouping as they are written: instrument, Metal1 basics and filter, three
                // four-line modulator groups, Metal2, noise and filter envelope, then volume.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iCymbals1))
                {
                    TempLine = SR.ReadLine();
                    Settings.CymbalsInstrument = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Pitch = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1FilterFrequency = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1FilterResonance = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1FilterType = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    // Each modulator group is read as Decay, Level, Ratio, UseDecay. Swapping any
                    // two lines here without the same swap in SaveToFile would silently exchange
                    // values between fields.
                    Settings.CymbalsMetal1Mod1Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod1Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod1Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod1UseDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod2Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod2Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod2Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod2UseDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod3Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod3Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod3Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1Mod3UseDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1UseDecayForModulators = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal1UseSquareWaves = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal2Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal2Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal2Pitch = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsMetal2Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsNoiseDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsNoiseLevel = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsNoiseFilterEnvelope = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsNoiseFilterEnvelopeDepth = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsNoiseFilterFrequency = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsNoiseFilterResonance = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsNoiseFilterType = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CymbalsVolume = int.Parse(TempLine);
                }
                #endregion
                #region "Cymbals2"

                // Cymbals2 is a fixed 32 lines in every version. Its order is alphabetical by
                // field name, which puts the six oscillator triples between MetalFolding and
                // MetalPitch.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iCymbals2))
                {
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2FilterFrequency = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2FilterResonance = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2FilterType = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2Instrument = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalDecayCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalFolding = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc1Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc1Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc1Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc2Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc2Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc2Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc3Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc3Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc3Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc4Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc4Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc4Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc5Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc5Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc5Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc6Decay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc6Level = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalOsc6Ratio = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalPitch = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MetalWaveform = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2MoreReverb = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2NoiseDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2NoiseDecayCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2NoisePercent = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.Cymbals2Volume = int.Parse(TempLine);
                }
                #endregion

                #region "Metallic Percussion"

                // The version test is nested inside the selector test. For a version 1 file with
                // this selector nothing is read, the method still returns true, and all 21
                // Metallic Percussion fields keep their previous values.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iMetallicPercussion))
                {
                    if (FileVersion >= 2)
                    {
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionVolume = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionNoise = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionDecay = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionDecayCurve = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionDecayFilters = int.Parse(TempLine);


                        // The frequency slots are read as flag then value, four times, followed by
                        // two filter groups of enable, type, cutoff and resonance. That gives 5 +
                        // 8 + 4 + 4 = 21 lines.
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq1Active = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq1 = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq2Active = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq2 = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq3Active = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq3 = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq4Active = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFreq4 = int.Parse(TempLine);

                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter1 = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter1Type = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter1Cutoff = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter1Res = int.Parse(TempLine);

                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter2 = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter2Type = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter2Cutoff = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.MetallicPercussionFilter2Res = int.Parse(TempLine);
                    }

                }

                #endregion

                #region "Clap"

                // A clap block is 7 lines in files older than version 5 and 10 lines from version
                // 5 on.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iClap))
                {
                    // In version 5 and later the three newer fields come first, so this test has
                    // to run before ClapDecay is read. In a version 4 file the first clap line is
                    // ClapDecay.
                    if (FileVersion >= 5)
                    {
                        TempLine = SR.ReadLine();
                        Settings.ClapClapCurve = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.ClapFilterType = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.ClapFilterRes = int.Parse(TempLine);
                    }
                    TempLine = SR.ReadLine();
                    Settings.ClapDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.ClapDecayCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.ClapDistortion = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.ClapRepetitions = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.ClapReverb = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    // ClapFilterFreq is read near the end, after ClapReverb, apart from the other
                    // filter fields above. The file order, not the field grouping, decides where
                    // each read goes.
                    Settings.ClapFilterFreq = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.ClapVolume = int.Parse(TempLine);
                }
                #endregion

                #region "Cowbell"

                // Cowbell is a fixed 8 lines in every version, read in alphabetical field order.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iCowbell))
                {
                    TempLine = SR.ReadLine();
                    Settings.CowbellDecay = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CowbellDecayCurve = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CowbellInstrument = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CowbellMixOsc = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CowbellPitch = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CowbellStroke = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CowbellVolume = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.CowbellWaveform = int.Parse(TempLine);
                }

                #endregion

                #region "MarkTree"

                // MarkTree mixes fields from several format versions in alphabetical field order,
                // so version tests sit between unconditional reads. A version 5 file gives 11
                // lines, versions 6 and 7 give 13, version 8 gives 14, versions 9 to 14 give 15,
                // and version 15 gives all 21.
                if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iMarkTree))
                {
                    TempLine = SR.ReadLine();
                    Settings.MarkTreeAttackOneNote = int.Parse(TempLine);

                    // EasySynthSettings.FileVersion here is the class constant 15, not the parsed
                    // local. Since newer files were rejected earlier, this test holds only for
                    // files of exactly version 15.
                    if (FileVersion >= (EasySynthSettings.FileVersion))
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeCollisions = int.Parse(TempLine);
                    }

                    // Curve and Waveform both arrived in version 6. Below that, the line after
                    // AttackOneNote belongs to DecayOneNote.
                    if (FileVersion >= 6)
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeCurve = int.Parse(TempLine);
                    }

                    TempLine = SR.ReadLine();
                    Settings.MarkTreeDecayOneNote = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.MarkTreeDuration = int.Parse(TempLine);

                    // This line is stored as raw text without parsing, so its content is not
                    // checked here. If the stream ends first, ReadLine returns null and the field
                    // becomes null.
                    if (FileVersion >= (EasySynthSettings.FileVersion))
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeFrequencies = TempLine;
                    }

                    TempLine = SR.ReadLine();
                    Settings.MarkTreeGlissando = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.MarkTreeInstrument = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.MarkTreeNumberOfChimes = int.Parse(TempLine);

                    // OvertoneDecay sits between NumberOfChimes and OvertoneLevel. For a version
                    // 14 file the line after NumberOfChimes goes straight to OvertoneLevel.
                    if (FileVersion >= (EasySynthSettings.FileVersion))
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeOvertoneDecay = int.Parse(TempLine);
                    }

                    TempLine = SR.ReadLine();
                    Settings.MarkTreeOvertoneLevel = int.Parse(TempLine);

                    // OvertoneRatio, like the other version 15 MarkTree fields, keeps whatever
                    // Settings already held when an older file is loaded.
                    if (FileVersion >= (EasySynthSettings.FileVersion))
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeOvertoneRatio = int.Parse(TempLine);
                    }

                    TempLine = SR.ReadLine();
                    Settings.MarkTreePitch = int.Parse(TempLine);

                    // PlayStart (version 9) is read before Reverb (version 8) because that is the
                    // save order. In a version 8 file Reverb therefore takes the line right after
                    // Pitch.
                    if (FileVersion >= 9)
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreePlayStart = int.Parse(TempLine);
                    }

                    if (FileVersion >= 8)
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeReverb = int.Parse(TempLine);
                    }

                    TempLine = SR.ReadLine();
                    Settings.MarkTreeScale = int.Parse(TempLine);

                    // SpeedChange and UseFrequencies are adjacent and both exist only in version
                    // 15, so one test covers both reads.
                    if (FileVersion >= (EasySynthSettings.FileVersion))
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeSpeedChange = int.Parse(TempLine);

                        TempLine = SR.ReadLine();
                        Settings.MarkTreeUseFrequencies = int.Parse(TempLine);
                    }

                    TempLine = SR.ReadLine();
                    Settings.MarkTreeVolume = int.Parse(TempLine);
                    TempLine = SR.ReadLine();
                    Settings.MarkTreeVolumeChange = int.Parse(TempLine);

                    // From version 6 on, Waveform is the last MarkTree line. In a version 5 file
                    // the block ends at VolumeChange.
                    if (FileVersion >= 6)
                    {
                        TempLine = SR.ReadLine();
                        Settings.MarkTreeWaveform = int.Parse(TempLine);
                    }

                }

                #endregion

                #region "Chord"
                // Here, unlike the other blocks, the version test wraps the selector test. Chord
                // block length: 8 lines for version 7, 11 for versions 8 to 10, 12 for version 11,
                // and 13 from version 12 on.
                if (FileVersion >= 7)
                {
                    if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iChord))
                    {
                        // Attack and Bass share the version 8 test with Pattern further down, but
                        // the save order puts Decay, Note, Octave and Omit between them. The test
                        // therefore appears twice, once for each position.
                        if (FileVersion >= 8)
                        {
                            TempLine = SR.ReadLine();
                            Settings.ChordAttack = int.Parse(TempLine);
                            TempLine = SR.ReadLine();
                            Settings.ChordBass = int.Parse(TempLine);
                        }
                        TempLine = SR.ReadLine();
                        Settings.ChordDecay = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.ChordNote = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.ChordOctave = int.Parse(TempLine);
                        // Omit (version 11) falls between Octave and Pattern. In a version 8 to 10
                        // file the line after Octave goes to Pattern.
                        if (FileVersion >= 11)
                        {
                            TempLine = SR.ReadLine();
                            Settings.ChordOmit = int.Parse(TempLine);
                        }
                        if (FileVersion >= 8)
                        {
                            TempLine = SR.ReadLine();
                            Settings.ChordPattern = int.Parse(TempLine);
                        }
                        TempLine = SR.ReadLine();
                        Settings.ChordPosition = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.ChordReverb = int.Parse(TempLine);
                        // Rhythm (version 12) comes between Reverb and Sound. Without it, Sound
                        // takes the line right after Reverb.
                        if (FileVersion >= 12)
                        {
                            TempLine = SR.ReadLine();
                            Settings.ChordRhythm = int.Parse(TempLine);
                        }
                        TempLine = SR.ReadLine();
                        Settings.ChordSound = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.ChordType = int.Parse(TempLine);
                        TempLine = SR.ReadLine();
                        Settings.ChordVolume = int.Parse(TempLine);
                    }
                }
                #endregion
            }

            // True means only that the version was accepted and every selected read succeeded. It
            // does not mean any field changed: a selector that matches no block also returns true.
            return rv;
        }


        /// <summary>Saves settings to a file.</summary>
        /// <param name="Settings">Structure that contains all the settings.</param>
        /// <param name="SW">Previously opened StreamWriter to the file.</param>
        /// <param name="Instr">Which voice will be saved if not All.</param>
        /// <returns>Nothing.</returns>
        public static void SaveToFile(
                EasySynthSettings Settings,
                System.IO.StreamWriter SW,
                int Instr)
        {
            // Add file version number to the beginning of the file.
            SW.WriteLine(EasySynthSettings.FileVersion);

            #region "All"

            // Lines are written in exactly the order LoadFromFile reads them for the current
            // version, and no field inside a selected block is skipped. A whole-set save therefore
            // produces 194 lines: the version, TabPage, then 12, 21, 21, 33, 32, 21, 10, 8, 21 and
            // 13 lines for the ten voice blocks.
            if (Instr == EasySynthSettings.iAll)
            {
                // TabPage is written only for iAll. A single-voice file therefore starts its voice
                // values directly on the second line, and LoadFromFile skips TabPage for any
                // selector other than iAll.
                SW.WriteLine(Settings.TabPage);
            }

            #endregion

            #region "Bass drum"

            // Each block writes its values with no version tests, because this method always
            // stamps the current format version. Only the loader needs to handle older layouts.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iBassDrum))
            {
                SW.WriteLine(Settings.BassDrumClick);
                SW.WriteLine(Settings.BassDrumDecay);
                SW.WriteLine(Settings.BassDrumDecayCurve);
                SW.WriteLine(Settings.BassDrumDistortion);
                // Hold and Tone are written in the positions the loader reads for version 3 and
                // later. Since the file is stamped as the current version, the loader will expect
                // them here.
                SW.WriteLine(Settings.BassDrumHold);
                SW.WriteLine(Settings.BassDrumPitch);
                SW.WriteLine(Settings.BassDrumSweepCurve);
                SW.WriteLine(Settings.BassDrumSweepDepth);
                SW.WriteLine(Settings.BassDrumSweepTime);
                SW.WriteLine(Settings.BassDrumTone);
                SW.WriteLine(Settings.BassDrumVolume);
                SW.WriteLine(Settings.BassDrumWaveform);
            }

            #endregion

            #region "Snare drum"

            // A snare-only save writes the version line followed by 21 values, 22 lines in total,
            // with no TabPage line.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iSnareDrum))
            {
                SW.WriteLine(Settings.SnareDrumClick);
                SW.WriteLine(Settings.SnareDrumDecay);
                SW.WriteLine(Settings.SnareDrumDecayCurve);
                SW.WriteLine(Settings.SnareDrumDistortion);
                SW.WriteLine(Settings.SnareDrumNoise);
                SW.WriteLine(Settings.SnareDrumNoiseDecay);
                SW.WriteLine(Settings.SnareDrumNoiseDecayCurve);
                SW.WriteLine(Settings.SnareDrumNoiseFilterType);
                SW.WriteLine(Settings.SnareDrumNoiseResonance);
                SW.WriteLine(Settings.SnareDrumNoiseTone);
                SW.WriteLine(Settings.SnareDrumOvertoneLevel);
                SW.WriteLine(Settings.SnareDrumPitch);
                SW.WriteLine(Settings.SnareDrumReverb);
                SW.WriteLine(Settings.SnareDrumSweepCurve);
                SW.WriteLine(Settings.SnareDrumSweepDepth);
                SW.WriteLine(Settings.SnareDrumSweepTime);
                SW.WriteLine(Settings.SnareDrumTone);
                // Tuning goes between Tone and Volume, where the loader reads it for version 14
                // and later. Moving this line would move the values of Volume and Waveform as
                // well.
                SW.WriteLine(Settings.SnareDrumTuning);
                SW.WriteLine(Settings.SnareDrumVolume);
                SW.WriteLine(Settings.SnareDrumWaveform);
                SW.WriteLine(Settings.SnareDrumLessSettings);
            }

            #endregion

            #region "Toms"

            // Toms writes 21 lines in the same order the loader reads them.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iToms))
            {
                SW.WriteLine(Settings.TomsClickLevel);
                SW.WriteLine(Settings.TomsDistortion);
                SW.WriteLine(Settings.TomsInstrument);
                SW.WriteLine(Settings.TomsNoiseDecay);
                SW.WriteLine(Settings.TomsNoiseLevel);
                SW.WriteLine(Settings.TomsNoiseResonance);
                SW.WriteLine(Settings.TomsNoiseTone);
                SW.WriteLine(Settings.TomsOsc1Decay);
                SW.WriteLine(Settings.TomsOsc1Frequency);
                SW.WriteLine(Settings.TomsOsc2Decay);
                SW.WriteLine(Settings.TomsOsc2Feedback);
                SW.WriteLine(Settings.TomsOsc2Frequency);
                SW.WriteLine(Settings.TomsOsc2Level);
                SW.WriteLine(Settings.TomsOsc2ModulatesOsc1);
                SW.WriteLine(Settings.TomsSweepCurve);
                SW.WriteLine(Settings.TomsSweepDepth);
                SW.WriteLine(Settings.TomsSweepInfluencesNoiseTone);
                SW.WriteLine(Settings.TomsSweepTime);
                SW.WriteLine(Settings.TomsUseDecayForModulator);
                SW.WriteLine(Settings.TomsVolume);
                SW.WriteLine(Settings.TomsWaveform);
            }

            #endregion

            #region "Cymbals1"

            // Cymbals1 writes 33 lines. The modulator groups keep their Decay, Level, Ratio,
            // UseDecay order.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iCymbals1))
            {
                SW.WriteLine(Settings.CymbalsInstrument);
                SW.WriteLine(Settings.CymbalsMetal1Decay);
                SW.WriteLine(Settings.CymbalsMetal1Level);
                SW.WriteLine(Settings.CymbalsMetal1Pitch);
                SW.WriteLine(Settings.CymbalsMetal1FilterFrequency);
                SW.WriteLine(Settings.CymbalsMetal1FilterResonance);
                SW.WriteLine(Settings.CymbalsMetal1FilterType);
                SW.WriteLine(Settings.CymbalsMetal1Mod1Decay);
                SW.WriteLine(Settings.CymbalsMetal1Mod1Level);
                SW.WriteLine(Settings.CymbalsMetal1Mod1Ratio);
                SW.WriteLine(Settings.CymbalsMetal1Mod1UseDecay);
                SW.WriteLine(Settings.CymbalsMetal1Mod2Decay);
                SW.WriteLine(Settings.CymbalsMetal1Mod2Level);
                SW.WriteLine(Settings.CymbalsMetal1Mod2Ratio);
                SW.WriteLine(Settings.CymbalsMetal1Mod2UseDecay);
                SW.WriteLine(Settings.CymbalsMetal1Mod3Decay);
                SW.WriteLine(Settings.CymbalsMetal1Mod3Level);
                SW.WriteLine(Settings.CymbalsMetal1Mod3Ratio);
                SW.WriteLine(Settings.CymbalsMetal1Mod3UseDecay);
                SW.WriteLine(Settings.CymbalsMetal1UseDecayForModulators);
                SW.WriteLine(Settings.CymbalsMetal1UseSquareWaves);
                SW.WriteLine(Settings.CymbalsMetal2Decay);
                SW.WriteLine(Settings.CymbalsMetal2Level);
                SW.WriteLine(Settings.CymbalsMetal2Pitch);
                SW.WriteLine(Settings.CymbalsMetal2Ratio);
                SW.WriteLine(Settings.CymbalsNoiseDecay);
                SW.WriteLine(Settings.CymbalsNoiseLevel);
                SW.WriteLine(Settings.CymbalsNoiseFilterEnvelope);
                SW.WriteLine(Settings.CymbalsNoiseFilterEnvelopeDepth);
                SW.WriteLine(Settings.CymbalsNoiseFilterFrequency);
                SW.WriteLine(Settings.CymbalsNoiseFilterResonance);
                SW.WriteLine(Settings.CymbalsNoiseFilterType);
                SW.WriteLine(Settings.CymbalsVolume);
            }

            #endregion

            #region "Cymbals2"

            // Cymbals2 writes 32 lines in alphabetical field order, matching its read sequence.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iCymbals2))
            {
                SW.WriteLine(Settings.Cymbals2FilterFrequency);
                SW.WriteLine(Settings.Cymbals2FilterResonance);
                SW.WriteLine(Settings.Cymbals2FilterType);
                SW.WriteLine(Settings.Cymbals2Instrument);
                SW.WriteLine(Settings.Cymbals2MetalDecay);
                SW.WriteLine(Settings.Cymbals2MetalDecayCurve);
                SW.WriteLine(Settings.Cymbals2MetalFolding);
                SW.WriteLine(Settings.Cymbals2MetalOsc1Decay);
                SW.WriteLine(Settings.Cymbals2MetalOsc1Level);
                SW.WriteLine(Settings.Cymbals2MetalOsc1Ratio);
                SW.WriteLine(Settings.Cymbals2MetalOsc2Decay);
                SW.WriteLine(Settings.Cymbals2MetalOsc2Level);
                SW.WriteLine(Settings.Cymbals2MetalOsc2Ratio);
                SW.WriteLine(Settings.Cymbals2MetalOsc3Decay);
                SW.WriteLine(Settings.Cymbals2MetalOsc3Level);
                SW.WriteLine(Settings.Cymbals2MetalOsc3Ratio);
                SW.WriteLine(Settings.Cymbals2MetalOsc4Decay);
                SW.WriteLine(Settings.Cymbals2MetalOsc4Level);
                SW.WriteLine(Settings.Cymbals2MetalOsc4Ratio);
                SW.WriteLine(Settings.Cymbals2MetalOsc5Decay);
                SW.WriteLine(Settings.Cymbals2MetalOsc5Level);
                SW.WriteLine(Settings.Cymbals2MetalOsc5Ratio);
                SW.WriteLine(Settings.Cymbals2MetalOsc6Decay);
                SW.WriteLine(Settings.Cymbals2MetalOsc6Level);
                SW.WriteLine(Settings.Cymbals2MetalOsc6Ratio);
                SW.WriteLine(Settings.Cymbals2MetalPitch);
                SW.WriteLine(Settings.Cymbals2MetalWaveform);
                SW.WriteLine(Settings.Cymbals2MoreReverb);
                SW.WriteLine(Settings.Cymbals2NoiseDecay);
                SW.WriteLine(Settings.Cymbals2NoiseDecayCurve);
                SW.WriteLine(Settings.Cymbals2NoisePercent);
                SW.WriteLine(Settings.Cymbals2Volume);
            }

            #endregion

            #region "Metallic Percussion"

            // Metallic Percussion is written without a version test, matching the loader's reads
            // for version 2 and later.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iMetallicPercussion))
            {
                SW.WriteLine(Settings.MetallicPercussionVolume);
                SW.WriteLine(Settings.MetallicPercussionNoise);
                SW.WriteLine(Settings.MetallicPercussionDecay);
                SW.WriteLine(Settings.MetallicPercussionDecayCurve);
                SW.WriteLine(Settings.MetallicPercussionDecayFilters);
                SW.WriteLine(Settings.MetallicPercussionFreq1Active);
                SW.WriteLine(Settings.MetallicPercussionFreq1);
                SW.WriteLine(Settings.MetallicPercussionFreq2Active);
                SW.WriteLine(Settings.MetallicPercussionFreq2);
                SW.WriteLine(Settings.MetallicPercussionFreq3Active);
                SW.WriteLine(Settings.MetallicPercussionFreq3);
                SW.WriteLine(Settings.MetallicPercussionFreq4Active);
                SW.WriteLine(Settings.MetallicPercussionFreq4);
                SW.WriteLine(Settings.MetallicPercussionFilter1);
                SW.WriteLine(Settings.MetallicPercussionFilter1Type);
                SW.WriteLine(Settings.MetallicPercussionFilter1Cutoff);
                SW.WriteLine(Settings.MetallicPercussionFilter1Res);
                SW.WriteLine(Settings.MetallicPercussionFilter2);
                SW.WriteLine(Settings.MetallicPercussionFilter2Type);
                SW.WriteLine(Settings.MetallicPercussionFilter2Cutoff);
                SW.WriteLine(Settings.MetallicPercussionFilter2Res);
            }

            #endregion

            #region "Clap"

            // The three newer clap fields lead the block and ClapFilterFreq comes next to last,
            // mirroring the loader. Reordering lines here without the same change in LoadFromFile
            // would put values into the wrong clap fields.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iClap))
            {
                SW.WriteLine(Settings.ClapClapCurve);
                SW.WriteLine(Settings.ClapFilterType);
                SW.WriteLine(Settings.ClapFilterRes);
                SW.WriteLine(Settings.ClapDecay);
                SW.WriteLine(Settings.ClapDecayCurve);
                SW.WriteLine(Settings.ClapDistortion);
                SW.WriteLine(Settings.ClapRepetitions);
                SW.WriteLine(Settings.ClapReverb);
                SW.WriteLine(Settings.ClapFilterFreq);
                SW.WriteLine(Settings.ClapVolume);
            }

            #endregion

            #region "Cowbell"

            // Cowbell writes 8 lines.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iCowbell))
            {
                SW.WriteLine(Settings.CowbellDecay);
                SW.WriteLine(Settings.CowbellDecayCurve);
                SW.WriteLine(Settings.CowbellInstrument);
                SW.WriteLine(Settings.CowbellMixOsc);
                SW.WriteLine(Settings.CowbellPitch);
                SW.WriteLine(Settings.CowbellStroke);
                SW.WriteLine(Settings.CowbellVolume);
                SW.WriteLine(Settings.CowbellWaveform);
            }

            #endregion

            #region "MarkTree"

            // MarkTree writes all 21 fields in alphabetical order, including the six that the
            // loader reads only from version 15 files.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iMarkTree))
            {
                SW.WriteLine(Settings.MarkTreeAttackOneNote);
                SW.WriteLine(Settings.MarkTreeCollisions);
                SW.WriteLine(Settings.MarkTreeCurve);
                SW.WriteLine(Settings.MarkTreeDecayOneNote);
                SW.WriteLine(Settings.MarkTreeDuration);
                // The loader takes the whole next line back as this string, so the value has to
                // fit on one line for the MarkTree fields after it to line up.
                SW.WriteLine(Settings.MarkTreeFrequencies);
                SW.WriteLine(Settings.MarkTreeGlissando);
                SW.WriteLine(Settings.MarkTreeInstrument);
                SW.WriteLine(Settings.MarkTreeNumberOfChimes);
                SW.WriteLine(Settings.MarkTreeOvertoneDecay);
                SW.WriteLine(Settings.MarkTreeOvertoneLevel);
                SW.WriteLine(Settings.MarkTreeOvertoneRatio);
                SW.WriteLine(Settings.MarkTreePitch);
                SW.WriteLine(Settings.MarkTreePlayStart);
                SW.WriteLine(Settings.MarkTreeReverb);
                SW.WriteLine(Settings.MarkTreeScale);
                SW.WriteLine(Settings.MarkTreeSpeedChange);
                SW.WriteLine(Settings.MarkTreeUseFrequencies);
                SW.WriteLine(Settings.MarkTreeVolume);
                SW.WriteLine(Settings.MarkTreeVolumeChange);
                SW.WriteLine(Settings.MarkTreeWaveform);
            }

            #endregion

            #region "Chord"
            // Chord is written last with all 13 fields, matching the loader's reads for version 12
            // and later. A whole-set file ends here.
            if ((Instr == EasySynthSettings.iAll) || (Instr == EasySynthSettings.iChord))
            {
                SW.WriteLine(Settings.ChordAttack);
                SW.WriteLine(Settings.ChordBass);
                SW.WriteLine(Settings.ChordDecay);
                SW.WriteLine(Settings.ChordNote);
                SW.WriteLine(Settings.ChordOctave);
                SW.WriteLine(Settings.ChordOmit);
                SW.WriteLine(Settings.ChordPattern);
                SW.WriteLine(Settings.ChordPosition);
                SW.WriteLine(Settings.ChordReverb);
                SW.WriteLine(Settings.ChordRhythm);
                SW.WriteLine(Settings.ChordSound);
                SW.WriteLine(Settings.ChordType);
                SW.WriteLine(Settings.ChordVolume);
            }
            #endregion
        }
    }
}
