/*
 * Holds every setting of one instrument: trigger and MIDI values, sixteen user curves, and the
 * parameters of the waveform, volume, filter, amplifier, distortion, chorus, delay, reverb,
 * special-effect, equalizer, processing-order, DC-filter and easy-synth sections. The constructor
 * allocates each list and sub-object and fills in defaults, and InitSettings writes the same
 * defaults back into an instance that already exists, so the two must be changed together.
 * CopySettings copies one built instrument into another, and CopyToSoundSettings copies only the
 * sound-producing subset into a SoundSettings. Both copy methods clear and refill the
 * destination's lists and pass its sub-objects by ref to each section's own copy routine, so the
 * destination must already be fully built.
 */
using System.Diagnostics;
using System.Collections.Generic;

namespace calleTo
{
    /// <summary>
    /// All state lives in public fields. The three static methods act on instances passed to them,
    /// not on the instance they belong to.
    /// </summary>
    public class Instrument
    {
        /// <summary>
        /// Default for ReverbHPF, assigned both by the constructor and by InitSettings so that a
        /// new instrument and a reset one match.
        /// </summary>
        public const int Default_ReverbHPF = 200;
        /// <summary>
        /// Default for ReverbLPF, used in the same two places as Default_ReverbHPF.
        /// </summary>
        public const int Default_ReverbLPF = 8000;

        //Instrument related settings
        public string Name;
        /// <summary>
        /// Starts at 0. CopySettings copies it, but CopyToSoundSettings does not pass it on.
        /// </summary>
        public int Options;
        /// <summary>
        /// Created in the constructor and never copied or reset by the static methods, so each
        /// instance keeps its own stopwatch. A new Stopwatch starts out stopped.
        /// </summary>
        public Stopwatch Watch;
        /// <summary>
        /// Sixteen point lists, one for each curve number from 0 to 15. The four lists below run
        /// parallel to this one: index n holds the grid, grid mode, snap and snap mode of curve n.
        /// Every loop in this class walks exactly sixteen entries, so each of these five lists must
        /// keep at least sixteen.
        /// </summary>
        public List<List<CurvePoint>> UserCurves;
        /// <summary>
        /// Parallel to UserCurves. The constructor and InitSettings set every entry to 1.
        /// </summary>
        public List<int> UserCurvesGrid;
        public List<int> UserCurvesGridMode;
        /// <summary>
        /// Parallel to UserCurves. The constructor and InitSettings set every entry to 0, and they
        /// do the same for UserCurvesSnapMode.
        /// </summary>
        public List<int> UserCurvesSnap;
        public List<int> UserCurvesSnapMode;
        /// <summary>
        /// Starts empty. CopySettings copies it value by value, so the destination list can be
        /// edited without changing the source.
        /// </summary>
        public List<int> ChokeNoteNumbers;
        /// <summary>
        /// Starts empty and is cleared by InitSettings. It is not passed on by CopyToSoundSettings.
        /// </summary>
        public List<int> NoteNumbers;
        public int ChokeEvent;
        public int MIDIchannel;
        /// <summary>
        /// The minimum and maximum start at 0 and 127, the full span of a 7-bit MIDI data value.
        /// </summary>
        public int VelocityTriggerMin;
        public int VelocityTriggerMax;
        public int MaskTime;
        /// <summary>
        /// The minimum and maximum start at 0 and 127, the same span as the velocity limits.
        /// </summary>
        public int FootControllerMin;
        public int FootControllerMax;
        public int Switch;


        //Waveform Settings
        public WaveformSettings SampleWaveform;

        //Volume Settings
        public int Pan;
        /// <summary>
        /// Starts empty. Unlike Vol_EG, it is not passed on by CopyToSoundSettings.
        /// </summary>
        public List <int> VolumeChanges;
        /// <summary>
        /// Copied through Envelope.CopyEnvelope and reset through Envelope.Init. Both calls take
        /// the field by ref, so either one may put a different Envelope object in the field.
        /// </summary>
        public Envelope Vol_EG;

        //Pitch Settings
        public int Pitch;

        //Filter 1 Settings
        public bool Filter1;
        /// <summary>
        /// Filter 1 starts with type 0 and frequency 1000. Filter 2 starts with type 1 and
        /// frequency 2000, so the two filters are never identical after a reset.
        /// </summary>
        public int Filter1Type;
        public int Filter1Freq;
        public int Filter1Res;
        public Envelope Filter1Env;

        //Filter 2 Settings
        public bool Filter2;
        /// <summary>
        /// Defaults: type 1, frequency 2000 and resonance 0, with the filter switched off.
        /// </summary>
        public int Filter2Type;
        public int Filter2Freq;
        public int Filter2Res;
        public Envelope Filter2Env;

        //Filter Routing
        public bool FilterRoutingParallel;

        //Amplifier Settings
        public bool UseAmplifier;
        public int AmplifierVolume;





