/*
 * Runs a single-channel modulated-delay effect with several voices, one circular buffer each. The
 * constructor sizes the buffers and gives each voice an LFO start phase taken from Curve.CalcCurve
 * and scaled by phaseRange. Process is called once per sample. For each voice it evaluates the
 * chosen LFO shape, advances the phase, reads a sample delayed by the base delay plus an
 * LFO-driven extra, and writes back a feedback mix. It then averages the voices, optionally
 * inverts and filters the result, and blends it with the dry input. All state persists between
 * calls, so each channel needs its own instance.
 */
using System;
using System.Collections.Generic;

namespace calleTo
{
    public class ChorusEffect
    {
        /// <summary>
        /// Selector values for lfoWaveform; lfoUserCurve1 and lfoUserCurve16 take the same path in
        /// Process.
        /// </summary>
        public const int lfoSine = 0;
        public const int lfoParabola1 = 1;
        public const int lfoParabola2 = 2;
        public const int lfoTriangle = 3;
        public const int lfoRoundedTriangle = 4;
        public const int lfoSinc = 5;
        public const int lfoUserCurve1 = 6;
        public const int lfoUserCurve16 = 7;

        private readonly float[][] delayBuffers;
        private readonly int[] writeIndices;
        private readonly int delayBufferSize;
        private float feedbackAmount;
        private bool filterWet;

        private readonly int sampleRate;
        private readonly float depth;
        private readonly float rate;
        private readonly float delayTime;
        private readonly bool invertLFO;
        private readonly bool invertWet;
        private readonly float[] lfoPhases;
        private readonly int numDelayLines;
        private readonly int lfoWaveform;

        public ChorusEffect(int sampleRate, float delayTimeMs, float depthMs, float rateHz, int numDelayLines, int Waveform, int spreadingCurve, int feedback, int phaseRange, bool invertLFO, bool invertWet, bool filterWet)
        {
            this.filterWet = filterWet;
            double t = 0;
            this.sampleRate = sampleRate;
            // The millisecond inputs are stored in seconds, and feedback is stored as a fraction
            // of its 0..100 percentage.
            delayTime = delayTimeMs / 1000.0f;
            depth = depthMs / 1000.0f;
            rate = rateHz;
            this.numDelayLines = numDelayLines;
            lfoWaveform = Waveform;
            this.invertLFO = invertLFO;
            this.invertWet = invertWet;
            feedbackAmount = feedback / 100.0f;

            // Example: 44100 Hz with a depth of 15 ms gives (int)(44100 * 0.065) = 2866 samples.
            delayBufferSize = (int)(sampleRate * (0.05f + depth));
            delayBuffers = new float[numDelayLines][];
            writeIndices = new int[numDelayLines];
            lfoPhases = new float[numDelayLines];

            for (int i = 0; i < numDelayLines; i++)
            {
                delayBuffers[i] = new float[delayBufferSize];
                writeIndices[i] = 0;
                // i*1000/numDelayLines spaces the voices evenly over 0..1000 (three voices give 0,
                // 333.3 and 666.7), and the curve result is turned into radians scaled by
                // phaseRange percent; phaseRange 0 starts every voice at phase 0.
                t = (Curve.CalcCurve((double)(i * 1000.0 / numDelayLines), spreadingCurve, ref Glob.EmptyUserCurves) / 1000.0);
                lfoPhases[i] = (float)((t * 2.0 * Math.PI) * (phaseRange / 100.0));
            }
        }

