/*
 * Holds every parameter of one synthesized sound as public fields, covering waveform, volume
 * envelope, two filters, amplifier, distortion, chorus, two delays, reverb, special options,
 * multi-comb filter, equalizer, process order and a DC filter switch. The constructor gives each
 * field a default, building nested objects and handing the curve, bit, EQ and order containers to
 * helper types to seed. CopySettings writes one instance's values into a second, already
 * constructed instance, clearing and refilling its curve lists and passing its nested objects to
 * each type's own copy helper by ref.
 */
using System.Collections.Generic;

namespace calleTo
{
    public class SoundSettings
    {
        /// <summary>
        /// Exactly 16 curve lists are created by the constructor, and CopySettings indexes 0
        /// through 15 on both instances, so the count has to stay 16.
        /// </summary>
        public List<List<CurvePoint>> UserCurves;

        public WaveformSettings WavSettings;
        public Envelope Vol_EG;

        /// <summary>
        /// Filter1 defaults to type 0 at 1000 and Filter2 to type 1 at 2000, both off with
        /// resonance 0 and their own fresh Envelope.
        /// </summary>
        public bool Filter1;
        public int Filter1Type;
        public double Filter1Freq;
        public int Filter1Res;
        public Envelope Filter1Env;
        public bool Filter2;
        public int Filter2Type;
        public double Filter2Freq;
        public int Filter2Res;
        public Envelope Filter2Env;
        public bool FilterRoutingParallel;
        
        public bool UseAmplifier;
        public int AmplifierVolume;
        
        public bool UseDistortion;
        public bool DistortionSymmetrical;
        public bool DistortionDCfilter;
        /// <summary>
        /// P and N values are stored and copied as separate fields even though
        /// DistortionSymmetrical defaults to true.
        /// </summary>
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

        public DistortionFilters DistFilters;
        /// <summary>
        /// The 9-byte array is allocated by the field initializer, which runs before the
        /// constructor body, so BitDistortion.Init receives an existing array.
        /// </summary>
        public byte[] DistortionBits = new byte[9];

        public ChorusSettings Chorus;
        public DelaySettings Delay1;
        public DelaySettings Delay2;

        public bool UseReverb;
        public int ReverbConfig;
        public float ReverbRoomSize;
        public float ReverbDamping;
        public int ReverbDryWet;
        public int ReverbEarlyReflections;
        public int ReverbDiffusers;
        public int ReverbFBF;
        public int ReverbFBFfreq;
        public bool ReverbUseGate;
        public int ReverbGateHold;
        public int ReverbGateRelease;
        /// <summary>
        /// An int rather than a bool like the other Use flags, defaulting to 0 and copied
        /// unchanged.
        /// </summary>
        public int ReverbUseEQ;
        public int ReverbHPF;
        public int ReverbLPF;

        public int SpecialFormant;
        public bool SpecialReverse;

        public MultiCombFilterSettings MCF_settings;

        public bool EQ_Active;
        public int EQ_Routing;
        /// <summary>
        /// Both lists start empty in the constructor and are filled by Equalizer.SetDefault and
        /// ProcessOrder.SetDefaultOrder.
        /// </summary>
        public List<int> EQ_Values;
        public List<int> ProcessOrderList;

        public bool UseDCfilter;
        