        //Distortion Settings
        public bool UseDistortion;
        /// <summary>
        /// The P and N fields below come in pairs that start equal: drive 50, curve 3 and param 50.
        /// </summary>
        public bool DistortionSymmetrical;
        public bool DistortionDCfilter;
        public int DistortionDriveP;
        public int DistortionDriveN;
        public int DistortionDryWet;
        public int DistortionCurveP;
        public int DistortionCurveN;
        public int DistortionParamP;
        public int DistortionParamN;
        public int DistortionAttack;
        public int DistortionHold;
        public int DistortionDecay;
        public int DistortionEnvDest;
        public int DistortionEnvCurve;
        public int DistortionWarpX;
        public int DistortionWarpY;
        public bool DistortionUseBias;
        public int DistortionBias;
        /// <summary>
        /// Nine bytes come from the field initializer, which runs before the constructor body.
        /// BitDistortion.Init and BitDistortion.Copy both receive this field by ref, so either one
        /// can fill the array or replace it.
        /// </summary>
        public byte[] DistortionBits = new byte[9];
        /// <summary>
        /// Built in the constructor, reset with DistortionFilters.Init, and copied with
        /// DistortionFilters.CopyFilters. Each call passes the destination field by ref.
        /// </summary>
        public DistortionFilters DistFilters;

        //Chorus Settings
        public ChorusSettings Chorus;
        
        //Delay Settings
        public DelaySettings Delay1;
        /// <summary>
        /// Each of the two delays is copied and reset separately through its own DelaySettings
        /// call.
        /// </summary>
        public DelaySettings Delay2;
        
        //Reverb Settings
        public bool UseReverb;
        /// <summary>
        /// The reverb fields are plain values. CopySettings and CopyToSoundSettings pass on every
        /// one of them, and InitSettings restores the constructor's defaults.
        /// </summary>
        public int ReverbConfig;
        public int ReverbRoomSize;
        public int ReverbDamping;
        public int ReverbDryWet;
        public int ReverbEarlyReflections;
        public int ReverbDiffusers;
        public int ReverbFBF;
        public int ReverbFBFfreq;
        public bool ReverbUseGate;
        public int ReverbGateHold;
        public int ReverbGateRelease;
        public int ReverbUseEQ;
        /// <summary>
        /// Starts at Default_ReverbHPF and is never clamped or checked in this class.
        /// </summary>
        public int ReverbHPF;
        public int ReverbLPF;

        //Special Effect Settings
        public int SpecialFormant;
        public bool SpecialReverse;
        /// <summary>
        /// The multi-comb-filter settings are handled by MultiCombFilterSettings.CopySettings and
        /// MultiCombFilterSettings.Init, with the destination passed by ref.
        /// </summary>
        public MultiCombFilterSettings MCF_settings;
        
        //Equalizer Settings
        public bool EQ_Active;
        public int EQ_Routing;
        /// <summary>
        /// The Equalizer.SetDefault call in the constructor and in InitSettings decides how many
        /// entries this list holds. Nothing in this class fixes that count.
        /// </summary>
        public List<int> EQ_Values;

        //Processing Order Settings
        public List<int> ProcessOrderList;

        //DC Offset Filter Settings
        public bool UseDCfilter;

        //Easy Synth Settings
        public EasySynthSettings EasySynth;

