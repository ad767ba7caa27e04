/*
 * Holds shared constants, a global instrument list and offline stereo effects (chorus, delay,
 * distortion and multi-comb filter). Each effect rewrites whole left/right float buffers passed by
 * ref. Each one first runs SampleUtils.FixLevelsLR on both channels and keeps a copy of the input
 * it reads from. It then drives per-sample DSP objects (Filters, ChorusEffect, Comb, AllPass) and
 * writes processed or dry/wet-mixed samples back, and AddDelay can also lengthen the buffers. The
 * delay, distortion and multi-comb routines read the static FastMode flag. When it is set they
 * skip right-channel work and finally copy left into right. User curves arrive as a shared list,
 * and AddChorus reads fixed slots counted back from MaxUserCurves.
 */
using System;
using System.Collections.Generic;
namespace calleTo
{
    public static partial class Glob
    {
        /// <summary>
        /// AddChorus reads slots MaxUserCurves - 1 (15) and MaxUserCurves - 2 (14), so the user
        /// curve list it receives needs at least 16 entries.
        /// </summary>
        public const int MaxUserCurves = 16;
        /// <summary>
        /// AddDelay also uses this value as the scale that turns DelayTime into a sample count
        /// (DelayTime * SampleRate * 0.0001).
        /// </summary>
        public const double Silence = 0.0001;
        private const double MaxSampleLevel = 25000d;
        public const int cmdUpdateStatus = 1;
        public const int cmdUpdateSyncStart = 2;
        public const int cmdStopSequencers = 3;
        public const int cmdStartSequencers = 4;
        public const int cmdStopMIDI = 5;
        public const int eisFileVersion = 65;
        public const int FileVersion = 76;
        public const int MaxInstruments = 25;
        public const int MinMaxLogLines = 1;
        public const int MaxMaxLogLines = 25;
        public const string MsgAtLeastOneRowSelected = "There must be at least one row selected.";
        public const string MsgInvalidValues = "Invalid value(s) entered";
        public const string MsgNewerVersion = "This file is made with a newer version of calleTo. To use it, install the latest version.";
        public const string MsgOneRowSelected = "There must be one row selected.";
        public const string MsgRegisteredCommand = ".sresu deretsiger rof elbaliava ylno si dnammoc sihT";
        public const string MsgRegisteredOption = ".sresu deretsiger rof elbaliava ylno si noitpo sihT";
        public const string MsgRegistrationCompleted = ".detelpmoc si noitartsiger ehT";
        public const string MsgUserCurvesWillBeIgnored = ".derongi eb lliw sevruc resu eht eroferehT .retupmoc siht no deretsiger ton si smurDErf";
        public const string PrgName = "eoD nhoJ";
        public const string RegistrationData = "REGISTRATION_DATA_PLACEHOLDER";
        public const int MaxUndo = 11;
        /// <summary>
        /// When true, AddDelay, AddDistortion and AddMultiCombFilter skip right-channel processing
        /// and end by copying the left result into the right buffer.
        /// </summary>
        public static bool FastMode;
        /// <summary>
        /// Not assigned in this code; AddInstrument only appends to it, so it must already hold a
        /// list before the first call.
        /// </summary>
        public static List<Instrument> ListInstruments;

        /// <summary>
        /// Appends a new Instrument and then always addresses it as the last element (Count - 1).
        /// The name also becomes the waveform filename. Duplicate names are not checked.
        /// </summary>
        public static void AddInstrument(string Name)
        {
            ListInstruments.Add(new Instrument());
            ListInstruments[ListInstruments.Count - 1].Name = Name;
            ListInstruments[ListInstruments.Count - 1].SampleWaveform.Filename = Name;
            // Clearing first lets WaveCombiner[i] below address the oscillator just added, leaving
            // exactly 12 oscillators whatever the Instrument constructor put there.
            ListInstruments[ListInstruments.Count - 1].SampleWaveform.WaveCombiner.Clear();
            for (int i = 0; i < 12; i++)
            {
                ListInstruments[ListInstruments.Count - 1].SampleWaveform.WaveCombiner.Add(new WaveCombinerOscillator());
                // Only oscillator 0 stays audible; oscillators 1 to 11 are muted but still get the
                // same frequency 2500 and level 1000.
                ListInstruments[ListInstruments.Count - 1].SampleWaveform.WaveCombiner[i].Mute = i != 0;
                ListInstruments[ListInstruments.Count - 1].SampleWaveform.WaveCombiner[i].Frequency = 2500;
                ListInstruments[ListInstruments.Count - 1].SampleWaveform.WaveCombiner[i].Level1 = 1000;
            }
        }

        /// <summary>
        /// Left and right run through separate ChorusEffect instances: left uses DelayL/FreqL and
        /// right uses DelayR/FreqR, and each has its own low-pass biquad at FilterWetFreq. Each
        /// output sample comes from the copied input, so the loop never reads a sample it has
        /// already overwritten. DataR is indexed up to DataL.Length, so it must be at least that
        /// long.
        /// </summary>
        public static void AddChorus(ref float[] DataL, ref float[] DataR, ChorusSettings Settings, int SampleRate, ref List<List<CurvePoint>> UserCurves)
        {
            int NumberOfSamples = 0;
            float DryWet = 0.5f;
            float Mod = 1f;
            float[] Left, Right;
            Filters FilterL = new Filters(Settings.FilterWetFreq, SampleRate, Filters.ftBiquadLowPass, 0);
            Filters FilterR = new Filters(Settings.FilterWetFreq, SampleRate, Filters.ftBiquadLowPass, 0);
            // DryWet is a percentage turned into a fraction: 50 gives 0.5. The envelope below can
            // scale it further per sample.
            DryWet = (float)Settings.DryWet / 100;
            List<CurvePoint> DryWetCurve, DelayCurve;
            // Depth is divided by 10 and FreqL by 100 before reaching the effect, so Depth 25 and
            // FreqL 150 arrive as 2.5 and 1.5.
            ChorusEffect LChorus = new ChorusEffect(SampleRate, Settings.DelayL, (float)Settings.Depth / 10f, (float)Settings.FreqL / 100f, Settings.DelayLines, Settings.Waveform, Settings.SpreadingCurve, Settings.Feedback, Settings.PhaseRange, Settings.InvertLFO, Settings.InvertWet, Settings.FilterWet);
            ChorusEffect RChorus = new ChorusEffect(SampleRate, Settings.DelayR, (float)Settings.Depth / 10f, (float)Settings.FreqR / 100f, Settings.DelayLines, Settings.Waveform, Settings.SpreadingCurve, Settings.Feedback, Settings.PhaseRange, Settings.InvertLFO, Settings.InvertWet, Settings.FilterWet);
            NumberOfSamples = DataL.Length;
            // Levels are adjusted before the copy, so Left and Right hold the adjusted signal that
            // both chorus lines read.
            SampleUtils.FixLevelsLR(ref DataL, ref DataR, 1f);
            // A separate input copy is needed because DataL and DataR are overwritten sample by
            // sample in the main loop.
            Left = new float[NumberOfSamples];
            Right = new float[NumberOfSamples];
            for (int i = 0; i < NumberOfSamples; i++)
            {
                Left[i] = DataL[i];
                Right[i] = DataR[i];
            }
            // Waveform code 7 takes the delay modulation shape from the last user curve slot (15);
            // every other waveform passes slot 0. One curve is shared by both channels.
            if (Settings.Waveform == 7)
            {
                DelayCurve = UserCurves[MaxUserCurves - 1];
            }
            else
            {
                DelayCurve = UserCurves[0];
            }
            // Slot 14 supplies the dry/wet envelope, but it is only read when ModulateDryWet is
            // set; otherwise Mod stays 1.
            DryWetCurve = UserCurves[MaxUserCurves - 2];
            Mod = 1f;
            for (int i = 0; i < NumberOfSamples; i++)
            {
                if (Settings.ModulateDryWet)
                {
                    // Position is normalized across the buffer as i / (N - 1), so with 5 samples
                    // index 2 reads the curve at 0.5. With DryWet 0.5 and a curve value of 0.8 the
                    // effective wet amount passed on is 0.4.
                    Mod = (float)UserCurveUtils.GetUserCurveValue((double)i / ((double)NumberOfSamples - 1), ref DryWetCurve, 50d, false);
                }
                // Both channels get the same modulation value and delay curve but keep independent
                // chorus and filter state.
                DataL[i] = LChorus.Process(Left[i], ref DelayCurve, DryWet * Mod, FilterL);
                DataR[i] = RChorus.Process(Right[i], ref DelayCurve, DryWet * Mod, FilterR);
            }
        }

