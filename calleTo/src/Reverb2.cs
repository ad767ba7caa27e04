using System;

namespace calleTo {
    /// <summary>
    /// The second reverb (configs from 4 up): early reflections, a chain of diffusing all-passes
    /// and a four-line feedback delay network with damping and an optional feedback filter, then
    /// the gate and the EQ as in Reverb. The program describes none of its internals, so they are
    /// a plain standard design: the delay times below are fixed values in milliseconds, stretched
    /// by the room size, and the network mixes its lines with a Householder matrix so that only
    /// the feedback gain, the damping and the feedback filter set the decay. All state is static,
    /// like Reverb; the Set methods run before Process.
    /// </summary>
    internal class Reverb2 {

        // Early reflection taps (ms) and gains, left and right.
        static readonly double[] earlyMsL = { 7, 13, 19, 29, 37, 43 };
        static readonly double[] earlyMsR = { 9, 15, 23, 31, 39, 47 };
        static readonly float[] earlyGain = { 0.8f, 0.7f, 0.6f, 0.5f, 0.4f, 0.3f };
        // Diffuser all-pass lengths (ms); Diffusers 0..4 uses the first 1..5.
        static readonly double[] diffuserMs = { 4.77, 3.6, 12.73, 9.31, 7.1 };
        const float diffuserFeedback = 0.6f;
        // Delay network line lengths (ms) at room size 50.
        static readonly double[] lineMs = { 29.7, 37.1, 41.1, 43.7 };
        const float lineInputGain = 0.25f;

        static float roomsize = 0.5f;
        static float damp = 0.2f;
        static float wet = 0.25f;
        static int useEQ;
        static int hpf = 200;
        static int lpf = 8000;
        static bool useGate;
        static int gateHold;
        static int gateRelease;

        /// <summary>
        /// Damping 0..100 is the share of the one-pole low-pass in each line (0 = no damping).
        /// </summary>
        public static void SetDamping(float value) {
            damp = Glob.MinMax(value, 0f, 100f) * 0.01f * 0.9f;
        }

        public static void SetDryWet(int percent) {
            wet = Glob.MinMax(percent, 0, 100) / 100f;
        }

        /// <summary>
        /// UseEQ 2 filters the input before the reverb, 1 filters the reverb output, other values
        /// skip filtering (as in Reverb).
        /// </summary>
        public static void SetFilters(int UseEQ, int HPF, int LPF) {
            useEQ = UseEQ;
            hpf = HPF;
            lpf = LPF;
        }

        public static void SetGate(bool UseGate, int GateHold, int GateRelease) {
            useGate = UseGate;
            gateHold = GateHold;
            gateRelease = GateRelease;
        }

        /// <summary>
        /// Room size 0..100 sets the feedback gain (0.70..0.98) and stretches the delay times
        /// (0.6..1.4 times the values above).
        /// </summary>
        public static void SetRoomSize(float value) {
            roomsize = Glob.MinMax(value, 0f, 100f) * 0.01f;
        }