        /// <summary>
        /// Allocates every list and sub-object before any defaults are written into them, because
        /// CopySettings, CopyToSoundSettings and InitSettings all index into these objects and none
        /// of them create them.
        /// </summary>
        public Instrument()
        {
            //Instrument related settings
            Name = "";
            Options = 0;
            // A new Stopwatch is not running until it is started.
            Watch = new Stopwatch();
            UserCurves = new List<List<CurvePoint>>();
            UserCurvesGrid = new List<int>();
            UserCurvesGridMode = new List<int>();
            UserCurvesSnap = new List<int>();
            UserCurvesSnapMode = new List<int>();
            // Builds the sixteen curves together with their four parallel lists, one entry per
            // pass, so that index n refers to the same curve in all five lists.
            for (int CurveNo = 0; CurveNo < 16; CurveNo++)
            {
                UserCurves.Add(new List<CurvePoint>());
                // The list that was just added is read back into a local so it can be passed by
                // ref. CurvePoint.Init reaches UserCurves only if it fills that list in place,
                // because a new list assigned to the local would not be stored back.
                List<CurvePoint> Curve = UserCurves[UserCurves.Count - 1];
                CurvePoint.Init(ref Curve);

                // Each new curve starts with grid 1, grid mode 1, snap 0 and snap mode 0.
                // InitSettings writes the same four values.
                UserCurvesGrid.Add(1);
                UserCurvesGridMode.Add(1);
                UserCurvesSnap.Add(0);
                UserCurvesSnapMode.Add(0);
            }
            // Both note lists start empty. Their contents come from whatever code edits the
            // instrument.
            ChokeNoteNumbers = new List<int>();
            NoteNumbers = new List<int>();
            ChokeEvent = 0;
            MIDIchannel = 0;
            VelocityTriggerMin = 0;
            // The velocity window starts wide open, from 0 to 127.
            VelocityTriggerMax = 127;
            MaskTime = 0;
            FootControllerMin = 0;
            FootControllerMax = 127;
            Switch = 0;

            //Waveform Settings
            SampleWaveform = new WaveformSettings();

            //Volume Settings
            Pan = 0;
            VolumeChanges = new List<int>();
            // A fresh Envelope whose defaults come from its own constructor. InitSettings uses
            // Envelope.Init instead, so those two paths must give the same values.
            Vol_EG = new Envelope();

            //Pitch Settings
            Pitch = 0;

            //Filter 1 Settings
            Filter1 = false;
            Filter1Type = 0;
            // Filter 1 starts off, with type 0, frequency 1000 and resonance 0.
            Filter1Freq = 1000;
            Filter1Res = 0;
            Filter1Env = new Envelope();

            //Filter 2 Settings
            Filter2 = false;
            // Filter 2 deliberately starts from different values than filter 1: type 1 and
            // frequency 2000.
            Filter2Type = 1;
            Filter2Freq = 2000;
            Filter2Res = 0;
            Filter2Env = new Envelope();

            //Filter Routing
            FilterRoutingParallel = false;

            //Amplifier Settings
            UseAmplifier = false;
            // The amplifier starts off, with AmplifierVolume at 100.
            AmplifierVolume = 100;

            //Distortion Settings
            UseDistortion = false;
            // Distortion starts off but preconfigured: symmetrical, with its DC filter on and both
            // drives at 50.
            DistortionSymmetrical = true;
            DistortionDCfilter = true;
            DistortionDriveP = 50;
            DistortionDriveN = 50;
            DistortionDryWet = 50;
            DistortionCurveP = 3;
            DistortionCurveN = 3;
            DistortionParamP = 50;
            DistortionParamN = 50;
            DistortionAttack = 0;
            // DistortionHold is the only distortion timing value that is not 0 at start, at 1000.
            // Attack and decay start at 0.
            DistortionHold = 1000;
            DistortionDecay = 0;
            DistortionEnvDest = 0;
            DistortionEnvCurve = 0;
            DistortionWarpX = 0;
            DistortionWarpY = 0;
            DistortionUseBias = false;
            DistortionBias = 0;
            DistFilters = new DistortionFilters();
            // This runs after the field initializer has made the nine-byte array, so
            // BitDistortion.Init receives an allocated array.
            BitDistortion.Init(ref DistortionBits);

            //Chorus Settings
            Chorus = new ChorusSettings();

            //Delay Settings
            Delay1 = new DelaySettings();
            // Two separate DelaySettings objects, so changing one delay never affects the other.
            Delay2 = new DelaySettings();

            //Reverb Settings
            UseReverb = false;
            ReverbConfig = 0;
            // The reverb starts off, with room size 50, damping 20 and dry/wet 25. InitSettings
            // repeats these values.
            ReverbRoomSize = 50;
            ReverbDamping = 20;
            ReverbDryWet = 25;
            ReverbEarlyReflections = 1;
            ReverbDiffusers = 3;
            ReverbFBF = 0;
            ReverbFBFfreq = 1500;
            ReverbUseGate = false;
            ReverbGateHold = Default_ReverbHPF;
            ReverbGateRelease = 400;
            ReverbUseEQ = 0;
            // Both reverb filter limits use the class constants, so the defaults are defined in
            // one place.
            ReverbHPF = Default_ReverbHPF;
            ReverbLPF = Default_ReverbLPF;

            //Special Effect Settings
            SpecialFormant = 0;
            SpecialReverse = false;
            // Multi-comb-filter defaults come from MultiCombFilterSettings's own constructor.
            // InitSettings uses MultiCombFilterSettings.Init instead.
            MCF_settings = new MultiCombFilterSettings();

            //Equalizer Settings
            EQ_Active = false;
            EQ_Routing = 0;
            EQ_Values = new List<int>();
            // The list is created empty just above, and Equalizer.SetDefault then fills it.
            Equalizer.SetDefault(ref EQ_Values);

            //Processing Order Settings
            ProcessOrderList = new List<int>();
            // The processing order list starts empty, and ProcessOrder.SetDefaultOrder fills it
            // with the default sequence.
            ProcessOrder.SetDefaultOrder(ref ProcessOrderList);

            //DC Offset Filter Settings
            UseDCfilter = true;

            //Easy Synth Settings
            EasySynth = new EasySynthSettings();
        }

