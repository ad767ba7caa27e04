/*
 * Holds the settings of one delay as public fields: the constructor fills them with the defaults
 * from Init, and CopySettings overwrites every field of one existing instance with those of
 * another. Nothing here checks the ranges, so callers must keep values on the scales given below.
 */
namespace calleTo
{
    /// <summary>
    /// Settings of one delay. DelayType: 0 Delay, 1 FB comb 1, 2 FB comb 2, 3 FF comb, 4 All-pass,
    /// 5 Schroeder. DelayTime is in tenths of ms, DelayDecayFactor 0..1000, DelayDryWet in %.
    /// </summary>
    public class DelaySettings
    {
        public bool UseDelay;
        public int DelayType;
        public int DelayTime;
        public int DelayDecayFactor;
        public int DelayDryWet;
        public int DelayFilterMode;
        public int DelayFilterFreq;
        public int DelayFilterRes;
        public int DelayRepeats;
        public int DelayEffect;
        public string DelayRhythm;
        public int DelayAccentFactor;
        public int DelayDistortion;
        public int DelayDistortionDrive;
        public int DelayDistortionCurve;
        public int DelayDistortionParam;

        public DelaySettings()
        {
            // A class's this cannot be passed by ref, so it goes through a local that refers to
            // the same object, and Init then writes into this instance.
            DelaySettings d = this;
            Init(ref d);
        }

        /// <summary>
        /// The defaults of FormInstrument's delay Default button, delay off.
        /// </summary>
        public static void Init(ref DelaySettings d)
        {
            d.UseDelay = false;
            d.DelayType = 0;
            // 5000 tenths of a millisecond is 500 ms.
            d.DelayTime = 5000;
            // 500 is the middle of the 0..1000 decay range.
            d.DelayDecayFactor = 500;
            d.DelayDryWet = 50;
            d.DelayFilterMode = 0;
            d.DelayFilterFreq = 1500;
            d.DelayFilterRes = 0;
            d.DelayRepeats = 0;
            d.DelayEffect = 0;
            d.DelayRhythm = "";
            d.DelayAccentFactor = 4;
            d.DelayDistortion = 0;
            d.DelayDistortionDrive = 0;
            d.DelayDistortionCurve = 1;
            d.DelayDistortionParam = 50;
        }

        /// <summary>
        /// Both instances must already exist. d2 gets each field of d1 and is itself never
        /// replaced, so other references to it see the new values.
        /// </summary>
        public static void CopySettings(DelaySettings d1, ref DelaySettings d2)
        {
            d2.UseDelay = d1.UseDelay;
            d2.DelayType = d1.DelayType;
            d2.DelayTime = d1.DelayTime;
            d2.DelayDecayFactor = d1.DelayDecayFactor;
            d2.DelayDryWet = d1.DelayDryWet;
            d2.DelayFilterMode = d1.DelayFilterMode;
            d2.DelayFilterFreq = d1.DelayFilterFreq;
            d2.DelayFilterRes = d1.DelayFilterRes;
            d2.DelayRepeats = d1.DelayRepeats;
            d2.DelayEffect = d1.DelayEffect;
            d2.DelayRhythm = d1.DelayRhythm;
            d2.DelayAccentFactor = d1.DelayAccentFactor;
            d2.DelayDistortion = d1.DelayDistortion;
            d2.DelayDistortionDrive = d1.DelayDistortionDrive;
            d2.DelayDistortionCurve = d1.DelayDistortionCurve;
            d2.DelayDistortionParam = d1.DelayDistortionParam;
        }
    }
}
