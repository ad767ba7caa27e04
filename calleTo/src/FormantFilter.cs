/*
 * Filters one sample per call: Process adds the input, scaled by the chosen vowel's gain, to the
 * ten previous outputs weighted by that vowel's row, then shifts the new output into memory, so
 * state carries between calls.
 */
using System;

namespace calleTo
{
    /// <summary>
    /// Vowel formant filter: the widely published 10th-order all-pole filter with one coefficient
    /// set per vowel (0..4 = A, E, I, O, U), designed for 44100 Hz. Each instance keeps the history
    /// of one stream.
    /// </summary>
    public class FormantFilter
    {
        /// <summary>
        /// Each row holds the input gain first, then the weights for outputs one to ten samples
        /// back.
        /// </summary>
        private static readonly double[][] coeff =
        {
            new[] { 8.11044e-06, 8.943665402, -36.83889529, 92.01697887, -154.337906, 181.6233289, -151.8651235, 89.09614114, -35.10298511, 8.388101016, -0.923313471 },
            new[] { 4.36215e-06, 8.90438318, -36.55179099, 91.05750846, -152.422234, 179.1170248, -149.6496211, 87.78352223, -34.60687431, 8.282228154, -0.914150747 },
            new[] { 3.33819e-06, 8.893102966, -36.49532826, 90.96543286, -152.4545478, 179.4835618, -150.315433, 88.43409371, -34.98612086, 8.407803364, -0.932568035 },
            new[] { 1.13572e-06, 8.994734087, -37.2084849, 93.22900521, -156.6929844, 184.596544, -154.3755513, 90.49663749, -35.58964535, 8.478996281, -0.929252233 },
            new[] { 4.09431e-07, 8.997322763, -37.20218544, 93.11385476, -156.2530937, 183.7080141, -153.2631681, 89.59539726, -35.12454591, 8.338655623, -0.910251753 }
        };

        private readonly double[] memory = new double[10];

        public FormantFilter()
        {
        }

        public double Process(double input, int vowel)
        {
            // Out-of-range vowels are clamped, so -3 uses row 0 and 9 uses row 4.
            double[] c = coeff[Math.Min(Math.Max(vowel, 0), 4)];
            double result = c[0] * input;
            for (int i = 0; i < 10; i++)
            {
                result += c[i + 1] * memory[i];
            }
            // Shifts from the end so no value is overwritten before it moves; memory[9] is
            // dropped.
            for (int i = 9; i > 0; i--)
            {
                memory[i] = memory[i - 1];
            }
            memory[0] = result;
            return result;
        }
    }
}