        /// <summary>
        /// Outputs are overwritten with dry * input + wet * reverb, dry = 100 % - wet. Past
        /// dryLength the output is cut once both channels stay below 0.0001 for more than 10
        /// samples, so the arrays may come back shorter.
        /// </summary>
        public static void Process(float[] inputL, float[] inputR, ref float[] outputL, ref float[] outputR, int dryLength, int EarlyReflections, int Diffusers, bool FBF, int FBFfreq, int SampleRate) {
            int length = outputL.Length;
            float scale = 0.6f + 0.8f * roomsize;
            float feedback = 0.7f + 0.28f * roomsize;
            float dry = 1 - wet;
            int steps = Glob.MinMax(Diffusers, 0, diffuserMs.Length - 1) + 1;
            int tmr2 = 0;

            Filters hpfL = new Filters(hpf, SampleRate, Filters.ftBiquadHighPass, 0);
            Filters hpfR = new Filters(hpf, SampleRate, Filters.ftBiquadHighPass, 0);
            Filters lpfL = new Filters(lpf, SampleRate, Filters.ftBiquadLowPass, 0);
            Filters lpfR = new Filters(lpf, SampleRate, Filters.ftBiquadLowPass, 0);

            int[] tapL = new int[earlyMsL.Length];
            int[] tapR = new int[earlyMsR.Length];
            int historySize = 1;
            for (int i = 0; i < tapL.Length; i++) {
                tapL[i] = Samples(earlyMsL[i] * scale, SampleRate);
                tapR[i] = Samples(earlyMsR[i] * scale, SampleRate);
                historySize = Math.Max(historySize, Math.Max(tapL[i], tapR[i]) + 1);
            }
            float[] history = new float[historySize];

            AllPass[] diffusers = new AllPass[steps];
            for (int i = 0; i < steps; i++) {
                diffusers[i] = new AllPass(SampleRate, Samples(diffuserMs[i], SampleRate));
                diffusers[i].setfeedback(diffuserFeedback);
            }

            int lines = lineMs.Length;
            float[][] line = new float[lines][];
            int[] lineIdx = new int[lines];
            float[] store = new float[lines];
            float[] outs = new float[lines];
            OnePoleFilters[] fbFilter = new OnePoleFilters[lines];
            for (int n = 0; n < lines; n++) {
                line[n] = new float[Samples(lineMs[n] * scale, SampleRate)];
                fbFilter[n] = new OnePoleFilters(FBFfreq, SampleRate, OnePoleFilters.PassType.LowPass);
            }

            int tmrHold = (int)(SampleRate * gateHold / 1000f);
            int tmrRelease = Math.Max((int)(SampleRate * gateRelease / 1000f), 1);
            float gateGain = 1f;

            for (int sample = 0; sample < length; sample++) {
                float inL = inputL[sample];
                float inR = inputR[sample];
                if (useEQ == 2) {
                    hpfL.Update(inL);
                    lpfL.Update(hpfL.Value);
                    inL = (float)lpfL.Value;
                    hpfR.Update(inR);
                    lpfR.Update(hpfR.Value);
                    inR = (float)lpfR.Value;
                }
                float x = (inL + inR) * 0.5f;

                // Early reflections: taps on the recent input.
                float erL = 0, erR = 0;
                int h = sample % historySize;
                history[h] = x;
                if (EarlyReflections != 0) {
                    for (int i = 0; i < tapL.Length; i++) {
                        erL += earlyGain[i] * history[(h - tapL[i] + historySize) % historySize];
                        erR += earlyGain[i] * history[(h - tapR[i] + historySize) % historySize];
                    }
                }

                float d = x + (erL + erR) * 0.5f;
                for (int i = 0; i < steps; i++) {
                    d = diffusers[i].process(d);
                }

                // Delay network: read, damp, filter, then mix the lines back with the Householder
                // matrix (each line minus half the sum of all four).
                float sum = 0;
                for (int n = 0; n < lines; n++) {
                    float o = line[n][lineIdx[n]];
                    store[n] = o * (1 - damp) + store[n] * damp;
                    o = store[n];
                    if (FBF) {
                        fbFilter[n].Update(o);
                        o = (float)fbFilter[n].Value;
                    }
                    outs[n] = o;
                    sum += o;
                }
                for (int n = 0; n < lines; n++) {
                    line[n][lineIdx[n]] = d * lineInputGain + feedback * (outs[n] - sum * 2f / lines);
                    if (++lineIdx[n] >= line[n].Length)
                        lineIdx[n] = 0;
                }

                float L = erL + outs[0] + outs[2];
                float R = erR + outs[1] + outs[3];

                if (useEQ == 1) {
                    hpfL.Update(L);
                    lpfL.Update(hpfL.Value);
                    L = (float)lpfL.Value;
                    hpfR.Update(R);
                    lpfR.Update(hpfR.Value);
                    R = (float)lpfR.Value;
                }

                // The gate fades the reverb linearly to 0 over the release after the hold time.
                if (useGate && sample >= tmrHold) {
                    L *= gateGain;
                    R *= gateGain;
                    gateGain = Math.Max(gateGain - 1f / tmrRelease, 0f);
                }

                outputL[sample] = dry * inputL[sample] + wet * L;
                outputR[sample] = dry * inputR[sample] + wet * R;

                if (sample > dryLength) {
                    if (Math.Abs(outputL[sample]) < 0.0001 && Math.Abs(outputR[sample]) < 0.0001) {
                        tmr2++;
                        if (tmr2 > 10) {
                            Array.Resize(ref outputL, sample);
                            Array.Resize(ref outputR, sample);
                            return;
                        }
                    } else tmr2 = 0;
                }
            }
        }

        static int Samples(double ms, int SampleRate) {
            return Math.Max((int)Math.Round(ms * SampleRate / 1000.0), 1);
        }
    }
}
