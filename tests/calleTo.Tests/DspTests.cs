/*
 * Runs each effect on a short impulse or sine and checks where the energy ends up: echo positions
 * and levels in samples, tone amplitudes measured by correlation, and peaks after a settling
 * window. The private helpers build these signals and measure them. Most effect calls take the
 * left and right arrays by ref, so an effect may hand back arrays longer than it was given, and
 * the delay and reverb tests read past the input length. The curve and level tests check shape
 * rules over whole ranges, and the PCM test packs clamped 16-bit frames and unpacks them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// The effects, through the Glob entry points the sound chain calls, on short
    /// generated signals, and the rules they rest on (curves, levels, PCM packing).
    /// </summary>
    public class DspTests
    {
        /// <summary>
        /// A single 1 at sample 0, so each output sample shows the effect's response at that delay
        /// directly.
        /// </summary>
        private static float[] Impulse(int length)
        {
            float[] d = new float[length];
            d[0] = 1f;
            return d;
        }

        private static float[] Sine(double hz, int rate, int length, double amplitude = 1)
        {
            return Enumerable.Range(0, length).Select(i => (float)(amplitude * Math.Sin(2 * Math.PI * hz * i / rate))).ToArray();
        }

        private static float[] Copy(float[] d)
        {
            return (float[])d.Clone();
        }

        /// <summary>
        /// Largest magnitude from index from to the end; from must be below the length, or Max
        /// throws on the empty sequence.
        /// </summary>
        private static double Peak(float[] d, int from)
        {
            return d.Skip(from).Max(v => Math.Abs((double)v));
        }

        // Amplitude of the hz component in d[from..].
        private static double Amplitude(float[] d, double hz, int rate, int from)
        {
            // Correlates the samples with a cosine and a sine at hz; the length of that vector,
            // times 2 over the sample count, is the peak amplitude of a sinusoid, so a unit sine
            // spanning whole periods gives about 1.
            double re = 0, im = 0;
            for (int i = from; i < d.Length; i++)
            {
                re += d[i] * Math.Cos(2 * Math.PI * hz * i / rate);
                im += d[i] * Math.Sin(2 * Math.PI * hz * i / rate);
            }
            return 2 * Math.Sqrt(re * re + im * im) / (d.Length - from);
        }

        private static DelaySettings Delay(int type)
        {
            DelaySettings s = new DelaySettings();
            s.UseDelay = true;
            s.DelayType = type;
            s.DelayTime = 1000; // tenths of ms: 100 ms
            return s;
        }

        [Fact]
        public void DelayPutsDecayingEchoesAtTheSetTime()
        {
            // The buffers hold only 1000 samples, yet echoes are read at 4410 and 8820; this works
            // only because AddDelay replaces the arrays by ref with longer ones that hold the
            // tail.
            float[] l = Impulse(1000), r = Impulse(1000);
            Glob.AddDelay(ref l, ref r, Delay(0), 44100);
            // 50 % dry/wet, decay 0.5: dry 0.5, then 0.25 and 0.125 every 4410 samples.
            Assert.Equal(0.5, l[0], 4);
            Assert.Equal(0.0, l[4409], 6);
            Assert.Equal(0.25, l[4410], 4);
            Assert.Equal(0.125, l[8820], 4);
            // Delay type 0 gives both channels the same echoes, at least over the first 9000
            // samples.
            Assert.Equal(l.Take(9000), r.Take(9000));
        }

        [Fact]
        public void CombEchoAt48kHzLandsAtTheSameTimeInMs()
        {
            float[] l = Impulse(1000), r = Impulse(1000);
            // The same 100 ms setting at 48000 Hz must give 4800 samples, so the sample rate is
            // applied once to the time in tenths of ms.
            Glob.AddDelay(ref l, ref r, Delay(3), 48000);
            // 100 ms at 48 kHz is 4800 samples (not rescaled again to 5224).
            Assert.Equal(0.25, l[4800], 4);
            // Nothing follows the first echo, so this comb type produces a single repeat.
            Assert.Equal(0.0, Peak(l, 4801), 6);
        }

        [Fact]
        public void ReverbFullyWetHoldsNoDryCopyAndFollowsTheSoundsRate()
        {
            float[] l = Impulse(4800), r = Impulse(4800);
            // At 48000 Hz, 1116 × 48000 / 44100 = 1214.7, which rounds to the 1215 asserted below;
            // l[0] being zero shows no dry impulse is left in the output.
            Glob.AddReverb(ref l, ref r, 0, 50f, 20f, 100, false, 0, 0, 0, 200, 8000, 48000);
            int first = Array.FindIndex(l, v => v != 0);
            Assert.Equal(0f, l[0]);
            // The shortest left comb, 1116 samples at 44.1 kHz, is 1215 at 48 kHz.
            Assert.Equal(1215, first);
        }

        [Fact]
        public void Reverb2TailOutlastsTheInput()
        {
            float[] l = Sine(440, 44100, 2205), r = Sine(440, 44100, 2205);
            // 2205 samples is 50 ms of tone; the output must run past 150 ms (2205 + 4410 samples)
            // and still carry sound there in both channels.
            Glob.AddReverb2(ref l, ref r, 50f, 20f, 50, false, 0, 0, 0, 200, 8000, 1, 2, true, 3000, 44100);
            Assert.True(l.Length > 2205 + 4410);
            Assert.True(Peak(l, 2205 + 4410) > 0.001);
            Assert.True(Peak(r, 2205 + 4410) > 0.001);
        }

        [Fact]
        public void ChorusFullyWetPutsTheInputAtTheSetDelay()
        {
            ChorusSettings s = new ChorusSettings();
            s.DryWet = 100;
            s.DelayLines = 1;
            s.Depth = 0;
            float[] l = Impulse(1000), r = Impulse(1000);
            // With depth 0 the delay does not sweep, so the impulse arrives whole at one index: 5
            // ms is 220.5 samples and 7 ms is 308.7, landing at 220 and 308, so only the whole
            // part counts.
            Glob.AddChorus(ref l, ref r, s, 44100, ref Glob.EmptyUserCurves);
            // 5 ms left, 7 ms right.
            Assert.Equal(220, Array.FindIndex(l, v => v != 0));
            Assert.Equal(1f, l[220]);
            Assert.Equal(308, Array.FindIndex(r, v => v != 0));
        }

        [Fact]
        public void MultiCombFilterRingsAtItsPeriodAndTreatsBothChannelsAlike()
        {
            MultiCombFilterSettings s = new MultiCombFilterSettings();
            s.Frequency = 441; // 100 samples at 44.1 kHz
            s.Enabled[1] = true;
            s.Combine = 2; // the smallest output of the enabled filters
            float[] l = Impulse(1000), r = Impulse(1000);
            // Output 100 samples after the impulse is -0.9, with silence at 50 in between: one
            // period later the ring is inverted and scaled by 0.9.
            Glob.AddMultiCombFilter(ref l, ref r, s, 44100, ref Glob.EmptyUserCurves);
            Assert.Equal(1f, l[0]);
            Assert.Equal(0f, l[50]);
            Assert.Equal(-0.9f, l[100], 5);
            // Both channels start from the same impulse, so identical output shows neither channel
            // gets its own offset or state.
            Assert.Equal(l, r);
        }

        [Fact]
        public void DistortionClipsWhileItsEnvelopeHoldsThenPassesDry()
        {
            float[] input = Sine(100, 44100, 4410, 0.5);
            float[] l = Copy(input), r = Copy(input);
            DistortionFilters f = new DistortionFilters();
            byte[] bits = new byte[9];
            // Curve 22 is the sign; the mix envelope holds for the first half, then ends.
            Glob.AddDistortion(ref l, ref r, true, false, 0, 0, 100, 22, 22, 50, 50, 0, 500, 0, 0, 0, 0, 0, false, 0, ref Glob.EmptyUserCurves, ref f, ref bits, 44100);
            // While the envelope holds, every sample, the zero at the start included, comes out at
            // full scale ±1.
            Assert.All(l.Take(2200), v => Assert.Equal(1f, Math.Abs(v)));
            double peak = Peak(input, 0);
            // The check starts a little after sample 2205, where the envelope ends; from there the
            // output is the input levelled to peak 1, so with an input peak of 0.5 each sample is
            // about doubled.
            for (int i = 2206; i < 4410; i++)
            {
                Assert.Equal(input[i] / peak, l[i], 4); // levelled to peak 1
            }
        }

        [Fact]
        public void LowPassFilterAttenuatesAToneAboveItsCutoff()
        {
            float[] l = Sine(5000, 44100, 4410), r = Sine(5000, 44100, 4410);
            // The 5000 Hz tone is ten times the 500 Hz cutoff; only the second half is checked, so
            // the filter's start-up transient is skipped.
            Glob.ApplyFilter(ref l, ref r, false, true, Filters.ftBiquadLowPass, 500f, 0, new Envelope(), false, 0, 0f, 0, new Envelope(), 44100, ref Glob.EmptyUserCurves);
            Assert.True(Peak(l, 2205) < 0.02);
            Assert.True(Peak(r, 2205) < 0.02);
        }

        [Fact]
        public void SvfResonanceSetLaterActsAsTheResonanceGivenAtTheStart()
        {
            // One filter is built with resonance 0 and then set to 900, the other is built with
            // 900; sample-for-sample equal output shows that setting the resonance later leaves
            // the filter in the same state as the constructor.
            Filters set = new Filters(1000, 44100, Filters.ftSvfBandPass, 0), given = new Filters(1000, 44100, Filters.ftSvfBandPass, 900);
            set.SetResonancePercent(900);
            float[] a = Sine(1000, 44100, 4410), b = Sine(1000, 44100, 4410);
            for (int i = 0; i < a.Length; i++)
            {
                set.Update(a[i]);
                given.Update(b[i]);
                a[i] = (float)set.Value;
                b[i] = (float)given.Value;
            }
            Assert.Equal(b, a);
            // At resonance 900 a unit sine at the centre frequency rises above 5, so the band pass
            // has a large gain there.
            Assert.True(Peak(a, 2205) > 5);
        }

        [Fact]
        public void EqualizerPeakBandBoostsItsFrequencyByItsGain()
        {
            List<int> eq = null;
            Equalizer.SetDefault(ref eq);
            // +10 dB is a factor of about 3.16, so the 0.1 tone at 1000 Hz should measure about
            // 0.316, inside the 0.29 to 0.34 range below.
            eq[5] = 1000; // band 6 (1000 Hz, peak): +10 dB
            WaveformSettings ws = new WaveformSettings();
            float[] l = Sine(1000, 44100, 8820, 0.1), r = Sine(100, 44100, 8820, 0.1);
            Equalizer.Process(ref l, ref r, ref eq, 44100, 0, ref ws, ref Glob.EmptyUserCurves);
            // Amplitudes are taken over the second half only, after the equalizer has settled; the
            // 100 Hz tone on the right lies outside the boosted band and stays within 5 % of 0.1.
            Assert.InRange(Amplitude(l, 1000, 44100, 4410), 0.29, 0.34);
            Assert.InRange(Amplitude(r, 100, 44100, 4410), 0.095, 0.105);
        }

        [Fact]
        public void FormantFilterUFavoursLowOverHighAndKeepsThePeak()
        {
            // Two unit sines of equal level, one low at 300 Hz and one high at 2500 Hz, summed.
            float[] mix = Enumerable.Range(0, 8820).Select(i => (float)(Math.Sin(2 * Math.PI * 300 * i / 44100) + Math.Sin(2 * Math.PI * 2500 * i / 44100))).ToArray();
            float[] l = Copy(mix), r = Copy(mix);
            Glob.ApplyFormantFilter(ref l, ref r, 4);
            Assert.True(Amplitude(l, 300, 44100, 4410) > 5 * Amplitude(l, 2500, 44100, 4410));
            // The output is rescaled to the input's peak, to three decimals, so the filter changes
            // the balance of tones without changing the overall level.
            Assert.Equal(Peak(mix, 0), Peak(l, 0), 3);
        }

        [Fact]
        public void CurvesFallFrom1000To0WithoutRising()
        {
            List<List<CurvePoint>> none = Glob.EmptyUserCurves;
            // For every curve number up to 86 and three parameter values, the curve must start at
            // 1000 at x = 0, end at 0 at x = 1000 and never rise between steps; the 1e-9 tolerance
            // allows for rounding.
            for (int curve = 0; curve <= 86; curve++) // 71..86: the default user curves
            {
                foreach (int param in new[] { 0, 500, 1000 })
                {
                    Assert.Equal(1000, Curve.CalcCurve(0, curve, param, ref none), 6);
                    Assert.Equal(0, Curve.CalcCurve(1000, curve, param, ref none), 6);
                    for (int x = 1; x <= 1000; x++)
                    {
                        Assert.True(Curve.CalcCurve(x, curve, param, ref none) <= Curve.CalcCurve(x - 1, curve, param, ref none) + 1e-9, "curve " + curve + " param " + param + " rises at " + x);
                    }
                }
            }
        }

        [Fact]
        public void CurveRiseFallPicksTheRisingOrFallingHalfOfMixedEntries()
        {
            // Curve 13 maps to 0 when rising from 0 to 1000 and to 1 when falling, curve 28 maps
            // to 27 or 26, and curve 7 maps to itself when rising.
            Assert.Equal(0, Curve.CurveRiseFall(13, 0, 1000));
            Assert.Equal(1, Curve.CurveRiseFall(13, 1000, 0));
            Assert.Equal(27, Curve.CurveRiseFall(28, 0, 1000));
            Assert.Equal(26, Curve.CurveRiseFall(28, 1000, 0));
            Assert.Equal(7, Curve.CurveRiseFall(7, 0, 1000));
        }

        [Fact]
        public void FixLevelsLRUsesOneFactorForBothChannels()
        {
            // The largest magnitude over both channels is 2, in the left, so both channels are
            // scaled by 0.5 to reach level 1, and the right's 0.5 becomes 0.25.
            float[] l = { 2f, -1f }, r = { 0.5f, -1f };
            SampleUtils.FixLevelsLR(ref l, ref r, 1f);
            Assert.Equal(new[] { 1f, -0.5f }, l);
            Assert.Equal(new[] { 0.25f, -0.5f }, r);
        }

        [Fact]
        public void PackAndUnpackRoundTripClampedSixteenBitFrames()
        {
            // Four stereo frames of 2 bytes per channel make 16 bytes; 1000.4 loses its fraction,
            // and 40000 and -40000 are clamped to 32767 and -32768.
            float[] l = { 0f, 1000.4f, -32768f, 40000f }, r = { 1f, -1f, 2f, -40000f };
            byte[] wav = new byte[0];
            SampleUtils.PackSample(ref wav, ref l, ref r);
            Assert.Equal(16, wav.Length);
            float[] l2 = null, r2 = null;
            SampleUtils.UnpackSample(ref wav, ref l2, ref r2, 2);
            Assert.Equal(new[] { 0f, 1000f, -32768f, 32767f }, l2);
            Assert.Equal(new[] { 1f, -1f, 2f, -32768f }, r2);

            // Little-endian 16-bit: 0x0010 is 16 and 0xFFFF is -1; with one channel, each sample
            // is copied into both outputs.
            byte[] mono = { 0x10, 0x00, 0xFF, 0xFF };
            SampleUtils.UnpackSample(ref mono, ref l2, ref r2, 1);
            Assert.Equal(new[] { 16f, -1f }, l2);
            Assert.Equal(l2, r2);
        }
    }
}