        /// <summary>
        /// Every field gets a value here, so a new instance can serve as the target of CopySettings
        /// without further setup.
        /// </summary>
        public SoundSettings()
        {
            UserCurves = new List<List<CurvePoint>>();
            // Each list is added first and then read back by its last index into a local, because
            // a ref argument must be a variable; the local points to the same list object stored
            // in UserCurves, so changes Init makes to that list's contents show up there.
            for (int i = 0; i < 16; i++)
            {
                UserCurves.Add(new List<CurvePoint>());
                List<CurvePoint> UserCurve = UserCurves[UserCurves.Count - 1];
                CurvePoint.Init(ref UserCurve);
            }

            WavSettings = new WaveformSettings();
            Vol_EG = new Envelope();
            Filter1 = false;
            Filter1Type = 0;
            Filter1Freq = 1000;
            Filter1Res = 0;
            Filter1Env = new Envelope();
            Filter2 = false;
            Filter2Type = 1;
            Filter2Freq = 2000;
            Filter2Res = 0;
            Filter2Env = new Envelope();
            FilterRoutingParallel = false;
            UseAmplifier = false;
            AmplifierVolume = 75;
            UseDistortion = false;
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
            DistortionHold = 1000;
            DistortionDecay = 0;
            DistortionEnvDest = 0;
            DistortionEnvCurve = 0;
            DistortionWarpX = 0;
            DistortionWarpY = 0;
            DistortionUseBias = false;
            DistortionBias = 0;
            DistFilters = new DistortionFilters();
            // Passed by ref, so the helper may fill or replace the array held in DistortionBits.
            BitDistortion.Init(ref DistortionBits);
            Chorus = new ChorusSettings();
            Delay1 = new DelaySettings();
            Delay2 = new DelaySettings();
            UseReverb = false;
            ReverbConfig = 0;
            ReverbRoomSize = 50.0f;
            ReverbDamping = 20.0f;
            ReverbDryWet = 25;
            ReverbEarlyReflections = 1;
            ReverbDiffusers = 3;
            ReverbFBF = 0;
            ReverbFBFfreq = 1500;
            ReverbUseGate = false;
            ReverbGateHold = 200;
            ReverbGateRelease = 400;
            ReverbUseEQ = 0;
            ReverbHPF = 200;
            ReverbLPF = 8000;
            SpecialFormant = 0;
            SpecialReverse = false;

            MCF_settings = new MultiCombFilterSettings();

            EQ_Active = false;
            EQ_Routing = 0;
            EQ_Values = new List<int>();
            Equalizer.SetDefault(ref EQ_Values);
            ProcessOrderList = new List<int>();
            ProcessOrder.SetDefaultOrder(ref ProcessOrderList);

            UseDCfilter = true;
        }

