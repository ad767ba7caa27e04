using System;

namespace calleTo
{
    /// <summary>
    /// One noise generator of Glob.CreateWaveForm. The variant numbers are the ones its waveform
    /// switches pass: 0 white, 1 pink, 2 brown, 3 digital, 4 metallic, 5 looped, 6 perlin,
    /// 7 poisson, 8 blue, 9 violet; any other number gives white noise. A non-zero seed makes the
    /// sequence repeatable, zero gives a new one each time. NextValue returns a value within
    /// plus or minus level and keeps it in CurrentValue.
    /// The filter coefficients, the metallic frequencies (the six of Osc2 waveform 11), the loop
    /// length, the poisson rate and the perlin default rate are chosen here; the code gives none.
    /// </summary>
    public class Noise
    {
        public double CurrentValue;

        private readonly int variant;
        private readonly int sampleRate;
        private readonly Random random;
        private double frequency = 1000;

        // pink (and blue, which is derived from it)
        private double b0, b1, b2;
        private double lastPink;
        // brown
        private double brown;
        // violet
        private double lastWhite;
        // digital: a 15-bit linear feedback shift register
        private int lfsr;
        // metallic
        private static readonly double[] MetallicFrequencies = { 205.3, 304.4, 369.6, 522.7, 540.0, 800.0 };
        private readonly double[] metallicPhase = new double[6];
        // looped
        private double[] loop;
        private int loopPos;
        // perlin
        private double perlinPos;
        private double gradient0, gradient1;

        public Noise(int variant, int sampleRate, int seed)
        {
            this.variant = variant;
            this.sampleRate = sampleRate > 0 ? sampleRate : 44100;
            random = seed != 0 ? new Random(seed) : new Random();
            CurrentValue = 0;

            switch (variant)
            {
                case 3:
                    lfsr = random.Next(1, 0x8000);
                    break;
                case 4:
                    for (int i = 0; i < metallicPhase.Length; i++)
                    {
                        metallicPhase[i] = random.NextDouble();
                    }
                    break;
                case 5:
                    // 10 ms of white noise, repeated
                    loop = new double[Math.Max(1, this.sampleRate / 100)];
                    for (int i = 0; i < loop.Length; i++)
                    {
                        loop[i] = White();
                    }
                    break;
                case 6:
                    gradient0 = White();
                    gradient1 = White();
                    break;
            }
        }

        /// <summary>
        /// Sets the rate of the perlin variant in lattice points per second. The other variants
        /// ignore it.
        /// </summary>
        public void SetFrequency(float hz)
        {
            if (hz > 0)
            {
                frequency = hz;
            }
        }

        public double NextValue(double level)
        {
            double v;

            switch (variant)
            {
                case 1:
                    v = Pink() * 0.25;
                    break;
                case 2:
                    brown = (brown + 0.02 * White()) / 1.02;
                    v = brown * 3.5;
                    break;
                case 3:
                    int bit = (lfsr ^ (lfsr >> 1)) & 1;
                    lfsr = (lfsr >> 1) | (bit << 14);
                    v = (lfsr & 1) == 1 ? 1.0 : -1.0;
                    break;
                case 4:
                    v = 0;
                    for (int i = 0; i < metallicPhase.Length; i++)
                    {
                        metallicPhase[i] += MetallicFrequencies[i] / sampleRate;
                        metallicPhase[i] -= Math.Floor(metallicPhase[i]);
                        v += metallicPhase[i] < 0.5 ? 1.0 : -1.0;
                    }
                    v = v / metallicPhase.Length;
                    break;
                case 5:
                    v = loop[loopPos];
                    loopPos = (loopPos + 1) % loop.Length;
                    break;
                case 6:
                    v = Perlin();
                    break;
                case 7:
                    // about 1000 clicks per second, each of random sign
                    v = random.NextDouble() < 1000.0 / sampleRate ? (random.Next(2) == 0 ? -1.0 : 1.0) : 0.0;
                    break;
                case 8:
                    double pink = Pink() * 0.25;
                    v = (pink - lastPink) * 2.0;
                    lastPink = pink;
                    break;
                case 9:
                    double white = White();
                    v = (white - lastWhite) / 2.0;
                    lastWhite = white;
                    break;
                default:
                    v = White();
                    break;
            }

            if (v > 1) v = 1;
            if (v < -1) v = -1;
            CurrentValue = v * level;
            return CurrentValue;
        }

        private double White()
        {
            return random.NextDouble() * 2.0 - 1.0;
        }

        // Paul Kellet's economy pink filter over white noise.
        private double Pink()
        {
            double white = White();
            b0 = 0.99765 * b0 + white * 0.0990460;
            b1 = 0.96300 * b1 + white * 0.2965164;
            b2 = 0.57000 * b2 + white * 1.0526913;
            return b0 + b1 + b2 + white * 0.1848;
        }

        // One-dimensional gradient noise: a random slope at every lattice point, blended with the
        // quintic fade. Its peak is about 0.5, so it is doubled.
        private double Perlin()
        {
            double f = perlinPos - Math.Floor(perlinPos);
            double fade = f * f * f * (f * (f * 6 - 15) + 10);
            double v = (gradient0 * f * (1 - fade) + gradient1 * (f - 1) * fade) * 2.0;

            perlinPos += frequency / sampleRate;
            while (perlinPos >= 1)
            {
                perlinPos -= 1;
                gradient0 = gradient1;
                gradient1 = White();
            }
            return v;
        }
    }
}
