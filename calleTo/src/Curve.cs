using System;
using System.Collections.Generic;

namespace calleTo
{
    /// <summary>
    /// Envelope segment shapes. CalcCurve takes a position 0..1000 and returns 1000 at 0 falling to
    /// 0 at 1000 (the caller maps 1000 to the segment's start level and 0 to its end level).
    /// Curve numbers follow Conversions.EnvelopeCurveToString: 0 Linear, "Curve 1".."Curve 50"
    /// (1-12, 22-27, 30-39, 49-70), the mixed "R=.., F=.." entries (13-21, 28-29, 40-48) and user
    /// curves 1-16 (71-86).
    /// </summary>
    public static class Curve
    {
        // Mixed entries: the rising and the falling curve number ("C4" is curve 4, "C17" is curve
        // 26, "L" is Linear 0).
        private static readonly Dictionary<int, int[]> RiseFall = new Dictionary<int, int[]>
        {
            { 13, new[] { 0, 1 } }, { 14, new[] { 0, 2 } }, { 15, new[] { 0, 3 } },
            { 16, new[] { 4, 1 } }, { 17, new[] { 5, 2 } }, { 18, new[] { 6, 3 } },
            { 19, new[] { 1, 4 } }, { 20, new[] { 2, 5 } }, { 21, new[] { 3, 6 } },
            { 28, new[] { 27, 26 } }, { 29, new[] { 26, 27 } },
            { 40, new[] { 4, 0 } }, { 41, new[] { 5, 0 } }, { 42, new[] { 6, 0 } },
            { 43, new[] { 0, 4 } }, { 44, new[] { 0, 5 } }, { 45, new[] { 0, 6 } },
            { 46, new[] { 1, 0 } }, { 47, new[] { 2, 0 } }, { 48, new[] { 3, 0 } }
        };

        /// <summary>
        /// Resolves a mixed entry to its rising curve when To is above From, otherwise to its
        /// falling curve. Other curve numbers are returned unchanged.
        /// </summary>
        public static int CurveRiseFall(int curve, double From, double To)
        {
            int[] pair;
            if (RiseFall.TryGetValue(curve, out pair))
            {
                return To > From ? pair[0] : pair[1];
            }
            return curve;
        }

        public static double CalcCurve(double x, int curve, ref List<List<CurvePoint>> UserCurves)
        {
            return CalcCurve(x, curve, 500, ref UserCurves);
        }

        /// <summary>
        /// Param (0..1000, 500 = middle) bends curves 41..50. A mixed entry that was not resolved
        /// with CurveRiseFall uses its falling curve. A user curve is drawn as the progress from
        /// the start to the end level (Y 0..100 read at X = x / 10, with Param / 10 as the curve's
        /// parameter), so the result is 1000 - 10 Y and the default line (0,0)-(100,100) equals
        /// Linear; a missing or empty user curve counts as Linear.
        /// </summary>
        public static double CalcCurve(double x, int curve, int param, ref List<List<CurvePoint>> UserCurves)
        {
            double u = Math.Min(Math.Max(x / 1000.0, 0.0), 1.0);
            int[] pair;

            if (RiseFall.TryGetValue(curve, out pair))
            {
                curve = pair[1];
            }
            if (curve >= 71 && curve <= 86)
            {
                if (UserCurves != null && curve - 71 < UserCurves.Count && UserCurves[curve - 71] != null && UserCurves[curve - 71].Count > 0)
                {
                    List<CurvePoint> points = UserCurves[curve - 71];
                    return (1 - UserCurveUtils.GetUserCurveValue(u, ref points, param / 10.0, false)) * 1000.0;
                }
                return (1 - u) * 1000.0;
            }
            return Named(NamedIndex(curve), u, param) * 1000.0;
        }

        // "Curve n" for a curve number (1-12 -> 1-12, 22-27 -> 13-18, 30-39 -> 19-28, 49-70 ->
        // 29-50); anything else is 0, Linear.
        private static int NamedIndex(int curve)
        {
            if (curve >= 1 && curve <= 12) return curve;
            if (curve >= 22 && curve <= 27) return curve - 9;
            if (curve >= 30 && curve <= 39) return curve - 11;
            if (curve >= 49 && curve <= 70) return curve - 20;
            return 0;
        }

