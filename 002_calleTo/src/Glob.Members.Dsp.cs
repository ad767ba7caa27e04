using System;
using System.Collections.Generic;
using System.Drawing;

namespace calleTo
{
    public static partial class Glob
    {
        /// <summary>
        /// Scales the data so that its peak equals Level. Mode 0 (the only one used) is this
        /// plain normalisation; silent data is left as it is.
        /// </summary>
        public static void FixLevels(ref double[] Data, double Level, int Mode)
        {
            double max = MaxLevel(Data);
            if (max > 0)
            {
                for (int i = 0; i < Data.Length; i++)
                {
                    Data[i] = Data[i] * Level / max;
                }
            }
        }

        public static void FixLevels(ref float[] Data, float Level, int Mode)
        {
            float max = MaxLevel(Data);
            if (max > 0)
            {
                for (int i = 0; i < Data.Length; i++)
                {
                    Data[i] = Data[i] * Level / max;
                }
            }
        }

        /// <summary>
        /// Error function (Abramowitz and Stegun 7.1.26, error below 1.5e-7).
        /// </summary>
        public static double Erf(double x)
        {
            double t = 1.0 / (1.0 + 0.3275911 * Math.Abs(x));
            double y = 1.0 - (((((1.061405429 * t - 1.453152027) * t) + 1.421413741) * t - 0.284496736) * t + 0.254829592) * t * Math.Exp(-x * x);
            return x >= 0 ? y : -y;
        }

        /// <summary>
        /// Fast tanh: the rational approximation x (27 + x^2) / (27 + 9 x^2), clamped to -1..1.
        /// </summary>
        public static double Qtanh(double x)
        {
            double y = x * (27.0 + x * x) / (27.0 + 9.0 * x * x);
            return MinMax(y, -1.0, 1.0);
        }

        /// <summary>
        /// Reads the point list at X by straight lines. Two points with the same X make a
        /// vertical jump (the later one counts from that X on); before the first point its Y is
        /// used and beyond the last X the last Y is held.
        /// </summary>
        public static double GetWaveValue(float x, List<PointF> Wave)
        {
            if (x < Wave[0].X)
            {
                return Wave[0].Y;
            }
            for (int i = Wave.Count - 2; i >= 0; i--)
            {
                if (x >= Wave[i].X && Wave[i + 1].X > Wave[i].X)
                {
                    if (x >= Wave[i + 1].X)
                    {
                        break;
                    }
                    return Wave[i].Y + (Wave[i + 1].Y - Wave[i].Y) * (x - Wave[i].X) / (Wave[i + 1].X - Wave[i].X);
                }
            }
            return Wave[Wave.Count - 1].Y;
        }

        /// <summary>
        /// Attack-hold-decay envelope 0..1 for the distortion. Attack, Hold and Decay are
        /// thousandths of Length: it rises from 0 to 1 over the attack, stays at 1 for the hold,
        /// falls to 0 over the decay and stays at 0 after it. Attack 0, Hold 1000, Decay 0 gives 1
        /// everywhere. The rise and fall follow Curve (user curves count as Linear here).
        /// </summary>
        public static double DistortionEnvelopeValue(int Curve, int Attack, int Hold, int Decay, int Index, int Length)
        {
            List<List<CurvePoint>> none = null;
            double a = (double)Attack / 1000 * Length;
            double h = a + (double)Hold / 1000 * Length;
            double d = h + (double)Decay / 1000 * Length;
            int c;

            if (Index < a)
            {
                c = calleTo.Curve.CurveRiseFall(Curve, 0, 1);
                return 1 - calleTo.Curve.CalcCurve(Index / a * 1000, c, ref none) / 1000;
            }
            if (Index < h)
            {
                return 1;
            }
            if (Index < d)
            {
                c = calleTo.Curve.CurveRiseFall(Curve, 1, 0);
                return calleTo.Curve.CalcCurve((Index - h) / (d - h) * 1000, c, ref none) / 1000;
            }
            return 0;
        }