        /// <summary>
        /// Both arguments must be non-null and hold 16 curve lists each, otherwise the loop throws.
        /// SoundSettings2 is never reassigned here, so the caller keeps the same object and only
        /// its contents change.
        /// </summary>
        public static void CopySettings(SoundSettings SoundSettings1, ref SoundSettings SoundSettings2)
        {
            for (int i = 0; i < 16; i++)
            {
                // Clearing first makes the target curve an exact copy; for example a source curve
                // of 3 points leaves the target with exactly 3 points whatever it held before.
                SoundSettings2.UserCurves[i].Clear();
                for (int j = 0; j < SoundSettings1.UserCurves[i].Count; j++)
                {
                    // A new CurvePoint is built from X, Y and Data for each point, so the two
                    // settings share no CurvePoint objects and later edits to one curve do not
                    // reach the other.
                    SoundSettings2.UserCurves[i].Add(new CurvePoint(SoundSettings1.UserCurves[i][j].X, SoundSettings1.UserCurves[i][j].Y, SoundSettings1.UserCurves[i][j].Data));
                }
            }

            // Nested settings go through their own types' copy helpers, with the target field
            // passed by ref so the helper can either update it or assign a new object.
            WaveformSettings.CopySettings(SoundSettings1.WavSettings, ref SoundSettings2.WavSettings);
            Envelope.CopyEnvelope(SoundSettings1.Vol_EG, ref SoundSettings2.Vol_EG);
            SoundSettings2.Filter1 = SoundSettings1.Filter1;
            SoundSettings2.Filter1Type = SoundSettings1.Filter1Type;
            SoundSettings2.Filter1Freq = SoundSettings1.Filter1Freq;
            SoundSettings2.Filter1Res = SoundSettings1.Filter1Res;
            Envelope.CopyEnvelope(SoundSettings1.Filter1Env, ref SoundSettings2.Filter1Env);
            SoundSettings2.Filter2 = SoundSettings1.Filter2;
            SoundSettings2.Filter2Type = SoundSettings1.Filter2Type;
            SoundSettings2.Filter2Freq = SoundSettings1.Filter2Freq;
            SoundSettings2.Filter2Res = SoundSettings1.Filter2Res;
            Envelope.CopyEnvelope(SoundSettings1.Filter2Env, ref SoundSettings2.Filter2Env);
            SoundSettings2.FilterRoutingParallel = SoundSettings1.FilterRoutingParallel;
            SoundSettings2.UseAmplifier = SoundSettings1.UseAmplifier;
            SoundSettings2.AmplifierVolume = SoundSettings1.AmplifierVolume;
            SoundSettings2.UseDistortion = SoundSettings1.UseDistortion;
            SoundSettings2.DistortionSymmetrical = SoundSettings1.DistortionSymmetrical;
            SoundSettings2.DistortionDCfilter = SoundSettings1.DistortionDCfilter;
            SoundSettings2.DistortionDriveP = SoundSettings1.DistortionDriveP;
            SoundSettings2.DistortionDriveN = SoundSettings1.DistortionDriveN;
            SoundSettings2.DistortionDryWet = SoundSettings1.DistortionDryWet;
            SoundSettings2.DistortionCurveP = SoundSettings1.DistortionCurveP;
            SoundSettings2.DistortionCurveN = SoundSettings1.DistortionCurveN;
            SoundSettings2.DistortionParamP = SoundSettings1.DistortionParamP;
            SoundSettings2.DistortionParamN = SoundSettings1.DistortionParamN;
            SoundSettings2.DistortionAttack = SoundSettings1.DistortionAttack;
            SoundSettings2.DistortionHold = SoundSettings1.DistortionHold;
            SoundSettings2.DistortionDecay = SoundSettings1.DistortionDecay;
            SoundSettings2.DistortionEnvDest = SoundSettings1.DistortionEnvDest;
            SoundSettings2.DistortionEnvCurve = SoundSettings1.DistortionEnvCurve;
            SoundSettings2.DistortionWarpX = SoundSettings1.DistortionWarpX;
            SoundSettings2.DistortionWarpY = SoundSettings1.DistortionWarpY;
            SoundSettings2.DistortionUseBias = SoundSettings1.DistortionUseBias;
            SoundSettings2.DistortionBias = SoundSettings1.DistortionBias;
            DistortionFilters.CopyFilters(SoundSettings1.DistFilters, ref SoundSettings2.DistFilters);
            BitDistortion.Copy(SoundSettings1.DistortionBits, ref SoundSettings2.DistortionBits);
            ChorusSettings.CopySettings(SoundSettings1.Chorus, ref SoundSettings2.Chorus);
            DelaySettings.CopySettings(SoundSettings1.Delay1, ref SoundSettings2.Delay1);
            DelaySettings.CopySettings(SoundSettings1.Delay2, ref SoundSettings2.Delay2);
            SoundSettings2.UseReverb = SoundSettings1.UseReverb;
            SoundSettings2.ReverbConfig = SoundSettings1.ReverbConfig;
            // Room size and damping are floats, defaulting to 50 and 20, unlike the int reverb
            // fields around them.
            SoundSettings2.ReverbRoomSize = SoundSettings1.ReverbRoomSize;
            SoundSettings2.ReverbDamping = SoundSettings1.ReverbDamping;
            SoundSettings2.ReverbDryWet = SoundSettings1.ReverbDryWet;
            SoundSettings2.ReverbEarlyReflections = SoundSettings1.ReverbEarlyReflections;
            SoundSettings2.ReverbDiffusers = SoundSettings1.ReverbDiffusers;
            SoundSettings2.ReverbFBF = SoundSettings1.ReverbFBF;
            SoundSettings2.ReverbFBFfreq = SoundSettings1.ReverbFBFfreq;
            SoundSettings2.ReverbUseGate = SoundSettings1.ReverbUseGate;
            SoundSettings2.ReverbGateHold = SoundSettings1.ReverbGateHold;
            SoundSettings2.ReverbGateRelease = SoundSettings1.ReverbGateRelease;
            SoundSettings2.ReverbUseEQ = SoundSettings1.ReverbUseEQ;
            SoundSettings2.ReverbHPF = SoundSettings1.ReverbHPF;
            SoundSettings2.ReverbLPF = SoundSettings1.ReverbLPF;

            SoundSettings2.SpecialFormant = SoundSettings1.SpecialFormant;
            SoundSettings2.SpecialReverse = SoundSettings1.SpecialReverse;

            MultiCombFilterSettings.CopySettings(SoundSettings1.MCF_settings, ref SoundSettings2.MCF_settings);

            SoundSettings2.EQ_Active = SoundSettings1.EQ_Active;
            SoundSettings2.EQ_Routing = SoundSettings1.EQ_Routing;
            // Both the source and target lists are passed by ref here, including the source field.
            Equalizer.CopyIntList(ref SoundSettings1.EQ_Values, ref SoundSettings2.EQ_Values);
            ProcessOrder.CopyIntList(ref SoundSettings1.ProcessOrderList, ref SoundSettings2.ProcessOrderList);

            // Copied last; no step in this method depends on the order of these assignments.
            SoundSettings2.UseDCfilter = SoundSettings1.UseDCfilter;
        }
    }
}