        /// <summary>
        /// The 50 named shapes are not described anywhere in the program, so they are plain
        /// standard ones, all falling from 1 at u = 0 to 0 at u = 1 without rising anywhere: powers
        /// (1-u)^p (fast start) and 1-u^p (slow start), normalised exponentials and their mirrors,
        /// cosine and logistic S-curves, hold-then-fall, fall-then-floor and staircases. Curves 1-3
        /// and 4-6 are the fast and slow pairs the mixed entries combine, 17/18 likewise. Curves 41-50
        /// take their bend from Param.
        /// </summary>
        private static double Named(int n, double u, int param)
        {
            // 500 gives b = 0; 0 and 1000 give -1 and +1.
            param = Math.Min(Math.Max(param, 0), 1000);
            double b = (param - 500) / 500.0;

            switch (n)
            {
                case 1: return Math.Pow(1 - u, 2);
                case 2: return Math.Pow(1 - u, 3);
                case 3: return Math.Pow(1 - u, 4);
                case 4: return 1 - Math.Pow(u, 2);
                case 5: return 1 - Math.Pow(u, 3);
                case 6: return 1 - Math.Pow(u, 4);
                case 7: return Exp(u, 5);
                case 8: return Exp(u, 10);
                case 9: return 1 - Exp(1 - u, 5);
                case 10: return 1 - Exp(1 - u, 10);
                case 11: return (1 + Math.Cos(Math.PI * u)) / 2;
                case 12: return Math.Sqrt(1 - u);
                case 13: return 1 - Math.Sqrt(u);
                case 14: return Exp(u, 20);
                case 15: return 1 - Exp(1 - u, 20);
                case 16: return Logistic(u, 12);
                case 17: return Math.Pow(1 - u, 6);
                case 18: return 1 - Math.Pow(u, 6);
                case 19: return Math.Pow(1 - u, 1.5);
                case 20: return Math.Pow(1 - u, 2.5);
                case 21: return Math.Pow(1 - u, 8);
                case 22: return 1 - Math.Pow(u, 1.5);
                case 23: return 1 - Math.Pow(u, 2.5);
                case 24: return 1 - Math.Pow(u, 8);
                case 25: return Exp(u, 2);
                case 26: return 1 - Exp(1 - u, 2);
                case 27: return Logistic(u, 6);
                case 28: return 0.5 + Math.Asin(1 - 2 * u) / Math.PI;
                case 29: return Hold(u, 0.25);
                case 30: return Hold(u, 0.5);
                case 31: return Hold(u, 0.75);
                case 32: return Floor(u, 0.25);
                case 33: return Floor(u, 0.5);
                case 34: return Floor(u, 0.75);
                case 35: return Steps(u, 2);
                case 36: return Steps(u, 4);
                case 37: return Steps(u, 8);
                case 38: return Math.Cos(Math.PI / 2 * u);
                case 39: return 1 - Math.Sin(Math.PI / 2 * u);
                case 40: return Exp(u, 3) * (1 - u);
                // Bent by Param: the exponent runs 1/8..8, the exponential rate 0..20, the times
                // 0..1 and the steps 1..21, each equal to its fixed neighbour near Param 500.
                case 41: return Math.Pow(1 - u, Math.Pow(8, b));
                case 42: return 1 - Math.Pow(u, Math.Pow(8, b));
                case 43: return Exp(u, param / 50.0);
                case 44: return 1 - Exp(1 - u, param / 50.0);
                case 45: return Logistic(u, 1 + param / 50.0);
                case 46: return Hold(u, param / 1000.0);
                case 47: return Floor(u, Math.Max(param / 1000.0, 0.001));
                case 48: return Steps(u, 1 + (int)Math.Round(param / 50.0));
                case 49: return (1 - u) * (1 - Math.Abs(b)) + Math.Abs(b) * (b >= 0 ? Math.Pow(1 - u, 3) : 1 - Math.Pow(u, 3));
                case 50: return Math.Pow((1 + Math.Cos(Math.PI * u)) / 2, Math.Pow(4, b));
                default: return 1 - u;
            }
        }

        // (e^(-k u) - e^(-k)) / (1 - e^(-k)): 1 at u = 0, 0 at u = 1; k near 0 is linear.
        private static double Exp(double u, double k)
        {
            if (k < 1e-6)
            {
                return 1 - u;
            }
            return (Math.Exp(-k * u) - Math.Exp(-k)) / (1 - Math.Exp(-k));
        }

        // A logistic S-curve around u = 0.5, stretched to run exactly from 1 to 0.
        private static double Logistic(double u, double k)
        {
            double s0 = 1 / (1 + Math.Exp(-k * 0.5));
            double s = 1 / (1 + Math.Exp(k * (u - 0.5)));
            return (s - (1 - s0)) / (2 * s0 - 1);
        }

        // Holds 1 until h, then falls linearly.
        private static double Hold(double u, double h)
        {
            if (u >= 1) return 0;
            if (u <= h) return 1;
            return (1 - u) / (1 - h);
        }

        // Falls linearly to 0 at f, then stays at 0.
        private static double Floor(double u, double f)
        {
            if (u >= f) return 0;
            return 1 - u / f;
        }

        // A falling staircase of n steps.
        private static double Steps(double u, int n)
        {
            if (u >= 1) return 0;
            return 1 - Math.Floor(u * n) / n;
        }
    }
}