        /// <summary>
        /// Converts DelayTime to samples and extends the buffers to leave room for echo tails.
        /// DelayType 0 runs a hand-built echo generator with ping-pong, reverse, boomerang, rhythm
        /// and accent variants. Types 1 to 5 push every sample through comb or all-pass processors,
        /// and any other type leaves the copy unprocessed. The result is then crossfaded with the
        /// dry input by DelayDryWet percent, and trailing zero samples are trimmed off. Both arrays
        /// may come back longer than they went in.
        /// </summary>
        public static void AddDelay(ref float[] DataL, ref float[] DataR, DelaySettings Settings, int SampleRate)
        {
            int DataLCount = 0;
            bool DelayEchoBoomerang, DelayEchoReverse, DelayNoFeedback, DelayNegativeFeedBack;
            int i = 0;
            int j = 0;
            int OriginalDelaySamples = 0;
            int DelaySamples = 0;
            int TmpLeftDelaySamples = 0, TmpRightDelaySamples = 0, sp = 0;
            int NewNumberOfSamples = 0;
            int ArrayCount = 0;
            int j3 = 0;
            int j4 = 0;
            int LeftIndex = 0;
            int z = 0;
            int NewDelayTime = 0;
            bool zeroflag = false;
            double[] RawDataL;
            double[] RawDataR;
            float fbval = 0.5f;
            double FeedBackFactorLeft = 1;
            double FeedBackFactorRight = 1;
            double AccentFactorLeft = 1d;
            double AccentFactorRight = 1d;
            double flowleft = 1d;
            double fhighleft = 1d;
            double fy = 0d, accent = 2d;
            double lowest = 0;
            double tmpdf;
            Filters FilterL, FilterR;
            OnePoleFilters OnePoleFilterL, OnePoleFilterR;
            // Decay is given in thousandths: 600 becomes 0.6. This value is both the per-echo gain
            // in type 0 and the feedback for the comb and all-pass objects.
            fbval = Settings.DelayDecayFactor / 1000f;

            // PreProcess delay settings
            DelaySamples = (int)Math.Round((double)Settings.DelayTime * SampleRate * Silence);
            // DelaySamples = DelayTime * SampleRate * Silence, so DelayTime 2500 at 44100 Hz gives
            // 11025 samples. The original value sizes the comb/all-pass buffers, while j is
            // changed per echo period by the boomerang and rhythm modes.
            OriginalDelaySamples = DelaySamples;
            j = DelaySamples;

            // Maps DelayFilterMode to a biquad type: modes 1, 4 and unknown values give 1, modes 2
            // and 5 give 0, modes 3 and 6 give 2. In the type 0 echo loop only modes 1 to 3 apply
            // this biquad and mode 7 uses the one-pole filter instead; the Comb objects receive
            // the raw mode.
            switch (Settings.DelayFilterMode)
            {
                case 1:
                case 4:
                default:
                    j4 = 1;
                    break;
                case 2:
                case 5:
                    j4 = 0;
                    break;
                case 3:
                case 6:
                    j4 = 2;
                    break;
            }
            // The original length is kept to bound the dry copy and as the floor for the final
            // trim.
            DataLCount = DataL.Length;

            FilterL = new Filters(Settings.DelayFilterFreq, SampleRate, j4, Settings.DelayFilterRes);
            FilterR = new Filters(Settings.DelayFilterFreq, SampleRate, j4, Settings.DelayFilterRes);

            OnePoleFilterL = new OnePoleFilters(Settings.DelayFilterFreq, SampleRate, OnePoleFilters.PassType.LowPass);
            OnePoleFilterR = new OnePoleFilters(Settings.DelayFilterFreq, SampleRate, OnePoleFilters.PassType.LowPass);

            AllPass AllP;
            AllPass AllPR;
            Comb CombL;
            Comb CombR;

            // Left and right get identical but separate all-pass and comb instances, so each
            // channel keeps its own delay memory. Their buffer length is the unmodified delay in
            // samples.
            AllP = new AllPass(SampleRate, OriginalDelaySamples);
            AllPR = new AllPass(SampleRate, OriginalDelaySamples);
            AllP.setfeedback(fbval);
            AllPR.setfeedback(fbval);

            AllP.init();
            AllPR.init();

            tmpdf = (double) Settings.DelayFilterFreq;

            CombL = new Comb(SampleRate, OriginalDelaySamples, Settings.DelayFilterMode, tmpdf, Settings.DelayFilterRes);
            CombR = new Comb(SampleRate, OriginalDelaySamples, Settings.DelayFilterMode, tmpdf, Settings.DelayFilterRes);
            CombL.setfeedback(fbval);
            CombR.setfeedback(fbval);

            CombL.init();
            CombR.init();

            // Calculate New Number of Samples
            NewNumberOfSamples = SampleRate * 5;
            // The tail is at least five seconds or twice the input, whichever is longer. At 44100
            // Hz, a 300000-sample input grows to 600000 samples, while a 100000-sample input grows
            // to 220500.
            if (NewNumberOfSamples < ((double)DataLCount * 2))
            {
                NewNumberOfSamples = (int)((double)DataLCount * 2);
            }

            // Process Delay
            SampleUtils.FixLevelsLR(ref DataL, ref DataR, 1f);

            // The raw copies span the full new length and stay zero beyond the original samples,
            // so the dry part of the final mix adds nothing in the tail.
            RawDataL = new double[NewNumberOfSamples];
            RawDataR = new double[NewNumberOfSamples];

            // After resizing, the added region is zero, so echoes accumulate onto silence. DataR
            // is forced to the same length as DataL.
            Array.Resize(ref DataL, NewNumberOfSamples);
            Array.Clear(DataL, DataLCount, NewNumberOfSamples - DataLCount);
            Array.Resize(ref DataR, NewNumberOfSamples);
            Array.Clear(DataR, DataLCount, NewNumberOfSamples - DataLCount);

            // Keeps the level-adjusted input as doubles for the dry/wet mix; writing it back
            // through float leaves the samples unchanged.
            for (int i2 = 0; i2 < DataLCount; i2++)
            {
                RawDataL[i2] = DataL[i2];
                RawDataR[i2] = DataR[i2];
                DataL[i2] = (float)RawDataL[i2];
                DataR[i2] = (float)RawDataR[i2];
            }

            // flowleft starts at the decay factor and is multiplied by it again after every
            // completed echo period, so after n periods it is fbval^(n+1). fhighleft maps drive 0
            // to 100 onto 1 to 5; drive 50 gives 3. Both are handed to CalcDelayDistortion.
            flowleft = fbval;
            fhighleft = Settings.DelayDistortionDrive / 100d * 4d + 1d;
            ArrayCount = 0;
            z = 0;
            j3 = 0;
            // j4 is reused here to hold DelayType, and inside type 0 it is reused again as the
            // right channel's write index.
            j4 = Settings.DelayType;
            switch (j4)
            {
                // In the echo generator, i counts completed echo periods and sp is the position
                // inside the current period of length j.
                case 0:
                    sp = 0;
                    i = 0;
                    DelayNoFeedback = false;
                    DelayNegativeFeedBack = false;
                    TmpLeftDelaySamples = 0;
                    TmpRightDelaySamples = 0;
                    FeedBackFactorLeft = 1;
                    FeedBackFactorRight = 1;
                    DelayEchoReverse = false;
                    DelayEchoBoomerang = false;
                    // Effect 3 reverses the first echo, and effects 4 and 5 are boomerang variants
                    // (4 shrinks the spacing and 5 grows it at each period end). Effects 1 and 2
                    // are ping-pong modes handled per sample below.
                    switch (Settings.DelayEffect)
                    {
                        case 3:
                            DelayEchoReverse = true;
                            break;
                        case 4:
                            DelayEchoBoomerang = true;
                            break;
                        case 5:
                            DelayEchoBoomerang = true;
                            break;
                    }

                    // Effects 6 and 7 take their spacing from the DelayRhythm string. The first
                    // character's beat value scales the base delay, and with more than one
                    // character the cursor starts at index 1 for the next period. An empty rhythm
                    // keeps the base delay.
                    if (Settings.DelayEffect == 6 || Settings.DelayEffect == 7)
                    {
                        if (Settings.DelayRhythm != "")
                        {
                            j = (int)Math.Round((double)(DelaySamples * Conversions.StringToBeatValue(Settings.DelayRhythm.Substring(0, 1))));
                            if (Settings.DelayRhythm.Length > 1)
                            {
                                ArrayCount = 1;
                            }

                            if (Settings.DelayEffect == 7)
                            {
                                // Accent codes 0 to 9 map to 1.1 to 2.0 in steps of 0.1; any other
                                // code gives 1.5.
                                switch (Settings.DelayAccentFactor)
                                {
                                    case 0:
                                        accent = 1.1d;
                                        break;
                                    case 1:
                                        accent = 1.2d;
                                        break;
                                    case 2:
                                        accent = 1.3d;
                                        break;
                                    case 3:
                                        accent = 1.4d;
                                        break;
                                    case 4:
                                        accent = 1.5d;
                                        break;
                                    case 5:
                                        accent = 1.6d;
                                        break;
                                    case 6:
                                        accent = 1.7d;
                                        break;
                                    case 7:
                                        accent = 1.8d;
                                        break;
                                    case 8:
                                        accent = 1.9d;
                                        break;
                                    case 9:
                                        accent = 2d;
                                        break;
                                    default:
                                        accent = 1.5d;
                                        break;
                                }

                                // A multi-character rhythm starts softened by 1/accent; with
                                // accent 1.5 that factor is about 0.667.
                                if (Settings.DelayRhythm.Length > 1)
                                {
                                    AccentFactorLeft = 1d / accent;
                                    AccentFactorRight = 1d / accent;
                                }
                            }
                        }
                    }

                    // Records the first echo spacing. The post-distortion pass starts from it and
                    // AdjustDelayLength receives it; for DelayType 1 and 2 it is still 0 when
                    // passed on.
                    NewDelayTime = j;
                    // The bound re-reads j on every iteration, so it moves as the spacing changes.
                    // Echoes are added ahead at p + j, and those samples are read again when p
                    // reaches them, which is how feedback builds up repeats.
                    for (int p = 0; p < NewNumberOfSamples - j; p++)
                    {
                        // DelayRepeats 0 means unlimited echoes; otherwise writes stop once i
                        // reaches DelayRepeats, though sp and i keep counting.
                        if (Settings.DelayRepeats == 0 || i < Settings.DelayRepeats)
                        {
                            switch (Settings.DelayEffect)
                            {
                                // Ping-pong starting on the left. On the first period the left
                                // echo lands at p + j with gain fbval, and the right lands at p +
                                // 2j with fbval * fbval; later periods write both at 2j. With 1
                                // repeat the right channel gets nothing. With more repeats the
                                // last allowed period (i = DelayRepeats - 1) writes to neither
                                // channel; for 3 repeats only periods 0 and 1 write.
                                case 1:
                                    DelayNegativeFeedBack = Settings.DelayRepeats == 1;
                                    DelayNoFeedback = false;
                                    TmpRightDelaySamples = j;
                                    FeedBackFactorRight = fbval;
                                    if (i == 0)
                                    {
                                        TmpLeftDelaySamples = 0;
                                        FeedBackFactorLeft = 1d;
                                    }
                                    else
                                    {
                                        TmpLeftDelaySamples = j;
                                        FeedBackFactorLeft = fbval;
                                    }

                                    if (Settings.DelayRepeats > 1 && i + 2 > Settings.DelayRepeats)
                                    {
                                        DelayNoFeedback = true;
                                        DelayNegativeFeedBack = true;
                                    }
                                    break;
                                // Mirror of effect 1. The left always lands at p + 2j and the
                                // right at p + j on the first period only. With 1 repeat the left
                                // channel gets nothing, and the last allowed period again writes
                                // to neither side.
                                case 2:
                                    DelayNoFeedback = Settings.DelayRepeats == 1;
                                    DelayNegativeFeedBack = false;
                                    TmpLeftDelaySamples = j;
                                    FeedBackFactorLeft = fbval;
                                    if (i == 0)
                                    {
                                        TmpRightDelaySamples = 0;
                                        FeedBackFactorRight = 1d;
                                    }
                                    else
                                    {
                                        TmpRightDelaySamples = j;
                                        FeedBackFactorRight = fbval;
                                    }

                                    if (Settings.DelayRepeats > 1 && i + 2 > Settings.DelayRepeats)
                                    {
                                        DelayNoFeedback = true;
                                        DelayNegativeFeedBack = true;
                                    }
                                    break;
                                // Runs only at the start of each period (sp == 0) with a
                                // multi-character rhythm. An uppercase step gets the accent
                                // factor, the step after it gets 1/accent, and plain steps get 1.
                                // An uppercase step directly after an accented one gets 1, because
                                // j3 remembers the previous state.
                                case 7:
                                    if (Settings.DelayRhythm.Length > 1 && sp == 0)
                                    {
                                        if (Settings.DelayEffect == 7)
                                        {
                                            if (char.IsUpper(Settings.DelayRhythm, ArrayCount) && Settings.DelayRhythm.Length > 1)
                                            {
                                                z = 1;
                                            }
                                        }

                                        switch (z)
                                        {
                                            case 1:
                                                if (j3 == 2)
                                                {
                                                    AccentFactorLeft = 1d;
                                                    AccentFactorRight = 1d;
                                                }
                                                else
                                                {
                                                    AccentFactorLeft = accent;
                                                    AccentFactorRight = accent;
                                                }
                                                z = 2;
                                                break;
                                            case 2:
                                                AccentFactorLeft = 1d / accent;
                                                AccentFactorRight = 1d / accent;
                                                z = 0;
                                                break;
                                            default:
                                                AccentFactorLeft = 1d;
                                                AccentFactorRight = 1d;
                                                break;
                                        }

                                        j3 = z;
                                    }
                                    break;
                            }

                            // Each left echo takes the sample at lowest and scales it by decay,
                            // side factor and accent. It is then optionally distorted per echo
                            // (DelayDistortion 1) and filtered (biquad for modes 1 to 3, one-pole
                            // for mode 7). Echoes landing past the buffer end are dropped.
                            if (!DelayNoFeedback)
                            {
                                LeftIndex = p + j + TmpLeftDelaySamples;
                                if (LeftIndex < DataL.Length)
                                {
                                    if (DelayEchoReverse && i == 0)
                                    {
                                        // Reverse reads the first period backwards: with j = 4, p
                                        // = 0..3 reads indices 3, 2, 1, 0 and writes them at 4, 5,
                                        // 6, 7.
                                        lowest = p + j - (sp + sp + 1);
                                    }
                                    else
                                    {
                                        lowest = p;
                                    }

                                    fy = DataL[(int)lowest] * fbval * FeedBackFactorLeft * AccentFactorLeft;
                                    if (Settings.DelayDistortion == 1)
                                    {
                                        fy = CalcDelayDistortion(Settings.DelayDistortionCurve, Settings.DelayDistortionParam, fy, fhighleft, flowleft);
                                    }

                                    if (Settings.DelayFilterMode >= 1 && Settings.DelayFilterMode <= 3)
                                    {
                                        FilterL.Update(fy);
                                        fy = FilterL.Value;
                                    }
                                    if (Settings.DelayFilterMode == 7)
                                    {
                                        OnePoleFilterL.Update(fy);
                                        fy = OnePoleFilterL.Value;
                                    }
                                    DataL[LeftIndex] += (float)fy;
                                }
                            }

                            // The right echo follows the same path, but it is skipped in FastMode
                            // and whenever the ping-pong or boomerang logic has suppressed it.
                            if (!Glob.FastMode && !DelayNegativeFeedBack)
                            {
                                j4 = p + j + TmpRightDelaySamples;
                                if (j4 < DataR.Length)
                                {
                                    if (DelayEchoReverse && i == 0)
                                    {
                                        lowest = p + j - (sp + sp + 1);
                                    }
                                    else
                                    {
                                        lowest = p;
                                    }

                                    fy = DataR[(int)lowest] * fbval * FeedBackFactorRight * AccentFactorRight;
                                    if (Settings.DelayDistortion == 1)
                                    {
                                        fy = CalcDelayDistortion(Settings.DelayDistortionCurve, Settings.DelayDistortionParam, fy, fhighleft, flowleft);
                                    }

                                    if (Settings.DelayFilterMode >= 1 && Settings.DelayFilterMode <= 3)
                                    {
                                        FilterR.Update(fy);
                                        fy = FilterR.Value;
                                    }
                                    if (Settings.DelayFilterMode == 7)
                                    {
                                        OnePoleFilterR.Update(fy);
                                        fy = OnePoleFilterR.Value;
                                    }
                                    DataR[j4] += (float)fy;
                                }
                            }
                        }

                        // At each period end the repeat count and distortion floor advance. Effect
                        // 5 lengthens the spacing by 10/7 (7000 becomes 10000). Effect 4 shortens
                        // it by 0.7, and once it falls below 500 samples all further echo writes
                        // stop. Rhythm modes load the next step's spacing and wrap the cursor at
                        // the string end.
                        sp += 1;
                        if (sp >= j)
                        {
                            sp = 0;
                            i += 1;
                            flowleft *= fbval;
                            if (DelayEchoBoomerang)
                            {
                                if (Settings.DelayEffect == 5)
                                {
                                    j = (int)Math.Round((double)j * (10.0 / 7.0));
                                }
                                else
                                {
                                    j = (int)Math.Round((double)j * 0.7d);
                                    if (j < 500)
                                    {
                                        DelayNoFeedback = true;
                                        DelayNegativeFeedBack = true;
                                    }
                                }
                            }
                            else if (Settings.DelayEffect == 6 || Settings.DelayEffect == 7)
                            {
                                if (Settings.DelayRhythm != "")
                                {
                                    j = (int)Math.Round((double)(DelaySamples * Conversions.StringToBeatValue(Settings.DelayRhythm.Substring(ArrayCount, 1))));
                                    ArrayCount++;

                                    if (ArrayCount >= Settings.DelayRhythm.Length)
                                    {
                                        ArrayCount = 0;
                                    }
                                }
                            }
                        }
                    }
                    
                    // Mode 2 distorts the finished output from the first echo position to the end
                    // in one pass with a fixed floor of 1. Mode 1 instead distorts each echo as it
                    // is added.
                    if (Settings.DelayDistortion == 2)
                    {
                        for (int p = NewDelayTime; p < NewNumberOfSamples; p++)
                        {
                            DataL[p] = (float)CalcDelayDistortion(Settings.DelayDistortionCurve, Settings.DelayDistortionParam, DataL[p], fhighleft, 1d);
                            if (!Glob.FastMode)
                            {
                                DataR[p] = (float)CalcDelayDistortion(Settings.DelayDistortionCurve, Settings.DelayDistortionParam, DataR[p], fhighleft, 1d);
                            }
                        }
                    }

                    // Adjust Delay Length
                    AdjustDelayLength(ref DataL, ref DataR, NewDelayTime, ref Settings);
                    break;
                
                // Comb and all-pass types run over the whole extended buffer, including the zero
                // tail, so their ringing can continue past the input. Only types 0 to 2 call
                // AdjustDelayLength.
                case 1:
                    for (int p = 0; p < NewNumberOfSamples; p++)
                    {
                        DataL[p] = CombL.processFeedBackComb1(DataL[p]);
                        if (!Glob.FastMode)
                        {
                            DataR[p] = CombR.processFeedBackComb1(DataR[p]);
                        }
                    }
                    // Adjust Delay Length
                    AdjustDelayLength(ref DataL, ref DataR, NewDelayTime, ref Settings);
                    break;
                
                case 2:
                    for (int p = 0; p < NewNumberOfSamples; p++)
                    {
                        DataL[p] = CombL.processFeedBackComb2(DataL[p]);
                        if (!Glob.FastMode)
                        {
                            DataR[p] = CombR.processFeedBackComb2(DataR[p]);
                        }
                    }
                    // Adjust Delay Length
                    AdjustDelayLength(ref DataL, ref DataR, NewDelayTime, ref Settings);
                    break;
                
                case 3:
                    for (int p = 0; p < NewNumberOfSamples; p++)
                    {
                        DataL[p] = CombL.processFeedForwardComb(DataL[p]);
                        if (!Glob.FastMode)
                        {
                            DataR[p] = CombR.processFeedForwardComb(DataR[p]);
                        }
                    }
                    break;
                case 4:
                    for (int p = 0; p < NewNumberOfSamples; p++)
                    {
                        DataL[p] = AllP.processAllPass(DataL[p]);
                        if (!Glob.FastMode)
                        {
                            DataR[p] = AllPR.processAllPass(DataR[p]);
                        }
                    }
                    break;
                case 5:
                    for (int p = 0; p < NewNumberOfSamples; p++)
                    {
                        DataL[p] = AllP.processSchroederAllPass(DataL[p]);
                        if (!Glob.FastMode)
                        {
                            DataR[p] = AllPR.processSchroederAllPass(DataR[p]);
                        }
                    }
                    break;
            }

            // Type 0 buffers hold dry input plus echoes, so the dry part is subtracted to leave
            // the wet signal; processor outputs are used as they are. The crossfade is linear:
            // DelayDryWet 30 gives 0.7 * dry + 0.3 * wet. For an unhandled DelayType the wet
            // signal equals the dry copy, so the output is dry.
            for (int p = 0; p < NewNumberOfSamples; p++)
            {
                if (Settings.DelayType == 0)
                {
                    DataL[p] = (float)(DataL[p] - RawDataL[p]);
                }

                DataL[p] = (float)((1d - Settings.DelayDryWet / 100d) * RawDataL[p] + (Settings.DelayDryWet / 100d) * DataL[p]);

                if (!Glob.FastMode)
                {
                    if (Settings.DelayType == 0)
                    {
                        DataR[p] = (float)(DataR[p] - RawDataR[p]);
                    }

                    DataR[p] = (float)((1d - Settings.DelayDryWet / 100d) * RawDataR[p] + (Settings.DelayDryWet / 100d) * DataR[p]);
                }
            }

            // Clean Log
            zeroflag = false;
            // Drops one sample at a time while the last two samples are exactly zero in both
            // channels (left only in FastMode), never going below the input length. A run such as
            // 0.2, 0, 0, 0 trims to 0.2, 0.
            while (!zeroflag)
            {
                if (NewNumberOfSamples > DataLCount)
                {
                    if (DataL[NewNumberOfSamples - 1] == 0)
                    {
                        if (DataR[NewNumberOfSamples - 1] == 0 || Glob.FastMode)
                        {
                            if (DataL[NewNumberOfSamples - 2] == 0)
                            {
                                if (DataR[NewNumberOfSamples - 2] == 0 || Glob.FastMode)
                                {
                                    NewNumberOfSamples = NewNumberOfSamples - 1;
                                    continue;
                                }
                            }
                        }
                    }
                }
                zeroflag = true;
            }
            Array.Resize(ref DataL, NewNumberOfSamples);
            Array.Resize(ref DataR, NewNumberOfSamples);
            // In FastMode the right channel was never processed, so it is replaced by the left
            // after trimming.
            if (Glob.FastMode)
            {
                for (int p = 0; p < DataL.Length; p++)
                {
                    DataR[p] = DataL[p];
                }
            }
        }