        /// <summary>
        /// userLfoWaveform is read only for the user-curve shapes and filter only when filterWet is
        /// set; wet 0 returns just the input, bounded by Glob.MinMax.
        /// </summary>
        public float Process(float input, ref List<CurvePoint> userLfoWaveform, float wet, Filters filter)
        {
            // An lfoWaveform matching no case leaves lfo at 0, giving a fixed delay.
            float lfo = 0;
            float outputSum = 0;

            for (int i = 0; i < numDelayLines; i++)
            {
                switch (lfoWaveform)
                {
                    case lfoSine:
                        lfo = (float)Math.Sin(lfoPhases[i]);
                        break;

                    case lfoParabola1:
                        lfo = (float)Waveforms.Parabola1(lfoPhases[i]);
                        break;

                    case lfoParabola2:
                        lfo = (float)Waveforms.Parabola2(lfoPhases[i]) ;
                        break;

                    case lfoTriangle:
                        // asin(sin(p)) scaled by 2/π gives a triangle wave in -1..1.
                        lfo = (float)((2 / Math.PI) * Math.Asin(Math.Sin(lfoPhases[i])));
                        break;

                    case lfoRoundedTriangle:
                        {
                            // Sums three odd harmonics with alternating signs and 1/n² weights,
                            // divides by 1.1511, and then bounds the result to -1..1.
                            lfo = (float)((Math.Sin(lfoPhases[i]) - (1.0 / 9.0) * Math.Sin(3.0 * lfoPhases[i]) + (1.0 / 25.0) * Math.Sin(5.0 * lfoPhases[i])) / 1.1511);
                            lfo = Glob.MinMax(lfo, -1f, 1f);
                        }
                        break;

                    case lfoSinc:
                        lfo = (float)Waveforms.Sinc(lfoPhases[i],3);
                        break;

                    case lfoUserCurve1:
                    case lfoUserCurve16:
                        // The phase divided by 2π gives a 0..1 position on the curve, and *2-1
                        // maps a curve value of 0.5 to 0.
                        lfo = (float)(UserCurveUtils.GetUserCurveValue(lfoPhases[i] / (2 * Math.PI), ref userLfoWaveform,50, false) * 2 - 1);
                        break;
                }

                if (invertLFO)
                {
                    lfo = -lfo;
                }

                // The step per sample is 2π·rate/sampleRate, about 0.000142 rad for 1 Hz at 44100
                // Hz; a single subtraction wraps the phase.
                lfoPhases[i] += (2 * (float)Math.PI) * rate / sampleRate;
                if (lfoPhases[i] >= (2 * (float)Math.PI))
                {
                    lfoPhases[i] -= (2 * (float)Math.PI);
                }

                // (1 + lfo) runs over 0..2, so modulation adds 0 to 2·depth; with depth 15 ms at
                // 44100 Hz and lfo 0 this is 661 samples.
                int lfoDelaySamples = (int)((1 + lfo) * (depth * sampleRate));
                int totalDelaySamples = (int)(delayTime * sampleRate) + lfoDelaySamples;
                // The total delay is never allowed below 5 samples.
                totalDelaySamples = Math.Max(totalDelaySamples, 5);

                int readIndex = writeIndices[i] - totalDelaySamples;

                // The read position is wrapped only once, so the total delay must fit in the
                // buffer, which roughly means delayTimeMs + depthMs within 50 ms.
                if (readIndex < 0)
                {
                    readIndex += delayBufferSize;
                }

                float delayedSample = delayBuffers[i][readIndex];
                // Feedback 0 stores the input alone; higher values blend in more of the delayed
                // sample, so the signal circulates through the line.
                float feedbackSample = (1 - feedbackAmount) * input + feedbackAmount * delayedSample;
                delayBuffers[i][writeIndices[i]] = feedbackSample;
                writeIndices[i]++;
                if (writeIndices[i] >= delayBufferSize)
                {
                    writeIndices[i] = 0;
                }

                // The voice contributes the sample read before the write, so its own new value
                // does not reach the output on this call.
                outputSum += delayedSample;
            }

            // Averaging keeps the wet level from rising as more voices are added.
            outputSum /= numDelayLines;

            if (invertWet)
            {
                outputSum = -outputSum;
            }

            if (filterWet)
            {
                filter.Update(outputSum);
                outputSum = (float)filter.Value;
            }

            // Example: wet 0.4, input 0.5 and a wet sum of 0.2 give 0.6*0.5 + 0.4*0.2 = 0.38.
            return Glob.MinMax(((1 - wet) * input + wet * outputSum),-1.0f,1.0f);
        }
    }
}
