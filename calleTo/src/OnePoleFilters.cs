using System;

namespace calleTo
{
    /// <summary>
    /// One-pole low-pass: y = (1 - a) * x + a * y with a = e^(-2 * pi * f / fs). It is 6 dB per
    /// octave, has no resonance and unity gain at DC. Update must be called once per sample.
    /// </summary>
    public class OnePoleFilters
    {
        public enum PassType
        {
            LowPass
        }

        private readonly int sampleRate;
        private double a, b;

        public double Value;

        public OnePoleFilters(double frequency, int sampleRate, PassType passType)
        {
            this.sampleRate = sampleRate;
            Value = 0;
            SetFrequency(frequency);
        }

        public void SetFrequency(double frequency)
        {
            a = Math.Exp(-2.0 * Math.PI * frequency / sampleRate);
            b = 1.0 - a;
        }

        public void Update(double input)
        {
            Value = b * input + a * Value;
        }
    }
}
