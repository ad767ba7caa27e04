/*
 * A stereo reverb built from parallel comb filters followed by series all-pass filters, with
 * optional high-pass and low-pass EQ before or after the reverb and a release gate on the tail.
 * All state is static, so init must run first to pick a preset, build the filter banks for the
 * sample rate and push default parameters. The setters store scaled values and, except setdry,
 * call update, which copies feedback and damping into every comb. process renders one sound into
 * caller buffers, first resetting the comb and all-pass buffers unless freeze mode is on, and cuts
 * nSamples2 short once the output has stayed near silence after the input ends.
 */
using System;
using System.Collections.Generic;

namespace calleTo {
    internal class Reverb {

        /// <summary>
        /// These scales map user values to internal ones. For example, wet 25 becomes 0.25, and
        /// room 50 becomes 50 * 0.003 + 0.7 = 0.85, so a room of 0..100 spans comb feedback
        /// 0.7..1.0.
        /// </summary>
        const float muted = 0f;
        const float fixedgain = 0.015f;
        const float scalewet = 0.01f;
        const float scaledry = 0.01f;
        const float scaledamp = 0.01f;
        const float scaleroom = 0.003f;
        const float offsetroom = 0.7f;

        /// <summary>
        /// These defaults are applied at the end of init, in the same user units the setters take.
        /// </summary>
        const float initialroom = 50;
        const float initialdamp = 20;
        const float initialwet = 25;
        const float initialdry = 75;
        const float initialwidth = 1;
        const float initialmode = 0;
        /// <summary>
        /// update, getmode and initbuffers all treat any mode value at or above 0.5 as freeze.
        /// </summary>
        const float freezemode = 0.5f;
        const int stereospread = 23;

        /// <summary>
        /// Every field is static, so the whole program shares one reverb, and a second init
        /// replaces the banks and settings of the first.
        /// </summary>
        static int SampleRate;
        static int config = 0;
        static int numcombs = 8;
        static int numallpasses = 4;

        static float gain;
        static float roomsize;
        static float damp;
        static float damp1;
        static float wet;
        static float wet1;
        static float wet2;
        static float dry;
        static float width;
        static float mode;

        /// <summary>
        /// Left and right banks are built in pairs of equal size, so the loops index both with the
        /// left count.
        /// </summary>
        static List<Comb> combL = new List<Comb>();
        static List<Comb> combR = new List<Comb>();
        static List<AllPass> allpassL = new List<AllPass>();
        static List<AllPass> allpassR = new List<AllPass>();
        static Filters FilterHPF_L;
        static Filters FilterHPF_R;
        static Filters FilterLPF_L;
        static Filters FilterLPF_R;