        /// <summary>
        /// Copies InstrSettings1 (the source) into InstrSettings2 (the destination). The
        /// destination is passed by ref but never reassigned here, so callers keep the same object
        /// with new contents. Its lists are cleared and refilled, and its sub-objects go through
        /// each section's copy routine. Watch is not copied.
        /// </summary>
        public static void CopySettings(Instrument InstrSettings1, ref Instrument InstrSettings2)
        {
            //Instrument related settings
            InstrSettings2.Name = InstrSettings1.Name;
            // Name is a string, so assigning it shares an immutable value and the copy stays
            // independent.
            InstrSettings2.Options = InstrSettings1.Options;

            // Indexes both instruments' curve lists 0 to 15. If either one holds fewer than
            // sixteen entries, this loop throws ArgumentOutOfRangeException.
            for (int CurveNo = 0; CurveNo < 16; CurveNo++)
            {
                // The destination curve list is emptied first so that its old points do not remain
                // after the source's points are added.
                InstrSettings2.UserCurves[CurveNo].Clear();
                for (int a = 0; a < InstrSettings1.UserCurves[CurveNo].Count; a++)
                {
                    // Each point is rebuilt from its X, Y and Data, so the destination holds its
                    // own CurvePoint objects and not the source's.
                    InstrSettings2.UserCurves[CurveNo].Add(new CurvePoint(InstrSettings1.UserCurves[CurveNo][a].X, InstrSettings1.UserCurves[CurveNo][a].Y, InstrSettings1.UserCurves[CurveNo][a].Data));
                }

                // These are indexed assignments, not Add calls, so they need the destination's
                // parallel lists to already hold an entry for this curve.
                InstrSettings2.UserCurvesGrid[CurveNo] = InstrSettings1.UserCurvesGrid[CurveNo];
                InstrSettings2.UserCurvesGridMode[CurveNo] = InstrSettings1.UserCurvesGridMode[CurveNo];
                InstrSettings2.UserCurvesSnap[CurveNo] = InstrSettings1.UserCurvesSnap[CurveNo];
                InstrSettings2.UserCurvesSnapMode[CurveNo] = InstrSettings1.UserCurvesSnapMode[CurveNo];
            }

            // Clear-and-refill keeps the destination's list object. Any other code holding a
            // reference to that list sees the new contents.
            InstrSettings2.ChokeNoteNumbers.Clear();
            for (int a = 0; a < InstrSettings1.ChokeNoteNumbers.Count; a++)
            {
                InstrSettings2.ChokeNoteNumbers.Add(InstrSettings1.ChokeNoteNumbers[a]);
            }
            InstrSettings2.NoteNumbers.Clear();
            for (int a = 0; a < InstrSettings1.NoteNumbers.Count; a++)
            {
                InstrSettings2.NoteNumbers.Add(InstrSettings1.NoteNumbers[a]);
            }
            // The trigger and MIDI values are plain ints and are copied directly.
            InstrSettings2.ChokeEvent = InstrSettings1.ChokeEvent;
            InstrSettings2.MIDIchannel = InstrSettings1.MIDIchannel;
            InstrSettings2.VelocityTriggerMin = InstrSettings1.VelocityTriggerMin;
            InstrSettings2.VelocityTriggerMax = InstrSettings1.VelocityTriggerMax;
            InstrSettings2.MaskTime = InstrSettings1.MaskTime;
            InstrSettings2.FootControllerMin = InstrSettings1.FootControllerMin;
            InstrSettings2.FootControllerMax = InstrSettings1.FootControllerMax;
            // Switch is the last of the instrument-level values. The sections below mirror the
            // field layout.
            InstrSettings2.Switch = InstrSettings1.Switch;

            //Waveform Settings
            WaveformSettings.CopySettings(InstrSettings1.SampleWaveform, ref InstrSettings2.SampleWaveform);

            //Volume Settings
            InstrSettings2.Pan = InstrSettings1.Pan;
            // VolumeChanges is copied with the same clear-and-refill pattern, so the destination
            // gets independent int values.
            InstrSettings2.VolumeChanges.Clear();
            for (int a = 0; a < InstrSettings1.VolumeChanges.Count; a++)
            {
                InstrSettings2.VolumeChanges.Add(InstrSettings1.VolumeChanges[a]);
            }
            // Envelope.CopyEnvelope receives the destination field by ref, so it may write into
            // the existing envelope or replace it.
            Envelope.CopyEnvelope(InstrSettings1.Vol_EG, ref InstrSettings2.Vol_EG);

            //Pitch Settings
            InstrSettings2.Pitch = InstrSettings1.Pitch;

            //Filter 1 Settings
            InstrSettings2.Filter1 = InstrSettings1.Filter1;
            InstrSettings2.Filter1Type = InstrSettings1.Filter1Type;
            InstrSettings2.Filter1Freq = InstrSettings1.Filter1Freq;
            InstrSettings2.Filter1Res = InstrSettings1.Filter1Res;
            // The filter values are copied one by one, and the filter's envelope goes through
            // Envelope.CopyEnvelope like Vol_EG.
            Envelope.CopyEnvelope(InstrSettings1.Filter1Env, ref InstrSettings2.Filter1Env);

            //Filter 2 Settings
            InstrSettings2.Filter2 = InstrSettings1.Filter2;
            InstrSettings2.Filter2Type = InstrSettings1.Filter2Type;
            InstrSettings2.Filter2Freq = InstrSettings1.Filter2Freq;
            InstrSettings2.Filter2Res = InstrSettings1.Filter2Res;
            Envelope.CopyEnvelope(InstrSettings1.Filter2Env, ref InstrSettings2.Filter2Env);

            //Filter Routing
            InstrSettings2.FilterRoutingParallel = InstrSettings1.FilterRoutingParallel;

            //Amplifier Settings
            InstrSettings2.UseAmplifier = InstrSettings1.UseAmplifier;
            // The amplifier's on/off flag and AmplifierVolume are copied together, so the
            // destination's on/off state and level always match the source's.
            InstrSettings2.AmplifierVolume = InstrSettings1.AmplifierVolume;

            //Distortion Settings
            InstrSettings2.UseDistortion = InstrSettings1.UseDistortion;
            InstrSettings2.DistortionSymmetrical = InstrSettings1.DistortionSymmetrical;
            InstrSettings2.DistortionDCfilter = InstrSettings1.DistortionDCfilter;
            InstrSettings2.DistortionDriveP = InstrSettings1.DistortionDriveP;
            InstrSettings2.DistortionDriveN = InstrSettings1.DistortionDriveN;
            InstrSettings2.DistortionDryWet = InstrSettings1.DistortionDryWet;
            InstrSettings2.DistortionCurveP = InstrSettings1.DistortionCurveP;
            InstrSettings2.DistortionCurveN = InstrSettings1.DistortionCurveN;
            InstrSettings2.DistortionParamP = InstrSettings1.DistortionParamP;
            InstrSettings2.DistortionParamN = InstrSettings1.DistortionParamN;
            InstrSettings2.DistortionAttack = InstrSettings1.DistortionAttack;
            InstrSettings2.DistortionHold = InstrSettings1.DistortionHold;
            InstrSettings2.DistortionDecay = InstrSettings1.DistortionDecay;
            InstrSettings2.DistortionEnvDest = InstrSettings1.DistortionEnvDest;
            InstrSettings2.DistortionEnvCurve = InstrSettings1.DistortionEnvCurve;
            InstrSettings2.DistortionWarpX = InstrSettings1.DistortionWarpX;
            InstrSettings2.DistortionWarpY = InstrSettings1.DistortionWarpY;
            InstrSettings2.DistortionUseBias = InstrSettings1.DistortionUseBias;
            InstrSettings2.DistortionBias = InstrSettings1.DistortionBias;
            // The distortion filters and the bit array each have their own copy routine, and the
            // destination field is passed by ref to both.
            DistortionFilters.CopyFilters(InstrSettings1.DistFilters, ref InstrSettings2.DistFilters);
            // BitDistortion.Copy is given the source array by value and the destination array by
            // ref.
            BitDistortion.Copy(InstrSettings1.DistortionBits, ref InstrSettings2.DistortionBits);

            //Chorus Settings
            ChorusSettings.CopySettings(InstrSettings1.Chorus, ref InstrSettings2.Chorus);

            //Delay Settings
            DelaySettings.CopySettings(InstrSettings1.Delay1, ref InstrSettings2.Delay1);
            // Delay1 and Delay2 are copied in separate calls that never touch each other.
            DelaySettings.CopySettings(InstrSettings1.Delay2, ref InstrSettings2.Delay2);
            
            //Reverb Settings
            InstrSettings2.UseReverb = InstrSettings1.UseReverb;
            // The reverb fields are plain values copied one for one. A new reverb field must be
            // added here as well as in CopyToSoundSettings and InitSettings.
            InstrSettings2.ReverbConfig = InstrSettings1.ReverbConfig;
            InstrSettings2.ReverbRoomSize = InstrSettings1.ReverbRoomSize;
            InstrSettings2.ReverbDamping = InstrSettings1.ReverbDamping;
            InstrSettings2.ReverbDryWet = InstrSettings1.ReverbDryWet;
            InstrSettings2.ReverbEarlyReflections = InstrSettings1.ReverbEarlyReflections;
            InstrSettings2.ReverbDiffusers = InstrSettings1.ReverbDiffusers;
            InstrSettings2.ReverbFBF = InstrSettings1.ReverbFBF;
            InstrSettings2.ReverbFBFfreq = InstrSettings1.ReverbFBFfreq;
            InstrSettings2.ReverbUseGate = InstrSettings1.ReverbUseGate;
            InstrSettings2.ReverbGateHold = InstrSettings1.ReverbGateHold;
            InstrSettings2.ReverbGateRelease = InstrSettings1.ReverbGateRelease;
            InstrSettings2.ReverbUseEQ = InstrSettings1.ReverbUseEQ;
            InstrSettings2.ReverbHPF = InstrSettings1.ReverbHPF;
            InstrSettings2.ReverbLPF = InstrSettings1.ReverbLPF;

            //Special Effect Settings
            InstrSettings2.SpecialFormant = InstrSettings1.SpecialFormant;
            InstrSettings2.SpecialReverse = InstrSettings1.SpecialReverse;
            // The multi-comb-filter settings are copied through
            // MultiCombFilterSettings.CopySettings, with the destination passed by ref.
            MultiCombFilterSettings.CopySettings(InstrSettings1.MCF_settings, ref InstrSettings2.MCF_settings);

            //Equalizer Settings
            InstrSettings2.EQ_Active = InstrSettings1.EQ_Active;
            InstrSettings2.EQ_Routing = InstrSettings1.EQ_Routing;
            // Equalizer.CopyIntList takes both the source and the destination list by ref.
            Equalizer.CopyIntList(ref InstrSettings1.EQ_Values, ref InstrSettings2.EQ_Values);

            //Processing Settings
            ProcessOrder.CopyIntList(ref InstrSettings1.ProcessOrderList, ref InstrSettings2.ProcessOrderList);

            //DC Offset Filter Settings
            InstrSettings2.UseDCfilter = InstrSettings1.UseDCfilter;

            //Easy Synth Settings
            EasySynthSettings.CopySettings(InstrSettings1.EasySynth, ref InstrSettings2.EasySynth);
        }