        /// <summary>
        /// Waveshaping distortion applied per sample and per channel. The chain is optional
        /// bit/rate reduction and filter 1, then a power warp with drive gain, then curve shaping
        /// through CalcDistortion with separate positive/negative curves or a bias split. A second
        /// power warp, filter 2 and an optional 10 Hz DC high-pass follow. The result is then mixed
        /// with the level-adjusted dry input by Mix percent, and a single envelope can be routed to
        /// one destination chosen by EnvDest.
        /// </summary>
        public static void AddDistortion(ref float[] DataL, ref float[] DataR, bool Symmetrical, bool UseDCfilter, int DriveP, int DriveN, int Mix, int CurveP, int CurveN, int ParamP, int ParamN, int Attack, int Hold, int Decay, int EnvDest, int EnvCurve, int WarpX, int WarpY, bool UseBias, int Bias, ref List<List<CurvePoint>> UserCurves, ref DistortionFilters DistFilters, ref byte[] DistBits, int SampleRate)
        {
            bool invert = false;
            bool offset = false;
            bool ForWarpX = false;
            bool ForWarpY = false;
            bool ForMix = false;
            bool ForDrive = false;
            bool ForParam = false;
            bool ForBias = false;
            int Drive = 0;
            int m = 0;
            int NumberOfSamples = 0;
            int Loop = 0;
            double temp2 = 0;
            double Bias01 = 0;
            double temp3 = 0;
            double Bias01Neg = 1;
            double Bias01Pos = 1;
            double EnvWarp = 1;
            double EnvWarp2 = 1;
            double EnvMix = 1;
            double EnvDrive = 1;
            double EnvParam = 1;
            double OutData, OutData2;
            double DistModAmountL = 0;
            double DistParam = 0;
            double DistWarpModAmount = 0;
            double DistWarpModAmount2 = 0;
            double DistWarpAbsL = 0;
            double WarpXAmount = 0;
            double WarpYAmount = 0;
            // Fixed 10 Hz high-pass biquads, one per channel, used only when UseDCfilter is set.
            Filters DistDCFilterL = new Filters(10, SampleRate, Filters.ftBiquadHighPass, 0);
            Filters DistDCFilterR = new Filters(10, SampleRate, Filters.ftBiquadHighPass, 0);
            Filters DistFilterL1 = new Filters(DistFilters.Filter1Freq, SampleRate, DistFilters.Filter1Type, DistFilters.Filter1Res);
            Filters DistFilterR1 = new Filters(DistFilters.Filter1Freq, SampleRate, DistFilters.Filter1Type, DistFilters.Filter1Res);
            Filters DistFilterL2 = new Filters(DistFilters.Filter2Freq, SampleRate, DistFilters.Filter2Type, DistFilters.Filter2Res);
            Filters DistFilterR2 = new Filters(DistFilters.Filter2Freq, SampleRate, DistFilters.Filter2Type, DistFilters.Filter2Res);
            NumberOfSamples = DataL.Length;
            double[] InputL = new double[NumberOfSamples];

            // Prepare Curve data
            double EnvValue(int index)
            {
                double envvalue = 0;
                // The envelope is computed over the whole buffer length. Offset maps e to 0.5 +
                // e/2 and invert then flips it to 1 - e, so e = 0.2 with both becomes 0.6 and then
                // 0.4. The local function reads invert and offset from the enclosing scope; they
                // are set below before any call.
                envvalue = DistortionEnvelopeValue(EnvCurve, Attack, Hold, Decay, index, InputL.Length);
                if (offset) envvalue = envvalue * 0.5 + 0.5;
                if (invert) envvalue = 1 - envvalue;
                return envvalue;
            }

            // OutputL1R holds the left result, DataL1R the right channel's input copy, and
            // OutputL2R the right result.
            double[] OutputL1R = new double[NumberOfSamples];
            double[] DataL1R = new double[NumberOfSamples];
            double[] OutputL2R = new double[NumberOfSamples];

            // Extract modulation type
            invert = (EnvDest & 16) != 0;
            offset = (EnvDest & 32) != 0;

            m = EnvDest & 15;
            ForMix = m == 0;
            ForDrive = m == 1;
            ForParam = m == 2;
            ForWarpX = (m == 3) | (m == 5);
            ForWarpY = (m == 4) | (m == 5);
            ForBias = m == 6;

            // Prepare Effect data
            Bias01 = Bias * 0.01;
            // Bias is given in percent. Bias 40 gives Bias01 0.4, a positive weight of 0.7 and a
            // negative weight of 0.3, and temp2 = 0.4 becomes the split threshold for asymmetric
            // shaping.
            Bias01Pos = (Bias01 + 1) / 2;
            Bias01Neg = 1 - Bias01Pos;
            temp2 = Bias01;
            // Warp amounts are percentages turned into fractions; their sign chooses which
            // exponent formula is used below.
            WarpXAmount = WarpX * 0.01;
            WarpYAmount = WarpY * 0.01;

            // Prepare input
            SampleUtils.FixLevelsLR(ref DataL, ref DataR, 1f);
            for (int i = 0; i < NumberOfSamples; i++)
            {
                InputL[i] = DataL[i];
                DataL1R[i] = DataR[i];
            }

            // Calculate loops
            if (FastMode)
            {
                Loop = 1; // Single Processing for mono
            }
            else
            {
                Loop = 2; // Double Processing for stereo
            }

            // Warp and drive envelopes are computed once per sample and shared by both channels;
            // the param and bias envelopes are evaluated inside the channel loop.
            for (int SampleCounter = 0; SampleCounter < InputL.Length; SampleCounter++)
            {
                // Prepare Envelope
                if (ForWarpX)
                {
                    EnvWarp = EnvValue(SampleCounter);
                }
                else
                {
                    EnvWarp = 1;
                }

                if (ForWarpY)
                {
                    EnvWarp2 = EnvValue(SampleCounter);
                }
                else
                {
                    EnvWarp2 = 1;
                }

                if (ForDrive)
                {
                    EnvDrive = EnvValue(SampleCounter);
                }
                else
                {
                    EnvDrive = 1;
                }

                // Process Drive and Param (for channel 1 and 2)
                for (int Channel = 0; Channel < Loop; Channel++)
                {
                    // Select left or Right channel
                    if (Channel == 0)
                    {
                        OutData2 = InputL[SampleCounter];
                        // Apply Bit and Rate filter if used
                        if (DistBits[0] == 1)
                        {
                            OutData2 = BitDistortion.CalcDistortion(ref DistBits, OutData2);
                        }
                        // Apply Filter 1 if used
                        if (DistFilters.UseFilter1)
                        {
                            DistFilterL1.Update(OutData2);
                            OutData2 = DistFilterL1.Value;
                        }
                    }
                    else
                    {
                        OutData2 = DataL1R[SampleCounter];
                        // Apply Bit and Rate filter if used
                        if (DistBits[0] == 1)
                        {
                            OutData2 = BitDistortion.CalcDistortion(ref DistBits, OutData2);
                        }
                        // Apply Filter 1 if used
                        if (DistFilters.UseFilter1)
                        {
                            DistFilterR1.Update(OutData2);
                            OutData2 = DistFilterR1.Value;
                        }
                    }

                    // Prepare Drive
                    if (OutData2 >= 0 | Symmetrical)
                    {
                        // The sign of the filtered input picks the drive: negative samples use
                        // DriveN unless Symmetrical, in which case DriveP covers both polarities.
                        Drive = DriveP;
                    }
                    else
                    {
                        Drive = DriveN;
                    }
                    // Prepare Param
                    if (ForParam)
                    {
                        // The param envelope scales both curve parameters; the negative-curve
                        // parameter travels in DistModAmountL.
                        EnvParam = EnvValue(SampleCounter);
                        DistParam = ParamP * EnvParam;
                        DistModAmountL = ParamN * EnvParam;
                    }
                    else
                    {
                        DistParam = ParamP;
                        DistModAmountL = ParamN;
                    }

                    // Prepare Warp
                    if (WarpXAmount >= 0)
                    {
                        // A positive warp raises the exponent toward 1 + 3 * amount (100 percent
                        // gives 4), and a negative warp lowers it toward 0.5 (-100 percent gives
                        // 0.5). The sign is restored after the power, so both polarities are
                        // warped alike.
                        DistWarpModAmount = WarpXAmount * EnvWarp * 3 + 1;
                    }
                    else
                    {
                        // Either exponent then feeds sign(x) * |x|^exponent * (1 + Drive/100 *
                        // EnvDrive * 5). With x = 0.5, WarpX 0, Drive 40 and no drive envelope
                        // that gives 0.5 * 3 = 1.5. CalcDistortion receives both this driven value
                        // and the undriven filtered input.
                        DistWarpModAmount = 1 - Math.Abs(WarpXAmount) * EnvWarp * 0.5;
                    }
                    // Calculate Drive and Clip
                    OutData = Math.Sign(OutData2) * Math.Pow(Math.Abs(OutData2), (DistWarpModAmount)) * (1 + Drive / 100d * EnvDrive * 5);
                    
                    // Prepare Bias
                    if (UseBias)
                    {
                        // With the bias envelope active, the positive weight becomes (Bias01 +
                        // 1)/2 * env and the threshold becomes twice that minus 1. An envelope of
                        // 1 reproduces the static values, while 0 gives weights 0 and 1 and a
                        // threshold of -1. These variables persist across samples and channels.
                        if (ForBias)
                        {
                            temp3 = EnvValue(SampleCounter);
                            Bias01Pos = (Bias01 + 1) / 2 * temp3;
                            Bias01Neg = 1 - Bias01Pos;
                            temp2 = Bias01Pos * 2 - 1;
                        }
                        // Select positive or negative distortion
                        if (Symmetrical)
                        {
                            // Symmetrical bias crossfades the two curves: the CurveP result is
                            // weighted by Bias01Neg and the CurveN result by Bias01Pos, so Bias 0
                            // blends them half and half.
                            OutData2 = Bias01Neg * CalcDistortion(CurveP, DistParam, OutData, OutData2, ref UserCurves) + Bias01Pos * CalcDistortion(CurveN, DistModAmountL, OutData, OutData2, ref UserCurves);
                        }
                        else
                        {
                            // Asymmetric bias moves the split point from zero to temp2: with Bias
                            // 40, driven values below 0.4 take the negative curve.
                            if (OutData < temp2)
                            {
                                OutData2 = CalcDistortion(CurveN, DistModAmountL, OutData, OutData2, ref UserCurves);
                            }
                            else
                            {
                                OutData2 = CalcDistortion(CurveP, DistParam, OutData, OutData2, ref UserCurves);
                            }
                        }
                    }
                    else
                    { 
                        // Select positive or negative distortion
                        if (Symmetrical)
                        {
                            // Without bias, symmetrical shaping uses only the positive curve and
                            // its parameter.
                            OutData2 = CalcDistortion(CurveP, DistParam, OutData, OutData2, ref UserCurves);
                        }
                        else
                        {
                            if (OutData < 0)
                            {
                                OutData2 = CalcDistortion(CurveN, DistModAmountL, OutData, OutData2, ref UserCurves);
                            }
                            else
                            {
                                OutData2 = CalcDistortion(CurveP, DistParam, OutData, OutData2, ref UserCurves);
                            }
                        }
                    }

                    // Prepare Asymmetry
                    if (WarpYAmount >= 0)
                    {
                        // Warp Y uses the same exponent mapping as warp X but acts on the shaped
                        // output. Branching on the sign keeps Math.Pow away from negative bases.
                        DistWarpModAmount2 = WarpYAmount * EnvWarp2 * 3 + 1;
                    }
                    else
                    {
                        DistWarpModAmount2 = 1 - Math.Abs(WarpYAmount) * EnvWarp2 * 0.5;
                    }
                    // Calculcate Asymmetry
                    if (OutData2 >= 0)
                    {
                        OutData2 = Math.Pow(OutData2, DistWarpModAmount2);
                    }
                    else
                    {
                        OutData2 = -Math.Pow(-OutData2, DistWarpModAmount2);
                    }

                    // Save calculated value 
                    if (Channel == 0)
                    {
                        // Filter 2 runs before the DC filter, and each channel keeps its own
                        // filter state.
                        OutputL1R[SampleCounter] = OutData2;
                        if (DistFilters.UseFilter2)
                        {
                            DistFilterL2.Update(OutputL1R[SampleCounter]);
                            OutputL1R[SampleCounter] = DistFilterL2.Value;
                        }
                        if (UseDCfilter)
                        {
                            DistDCFilterL.Update(OutputL1R[SampleCounter]);
                            OutputL1R[SampleCounter] = DistDCFilterL.Value;
                        }
                    }
                    else
                    {
                        OutputL2R[SampleCounter] = OutData2;
                        if (DistFilters.UseFilter2)
                        {
                            DistFilterR2.Update(OutputL2R[SampleCounter]);
                            OutputL2R[SampleCounter] = DistFilterR2.Value;
                        }
                        if (UseDCfilter)
                        {
                            DistDCFilterR.Update(OutputL2R[SampleCounter]);
                            OutputL2R[SampleCounter] = DistDCFilterR.Value;
                        }
                    }
                }
            }

            // Add Mix
            for (int SampleCounter = 0; SampleCounter < InputL.Length; SampleCounter++)
            {
                // Mix percent, optionally scaled by the envelope, crossfades linearly: Mix 25
                // gives 0.75 * dry + 0.25 * distorted. Dry here is the input before bit reduction
                // and filter 1.
                DistWarpAbsL = Mix / 100d;
                if (ForMix)
                {
                    EnvMix = EnvValue(SampleCounter);
                    DistWarpAbsL = DistWarpAbsL * EnvMix;
                }
                // Add distortion to dry signal
                OutputL1R[SampleCounter] = (1 - DistWarpAbsL) * InputL[SampleCounter] + DistWarpAbsL * OutputL1R[SampleCounter];
                if (!Glob.FastMode)
                {
                    OutputL2R[SampleCounter] = (1 - DistWarpAbsL) * DataL1R[SampleCounter] + DistWarpAbsL * OutputL2R[SampleCounter];
                }
            }

            // Copy results to Output
            for (int SampleCounter = 0; SampleCounter < NumberOfSamples; SampleCounter++)
            {
                // In FastMode OutputL2R is never filled, so the right channel takes the left
                // result instead.
                DataL[SampleCounter] = (float)OutputL1R[SampleCounter];
                if (Glob.FastMode)
                {
                    DataR[SampleCounter] = DataL[SampleCounter];
                }
                else
                {
                    DataR[SampleCounter] = (float)OutputL2R[SampleCounter];
                }
            }
        }