        /// <summary>
        /// Config picks the room preset (1, 2, 3, anything else is the default); HPF and LPF are
        /// passed to the filters as cutoffs at the sound's sample rate Rate.
        /// </summary>
        public static void init(int HPF, int LPF, int Config, int Rate) {
            // Each case below overwrites this with the all-pass feedback for its preset: 0.7,
            // 0.618, 0.618 or 0.5.
            float x = freezemode;


            SampleRate = Rate;

            config = Config;

            FilterHPF_L = new Filters(HPF, SampleRate, Filters.ftBiquadHighPass, 0);
            FilterHPF_R = new Filters(HPF, SampleRate, Filters.ftBiquadHighPass, 0);
            FilterLPF_L = new Filters(LPF, SampleRate, Filters.ftBiquadLowPass, 0);
            FilterLPF_R = new Filters(LPF, SampleRate, Filters.ftBiquadLowPass, 0);

            // init can run again for a new sound, so the previous preset's banks are dropped
            // before the new ones are added.
            combL.Clear();
            combR.Clear();
            allpassL.Clear();
            allpassR.Clear();

            // In every preset the right delay lengths are the left ones plus 23 samples at 44100
            // Hz (for example 1116 and 1139), so the two channels ring differently.
            switch (Config) {
                // Preset 1 has four combs and three all-passes per channel. It is the only preset
                // whose comb feedback update spreads per comb.
                case 1:
                    combL.Add(new Comb(SampleRate, 901));
                    combL.Add(new Comb(SampleRate, 778));
                    combL.Add(new Comb(SampleRate, 1011));
                    combL.Add(new Comb(SampleRate, 1123));
                    combR.Add(new Comb(SampleRate, 924));
                    combR.Add(new Comb(SampleRate, 801));
                    combR.Add(new Comb(SampleRate, 1034));
                    combR.Add(new Comb(SampleRate, 1146));
                    allpassL.Add(new AllPass(SampleRate, Scale(125)));
                    allpassL.Add(new AllPass(SampleRate, Scale(42)));
                    allpassL.Add(new AllPass(SampleRate, Scale(12)));
                    allpassR.Add(new AllPass(SampleRate, Scale(148)));
                    allpassR.Add(new AllPass(SampleRate, Scale(65)));
                    allpassR.Add(new AllPass(SampleRate, Scale(35)));
                    x = offsetroom;
                    break;
                case 2:
                    combL.Add(new Comb(SampleRate, 763));
                    combL.Add(new Comb(SampleRate, 1486));
                    combL.Add(new Comb(SampleRate, 1283));
                    combL.Add(new Comb(SampleRate, 1045));
                    combL.Add(new Comb(SampleRate, 666));
                    combL.Add(new Comb(SampleRate, 1583));
                    combL.Add(new Comb(SampleRate, 1279));
                    combL.Add(new Comb(SampleRate, 869));
                    combR.Add(new Comb(SampleRate, 786));
                    combR.Add(new Comb(SampleRate, 1509));
                    combR.Add(new Comb(SampleRate, 1306));
                    combR.Add(new Comb(SampleRate, 1068));
                    combR.Add(new Comb(SampleRate, 689));
                    combR.Add(new Comb(SampleRate, 1606));
                    combR.Add(new Comb(SampleRate, 1302));
                    combR.Add(new Comb(SampleRate, 892));
                    allpassL.Add(new AllPass(SampleRate, Scale(485)));
                    allpassL.Add(new AllPass(SampleRate, Scale(397)));
                    allpassL.Add(new AllPass(SampleRate, Scale(132)));
                    allpassL.Add(new AllPass(SampleRate, Scale(265)));
                    allpassR.Add(new AllPass(SampleRate, Scale(508)));
                    allpassR.Add(new AllPass(SampleRate, Scale(420)));
                    allpassR.Add(new AllPass(SampleRate, Scale(155)));
                    allpassR.Add(new AllPass(SampleRate, Scale(288)));
                    x = 0.618f;
                    break;
                // Preset 3 uses only two all-passes per channel.
                case 3:
                    combL.Add(new Comb(SampleRate, 1310));
                    combL.Add(new Comb(SampleRate, 1636));
                    combL.Add(new Comb(SampleRate, 1813));
                    combL.Add(new Comb(SampleRate, 1927));
                    combR.Add(new Comb(SampleRate, 1333));
                    combR.Add(new Comb(SampleRate, 1659));
                    combR.Add(new Comb(SampleRate, 1836));
                    combR.Add(new Comb(SampleRate, 1950));
                    allpassL.Add(new AllPass(SampleRate, Scale(221)));
                    allpassL.Add(new AllPass(SampleRate, Scale(75)));
                    allpassR.Add(new AllPass(SampleRate, Scale(244)));
                    allpassR.Add(new AllPass(SampleRate, Scale(98)));
                    x = 0.618f;
                    break;
                default:
                    combL.Add(new Comb(SampleRate, 1116));
                    combL.Add(new Comb(SampleRate, 1188));
                    combL.Add(new Comb(SampleRate, 1277));
                    combL.Add(new Comb(SampleRate, 1356));
                    combL.Add(new Comb(SampleRate, 1422));
                    combL.Add(new Comb(SampleRate, 1491));
                    combL.Add(new Comb(SampleRate, 1557));
                    combL.Add(new Comb(SampleRate, 1617));
                    combR.Add(new Comb(SampleRate, 1139));
                    combR.Add(new Comb(SampleRate, 1211));
                    combR.Add(new Comb(SampleRate, 1300));
                    combR.Add(new Comb(SampleRate, 1379));
                    combR.Add(new Comb(SampleRate, 1445));
                    combR.Add(new Comb(SampleRate, 1514));
                    combR.Add(new Comb(SampleRate, 1580));
                    combR.Add(new Comb(SampleRate, 1640));
                    allpassL.Add(new AllPass(SampleRate, Scale(556)));
                    allpassL.Add(new AllPass(SampleRate, Scale(441)));
                    allpassL.Add(new AllPass(SampleRate, Scale(341)));
                    allpassL.Add(new AllPass(SampleRate, Scale(225)));
                    allpassR.Add(new AllPass(SampleRate, Scale(579)));
                    allpassR.Add(new AllPass(SampleRate, Scale(464)));
                    allpassR.Add(new AllPass(SampleRate, Scale(364)));
                    allpassR.Add(new AllPass(SampleRate, Scale(248)));
                    x = 0.5f;
                    break;
            }

            // The counts come from the left banks only; the right banks match them in every
            // preset.
            numcombs = combL.Count;
            numallpasses = allpassL.Count;

            // All-pass feedback is fixed here per preset, and update never changes it.
            for (int i = 0; i < numallpasses; i++) {
                allpassL[i].setfeedback(x);
                allpassR[i].setfeedback(x);
            }

            // Each setter but setdry calls update, which is why the banks and config must already
            // be set. The final setmode leaves every derived value consistent.
            setwet(initialwet);
            setroomsize(initialroom);
            setdry(initialdry);
            setdamp(initialdamp);
            setwidth(initialwidth);
            setmode(initialmode);
        }

