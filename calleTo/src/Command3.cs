using System;
using System.Collections.Generic;

namespace calleTo
{
    /// <summary>
    /// One step of a wave combiner Command 3 step string ("first,second": the steps of the first
    /// string share the first half cycle, those of the second string the second half). Process is
    /// called only while pos lies in the step's part [segStart, segEnd) of the cycle; q1..q4 are the
    /// cycle's quarter marks on the same scale as pos (q4 = one cycle). p1 and p2 are Command 3
    /// parameter 1 and 2 (0..1000, possibly scaled by modulation); oldValue is the result of the
    /// step before (for the first step, the previous sample's result).
    /// The code names no step letters besides the whole-tag commands CP, RL, SF and PD, so the
    /// steps are defined here, few and plain, on the same scales as those commands:
    ///   0..9  level: the value times digit/9 (0 mutes, 9 keeps it)
    ///   N     negate            P  positive (|v|)       M  negative (-|v|)
    ///   F     flip: sign(v) * (1 - |v|), as the Invert 2 modulation
    ///   U     fade in over the step               D  fade out over the step
    ///   H     hold: the result of the step before
    ///   T     the cycle's own triangle           S  the cycle's own sine
    ///   A     amplify by p1 / 500 (500 keeps the level), limited to +-1
    ///   C     clip at +-p1/1000                  Q  quantize to steps of p1/1000, as RL
    ///   V     vowel formant filter, vowel A E I O U from p2 (0..199 A ... 800..1000 U)
    ///   R     resonant low-pass, cutoff 20 Hz * 1000^(p1/1000) (20 Hz..20 kHz), resonance p2
    /// In a "$" string the steps have two characters: "01".."16" shape the value through that user
    /// curve (|v| read on the curve, the sign kept, the curve parameter at its middle 50), and "-x"
    /// is the one-character step x. Anything else leaves the value unchanged.
    /// </summary>
    public static class Command3
    {
        public static void Process(string step, ref double value, double oldValue, int p1, int p2, int segStart, int segEnd, int pos, int q1, int q2, int q3, int q4, FormantFilter ff, Filters resFilter, ref List<List<CurvePoint>> uc)
        {
            double t = segEnd > segStart ? (double)(pos - segStart) / (segEnd - segStart) : 0;
            double a1 = Math.Max(0, Math.Min(1000, p1)) / 1000.0;
            double a2 = Math.Max(0, Math.Min(1000, p2)) / 1000.0;

            if (step.Length == 2)
            {
                int n;
                if (int.TryParse(step, out n) && n >= 1 && n <= Glob.MaxUserCurves && uc != null && n <= uc.Count)
                {
                    List<CurvePoint> points = uc[n - 1];
                    value = UserCurveUtils.GetUserCurveValue(value, ref points, 50d, false);
                }
                return;
            }
            if (step.Length != 1)
            {
                return;
            }

            char c = char.ToUpperInvariant(step[0]);
            if (c >= '0' && c <= '9')
            {
                value = value * (c - '0') / 9.0;
                return;
            }

            switch (c)
            {
                case 'N':
                    value = -value;
                    break;
                case 'P':
                    value = Math.Abs(value);
                    break;
                case 'M':
                    value = -Math.Abs(value);
                    break;
                case 'F':
                    value = Math.Sign(value) * (1 - Math.Min(1.0, Math.Abs(value)));
                    break;
                case 'U':
                    value = value * t;
                    break;
                case 'D':
                    value = value * (1 - t);
                    break;
                case 'H':
                    value = oldValue;
                    break;
                case 'T':
                    if (pos < q1)
                    {
                        value = (double)pos / q1;
                    }
                    else if (pos < q2)
                    {
                        value = 1.0 - (double)(pos - q1) / (q2 - q1);
                    }
                    else if (pos < q3)
                    {
                        value = -(double)(pos - q2) / (q3 - q2);
                    }
                    else
                    {
                        value = -1.0 + (double)(pos - q3) / (q4 - q3);
                    }
                    break;
                case 'S':
                    value = q4 > 0 ? Math.Sin(2 * Math.PI * pos / q4) : 0;
                    break;
                case 'A':
                    value = Math.Max(-1, Math.Min(1, value * a1 * 2));
                    break;
                case 'C':
                    value = Math.Max(-a1, Math.Min(a1, value));
                    break;
                case 'Q':
                    if (a1 > 0)
                    {
                        value = Math.Round(value / a1) * a1;
                    }
                    break;
                case 'V':
                    value = ff.Process(value, Math.Min(4, (int)(a2 * 5)));
                    break;
                case 'R':
                    resFilter.SetFrequency(20.0 * Math.Pow(1000, a1));
                    resFilter.SetResonancePercent((int)Math.Round(a2 * 1000));
                    resFilter.Update(value);
                    value = resFilter.Value;
                    break;
            }
        }
    }
}
