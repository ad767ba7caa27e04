/*
 * Runs each sample through a fifth-order recursive filter in direct form I, using one of two fixed
 * coefficient sets chosen by the sample rate at construction. Five past inputs and five past
 * outputs are kept between calls, so samples must be fed in order and one instance serves one
 * signal. Each result is divided by the largest absolute output seen so far, which keeps returned
 * values within -1..1 while the scale can still change as louder peaks arrive.
 */
using System;

namespace calleTo
{
    public class AWeightingFilter
    {
        /// <summary>
        /// Feedforward coefficients b[0..5], applied to the current input and the five previous
        /// inputs.
        /// </summary>
        private readonly double[] b;
        /// <summary>
        /// Feedback coefficients a[0..5]; a[0] is 1 and is never read, because ApplyFilter starts
        /// its loop at index 1.
        /// </summary>
        private readonly double[] a;
        private readonly double[] x; // Input history
        private readonly double[] y; // Output history
        /// <summary>
        /// Starts at 1.0 and only ever grows, so outputs with magnitude below 1 are returned
        /// unscaled until a larger peak appears.
        /// </summary>
        private double maxOutput = 1.0; // Maximum output level

        /// <summary>
        /// The sample rate must be within 1 Hz of 48000 or 44100 (44100.5 is accepted, 44000
        /// throws), and no other rate gets coefficients.
        /// </summary>
        public AWeightingFilter(double sampleRate)
        {
            // Optimized coefficient set for 48 kHz
            if (Math.Abs(sampleRate - 48000) < 1.0)
            {
                b = new double[] {
                    1.000000, -4.732818079, 9.192602591, -8.513829074, 4.227873244, -1.068267267
                };
                a = new double[] {
                    1.000000, -4.837491337, 9.306762922, -8.444302698, 4.170291853, -0.995786624
                };
            }
            // Optimized coefficient set for 44.1 kHz
            else if (Math.Abs(sampleRate - 44100) < 1.0)
            {
                b = new double[] {
                    1.000000, -4.640793007, 8.809193728, -8.411458862, 4.227237024, -1.068409782
                };
                a = new double[] {
                    1.000000, -4.743354471, 8.926083479, -8.342086644, 4.169314519, -0.995791352
                };
            }
            else
            {
                throw new ArgumentException("Unsupported sample rate. Use 44.1 kHz or 48 kHz.");
            }

            // Both histories hold five entries, one for each coefficient after the first.
            x = new double[b.Length - 1]; // Initialize input history
            y = new double[a.Length - 1]; // Initialize output history
        }

        /// <summary>
        /// Computes out = b0*in + sum over i=1..5 of (b[i]*x[i-1] - a[i]*y[i-1]), where slot i-1
        /// holds the value from i samples ago.
        /// </summary>
        public double ApplyFilter(double input)
        {
            // Calculate the output using the filter coefficients
            double output = b[0] * input;

            for (int i = 1; i < b.Length; i++)
            {
                output += (b[i] * x[i - 1]) - (a[i] * y[i - 1]);
            }

            // Shift histories
            for (int i = x.Length - 1; i > 0; i--)
            {
                // Shifting from the end downward copies each older value before it is overwritten;
                // x and y have equal length here, so one loop serves both.
                x[i] = x[i - 1];
                y[i] = y[i - 1];
            }
            // The raw, unscaled output goes into the history, so the normalisation below never
            // feeds back into the recursion.
            x[0] = input;
            y[0] = output;

            // Normalize the output to a range of -1 to 1
            if (Math.Abs(output) > maxOutput)
                maxOutput = Math.Abs(output);

            // Example: raw outputs 0.5, 2.0, 1.0 return 0.5, 1.0, 0.5, because maxOutput becomes 2
            // on the second call and stays there.
            return output / maxOutput;
        }
    }
}