        public static void initbuffers() {
            // In freeze mode the buffers keep their contents, so the tail of the previous sound
            // keeps circulating.
            if (getmode() >= freezemode)
                return;

            for (int i = 0; i < numcombs; i++) {
                combL[i].init();
                combR[i].init();
            }

            for (int i = 0; i < numallpasses; i++) {
                allpassL[i].init();
                allpassR[i].init();
            }
        }

        /// <summary>
        /// The getters divide out the same scales and return user units. getroomsize also removes
        /// the offset, e.g. (0.85 - 0.7) / 0.003 = 50.
        /// </summary>
        public static float getdamp() {
            return (damp / scaledamp);
        }

        public static float getdry() {
            return (dry / scaledry);
        }

        /// <summary>
        /// Reports 1 for freeze and 0 otherwise, whatever exact value was set.
        /// </summary>
        public static float getmode() {
            if (mode >= freezemode)
                return (1);
            else
                return (0);
        }

        public static float getroomsize() {
            return ((roomsize - offsetroom) / scaleroom);
        }

        public static float getwet() {
            return (wet / scalewet);
        }

        public static float getwidth() {
            return width;
        }

        /// <summary>
        /// Mixes the reverb of inputL/inputR into outputL/outputR with +=, so the output arrays
        /// must be cleared or already hold a mix. nSamples2 is the most samples to render, and all
        /// four arrays must be at least that long. On return it may be cut to where the tail fell
        /// silent. UseEQ 2 filters the reverb input, 1 filters the reverb output, and other values
        /// skip EQ. init must run first.
        /// </summary>
        public static void process(float[] inputL, float[] inputR, ref float[] outputL, ref float[] outputR, int nSamples1, ref int nSamples2, bool UseGate, int GateHold, int GateRelease, int UseEQ) {

            bool quit = false;

            int tmrHold = 0;
            int tmrRelease = 0;
            int tmr2 = 0;

            float GateRelease_p = 0, GateGain_p = 0;

            // Gate times in milliseconds become sample counts. At 44100 Hz, a hold of 100 ms gives
            // 4410 samples and a release of 50 ms gives 2205, so the gain falls by 100 / 2205 ≈
            // 0.045 points per sample. Release is kept at one sample or more so the division never
            // divides by zero.
            if (UseGate) {
                tmrHold = (int)(((SampleRate * GateHold) / 1000f));
                tmrRelease = (int)(((SampleRate * GateRelease)) / 1000f);
                if (tmrRelease < 1)
                    tmrRelease = 1;
                GateRelease_p = (100.0f / tmrRelease);
                GateGain_p = 100;
            }

            // This must come before the loop so the delay lines start from their init state unless
            // frozen. The EQ filters are not touched here and keep their state between calls.
            initbuffers();

            tmr2 = 0;
            float input, input2, combInput;

            for (int sample = 0; (sample < nSamples2) && (quit == false); sample++) {

                float L = 0;
                float R = 0;

                input = inputL[sample];
                input2 = inputR[sample];

                // Pre-EQ runs high-pass then low-pass on each channel before the reverb. The dry
                // signal below still uses the unfiltered input.
                if (UseEQ == 2) {
                    FilterHPF_L.Update(input);
                    input = (float)FilterHPF_L.Value;
                    FilterHPF_R.Update(input2);
                    input2 = (float)FilterHPF_R.Value;
                    FilterLPF_L.Update(input);
                    input = (float)FilterLPF_L.Value;
                    FilterLPF_R.Update(input2);
                    input2 = (float)FilterLPF_R.Value;
                }

                // The reverb is fed a mono sum scaled by gain, normally 0.015, so 1.0 on both
                // channels gives 0.03. In freeze the gain is 0 and nothing new enters.
                combInput = (input + input2) * gain;

                // The combs run in parallel on the same input and their outputs are summed; the
                // all-passes then run in series on that sum.
                for (int i = 0; i < numcombs; i++) {
                    L += combL[i].process(combInput);
                    R += combR[i].process(combInput);
                }

                for (int i = 0; i < numallpasses; i++) {
                    L = allpassL[i].process(L);
                    R = allpassR[i].process(R);
                }

                // Post-EQ shapes only the wet signal and reuses the same filter objects as pre-EQ.
                if (UseEQ == 1) {
                    FilterHPF_L.Update(L);
                    L = (float)FilterHPF_L.Value;
                    FilterHPF_R.Update(R);
                    R = (float)FilterHPF_R.Value;
                    FilterLPF_L.Update(L);
                    L = (float)FilterLPF_L.Value;
                    FilterLPF_R.Update(R);
                    R = (float)FilterLPF_R.Value;
                }

                // The gate starts after tmrHold samples, counted from the start of this call. It
                // then ramps the wet gain linearly from 100% down to 0 and holds it there.
                if ((UseGate) && (sample >= tmrHold)) {
                    L *= GateGain_p / 100.0f;
                    R *= GateGain_p / 100.0f;
                    if (GateGain_p > 0)
                        GateGain_p -= GateRelease_p;
                    if (GateGain_p < 0)
                        GateGain_p = 0;
                }

                // wet1 scales each channel's own reverb and wet2 the other channel's. With width
                // 1, wet2 is 0; with width 0, both are half of wet, which gives a mono wet signal.
                outputL[sample] += (L * wet1) + (R * wet2) + (inputL[sample] * dry);
                outputR[sample] += (R * wet1) + (L * wet2) + (inputR[sample] * dry);
                // The tail check runs only past the input length nSamples1. More than 10
                // consecutive samples with both outputs below 0.0001 end the render, and nSamples2
                // becomes the index of the 11th such sample. Any louder sample restarts the count.
                if (sample > nSamples1) {
                    if ((Math.Abs(outputL[sample]) < 0.0001) && (Math.Abs(outputR[sample]) < 0.0001)) {
                        tmr2++;
                        if (tmr2 > 10) {
                            nSamples2 = sample;
                            quit = true;
                        }
                    } else tmr2 = 0;
                }

            }
        }