        /// <summary>
        /// The feedback delays are cut at the end of their buffer (5 s or twice the input), so
        /// a tail still sounding there would end with a click. The last tenth of the buffer, but
        /// nothing before the first echo, is faded out linearly. The array lengths stay as they
        /// are, because AddDelay goes on indexing them up to its own sample count.
        /// </summary>
        public static void AdjustDelayLength(ref float[] DataL, ref float[] DataR, int FirstEchoSample, ref DelaySettings Settings)
        {
            int length = DataL.Length;
            int start = Math.Max(FirstEchoSample, length - length / 10);
            for (int p = start; p < length; p++)
            {
                float gain = (float)(length - p) / (length - start);
                DataL[p] *= gain;
                DataR[p] *= gain;
            }
        }

        /// <summary>
        /// Filter resonance 0..1000 as the damping 1/Q of the biquad formulas in Filters: 0 gives
        /// sqrt(2) (flat, Filters' default), 1000 gives 0.1 (a sharp peak), linear in between.
        /// </summary>
        public static double ResonancePercentToValue(int Percent)
        {
            return Math.Sqrt(2.0) - (Math.Sqrt(2.0) - 0.1) * Percent / 1000.0;
        }

        public static double ResonanceValueToPercent(double Value)
        {
            return (Math.Sqrt(2.0) - Value) / (Math.Sqrt(2.0) - 0.1) * 1000.0;
        }

        /// <summary>
        /// Vowel 0..4 = A, E, I, O, U, one filter per channel. The result is scaled back to the
        /// input's peak, because the formant filter's gain is far from 1.
        /// </summary>
        public static void ApplyFormantFilter(ref float[] DataL, ref float[] DataR, int Vowel)
        {
            FormantFilter filterL = new FormantFilter();
            FormantFilter filterR = new FormantFilter();
            float peak = Math.Max(MaxLevel(DataL), MaxLevel(DataR));
            for (int i = 0; i < DataL.Length; i++)
            {
                DataL[i] = (float)filterL.Process(DataL[i], Vowel);
                if (FastMode)
                {
                    DataR[i] = DataL[i];
                }
                else
                {
                    DataR[i] = (float)filterR.Process(DataR[i], Vowel);
                }
            }
            SampleUtils.FixLevelsLR(ref DataL, ref DataR, peak);
        }

        /// <summary>
        /// Filter envelope level 0..1000 at sample z, with the same segments as the volume
        /// envelope in Sound.ApplyVolEnvelope: L0 to L1 until Time1, on to L2, L3 and L4 at Time2,
        /// Time3 and Time4, then L4 held. Each segment's curve comes from CurveRiseFall and is
        /// kept in g.curve.
        /// </summary>
        public static double aw(int z, ref List<List<CurvePoint>> UserCurves, ref Globals g)
        {
            Envelope e = g.EGF;
            double coeff;

            if (z < g.Time1)
            {
                coeff = Segment(z, 0, g.Time1, e.L0, e.L1, ref UserCurves, ref g);
            }
            else if (z < g.Time2)
            {
                coeff = Segment(z, g.Time1, g.Time2, e.L1, e.L2, ref UserCurves, ref g);
            }
            else if (z < g.Time3)
            {
                coeff = Segment(z, g.Time2, g.Time3, e.L2, e.L3, ref UserCurves, ref g);
            }
            else if (z < g.Time4)
            {
                coeff = Segment(z, g.Time3, g.Time4, e.L3, e.L4, ref UserCurves, ref g);
            }
            else
            {
                coeff = e.L4;
            }
            return MinMax(coeff, 0.0, 1000.0);
        }

        private static double Segment(int z, int t0, int t1, int from, int to, ref List<List<CurvePoint>> UserCurves, ref Globals g)
        {
            g.curve = calleTo.Curve.CurveRiseFall(g.EGF.EnvelopeCurve, from, to);
            return to + calleTo.Curve.CalcCurve((double)(z - t0) / (t1 - t0) * 1000.0, g.curve, g.param, ref UserCurves) / 1000.0 * (from - to);
        }
    }
}