        /// <summary>
        /// Copies only the sound-producing sections into a SoundSettings. Name, Options, Watch, the
        /// trigger and MIDI values, Pan, VolumeChanges, Pitch, the curve grid and snap lists, and
        /// EasySynth are not passed on. Snd must already hold sixteen curve lists and built
        /// sub-objects.
        /// </summary>
        public static void CopyToSoundSettings(Instrument Instr, ref SoundSettings Snd)
        {
            //Waveform Settings
            WaveformSettings.CopySettings(Instr.SampleWaveform, ref Snd.WavSettings);

            //Volume Settings
            for (int CurveNo = 0; CurveNo < 16; CurveNo++)
            {
                // Each of Snd's sixteen curve lists is cleared and then refilled with new points,
                // the same way CopySettings rebuilds the destination's curves.
                Snd.UserCurves[CurveNo].Clear();
                for (int a = 0; a < Instr.UserCurves[CurveNo].Count; a++)
                {
                    // New CurvePoint objects are created here, so edits to the instrument's points
                    // do not reach Snd afterwards.
                    Snd.UserCurves[CurveNo].Add(new CurvePoint(Instr.UserCurves[CurveNo][a].X, Instr.UserCurves[CurveNo][a].Y, Instr.UserCurves[CurveNo][a].Data));
                }
            }
            // Vol_EG is passed on, but VolumeChanges and Pan stay with the instrument.
            Envelope.CopyEnvelope(Instr.Vol_EG, ref Snd.Vol_EG);

            //Filter 1 Settings
            Snd.Filter1 = Instr.Filter1;
            // Both filters are copied into same-named fields of Snd, field for field.
            Snd.Filter1Type = Instr.Filter1Type;
            Snd.Filter1Freq = Instr.Filter1Freq;
            Snd.Filter1Res = Instr.Filter1Res;
            Envelope.CopyEnvelope(Instr.Filter1Env, ref Snd.Filter1Env);

            //Filter 2 Settings
            Snd.Filter2 = Instr.Filter2;
            Snd.Filter2Type = Instr.Filter2Type;
            Snd.Filter2Freq = Instr.Filter2Freq;
            Snd.Filter2Res = Instr.Filter2Res;
            Envelope.CopyEnvelope(Instr.Filter2Env, ref Snd.Filter2Env);

            //Filter Routing
            Snd.FilterRoutingParallel = Instr.FilterRoutingParallel;

            //Amplifier Settings
            Snd.UseAmplifier = Instr.UseAmplifier;
            // The amplifier's on/off flag and AmplifierVolume are passed on together.
            Snd.AmplifierVolume = Instr.AmplifierVolume;

            //Distortion Settings
            Snd.UseDistortion = Instr.UseDistortion;
            Snd.DistortionSymmetrical = Instr.DistortionSymmetrical;
            Snd.DistortionDCfilter = Instr.DistortionDCfilter;
            Snd.DistortionDriveP = Instr.DistortionDriveP;
            Snd.DistortionDriveN = Instr.DistortionDriveN;
            Snd.DistortionDryWet = Instr.DistortionDryWet;
            Snd.DistortionCurveP = Instr.DistortionCurveP;
            Snd.DistortionCurveN = Instr.DistortionCurveN;
            Snd.DistortionParamP = Instr.DistortionParamP;
            Snd.DistortionParamN = Instr.DistortionParamN;
            Snd.DistortionAttack = Instr.DistortionAttack;
            Snd.DistortionHold = Instr.DistortionHold;
            Snd.DistortionDecay = Instr.DistortionDecay;
            Snd.DistortionEnvDest = Instr.DistortionEnvDest;
            Snd.DistortionEnvCurve = Instr.DistortionEnvCurve;
            Snd.DistortionWarpX = Instr.DistortionWarpX;
            Snd.DistortionWarpY = Instr.DistortionWarpY;
            Snd.DistortionUseBias = Instr.DistortionUseBias;
            Snd.DistortionBias = Instr.DistortionBias;
            // The distortion filters and bit array go through the same routines that CopySettings
            // uses.
            DistortionFilters.CopyFilters(Instr.DistFilters, ref Snd.DistFilters);
            BitDistortion.Copy(Instr.DistortionBits, ref Snd.DistortionBits);
            
            //Chorus Settings
            ChorusSettings.CopySettings(Instr.Chorus, ref Snd.Chorus);
            
            //Delay Settings
            DelaySettings.CopySettings(Instr.Delay1, ref Snd.Delay1);
            // Both delays are copied into Snd's matching DelaySettings fields.
            DelaySettings.CopySettings(Instr.Delay2, ref Snd.Delay2);
            
            //Reverb Settings
            Snd.UseReverb = Instr.UseReverb;
            // The reverb fields map one for one onto Snd's fields with the same names.
            Snd.ReverbConfig = Instr.ReverbConfig;
            Snd.ReverbRoomSize = Instr.ReverbRoomSize;
            Snd.ReverbDamping = Instr.ReverbDamping;
            Snd.ReverbDryWet = Instr.ReverbDryWet;
            Snd.ReverbEarlyReflections = Instr.ReverbEarlyReflections;
            Snd.ReverbDiffusers = Instr.ReverbDiffusers;
            Snd.ReverbFBF = Instr.ReverbFBF;
            Snd.ReverbFBFfreq = Instr.ReverbFBFfreq;
            Snd.ReverbUseGate = Instr.ReverbUseGate;
            Snd.ReverbGateHold = Instr.ReverbGateHold;
            Snd.ReverbGateRelease = Instr.ReverbGateRelease;
            Snd.ReverbUseEQ = Instr.ReverbUseEQ;
            Snd.ReverbHPF = Instr.ReverbHPF;
            Snd.ReverbLPF = Instr.ReverbLPF;

            //Special Effect Settings
            Snd.SpecialFormant = Instr.SpecialFormant;
            Snd.SpecialReverse = Instr.SpecialReverse;
            // The multi-comb-filter settings are copied into Snd.MCF_settings by ref.
            MultiCombFilterSettings.CopySettings(Instr.MCF_settings, ref Snd.MCF_settings);

            //Equalizer Settings
            Snd.EQ_Active = Instr.EQ_Active;
            Snd.EQ_Routing = Instr.EQ_Routing;
            // The equalizer values go through the same helper that CopySettings uses.
            Equalizer.CopyIntList(ref Instr.EQ_Values, ref Snd.EQ_Values);

            //Processing Order Settings
            ProcessOrder.CopyIntList(ref Instr.ProcessOrderList, ref Snd.ProcessOrderList);

            //DC Offset Filter Settings
            Snd.UseDCfilter = Instr.UseDCfilter;
        }

