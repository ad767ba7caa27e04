/*
 * Shape functions of a phase x in radians over one 0 to 2π cycle; only Parabola1 wraps larger
 * values of x.
 */
using System;

namespace calleTo
{
    public static class Waveforms
    {
        /// <summary>
        /// Peaks at 1 when x equals π; that exact case is returned directly to avoid dividing 0 by
        /// 0.
        /// </summary>
        public static double Sinc(double x, int factor)
        {
            double result = 0;
            x = x - Math.PI;
            if (x == 0)
            {
                result = 1;
            }
            else
            {
                result = Math.Sin(x * factor) / (x * factor);
            }
            return result;
        }

        /// <summary>
        /// Two parabolic halves that approximate a sine: 0 at 0, 1 at π/2, 0 at π and −1 at 3π/2.
        /// </summary>
        public static double Parabola1(double x)
        {
            double x1 = x % (2 * Math.PI);

            if(x1 < Math.PI)
            {
                return -4 * Math.Pow((x1 / Math.PI) - 0.5, 2) + 1;
            }
            else
            {
                return 4 * Math.Pow(((x1 - Math.PI) / Math.PI) - 0.5, 2) - 1;
            }
        }

        /// <summary>
        /// Reaches 1 at π and falls to −1 at both 0 and 2π.
        /// </summary>
        public static double Parabola2(double x)
        {
            return (float)(-2 / Math.Pow(Math.PI, 2) * Math.Pow(x - Math.PI, 2) + 1);
        }

        /// <summary>
        /// Fits a compressed Sinc into each half cycle, with a peak of 1 at π/2 and −1 at 3π/2.
        /// </summary>
        public static double Sinc1(double x, int factor)
        {
            if(x < Math.PI)
            {
                return Sinc(x * 2, factor);
            }
            else
            {
                return -Sinc((x - Math.PI) * 2, factor);
            }
        }
    }
}
