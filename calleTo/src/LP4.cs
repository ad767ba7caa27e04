using System;

namespace calleTo
{
    /// <summary>
    /// Four-pole ladder low-pass (the Moog type, in the well-known digital form of four one-pole
    /// stages with the last stage fed back and a cubic soft clip on it). Resonance runs from 0 to
    /// 1; near 1 the filter self-oscillates. The result of each Process call is in outlp.
    /// </summary>
    public class LP4
    {
        private readonly int sampleRate;
        private double y1, y2, y3, y4, oldx, oldy1, oldy2, oldy3;

        public double outlp;

        public LP4(int sampleRate)
        {
            this.sampleRate = sampleRate;
        }

        public void Process(double input, double cutoff, double resonance)
        {
            // f is the cutoff as a fraction of the Nyquist frequency; p and k are the stage
            // coefficients and r the resonance corrected for the stage delay.
            double f = Math.Min(Math.Max(2.0 * cutoff / sampleRate, 0.0), 1.0);
            double p = f * (1.8 - 0.8 * f);
            double k = 2.0 * p - 1.0;
            double t = (1.0 - p) * 1.386249;
            double t2 = 12.0 + t * t;
            double r = resonance * (t2 + 6.0 * t) / (t2 - 6.0 * t);
            double x = input - r * y4;

            y1 = x * p + oldx * p - k * y1;
            y2 = y1 * p + oldy1 * p - k * y2;
            y3 = y2 * p + oldy2 * p - k * y3;
            y4 = y3 * p + oldy3 * p - k * y4;
            y4 = y4 - (y4 * y4 * y4) / 6.0;

            oldx = x;
            oldy1 = y1;
            oldy2 = y2;
            oldy3 = y3;
            outlp = y4;
        }
    }
}
