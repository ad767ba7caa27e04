/*
 * Turns an input on -1..1 into a curve output. GetUserCurveValue calls MovePoints to get moved
 * coordinates for the given Param, orders them by X, finds the segment that holds the input
 * position and interpolates along it. MovePoints works in two passes over the list: first the
 * modes that use the unmoved neighbours and the parameter, then the modes that copy or average the
 * neighbours' positions, with clamping to 0..100 at the end. ModeX and ModeY split each point's
 * Data into its two mode numbers, and CurveY lets Y modes borrow the shape of a built-in envelope
 * curve. Nothing is cached or shared between calls; each call builds its own arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace calleTo
{
    /// <summary>
    /// Reads a user curve: points with X and Y on 0..100, each moved by its X and Y parameter
    /// modes (the formulas shown by Conversions.UserCurveParamXtoString / UserCurveParamYtoString),
    /// then joined by straight lines. A point's Data holds its modes as ModeX + 100 * ModeY
    /// (0 = parameter not used).
    /// </summary>
    public static class UserCurveUtils
    {
        /// <summary>
        /// Param is the curve's parameter on 0..100. Not asymmetric: x 0..1 reads X = |x| * 100,
        /// the result is Y / 100 with the sign of x (the curve is mirrored for negative input).
        /// Asymmetric: x -1..1 spans the whole curve and Y 0..100 maps to -1..1. Before the first
        /// and after the last point the end values are held; points with equal X make a jump.
        /// </summary>
        public static double GetUserCurveValue(double x, ref List<CurvePoint> Points, double Param, bool Asymmetric)
        {
            // With no points the curve is the identity, clamped to -1..1: x = 1.5 gives 1 and x =
            // -0.3 gives -0.3.
            if (Points == null || Points.Count == 0)
            {
                return Math.Min(Math.Max(x, -1), 1);
            }
            double[] px, py;
            // The points are moved again on every call, because the result depends on Param.
            MovePoints(Points, Param, out px, out py);

            // pos is the position on the curve's 0..100 X scale. Asymmetric x = -0.5 gives (0.5) *
            // 50 = 25; non-asymmetric x = -0.5 gives 50, and the sign is put back at the end.
            double pos = Asymmetric ? (Math.Min(Math.Max(x, -1), 1) + 1) * 50 : Math.Min(Math.Abs(x), 1) * 100;
            // Moves can change the order of the points, so the segments are found through indexes
            // sorted by moved X. OrderBy is stable, so points with equal X keep their list order.
            int[] order = Enumerable.Range(0, px.Length).OrderBy(i => px[i]).ToArray();
            // Starts with the Y of the point with the largest X. No segment matches when pos is at
            // or beyond that X, so this value is kept, which holds the end value.
            double y = py[order[order.Length - 1]];
            if (pos < px[order[0]])
            {
                y = py[order[0]];
            }
            else
            {
                for (int n = 0; n < order.Length - 1; n++)
                {
                    int a = order[n], b = order[n + 1];
                    // Each segment is the half-open interval [px[a], px[b]). A pair with equal X
                    // gives an empty interval, so it is never chosen and the division below never
                    // has a zero width. At exactly that X the later point's segment takes over,
                    // which makes the jump.
                    if (pos >= px[a] && pos < px[b])
                    {
                        // Example: a at (20, 10), b at (60, 90), pos 40 gives 10 + 80 * 20 / 40 =
                        // 50.
                        y = py[a] + (py[b] - py[a]) * (pos - px[a]) / (px[b] - px[a]);
                        break;
                    }
                }
            }
            if (Asymmetric)
            {
                // Maps Y 0..100 onto -1..1, for example Y 75 gives 0.5.
                return y / 50 - 1;
            }
            // Example: x = -0.5 with Y 30 at pos 50 gives -0.3. x = 0 reads the point at pos 0 and
            // keeps its sign as positive.
            return x < 0 ? -y / 100 : y / 100;
        }

        /// <summary>
        /// Xmin/Xmax are the neighbours' X (0 and 100 at the ends), Yprev/Ynext the neighbours' Y
        /// (the point's own Y at the ends), Yinv = 100 - Y. The "Current" modes read the
        /// neighbours after all other modes have moved them.
        /// </summary>
        private static void MovePoints(List<CurvePoint> Points, double Param, out double[] px, out double[] py)
        {
            int count = Points.Count;
            // These are factors from 0 to 1 used by the modes. sin1 goes 0, 1, 0 as Param runs 0,
            // 50, 100. sin2 is 0 at 0, 50 and 100 and peaks at 25 and 75. above is 0 up to Param
            // 50, then rises to 1. below rises to 1 at 50 and stays there. dist is 1 at both ends
            // and 0 at 50. Example, Param 75: p .75, above .5, below 1, dist .5.
            double p = Param / 100.0;
            double sin1 = Math.Sin(Param * 0.01 * Math.PI), sin2 = Math.Abs(Math.Sin(Param * 0.02 * Math.PI));
            double above = Math.Max(Param - 50, 0) * 0.02, below = Math.Min(Param, 50) * 0.02, dist = Math.Abs(Param - 50) * 0.02;
            px = new double[count];
            py = new double[count];

            for (int i = 0; i < count; i++)
            {
                double X = Points[i].X, Y = Points[i].Y;
                // Neighbours are taken by list index, not by X, and in this pass they are read
                // unmoved from Points.
                double xmin = i > 0 ? Points[i - 1].X : 0, xmax = i < count - 1 ? Points[i + 1].X : 100;
                double yprev = i > 0 ? Points[i - 1].Y : Y, ynext = i < count - 1 ? Points[i + 1].Y : Y;
                // Modes not listed here (0, 19..21, 28, 29 and any larger number) leave X as it is
                // in this pass. Example, mode 1 with xmin 20, xmax 60 and p .25 gives 20 + .25 *
                // 40 = 30.
                switch (ModeX(Points[i]))
                {
                    case 1: X = xmin + p * (xmax - xmin); break;
                    case 2: X = xmax - p * (xmax - xmin); break;
                    case 3: X = xmin + p * (X - xmin); break;
                    case 4: X = X - p * (X - xmin); break;
                    case 5: X = X + p * (xmax - X); break;
                    case 6: X = xmax - p * (xmax - X); break;
                    case 7: X = xmax - dist * (xmax - xmin); break;
                    case 8: X = xmin + dist * (xmax - xmin); break;
                    case 9: X = xmin + sin1 * (xmax - xmin); break;
                    case 10: X = xmax - sin1 * (xmax - xmin); break;
                    case 11: X = xmin + sin2 * (xmax - xmin); break;
                    case 12: X = xmax - sin2 * (xmax - xmin); break;
                    case 13: X = xmin + above * (xmax - xmin); break;
                    case 14: X = xmax - above * (xmax - xmin); break;
                    case 15: X = xmin + below * (xmax - xmin); break;
                    case 16: X = xmax - below * (xmax - xmin); break;
                    // Param / 200 reaches .5 at most, so these points move at most to the middle
                    // between their neighbours; the 0.009 of modes 22 and 23 reaches .9.
                    case 17: X = xmin + Param / 200 * (xmax - xmin); break;
                    case 18: X = xmax - Param / 200 * (xmax - xmin); break;
                    case 22: X = xmin + Param * 0.009 * (xmax - xmin); break;
                    case 23: X = xmax - Param * 0.009 * (xmax - xmin); break;
                    case 24: X = xmin + below * (X - xmin); break;
                    case 25: X = xmax - below * (xmax - X); break;
                    case 26: X = X - below * (X - xmin); break;
                    case 27: X = X + below * (xmax - X); break;
                }
                // The X switch runs first, so modes 44..54 read the point's moved X.
                switch (ModeY(Points[i]))
                {
                    case 1: Y = Param; break;
                    case 2: Y = 100 - Param; break;
                    case 3: Y = p * Y; break;
                    case 4: Y = Y - p * Y; break;
                    case 5: Y = Y + p * (100 - Y); break;
                    case 6: Y = 100 - p * (100 - Y); break;
                    case 7: Y = yprev + p * (ynext - yprev); break;
                    case 8: Y = ynext - p * (ynext - yprev); break;
                    case 9: Y = yprev + p * (Y - yprev); break;
                    case 10: Y = Y - p * (Y - yprev); break;
                    case 11: Y = Y + p * (ynext - Y); break;
                    case 12: Y = ynext - p * (ynext - Y); break;
                    case 13: Y = Y - dist * Y; break;
                    case 14: Y = dist * Y; break;
                    case 15: Y = sin1 * Y; break;
                    case 16: Y = Y - sin1 * Y; break;
                    case 17: Y = sin2 * Y; break;
                    case 18: Y = Y - sin2 * Y; break;
                    case 19: Y = yprev + sin1 * (ynext - yprev); break;
                    case 20: Y = ynext - sin1 * (ynext - yprev); break;
                    case 21: Y = yprev + above * (ynext - yprev); break;
                    case 22: Y = ynext - above * (ynext - yprev); break;
                    case 23: Y = yprev + below * (ynext - yprev); break;
                    case 24: Y = ynext - below * (ynext - yprev); break;
                    case 25: Y = Param / 2 + 50; break;
                    case 26: Y = 50 - Param / 2; break;
                    case 27: Y = Param / 2; break;
                    case 28: Y = 100 - Param / 2; break;
                    case 29: Y = Y + p * (50 - Y); break;
                    case 30: Y = Y + above * (100 - Y); break;
                    case 31: Y = Y - above * Y; break;
                    case 32: Y = Y + below * (100 - Y); break;
                    case 33: Y = Y - below * Y; break;
                    case 39: Y = Y + Param / 200 * (100 - Y); break;
                    case 40: Y = Y - Param / 200 * Y; break;
                    // This steps in quarters, using .NET's default rounding to even: Param 60
                    // gives round(2.4) = 2, so 50, and Param 62.5 gives round(2.5) = 2, also 50.
                    case 41: Y = Math.Round(Param / 25) * 25; break;
                    case 42: Y = Math.Round((100 - Param) / 25) * 25; break;
                    // This moves Y toward its mirror 100 - Y: p = .5 gives 50 and p = 1 gives 100
                    // - Y.
                    case 43: Y = Y - (Y - (100 - Y)) * p; break;
                    case 44: Y = X; break;
                    case 45: Y = 100 - X; break;
                    case 46: Y = CurveY(1, X); break;
                    case 47: Y = CurveY(2, X); break;
                    case 48: Y = 50 * Math.Sin(X / 50 * Math.PI) + 50; break;
                    case 49: Y = 100 * Math.Sin(X / 100 * Math.PI); break;
                    case 50: Y = 100 * Math.Abs(Math.Sin(X / 50 * Math.PI)); break;
                    case 51: Y = CurveY(39, X); break;
                    case 52: Y = 100 - (100 - CurveY(1, X)) * Param / 100; break;
                    // The curve number comes from Param: 46.4 gives curve 46.
                    case 53: Y = CurveY((int)Math.Round(Param), X); break;
                    case 54: Y = 100 - CurveY((int)Math.Round(Param), X); break;
                }
                px[i] = X;
                py[i] = Y;
            }

            // The modes that read the neighbours' moved values.
            double[] cx = (double[])px.Clone(), cy = (double[])py.Clone();
            // The neighbours are read from the cx/cy snapshot, so a value this loop has just
            // written never feeds the next point. Two neighbours both in mode 20 therefore don't
            // chain. At the ends the point's own value stands in for the missing neighbour.
            for (int i = 0; i < count; i++)
            {
                double xprev = i > 0 ? cx[i - 1] : cx[i], xnext = i < count - 1 ? cx[i + 1] : cx[i];
                double yprev = i > 0 ? cy[i - 1] : cy[i], ynext = i < count - 1 ? cy[i + 1] : cy[i];
                switch (ModeX(Points[i]))
                {
                    case 19: px[i] = (xprev + xnext) / 2; break;
                    case 20: px[i] = xprev; break;
                    case 21: px[i] = xnext; break;
                    // Example: xprev 30 and xnext 90 give 50 here and 70 in mode 29.
                    case 28: px[i] = (xnext - xprev) / 3 + xprev; break;
                    case 29: px[i] = (xnext - xprev) * 2 / 3 + xprev; break;
                }
                switch (ModeY(Points[i]))
                {
                    case 34: py[i] = (yprev + ynext) / 2; break;
                    case 35: py[i] = yprev; break;
                    case 36: py[i] = ynext; break;
                    case 37: py[i] = (ynext - yprev) / 3 + yprev; break;
                    case 38: py[i] = (ynext - yprev) * 2 / 3 + yprev; break;
                }
                // Clamping happens only here, so the second-pass modes may read first-pass values
                // that are still outside 0..100.
                px[i] = Math.Min(Math.Max(px[i], 0), 100);
                py[i] = Math.Min(Math.Max(py[i], 0), 100);
            }
        }

        private static int ModeX(CurvePoint point)
        {
            // Negative Data counts as 0, so both modes are 0. Example: Data 1203 gives ModeX 3 and
            // ModeY 12.
            return Math.Max(point.Data, 0) % 100;
        }

        private static int ModeY(CurvePoint point)
        {
            // There is no upper bound: a ModeY above 54 matches no case and leaves Y unchanged.
            return Math.Max(point.Data, 0) / 100;
        }

        // An envelope curve on the 0..100 scale. User curves are not read from here, so a curve
        // can never refer back to itself; they count as Linear.
        private static double CurveY(int curve, double X)
        {
            List<List<CurvePoint>> none = null;
            // X is put on CalcCurve's scale by times 10, and the result is brought back by
            // dividing by 10.
            return Curve.CalcCurve(X * 10, curve, ref none) / 10;
        }
    }
}