        /// <summary>
        /// Restores an existing instance to the constructor's defaults in place, reusing its lists
        /// and the sixteen curve slots. EasySynth is the one section that is replaced with a new
        /// object instead of being reset, so any reference held to the old EasySynthSettings keeps
        /// its values.
        /// </summary>
        public static void InitSettings(ref Instrument InstrSettings, int Mode)
        {
            //Instrument related settings
            InstrSettings.Name = "";
            // Name and Options go back to the empty string and 0.
            InstrSettings.Options = 0;
            // Resets each of the first sixteen curves and its parallel entries. The lists are not
            // shortened or grown, so they must already hold sixteen entries.
            for (int a = 0; a < 16; a++)
            {
                // The same local-and-ref pattern as in the constructor. The reset reaches
                // UserCurves only if CurvePoint.Init works on the list it is given.
                List<CurvePoint> Curve = InstrSettings.UserCurves[a];
                CurvePoint.Init(ref Curve);

                // Grid and grid mode go back to 1, and snap and snap mode go back to 0.
                InstrSettings.UserCurvesGrid[a] = 1;
                InstrSettings.UserCurvesGridMode[a] = 1;
                InstrSettings.UserCurvesSnap[a] = 0;
                InstrSettings.UserCurvesSnapMode[a] = 0;
            }
            // The note lists are emptied but keep their list objects.
            InstrSettings.ChokeNoteNumbers.Clear();
            InstrSettings.NoteNumbers.Clear();
            InstrSettings.ChokeEvent = 0;
            InstrSettings.MIDIchannel = 0;
            InstrSettings.VelocityTriggerMin = 0;
            InstrSettings.VelocityTriggerMax = 127;
            InstrSettings.MaskTime = 0;
            InstrSettings.FootControllerMin = 0;
            InstrSettings.FootControllerMax = 127;
            InstrSettings.Switch = 0;

            //Waveform Settings
            WaveformSettings.Init(InstrSettings.SampleWaveform);

            //Volume Settings
            InstrSettings.Pan = 0;
            InstrSettings.VolumeChanges.Clear();
            // Envelope.Init may replace the envelope through the ref, unlike the constructor,
            // which always creates a new Envelope.
            Envelope.Init(ref InstrSettings.Vol_EG);

            //Pitch Settings
            InstrSettings.Pitch = 0;

            //Filter 1 Settings
            InstrSettings.Filter1 = false;
            InstrSettings.Filter1Type = 0;
            InstrSettings.Filter1Freq = 1000;
            InstrSettings.Filter1Res = 0;
            // Filter 1 returns to type 0 and frequency 1000, matching the constructor.
            Envelope.Init(ref InstrSettings.Filter1Env);

            //Filter 2 Settings
            InstrSettings.Filter2 = false;
            InstrSettings.Filter2Type = 1;
            InstrSettings.Filter2Freq = 2000;
            InstrSettings.Filter2Res = 0;
            // Filter 2 returns to type 1 and frequency 2000, matching the constructor.
            Envelope.Init(ref InstrSettings.Filter2Env);

            //Filter Routing
            InstrSettings.FilterRoutingParallel = false;

            //Amplifier Settings
            InstrSettings.UseAmplifier = false;
            // The amplifier is switched off and AmplifierVolume goes back to 100.
            InstrSettings.AmplifierVolume = 100;

            //Distortion Settings
            InstrSettings.UseDistortion = false;
            InstrSettings.DistortionSymmetrical = true;
            InstrSettings.DistortionDCfilter = true;
            InstrSettings.DistortionDriveP = 50;
            InstrSettings.DistortionDriveN = 50;
            InstrSettings.DistortionDryWet = 50;
            InstrSettings.DistortionCurveP = 3;
            InstrSettings.DistortionCurveN = 3;
            InstrSettings.DistortionParamP = 50;
            InstrSettings.DistortionParamN = 50;
            InstrSettings.DistortionAttack = 0;
            InstrSettings.DistortionHold = 1000;
            InstrSettings.DistortionDecay = 0;
            InstrSettings.DistortionEnvDest = 0;
            InstrSettings.DistortionEnvCurve = 0;
            InstrSettings.DistortionWarpX = 0;
            InstrSettings.DistortionWarpY = 0;
            InstrSettings.DistortionUseBias = false;
            InstrSettings.DistortionBias = 0;
            // The distortion filters and the bit array are reset through their own Init routines,
            // with the fields passed by ref.
            DistortionFilters.Init(ref InstrSettings.DistFilters);
            BitDistortion.Init(ref InstrSettings.DistortionBits);
            
            //Chorus Settings
            ChorusSettings.Init(ref InstrSettings.Chorus);
            
            //Delay Settings
            DelaySettings.Init(ref InstrSettings.Delay1);
            // Each delay is reset separately.
            DelaySettings.Init(ref InstrSettings.Delay2);
            
            //Reverb Settings
            InstrSettings.UseReverb = false;
            InstrSettings.ReverbConfig = 0;
            InstrSettings.ReverbRoomSize = 50;
            InstrSettings.ReverbDamping = 20;
            InstrSettings.ReverbDryWet = 25;
            InstrSettings.ReverbEarlyReflections = 1;
            InstrSettings.ReverbDiffusers = 3;
            InstrSettings.ReverbFBF = 0;
            InstrSettings.ReverbFBFfreq = 1500;
            InstrSettings.ReverbUseGate = false;
            InstrSettings.ReverbGateHold = Default_ReverbHPF;
            InstrSettings.ReverbGateRelease = 400;
            InstrSettings.ReverbUseEQ = 0;
            InstrSettings.ReverbHPF = Default_ReverbHPF;
            InstrSettings.ReverbLPF = Default_ReverbLPF;

            //Special Effect Settings
            InstrSettings.SpecialFormant = 0;
            InstrSettings.SpecialReverse = false;
            // The multi-comb filter goes back to its defaults through
            // MultiCombFilterSettings.Init.
            MultiCombFilterSettings.Init(ref InstrSettings.MCF_settings);

            //Equalizer Settings
            InstrSettings.EQ_Active = false;
            InstrSettings.EQ_Routing = 0;
            // Equalizer.SetDefault receives the existing list by ref, so it may refill that list
            // or replace it.
            Equalizer.SetDefault(ref InstrSettings.EQ_Values);

            //Processing Order Settings
            ProcessOrder.SetDefaultOrder(ref InstrSettings.ProcessOrderList);

            //DC Offset Filter Settings
            InstrSettings.UseDCfilter = true;

            //Easy Synth Settings
            InstrSettings.EasySynth = new EasySynthSettings();
        }

    }
}