        /// <summary>
        /// Builds eight comb filters per channel, each tuned by delay = SampleRate / (Frequency *
        /// Ratio). Each sample is run through every enabled filter, either all in parallel or in
        /// serial pairs when Algorithm is 1. The outputs are then combined by sum/Step, largest
        /// magnitude, smallest magnitude or product. An optional modulation curve retunes the
        /// buffers every sample.
        /// </summary>
        public static void AddMultiCombFilter(ref float[] DataL, ref float[] DataR, MultiCombFilterSettings Settings, int SampleRate, ref List<List<CurvePoint>> UserCurves)
        {
            int Algorithm = 0;
            int Channels = 1;
            int Step = 0;
            // Here Filters is an int count of eight, not the filter class, and every per-filter
            // Settings array is indexed 0 to 7.
            int Filters = 8;
            int TmpDelaySamples = 0;
            int NumberOfSamples = 0;
            int FilterCount = 0;
            bool ResetLeft = false;
            bool ResetRight = false;
            float NumberInput = 0;
            double Frequency = 0;
            double TmpFreq = 0;
            double OutDataLL = 0;
            double OutDataL2 = 0;
            double OutDataR2 = 0;
            double MaxDataL = 0;
            double MaxDataL2 = 0;
            double MinDataL = 0;
            double MaxDataR = 0;
            double MaxDataR2 = 0;
            double MinDataR = 0;
            double[] L, R;

            Comb[] CombLL = new Comb[Filters];
            Comb[] CombRL = new Comb[Filters];

            NumberOfSamples = DataL.Length;
            Frequency = Settings.Frequency;
            Algorithm = Settings.Algorithm;
            FilterCount = 0;

            for (int i = 0; i < Filters; i++)
            {
                if (Settings.Enabled[i])
                {
                    FilterCount++;
                }
                // Example: SampleRate 44100, Frequency 110 and Ratio 2 give 44100 / 220 = 200.45,
                // which rounds to 200 samples. Disabled filters are still built and tuned.
                TmpDelaySamples = (int)Math.Round((1 / (Frequency * Settings.Ratio[i]) * SampleRate));
                CombLL[i] = new Comb(SampleRate, TmpDelaySamples, Settings.FilterType[i], Settings.FilterFreq[i], 0, Settings.AllPassType[i], Settings.AllPassFreq[i], Settings.AllPassDecayFactor[i]);
                CombRL[i] = new Comb(SampleRate, TmpDelaySamples, Settings.FilterType[i], Settings.FilterFreq[i], 0, Settings.AllPassType[i], Settings.AllPassFreq[i], Settings.AllPassDecayFactor[i]);
                // DecayFactor is narrowed to float and used as each comb's feedback.
                CombLL[i].setfeedback((float)Settings.DecayFactor[i]);
                CombRL[i].setfeedback((float)Settings.DecayFactor[i]);
                CombLL[i].init();
                CombRL[i].init();
            }

            SampleUtils.FixLevelsLR(ref DataL, ref DataR, 1f);

            L = new double[NumberOfSamples];
            R = new double[NumberOfSamples];

            // The input is read at index i before any output is written there, since results are
            // stored only after every filter group has run for that sample.
            for (int i = 0; i < NumberOfSamples; i++)
            {
                L[i] = DataL[i];
                R[i] = DataR[i];
                DataL[i] = (float)L[i];
                DataR[i] = (float)R[i];
            }

            // With Algorithm 1, i2 steps by 2. Filter i2 takes the input and filter i2 + 1 takes
            // its output, and Step 4 is the number of pairs. Otherwise all eight run in parallel
            // and Step is 8. The default combine divides by Step whatever number of filters is
            // enabled.
            if (Algorithm == 1)
            {
                Channels = 2;
                Step = Filters / 2;
            }
            else
            {
                Channels = 1;
                Step = Filters;
            }

            // Per-sample reset: sums start at 0 and products at 1, and the reset flags let the
            // first enabled output seed the minimum and maximum.
            for (int i = 0; i < NumberOfSamples; i++)
            {
                OutDataL2 = 0;
                OutDataR2 = 0;
                MaxDataL = 0;
                MaxDataR = 0;
                MinDataL = 0;
                MinDataR = 0;
                MaxDataL2 = 1;
                MaxDataR2 = 1;
                ResetLeft = true;
                ResetRight = true;
                Frequency = Settings.Frequency;
                // The frequency restarts from the base value each sample, so shifts never
                // accumulate. The curve is read at i/N * 1000 using curve number FreqModCurve +
                // 70, and its value v becomes v * 0.002 - 1 (500 gives 0, 1000 gives 1) before
                // CalcDeltaFreq turns it into a shift.
                if (Settings.FreqModCurve > 0)
                {
                    TmpFreq = Curve.CalcCurve((double)i / NumberOfSamples * 1000, Settings.FreqModCurve + 70, ref UserCurves) * 0.002 - 1;
                    Frequency += CalcDeltaFreq(Frequency, TmpFreq);
                }
                for (int i2 = 0; i2 < Filters; i2 += Channels)
                {
                    if (Settings.FreqModCurve > 0)
                    {
                        // Retuning uses index i2 only. In serial mode the second filter of each
                        // pair keeps its initial buffer size, and IgnoreModulation is read for the
                        // first filter only.
                        if (!Settings.IgnoreModulation[i2])
                        {
                            TmpDelaySamples = (int)Math.Round(1 / (Frequency * Settings.Ratio[i2]) * SampleRate);
                            CombLL[i2].setBufferSize(TmpDelaySamples);
                            CombRL[i2].setBufferSize(TmpDelaySamples);
                        }
                    }

                    for (int Channel = 0; Channel < Channels; Channel++)
                    {
                        if (Channel == 0)
                        {
                            // OutDataLL is cleared at the start of each group. If the first stage
                            // is disabled, the second stage in a serial pair receives 0.
                            NumberInput = DataL[i];
                            OutDataLL = 0d;
                        }
                        else
                        {
                            NumberInput = (float)OutDataLL;
                        }

                        if (Settings.Enabled[i2 + Channel])
                        {
                            switch (Settings.CombFilterType[i2 + Channel])
                            {
                                case 1:
                                    OutDataLL = CombLL[i2 + Channel].processFeedBackComb2(NumberInput) * Settings.Level[i2 + Channel] * 0.01;
                                    break;
                                case 2:
                                    OutDataLL = CombLL[i2 + Channel].processFeedBackComb3(NumberInput) * Settings.Level[i2 + Channel] * 0.01;
                                    break;
                                default:
                                    OutDataLL = CombLL[i2 + Channel].processFeedBackComb1(NumberInput) * Settings.Level[i2 + Channel] * 0.01;
                                    break;
                            }
                            // Minimum and maximum are picked by magnitude but keep their sign. The
                            // reset flag makes the first output of each sample the starting value.
                            // Only enabled filters count, as on the right channel.
                            if (ResetLeft | Math.Abs(OutDataLL) < Math.Abs(MinDataL))
                            {
                                MinDataL = OutDataLL;
                            }
                            if (ResetLeft | Math.Abs(OutDataLL) > Math.Abs(MaxDataL))
                            {
                                MaxDataL = OutDataLL;
                            }
                            ResetLeft = false;

                            // Every enabled stage adds to the sum and multiplies into the product,
                            // so in serial mode both stages of a pair count. With no enabled
                            // filters the product stays 1 and min/max stay 0.
                            OutDataL2 += OutDataLL;
                            MaxDataL2 *= OutDataLL;
                        }
                    }

                    // The right channel repeats the same path with its own comb instances; in
                    // FastMode it is skipped and overwritten after the loop.
                    if (!Glob.FastMode)
                    {
                        for (int Channel = 0; Channel < Channels; Channel++)
                        {
                            if (Channel == 0)
                            {
                                NumberInput = DataR[i];
                                OutDataLL = 0d;
                            }
                            else
                            {
                                NumberInput = (float)OutDataLL;
                            }

                            if (Settings.Enabled[i2 + Channel])
                            {
                                switch (Settings.CombFilterType[i2 + Channel])
                                {
                                    case 1:
                                        OutDataLL = CombRL[i2 + Channel].processFeedBackComb2(NumberInput) * Settings.Level[i2 + Channel] * 0.01;
                                        break;
                                    case 2:
                                        OutDataLL = CombRL[i2 + Channel].processFeedBackComb3(NumberInput) * Settings.Level[i2 + Channel] * 0.01;
                                        break;
                                    default:
                                        OutDataLL = CombRL[i2 + Channel].processFeedBackComb1(NumberInput) * Settings.Level[i2 + Channel] * 0.01;
                                        break;
                                }

                                if (ResetRight | Math.Abs(OutDataLL) < Math.Abs(MinDataR))
                                {
                                    MinDataR = OutDataLL;
                                }
                                if (ResetRight | Math.Abs(OutDataLL) > Math.Abs(MaxDataR))
                                {
                                    MaxDataR = OutDataLL;
                                }
                                ResetRight = false;

                                OutDataR2 += OutDataLL;
                                MaxDataR2 *= OutDataLL;
                            }
                        }
                    }
                }
                // Combine 1 takes the largest magnitude, 2 the smallest, 3 the product, and
                // anything else the sum divided by Step. For outputs 0.2, -0.5 and 0.1 with Step 8
                // these give -0.5, 0.1, -0.01 and -0.025.
                switch (Settings.Combine)
                {
                    case 1:
                        DataL[i] = (float)MaxDataL;
                        DataR[i] = (float)MaxDataR;
                        break;
                    case 2:
                        DataL[i] = (float)MinDataL;
                        DataR[i] = (float)MinDataR;
                        break;
                    case 3:
                        DataL[i] = (float)MaxDataL2;
                        DataR[i] = (float)MaxDataR2;
                        break;
                    default:
                        DataL[i] = (float)(OutDataL2 / (double)Step);
                        DataR[i] = (float)(OutDataR2 / (double)Step);
                        break;
                }
            }
            // In FastMode the right buffer, which only received placeholder values, is replaced by
            // the left result.
            if (Glob.FastMode)
            {
                for (int i = 0; i < DataL.Length; i++)
                {
                    DataR[i] = DataL[i];
                }
            }
        }
    }
}
