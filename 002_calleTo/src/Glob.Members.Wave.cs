using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace calleTo
{
    /// <summary>
    /// The helpers of CreateWaveForm (Global.cs) that work on its WaveState.
    /// </summary>
    public static partial class Glob
    {
        [ThreadStatic]
        private static Stopwatch MonitorClock;

        /// <summary>
        /// The quarter marks of one cycle in samples: p4 is the cycle length (at least 1), p2 the
        /// end of the first half as set by the pulse width in percent, p1 and p3 the middles of
        /// the two halves.
        /// </summary>
        private static void CyclePositions(double T1, double PulseWidth, int SampleRate, out int p1, out int p2, out int p3, out int p4)
        {
            double length = T1 * SampleRate;
            if (!(length >= 1))
            {
                length = 1;
            }
            if (length > int.MaxValue / 2)
            {
                length = int.MaxValue / 2;
            }
            p4 = (int)Math.Round(length);
            p2 = (int)Math.Round(p4 * PulseWidth / 100.0);
            p2 = MinMax(p2, 0, p4);
            p1 = p2 / 2;
            p3 = p2 + (p4 - p2) / 2;
        }

        public static void Osc1_Start(ref WaveState w)
        {
            if (w.Osc1_T1 != w.save_Osc1_T1 || w.Osc1_PulseWidth != w.save_Osc1_PulseWidth)
            {
                CyclePositions(w.Osc1_T1, w.Osc1_PulseWidth, w.SampleRate, out w.Osc1_WavePos1, out w.Osc1_WavePos2, out w.Osc1_WavePos3, out w.Osc1_WavePos4);
                w.save_Osc1_T1 = w.Osc1_T1;
                w.save_Osc1_PulseWidth = w.Osc1_PulseWidth;
            }
        }

        public static void Osc2_Start(ref WaveState w)
        {
            if (w.Osc2_T1 != w.save_Osc2_T1 || w.Osc2_PulseWidth != w.save_Osc2_PulseWidth)
            {
                CyclePositions(w.Osc2_T1, w.Osc2_PulseWidth, w.SampleRate, out w.Osc2_WavePos1, out w.Osc2_WavePos2, out w.Osc2_WavePos3, out w.Osc2_WavePos4);
                w.save_Osc2_T1 = w.Osc2_T1;
                w.save_Osc2_PulseWidth = w.Osc2_PulseWidth;
            }
        }

        public static void MultiOsc_Start(int i, ref WaveState w)
        {
            if (w.MultiOscT1[i] != w.save_MultiOscT1[i] || w.MultiOscCurrentDutyCycle[i] != w.save_MultiOscCurrentDutyCycle[i])
            {
                CyclePositions(w.MultiOscT1[i], w.MultiOscCurrentDutyCycle[i], w.SampleRate, out w.MultiOscWavePos1[i], out w.MultiOscWavePos2[i], out w.MultiOscWavePos3[i], out w.MultiOscWavePos4[i]);
                w.save_MultiOscT1[i] = w.MultiOscT1[i];
                w.save_MultiOscCurrentDutyCycle[i] = w.MultiOscCurrentDutyCycle[i];
            }
        }

        /// <summary>
        /// Wraps the position into the cycle and gives its quarter (1..4).
        /// </summary>
        private static int CycleLevel(ref int pos, int p1, int p2, int p3, int p4)
        {
            if (p4 > 0)
            {
                pos = pos % p4;
                if (pos < 0)
                {
                    pos += p4;
                }
            }
            if (pos < p1)
            {
                return 1;
            }
            if (pos < p2)
            {
                return 2;
            }
            if (pos < p3)
            {
                return 3;
            }
            return 4;
        }

        public static void Osc1Level(ref WaveState w)
        {
            w.pOsc1_2 = CycleLevel(ref w.pOsc1_1, w.Osc1_WavePos1, w.Osc1_WavePos2, w.Osc1_WavePos3, w.Osc1_WavePos4);
        }

        public static void Osc2Level(ref WaveState w)
        {
            w.pOsc2_2 = CycleLevel(ref w.pOsc2_1, w.Osc2_WavePos1, w.Osc2_WavePos2, w.Osc2_WavePos3, w.Osc2_WavePos4);
        }

        public static List<TimeLevel> EnvelopeList(int i, ref WaveState w)
        {
            switch (i)
            {
                case 0: return w.Envelope1;
                case 1: return w.Envelope2;
                case 2: return w.Envelope3;
                case 3: return w.Envelope4;
                case 4: return w.Envelope5;
                case 5: return w.Envelope6;
                case 6: return w.Envelope7;
                case 7: return w.Envelope8;
                case 8: return w.Envelope9;
                case 9: return w.Envelope10;
                case 10: return w.Envelope11;
                default: return w.Envelope12;
            }
        }

        /// <summary>
        /// 1 when the partial's shape is read from its continuous phase (OscTwoPiPos2): wave mode 1
        /// and a waveform with a wave mode 1 branch (or 21/22, whose phase Bruns reads the same
        /// way); otherwise 0, and the sample positions are used.
        /// </summary>
        public static int CommandMode(int waveform, int waveMode)
        {
            if (waveMode != 1)
            {
                return 0;
            }
            switch (waveform)
            {
                case 0: case 1: case 2: case 3: case 4:
                case 7: case 8: case 9: case 10:
                case 15:
                case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The quarter (1..4) of partial i's cycle, read the way CommandMode says.
        /// </summary>
        public static int MultiPos(int i, ref WaveState w)
        {
            if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
            {
                if (w.OscTwoPiPos2[i] < 0.25)
                {
                    return 1;
                }
                if (w.OscTwoPiPos2[i] < 0.5)
                {
                    return 2;
                }
                if (w.OscTwoPiPos2[i] < 0.75)
                {
                    return 3;
                }
                return 4;
            }
            if (w.MultiOscPosPM[i] < w.MultiOscWavePos1[i])
            {
                return 1;
            }
            if (w.MultiOscPosPM[i] < w.MultiOscWavePos2[i])
            {
                return 2;
            }
            if (w.MultiOscPosPM[i] < w.MultiOscWavePos3[i])
            {
                return 3;
            }
            return 4;
        }

        /// <summary>
        /// Folding / clipping of partial i (FormEditCell packs it: bits 0..9 the amount in tenths
        /// of a percent, bits 10..11 the mode). The amount, scaled by the Folding / Clipping
        /// modulation, sets the threshold 1 - amount (25 % gives 0.75); the value is driven by
        /// 1 / threshold so the threshold lands on full level, and the part beyond full level is
        /// 0 "Fold": folded back again and again, 1 "Fold once": folded back once, 2 "Clip -> max":
        /// held at full level, 3 "Clip -> 0": set to 0. An amount of 0 leaves the value as it is.
        /// </summary>
        public static void MultiVolLevel(int i, ref WaveState w)
        {
            double amount = (w.MultiOscFolding[i] & 0x3FF) / 1000.0 * w.ModValueFoldingClipping;
            int mode = (w.MultiOscFolding[i] >> 10) & 3;
            double v;

            if (amount <= 0)
            {
                return;
            }
            v = w.MultiOscValue[i] / Math.Max(0.01, 1 - Math.Min(1, amount));

            switch (mode)
            {
                case 0:
                    v = (v + 1) % 4;
                    if (v < 0)
                    {
                        v += 4;
                    }
                    v = (v < 2 ? v : 4 - v) - 1;
                    break;
                case 1:
                    if (Math.Abs(v) > 1)
                    {
                        v = Math.Sign(v) * (2 - Math.Abs(v));
                    }
                    v = Math.Max(-1, Math.Min(1, v));
                    break;
                case 2:
                    v = Math.Max(-1, Math.Min(1, v));
                    break;
                case 3:
                    if (Math.Abs(v) > 1)
                    {
                        v = 0;
                    }
                    break;
            }
            w.MultiOscValue[i] = v;
        }

        /// <summary>
        /// The level (0..1) of partial i's envelope points at position pos. Between two points the
        /// level follows the partial's envelope curve and parameter, as the volume envelope in
        /// Sound.ApplyVolEnvelope does; after the last point its level holds.
        /// </summary>
        public static double Peak(int pos, int i, ref List<List<CurvePoint>> UserCurves, ref WaveState w)
        {
            List<TimeLevel> points = EnvelopeList(i, ref w);
            TimeLevel a, b;
            int curve;

            if (points == null || points.Count == 0)
            {
                return 0;
            }
            for (int k = 1; k < points.Count; k++)
            {
                a = points[k - 1];
                b = points[k];
                // pos >= a.Time holds here (the first point is at 0), so b.Time > a.Time.
                if (pos < b.Time)
                {
                    curve = Curve.CurveRiseFall(w.MultiOscEnvelopeCurve[i], a.Level, b.Level);
                    return b.Level + Curve.CalcCurve((double)(pos - a.Time) / (double)(b.Time - a.Time) * 1000.0, curve, w.MultiOscEnvelopeParam[i], ref UserCurves) / 1000.0 * (a.Level - b.Level);
                }
            }
            return points[points.Count - 1].Level;
        }

        /// <summary>
        /// Partial i's phase angle in radians, from the continuous phase in wave mode 1 and from
        /// the sample position otherwise.
        /// </summary>
        public static double Bruns(int i, ref WaveState w)
        {
            if (w.WaveMode == 1)
            {
                return 2 * Math.PI * w.OscTwoPiPos2[i];
            }
            return 2 * Math.PI * w.MultiOscPosPM[i] / w.MultiOscWavePos4[i];
        }

        /// <summary>
        /// Mirrors the value within its half: sign(v) * (1 - |v|), so peaks become zero crossings
        /// and the other way round.
        /// </summary>
        public static void Flip(int i, ref WaveState w)
        {
            double v = w.MultiOscValue[i];
            w.MultiOscValue[i] = Math.Sign(v) * (1 - Math.Min(1, Math.Abs(v)));
        }

        /// <summary>
        /// Routes one modulation source to partial dst for this frame: the source's value goes
        /// into the Modulate array named by dst's modulation type (Conversions.ModulationToString)
        /// and that array's count grows by one. Sources: a partial (0..11, its value times its
        /// envelope level; user-curve partials 29/30 count as full level), the partial's feedback
        /// (feedback = true: the value of partial FeedbackFrom (1..12) or, for 0, of the partial
        /// itself, as last rendered, times FeedbackLevel / 1000), or 255 for the LFO, which
        /// modulates pitch, volume or pulse width as LFO_Destination says, on the same scale as
        /// Osc1 and Osc2 use it. Types that read a level (phase, folding, Cmd 3 parameters) get
        /// the unipolar (v + 1) / 2 * level, the others v * level; Sync gets 1 when the source's
        /// cycle has just restarted.
        /// </summary>
        public static void UserCurve_Tagsystem(int src, int frame, bool feedback, ref List<List<CurvePoint>> UserCurves, int dst, ref WaveState w)
        {
            double v, level, bipolar, unipolar;
            int type, osc;

            if (src == 255)
            {
                switch (w.WavSettings.LFO_Destination)
                {
                    case 1:
                        AddModulation(ref w.ModulateFrequency, ref w.ModulateFrequencyCount, w.LFO_Value);
                        break;
                    case 2:
                        // the volume consumer takes (delta + 1) / 2 as the gain, or delta itself
                        // for user-curve partials: both come out as 1 + LFO_Value
                        if (w.MultiOscWaveform[dst] == 29 || w.MultiOscWaveform[dst] == 30)
                        {
                            AddModulation(ref w.ModulateVolume, ref w.ModulateVolumeCount, 1 + w.LFO_Value);
                        }
                        else
                        {
                            AddModulation(ref w.ModulateVolume, ref w.ModulateVolumeCount, 1 + 2 * w.LFO_Value);
                        }
                        break;
                    case 3:
                        AddModulation(ref w.ModulatePulseWidth, ref w.ModulatePulseWidthCount, w.LFO_Value);
                        break;
                }
                return;
            }

            if (feedback)
            {
                w.FeedbackOsc = (w.MultiOscFeedbackFrom[src] >= 1 && w.MultiOscFeedbackFrom[src] <= w.MultiOscValue.Length) ? w.MultiOscFeedbackFrom[src] - 1 : src;
                osc = w.FeedbackOsc;
                level = w.MultiOscFeedbackLevel[src] / 1000.0;
            }
            else
            {
                osc = src;
                if (w.MultiOscWaveform[src] == 29 || w.MultiOscWaveform[src] == 30)
                {
                    level = 1;
                }
                else
                {
                    level = Peak(frame, src, ref UserCurves, ref w);
                }
            }

            v = w.MultiOscValue[osc];
            bipolar = v * level;
            unipolar = (v + 1) / 2 * level;
            type = w.MultiOscModulation[dst];

            switch (type)
            {
                case 0:
                    AddModulation(ref w.ModulatePhase, ref w.ModulatePhaseCount, unipolar);
                    break;
                case 1:
                    AddModulation(ref w.ModulateFrequency, ref w.ModulateFrequencyCount, bipolar);
                    break;
                case 2:
                    AddModulation(ref w.ModulateVolume, ref w.ModulateVolumeCount, bipolar);
                    break;
                case 3:
                    AddModulation(ref w.ModulatePulseWidth, ref w.ModulatePulseWidthCount, bipolar);
                    break;
                case 4:
                    AddModulation(ref w.ModulateMultiply, ref w.ModulateMultiplyCount, bipolar);
                    break;
                case 5:
                    AddModulation(ref w.ModulateFrequency, ref w.ModulateFrequencyCount, bipolar * 10);
                    break;
                case 6:
                    AddModulation(ref w.ModulateFoldingClipping, ref w.ModulateFoldingClippingCount, unipolar);
                    break;
                case 7:
                    AddModulation(ref w.ModulateCmd3Parameter1, ref w.ModulateCmd3Parameter1Count, unipolar);
                    break;
                case 8:
                    AddModulation(ref w.ModulateCmd3Parameter2, ref w.ModulateCmd3Parameter2Count, unipolar);
                    break;
                case 9:
                    AddModulation(ref w.ModulateSync, ref w.ModulateSyncCount, w.MultiOscPosPM[osc] == 0 ? 1 : 0);
                    break;
                case 10:
                    AddModulation(ref w.ModulateHighestValue1, ref w.ModulateHighestValue1Count, bipolar);
                    break;
                case 11:
                    AddModulation(ref w.ModulateHighestValue2, ref w.ModulateHighestValue2Count, bipolar);
                    break;
                case 12:
                    if (w.ModulateShapeCount < w.ModulateShapeOsc.Length)
                    {
                        w.ModulateShapeOsc[w.ModulateShapeCount] = osc;
                    }
                    AddModulation(ref w.ModulateShape, ref w.ModulateShapeCount, bipolar);
                    break;
                case 13:
                    AddModulation(ref w.ModulateValue, ref w.ModulateValueCount, bipolar);
                    break;
                case 14:
                    AddModulation(ref w.ModulateInvert1, ref w.ModulateInvert1Count, bipolar);
                    break;
                case 15:
                    AddModulation(ref w.ModulateInvert2, ref w.ModulateInvert2Count, bipolar);
                    break;
                case 16:
                    AddModulation(ref w.ModulatePhase, ref w.ModulatePhaseCount, bipolar);
                    break;
            }
        }

        private static void AddModulation(ref double[] values, ref int count, double value)
        {
            if (count < values.Length)
            {
                values[count] = value;
                count++;
            }
        }

        /// <summary>
        /// Starts timing a waveform render (per thread).
        /// </summary>
        public static void ResetMonitor()
        {
            if (MonitorClock == null)
            {
                MonitorClock = new Stopwatch();
            }
            MonitorClock.Restart();
        }

        /// <summary>
        /// Logs the time since ResetMonitor.
        /// </summary>
        public static void ShowMonitor()
        {
            if (MonitorClock != null)
            {
                MonitorClock.Stop();
                Log(DateTime.Now, "Waveform rendered in " + MonitorClock.ElapsedMilliseconds.ToString() + " ms");
            }
        }
    }
}