        /// <summary>
        /// The all-pass lengths above are tuned for 44100 Hz, e.g. 441 becomes 480 at 48000 Hz.
        /// (Comb's own constructor scales the comb lengths.)
        /// </summary>
        static int Scale(int n) {
            // Rounds to the nearest sample, e.g. 556 at 48000 Hz gives 605.17, so 605.
            return (int)Math.Round(n * SampleRate / 44100.0);
        }

        public static void setdamp(float value) {
            damp = value * scaledamp;
            update();
        }

        /// <summary>
        /// process reads dry directly, so no update is needed.
        /// </summary>
        public static void setdry(float value) {
            dry = value * scaledry;
        }

        public static void setmode(float value) {
            mode = value;
            update();
        }

        public static void setroomsize(float value) {
            roomsize = (value * scaleroom) + offsetroom;
            update();
        }

        public static void setwet(float value) {
            wet = value * scalewet;
            update();
        }

        public static void setwidth(float value) {
            width = value;
            update();
        }

        /// <summary>
        /// Recomputes the stereo mix, input gain, comb feedback and damping from the stored values
        /// and writes them to every comb. It must run after the comb banks exist.
        /// </summary>
        public static void update() {

            float feedbackSpread = 1;

            wet1 = wet * ((width / 2) + 0.5f);
            wet2 = wet * ((1 - width) / 2);

            float wet_value;

            // Freeze sets comb feedback to 1 and damping and input gain to 0, so the buffers
            // recirculate unchanged. Otherwise the feedback is the room value, e.g. 0.85.
            if (mode >= freezemode) {
                wet_value = 1;
                damp1 = muted;
                gain = muted;
            } else {
                wet_value = roomsize;
                damp1 = damp;
                gain = fixedgain;
            }

            for (int i = 0; i < combL.Count; i++) {
                feedbackSpread = 1;
                // Only preset 1 scales the feedback of combs 1 to 3. With room 0.85, comb 1 gets
                // 0.85 * 1.027329 ≈ 0.873, while comb 0 keeps 0.85.
                if (config == 1)
                    switch (i) {
                        case 1: feedbackSpread = 1.027329f; break;
                        case 2: feedbackSpread = 0.972671f; break;
                        case 3: feedbackSpread = 0.949068f; break;
                    }
                combL[i].setfeedback(wet_value * feedbackSpread);
                combR[i].setfeedback(wet_value * feedbackSpread);
            }

            for (int i = 0; i < combL.Count; i++) {
                combL[i].setdamp(damp1);
            }
            for (int i = 0; i < combR.Count; i++) {
                combR[i].setdamp(damp1);
            }
        }
    }
}
