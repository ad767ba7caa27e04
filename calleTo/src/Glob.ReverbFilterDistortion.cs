/*
 * Audio effect helpers that work on float stereo sample arrays, plus a few application utilities.
 * AddReverb and AddReverb2 pad both channels out to a tail length, keep a dry copy, set up a
 * reverb engine through its setters and then run it. ApplyFilter sends the channels through one or
 * two envelope-driven filters, in series or in parallel, by way of ApplyFilterWithEG.
 * CalcDistortion maps one sample through a numbered waveshaping curve, and CalcDelayDistortion
 * reuses it after shifting the curve number. The effect methods take their arrays by ref and
 * rewrite them in place; the remaining methods cover angle maths, 16-bit DC blocking, file checks,
 * version text and a registry-based registration check that sets the shared Registered and
 * UserNumber fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CustomControls;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Drawing;
using System.Reflection;

namespace calleTo
{
    public static partial class Glob
    {
        /// <summary>
        /// Pads both channels with room for a reverb tail, copies the original samples into dry
        /// input buffers, and lets the Reverb engine write into DataL and DataR. After the call the
        /// arrays keep whatever length Reverb.process leaves them at.
        /// </summary>
        public static void AddReverb(ref float[] DataL, ref float[] DataR, int ReverbConfig, float RoomSize, float Damping, int MixPercent, bool UseGate, int GateHold, int GateRelease, int UseEQ, int HPF, int LPF, int SampleRate)
        {
            int i = 0;
            int t = 0;

            // Levels are normalised to 1 before the tail length is measured, so the reverb always
            // starts from the same peak level.
            SampleUtils.FixLevelsLR(ref DataL, ref DataR, 1f);
            i = DataL.Length;
            // The tail is three seconds of samples, or twice the input length if that is longer.
            // At 44100 Hz with 100000 input samples, 132300 is below 200000, so t becomes 200000.
            t = (int)(SampleRate * 3f);
            if (t < i * 2) { t = (int)(i * 2f); }

            // The dry buffers get the full tail length, so every index past the input stays zero
            // while process reads through the tail.
            float[] In_l = new float[t];
            float[] In_r = new float[t];

            Array.Resize(ref DataL, t);
            Array.Clear(DataL, i, t - i);
            Array.Resize(ref DataR, t);
            Array.Clear(DataR, i, t - i);
            // Only the first i samples are real input; the rest of In_l and In_r stays silent.
            for (int z = 0; z < i; z++)
            {
                In_l[z] = DataL[z];
                In_r[z] = DataR[z];
            }
            // Reverb.process adds to the output, so it starts silent; the dry part comes from In_l
            // and In_r at the dry level.
            Array.Clear(DataL, 0, t);
            Array.Clear(DataR, 0, t);

            // init must run before the setters, because the setters adjust the engine state that
            // init prepares from the filter settings, config and sample rate.
            Reverb.init(HPF, LPF, ReverbConfig, SampleRate);
            
            Reverb.setroomsize(RoomSize);
            // Wet and dry always add up to 100, so MixPercent 30 gives 30 wet and 70 dry.
            Reverb.setwet(MixPercent);
            Reverb.setdry(100 - MixPercent);
            Reverb.setdamp(Damping);
            // t is passed by ref, so the engine can report a different output length; i tells it
            // how many input samples are real.
            Reverb.process(In_l, In_r, ref DataL, ref DataR, i, ref t, UseGate, GateHold, GateRelease, UseEQ);
        }   //AddReverb

        /// <summary>
        /// Same padding scheme as AddReverb, but it drives Reverb2, which also takes early
        /// reflections, diffuser count and the FBF options. Unlike AddReverb, DataL and DataR are
        /// not cleared before processing, so they still hold the input when Process starts.
        /// </summary>
        public static void AddReverb2(ref float[] DataL, ref float[] DataR, float RoomSize, float Damping, int MixPercent, bool UseGate, int GateHold, int GateRelease, int UseEQ, int HPF, int LPF, int EarlyReflections, int Diffusers, bool FBF, int FBFfreq, int SampleRate)
        {
            int SamplesLength = 0;
            int TailLength = 0;
            float[] In_l, In_r;

            SampleUtils.FixLevelsLR(ref DataL, ref DataR, 1f);
            SamplesLength = DataL.Length;
            // Three seconds of tail, or twice the input length if that is longer; for example, 1
            // second at 48000 Hz gives 144000.
            TailLength = (int)(SampleRate * 3f);
                if (TailLength < SamplesLength * 2) { TailLength = (int)(SamplesLength * 2f); }

            In_l = new float[TailLength];
            In_r = new float[TailLength];
            Array.Resize(ref DataL, TailLength);
            Array.Clear(DataL, SamplesLength, TailLength - SamplesLength);
            Array.Resize(ref DataR, TailLength);
            Array.Clear(DataR, SamplesLength, TailLength - SamplesLength);
            for (int z = 0; z < SamplesLength; z++)
            {
                In_l[z] = DataL[z];
                In_r[z] = DataR[z];
            }

            // These setters only store settings. The values take effect in the Process call below,
            // so they must be set before it.
            Reverb2.SetDamping(Damping);
            Reverb2.SetDryWet(MixPercent);
            Reverb2.SetFilters(UseEQ, HPF, LPF);
            Reverb2.SetGate(UseGate, GateHold, GateRelease);
            Reverb2.SetRoomSize(RoomSize);

            // Process gets the arrays by reference and may return them shorter, once the tail has
            // decayed.
            Reverb2.Process(In_l, In_r, ref DataL, ref DataR, SamplesLength, EarlyReflections, Diffusers, FBF, FBFfreq, SampleRate);
        }   //AddReverb2

        /// <summary>
        /// Scales both channels through FixLevels with the same Volume, so left and right stay
        /// balanced.
        /// </summary>
        public static void Amplify(ref float[] DataL, ref float[] DataR, float Volume)
        {
            FixLevels(ref DataL, Volume, 0);
            FixLevels(ref DataR, Volume, 0);
        }   //Amplify

        /// <summary>
        /// Returns the direction from (x1,y1) to (x2,y2) in degrees, in the range 0 up to but not
        /// including 360. Traces: dx=-1, dy=1 gives atan(-1)=-45 degrees plus 180, which is 135;
        /// dx=0, dy=-1 gives -90, which becomes 270.
        /// </summary>
        public static double Angle(double x1, double y1, double x2, double y2)
        {
            double dx = x2 - x1;
            double dy = y2 - y1;
            double dw;
            double ret;

            // dw is the sign of dy, with zero counted as positive. It chooses between +90 and -90
            // for vertical lines, and which half-turn to add when dx is negative.
            if (dy < 0) { dw = -1; } else { dw = 1; }

            // Vertical lines avoid dividing by zero. When both points are the same, dy is 0 and
            // the result is 90.
            if (dx == 0) { ret = dw * Math.PI / 2; } else
            {
                ret = Math.Atan(dy / dx);
                if (dx < 0) { ret = ret + dw * Math.PI; }
            }
            ret = ret / Math.PI * 180;
            if (ret < 0) { ret = 360 + ret; }
            return ret;
        }   //Angle

        /// <summary>
        /// Runs a DC blocker over interleaved 16-bit little-endian stereo PCM held in a byte array,
        /// and writes the result back into the same array. Each channel has its own BlockDC state,
        /// so left and right are filtered independently.
        /// </summary>
        public static void ApplyDCblocker(ref Byte[] Sample)
        {
            byte bhigh = 0;
            byte blow = 0;
            int i = 0;
            int l;
            short v = 0;
            int ss = Sample.Length;

            BlockDC sdcl, sdcr;

            // Each sample takes 2 bytes, so an odd trailing byte is never read or written.
            short[] ss16 = new short[ss / 2];
            short[] ssout16 = new short[ss / 2];

            //convert to short16
            i = 0;
            for (int k = 0; k < ss16.Length; k++)
            {
                blow = Sample[i];
                bhigh = Sample[i + 1];
                // Low byte first, then high byte, so the bytes 0x34, 0x12 give 0x1234.
                v = (short)((bhigh << 8) | blow);
                ss16[k] = v;
                i += 2;
            }
            // l counts stereo frames; each pass of the loop below handles one left and one right
            // sample at indexes i and i+1.
            l = ssout16.Length / 2;

            sdcl = new BlockDC();
            sdcr = new BlockDC();
            i = 0;
            for (int k = 0; k < l; k++)
            {
                ssout16[i] = sdcl.Process(ss16[i]);
                // In FastMode the right channel is a copy of the filtered left channel, and the
                // right input is ignored.
                if (FastMode)
                {
                    ssout16[i + 1] = ssout16[i];
                }
                else
                {
                    ssout16[i + 1] = sdcr.Process(ss16[i + 1]);
                }
                i += 2;
            }

            //back to byte
            i = 0;
            for (int k = 0; k < ssout16.Length; k++)
            {
                v = ssout16[k];
                blow = (byte)(v & 0xff);
                // Masking with 0xff00 and shifting splits the value back into the same
                // little-endian byte order it was read in.
                bhigh = (byte)((v & 0xff00) >> 8);
                Sample[i] = blow;
                Sample[i + 1] = bhigh;
                i += 2;
            }
        }   //ApplyDCblocker

        /// <summary>
        /// Filters a stereo pair with up to two filters. When Routing is true and both filters are
        /// on, each filter gets its own copy of the signal and the two results are averaged;
        /// otherwise the enabled filters run one after the other on DataL and DataR. With both
        /// filters off, nothing is changed.
        /// </summary>
        public static void ApplyFilter(ref float[] DataL, ref float[] DataR, bool Routing, bool Filter1, int Filter1Type, float Filter1Freq, int Filter1Res, Envelope Filter1Env, bool Filter2, int Filter2Type, float Filter2Freq, int Filter2Res, Envelope Filter2Env, int SampleRate, ref List<List<CurvePoint>> UserCurves)
        {
            int i = 0;
            i = DataL.Length;
            float[] InL2 = new float[i];
            float[] InR2 = new float[i];

            // Levels are normalised only when a filter will actually run.
            if (Filter1 | Filter2)
            {
                SampleUtils.FixLevelsLR(ref DataL, ref DataR, 1f);
            }

            // If Routing is true but only one filter is on, control falls to the serial branch,
            // which runs just that one filter.
            if (Routing && Filter1 && Filter2) //parallel
            {
                for (int p = 0; p < i; p++)
                {
                    // The copy is taken before Filter1 changes DataL and DataR, so Filter2 sees
                    // the same unfiltered input.
                    InL2[p] = DataL[p];
                    InR2[p] = DataR[p];
                }

                ApplyFilterWithEG(ref DataL, ref DataR, Filter1Type, Filter1Freq, Filter1Res, Filter1Env, SampleRate, ref UserCurves);

                ApplyFilterWithEG(ref InL2, ref InR2, Filter2Type, Filter2Freq, Filter2Res, Filter2Env, SampleRate, ref UserCurves);

                for (int p = 0; p < i; p++)
                {
                    // Halving the sum keeps the parallel mix at the level of a single path; two
                    // full-scale samples of 1 give 1, not 2.
                    DataL[p] = (DataL[p] + InL2[p]) / 2;
                    DataR[p] = (DataR[p] + InR2[p]) / 2;
                }
            }
            else
            {
                if (Filter1)
                {
                    ApplyFilterWithEG(ref DataL, ref DataR, Filter1Type, Filter1Freq, Filter1Res, Filter1Env, SampleRate, ref UserCurves);
                }

                if (Filter2)
                {
                    ApplyFilterWithEG(ref DataL, ref DataR, Filter2Type, Filter2Freq, Filter2Res, Filter2Env, SampleRate, ref UserCurves);
                }
            }
        }   //ApplyFilter

        /// <summary>
        /// Runs one filter whose cutoff follows an envelope over the whole sample. Each sample's
        /// envelope level from FilterEnvelopeLevel, read as per-mille, scales CutoffFrequency. The
        /// left and right channels use separate Filters instances so their states don't mix.
        /// </summary>
        public static void ApplyFilterWithEG(ref float[] DataL, ref float[] DataR, int FilterType, float CutoffFrequency, int Resonance, Envelope EGF, int SampleRate, ref List<List<CurvePoint>> UserCurves)
        {
            // g holds the envelope and its breakpoint times. FilterEnvelopeLevel gets it by ref on
            // every sample, so it can keep state between calls.
            FilterEnvelopeState g = default;
            g.EGF = EGF;
            g.curve = 0;
            g.param = 0;

            float f1;
            Filters filter, filterR;
            float[] InL, InR;
            int l;
            float freq = 0;

            l = DataL.Length;

            InL = new float[l];
            InR = new float[l];

            g.param = g.EGF.EnvelopeParam;

            // The input is copied first because DataL and DataR are overwritten with filtered
            // output in the same loop that reads the input.
            for (int z = 0; z < l; z++)
            {
                InL[z] = DataL[z];
                InR[z] = DataR[z];
            }
            // T1 to T4 are per-mille positions of the sample length, not absolute times. With
            // l=44100 and T1=250, Time1 = 0.25 * 44100 = 11025. Each time is clamped to 0 through
            // l-1, so values above 1000 land on the last sample.
            g.Time1 = (int)Math.Round((double)g.EGF.T1 / 1000 * l);
            g.Time1 = MinMax(g.Time1, 0, l - 1);
            g.Time2 = (int)Math.Round((double)g.EGF.T2 / 1000 * l);
            g.Time2 = MinMax(g.Time2, 0, l - 1);
            g.Time3 = (int)Math.Round((double)g.EGF.T3 / 1000 * l);
            g.Time3 = MinMax(g.Time3, 0, l - 1);
            g.Time4 = (int)Math.Round((double)g.EGF.T4 / 1000 * l);
            g.Time4 = MinMax(g.Time4, 0, l - 1);

            filter = new Filters(CutoffFrequency, SampleRate, FilterType, Resonance);
            filterR = new Filters(CutoffFrequency, SampleRate, FilterType, Resonance);

            freq = CutoffFrequency;

            for (int z = 0; z < l; z++)
            {
                f1 = (float)FilterEnvelopeLevel(z, ref UserCurves, ref g);

                // The envelope level is per-mille of the cutoff, and the result is kept between 10
                // and 10010 Hz. For example, a cutoff of 2000 at level 500 gives 1000 Hz, and
                // level 0 gives the 10 Hz floor.
                freq = MinMax(CutoffFrequency * (f1 / 1000f), 10f, 10010f);
                filter.SetFrequency(freq);
                filter.Update(InL[z]);
                DataL[z] = (float)filter.Value;

                // FastMode copies the left output to the right and skips filterR entirely.
                if (FastMode)
                {
                    DataR[z] = DataL[z];
                }
                else
                {
                    filterR.SetFrequency(freq);
                    filterR.Update(InR[z]);
                    DataR[z] = (float)filterR.Value;
                }
            }
        }   //ApplyFilterWithEG

        /// <summary>
        /// Returns the executing assembly's version number as text.
        /// </summary>
        public static string AppVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }   //AppVersion

        private static double CalcDelayDistortion(int Curve, int Param, double Input, double Drive, double ScaleFactor)
        {
            //curves 43plus user curves added after non-distorting ver.5 curves
            //must be taken out again when doing delay dist
            int curve = 0;
            // Example: a curve of 43 is passed on as 47, past the user-curve cases 43 to 46, while
            // curves 0 to 42 are used as given.
            double x = 0;

            curve = Curve;
            if (curve >= 43) { curve = curve + 4; }

            // Drive is applied, then the signal is divided by ScaleFactor into the curve's working
            // range and multiplied back afterwards. With curve 0 the result is just Input * Drive.
            // The same value is passed as both input and undriven input, and EmptyUserCurves is
            // supplied because no user-curve case can be reached after the shift.
            x = (Input * Drive) / ScaleFactor;

            return CalcDistortion(curve, Param, x, x, ref EmptyUserCurves) * ScaleFactor;

        }   //CalcDelayDistortion

        /// <summary>
        /// Turns an LFO amount into a frequency offset in Hz. A non-negative LFO scales linearly,
        /// so 440 with LFO 0.5 gives +220. A negative LFO computes the upward interval of the same
        /// size through cents, then returns the matching downward offset, -(Freq - Freq / output).
        /// </summary>
        public static double CalcDeltaFreq(double Freq, double LFO)
        {
            double res = 0;
            double output = 0;
            double freq2 = 0;

            if (LFO >= 0)
            {
                res = Freq * LFO;
            }
            else
            {
                // freq2 is the upward target, Freq * (1 + |LFO|). Dividing by output instead of
                // subtracting means that when output works out to 2, a Freq of 440 gives -220 (an
                // octave down) rather than -440 (zero Hz).
                freq2 = Freq * Math.Abs(LFO) + Freq;
                output = Frequencies.CentsToFactor(Frequencies.DeltaFreqToCents(Freq, freq2));
                res = -(Freq - (Freq / output));
            }
            return res;
        }   //CalcDeltaFreq

        /// <summary>
        /// Maps one sample through waveshaping curve number Curve, with Param shaping most curves.
        /// Curve 0 returns the undriven input unchanged and unclamped. Numbers with no case fall
        /// back to tanh. Every positive curve's result is clamped to the range -1 to 1 at the end.
        /// </summary>
        public static double CalcDistortion(int Curve, double Param, double Input, double InputWithoutDrive, ref List<List<CurvePoint>> UserCurves)
        {
            //curve params: start 50(used to be 10), end param 150
            List<CurvePoint> points = new List<CurvePoint>();
            int times = 0,                      //we need these integers 
                x = 0;
            float vscale = 0;
            float hscale = 0;
            double m = 0,
                   z;
            double z2 = 0;
            double a = 0;
            double gain = 0;
            double number = 0;
            double divider = 0;
            double result = 0;
            double t0 = 0;
            double t1 = 0;
            double t2 = 0;
            double t3 = 0;
            double t4 = 0;
            double t5 = 0;
            double t6 = 0;
            double t7 = 0;
            List<PointF> wave = new List<PointF>();
            double mu = 0;
            double m0 = 0;
            double m1 = 0;
            double m2 = 0;
            double m3 = 0;

            switch (Curve)
            {
                // Curve 0 bypasses the drive stage by returning InputWithoutDrive.
                case 0:
                    result = InputWithoutDrive;
                    break;
                case 1:
                    // Param sets the pre-gain: at Param 50 the input inside sinh is multiplied by
                    // 1, and at 150 by 2.
                    result = Math.Tanh(Math.PI / 2 * Math.Sinh(Input * (Param + 50) / 100));
                    break;
                case 2:
                    result = Erf(Input);
                    break;
                case 3:
                    result = Math.Tanh(Input);
                    break;
                case 4:
                    result = Input / Math.Sqrt(1 + (Input * Input));
                    break;
                case 5:
                    result = 2 / Math.PI * Math.Atan(Math.PI / 2 * Input);
                    break;
                case 6:
                    result = Input / (1 + Math.Abs(Input));
                    break;
                case 7:
                    result = Qtanh(Input);
                    break;
                case 8:
                    result = (Input * Input * Input) / (1 + Math.Abs(Input * Input * Input));
                    break;
                case 9:
                    // Param controls the gain term: Param 0 gives 2.25 and Param 100 gives 0.25,
                    // so a higher Param means less division and a hotter output.
                    m = 1 - Param * 0.01;
                    gain = (m * 2) + 0.25;
                    result = Input / (gain + (Input * Input));
                    break;
                case 10:
                    // Param sets how many quarter-sine cycles happen per unit of input. Param 50
                    // gives times 11, so sin(Input * 5.5 * PI).
                    times = (int)Math.Round(Param / 5) + 1;
                    result = Math.Sin(Input * 0.5 * Math.PI * times);
                    break;
                case 11:
                    times = (int)Math.Round(Param / 10) + 1;
                    divider = (double)1 / times;
                    // This is a triangle fold: the input is shifted by half a step and split into
                    // steps of width divider. Even steps ramp up and odd steps ramp down. With
                    // Param 0 (divider 1), Input 0.2 gives x 0, number 0.7, result 0.7, then 0.4
                    // after the rescale below.
                    x = (int)Math.Abs(Math.Truncate((Input + (divider * 0.5)) / divider));
                    number = Math.Abs(Input + (divider * 0.5)) - (x * divider);
                    if ((x & 1) == 0)
                    {
                        result = number / divider;
                    }
                    else
                    {
                        result = (1 - number / divider);
                    }
                    // This rescales the 0 to 1 ramp to -1 to 1.
                    result = (result * 2) - 1;
                    break;
                case 12:
                    result = 0.5 * Math.Sin(Input * Math.Round((Param + 30) / 10) * Math.PI - (Math.PI / 2 * Math.Sign(Input))) + 0.5 * Math.Sign(Input);
                    break;
                case 13:
                    result = 1;
                    // Input is split into steps of width 1/times. Steps where the rounded index is
                    // odd give ±1 with the input's sign, and even ones give 0. At Param 50, times
                    // is 5 and the divider is 0.2: 0.25 rounds to index 1 and gives 1, while 0.3
                    // rounds to index 2 and gives 0.
                    times = (int)Math.Round((Param + 50) / 20);
                    divider = (double)1 / times;
                    x = (int)Math.Abs(Math.Round(Input / divider));
                    if ((x & 1) == 0) { result = 0; }
                    result = Math.Sign(Input) * result;
                    break;
                case 14:
                    // This is a sawtooth fold of |Input| in steps of 1/times: even steps rise from
                    // 0 to 1, odd steps fall back, and the sign of the input is kept.
                    times = (int)Math.Round((Param + 50) / 20);
                    divider = (double)1 / times;
                    x = (int)Math.Abs(Math.Truncate(Input / divider));
                    number = Math.Abs(Input) - (x * divider);
                    if ((x & 1) == 0)
                    {
                        result = (number / divider);
                    }
                    else
                    {
                        result = 1 - (number / divider);
                    }
                    result = Math.Sign(Input) * result;
                    break;
                case 15:
                    // The sine term's frequency steps with Param, in multiples of PI plus a
                    // half-cycle offset. Its amplitude is held to the clamped |Input|.
                    result = MinMax(Math.Abs(Input), 0, 1) * ((Math.Sin(Math.Abs(Input) * ((Math.Round((Param + 50) / 12.5) + 0.5) * Math.PI)) * 0.5) + 0.5) * Math.Sign(Input);
                    break;
                case 16:
                    result = Input;
                    // This keeps the input but mutes the steps whose rounded index is odd. Param
                    // 50 gives steps of 0.1.
                    times = (int)Math.Round((Param + 50) / 10);
                    divider = (double)1 / times;
                    x = (int)Math.Abs(Math.Round(Input / divider));
                    if ((x & 1) == 1) { result = 0; }
                    result = MinMax(result, -1, 1);
                    break;
                case 17:
                    // This quantises the input to steps of 1/round((Param+50)/20). At Param 50 the
                    // step is 0.2, so 0.33 becomes 0.4.
                    z = 1.0 / Math.Round((Param + 50.0) / 20.0);
                    result = Math.Round(Input / z) * z;
                    result = (MinMax(result, -1, 1));
                    break;
                case 18:
                    // Below 0.5 the signal passes unchanged. Above it, the excess is compressed by
                    // 0.6 * (Param+50)/100, so at Param 50 it is cut to 0.6 of its size.
                    if (Math.Abs(Input) < 0.5) { result = Input; } else
                    {
                        result = ((Math.Abs(Input) - 0.5) * 0.6 * (Param + 50) / 100 + 0.5) * Math.Sign(Input);
                    }
                    result = (MinMax(result, -1, 1));
                    break;
                case 19:
                    // This is a hard clip with threshold Param*0.0175 + 0.25, from 0.25 at Param 0
                    // to 2.0 at Param 100. Below the threshold the input is divided by it, so at
                    // Param 0 the gain is 4.
                    if (Math.Abs(Input) >= (Param * 0.01 * 1.75) + 0.25) { result = Math.Sign(Input) * 1; } else
                    {
                        result = Input / ((Param * 0.01 * 1.75) + 0.25);
                    }
                    break;
                case 20:
                    result = Input;
                    // The clipped signal is inverted.
                    result = -(MinMax(result, -1, 1));
                    break;
                case 21:
                    result = 0;
                    // A three-level gate: the output is 0 inside ±0.5 and ±1 outside.
                    if (Input >= 0.5) { result = 1; }
                    if (Input <= -0.5) { result = -1; }
                    break;
                case 22:
                    if (Input >= 0) { result = 1; } else { result = -1; }
                    break;
                case 23:
                    a = ((Param * 0.01 * 1.5) + 0.5);
                    a = Math.Round(a / 0.5) * 0.5;
                    result = Math.Sin(a * MinMax(Math.Abs(Input), 0, 1) * Math.PI * MinMax(Math.Abs(Input), 0, 1)) * Math.Sign(Input);
                    break;
                case 24:
                    result = (Math.Max(Math.Min(Math.Abs(Input) + 0.25, 1), 0.5) * 2 - 1) * Math.Sign(Input);
                    break;
                case 25:
                    result = (1 - Math.Cos(MinMax(Math.Abs(Input), 0, 1) * Math.PI) * 0.5 - 0.5) * Math.Sign(Input);
                    break;
                case 26:
                    // A sine ripple at 4 PI per unit of input is added to the input, with depth
                    // Param*0.0036, then the sum is clamped.
                    result = MinMax((Math.Sin((Input * Math.PI * 4)) * Param * 0.0036 + Input) * (1), -1, 1);
                    break;
                case 27:
                    // The ripple depth shrinks toward |Input| = 1. Its sign flips every 1/8 of
                    // input, which gives eight alternating bands per unit.
                    result = 1 - Math.Abs(Input);
                    if (result < 0) { result = 0; }
                    result = (result) * Param * 0.01;
                    times = 8;
                    divider = (double)1 / times;
                    x = (int)Math.Abs(Math.Truncate(Input / divider));
                    if ((x & 1) == 0) { result = -result; }
                    result = Math.Sign(Input) * result + Input;
                    break;
                case 28:
                    result = (1 - Math.Abs(Input)) * Math.Sign(Input);
                    // Inputs outside ±1 are muted; inside, the output falls linearly from ±1 near
                    // zero to 0 at full scale.
                    if (Input < -1 || Input > 1) { result = 0; }
                    break;
                case 29:
                    result = Math.Sin(2.669 * Input) - 0.79 * Math.Sin(3.9 * Input);
                    // Beyond these input thresholds, the output is held at fixed values instead of
                    // following the sine sum.
                    if (Input >= 0.987729951105) { result = 0.9993868069921; }
                    if (Input <= -0.9877299503579) { result = -0.9993868069921; }
                    break;
                case 30:
                    result = 0.5 * Math.Sin(2 * Input) - 0.5 * Math.Sin(5 * Input);
                    if (Input >= 0.9210045571909) { result = 0.9788442419543; }
                    if (Input <= -0.9210045669277) { result = -0.9788442419543; }
                    break;
                case 31:
                    // A steep linear ramp up to 0.125 that then flattens at ±0.625. A sine ripple
                    // of up to 0.375 is added, with depth set by Param.
                    if (Math.Abs(Input) >= 0.125) { result = Math.Sign(Input) * 0.625; } else { result = ((Input / 0.125) * 0.625); }
                    result = result + Math.Sin(Input * Math.PI * 8) * Param * 0.01 * 0.375;
                    break;
                case 32:
                    // The ripple count grows with Param: Param 0 gives times 1, and Param 90 gives
                    // 4.
                    times = (int)Math.Round(Param / 30) + 1;
                    a = Input * Math.PI * 4 * times;
                    if (Math.Abs(Input) >= 0.5) { result = Math.Sign(Input) * 0.75 + 0.25 * Math.Sin(a); }  else
                    {
                        result = Math.Sign(Input) * 0.25 + 0.25 * Math.Sin(a);
                    }
                    break;
                case 33:
                    divider = Param * 0.1 + 2;
                    result = Math.Sign(Input) * Math.Sqrt(1 - Math.Pow((1 - MinMax(Math.Abs(Input), 0, 1)), divider));
                    break;
                case 34:
                    // This is the cosine S-curve of case 25, with a sine wobble of depth
                    // Param*0.009 added only for inputs within ±0.25.
                    mu = Param * 0.009;
                    a = mu;
                    result = (1 - Math.Cos(MinMax(Math.Abs(Input), 0, 1) * Math.PI) * 0.5 - 0.5) * Math.Sign(Input);

                    if (Input > -0.25 && Input < 0.25) { result = result + a * Math.Sin(Input * 4 * Math.PI); }
                    break;
                case 35:
                    mu = Param * 0.01;
                    result = Math.Abs(Input);
                    // A cubic Hermite segment from 0 to 1, with start tangent 3*mu and end tangent
                    // 0. At Param 0 it reduces to 3x² - 2x³.
                    t0 = result * result;
                    t1 = t0 * result;
                    t2 = 2 * t1;
                    t3 = 3 * t0;
                    t4 = t2 - t3 + 1;
                    t5 = t1 - 2 * t0 + result;
                    t6 = -2 * t1 + 3 * t0;
                    t7 = t1 - t0;
                    m0 = mu * 3;
                    m1 = 0;
                    m2 = 0;
                    m3 = 1;
                    result = Math.Sign(Input) * ((m2 * t4) + (m0 * t5) + (m3 * t6) + (m1 * t7));
                    if (Input > 1) { result = 1; }
                    if (Input < -1) { result = -1; }
                    break;
                case 36:
                    result = Math.Abs(Input);
                    if (result > 2) { result = 2; }
                    // |Input| is capped at 2 before the polynomial -1.5x(x-1)(x-2)². For example,
                    // 0.5 gives 0.84375, and the input's sign is then applied.
                    result = Math.Sign(Input) * -1.5 * result * (result - 1) * (result - 2) * (result - 2);
                    break;
                case 37:
                    // Param chooses one of three breakpoint tables: 0 gives times 1, 50 gives 2,
                    // and 100 gives 3. Repeated x values make vertical jumps in the staircase-like
                    // transfer curve.
                    times = (int)Math.Round(Param * 0.01 * 2 + 1);
                    result = Math.Abs(Input);
                    wave.Clear();
                    switch (times)
                    {
                        case 1:
                            wave.Add(new PointF(0.0f, 0.0f));
                            wave.Add(new PointF((float)0.1, (float)0.4));
                            wave.Add(new PointF((float)0.1, (float)-0.1));
                            wave.Add(new PointF((float)0.4, (float)0.4));
                            wave.Add(new PointF((float)0.4, (float)0));
                            wave.Add(new PointF((float)0.7, (float)0.8));
                            wave.Add(new PointF((float)0.7, (float)0.3));
                            wave.Add(new PointF((float)1, (float)1));
                            break;
                        case 2:
                            wave.Add(new PointF(0.0f, 0.0f));
                            wave.Add(new PointF((float)0.1, (float)0.4));
                            wave.Add(new PointF((float)0.1, (float)0));
                            wave.Add(new PointF((float)0.3, (float)0.5));
                            wave.Add(new PointF((float)0.3, (float)0));
                            wave.Add(new PointF((float)0.5, (float)0.5));
                            wave.Add(new PointF((float)0.7, (float)0.8));
                            wave.Add(new PointF((float)0.7, (float)0.5));
                            wave.Add(new PointF((float)1, (float)1));
                            break;
                        case 3:
                            wave.Add(new PointF(0.0f, 0.0f));
                            wave.Add(new PointF((float)0.15, (float)0.25));
                            wave.Add(new PointF((float)0.15, (float)0.1));
                            wave.Add(new PointF((float)0.25, (float)0.25));
                            wave.Add(new PointF((float)0.35, (float)0.50));
                            wave.Add(new PointF((float)0.35, (float)0.25));
                            wave.Add(new PointF((float)0.45, (float)0.50));
                            wave.Add(new PointF((float)0.45, (float)0.30));
                            wave.Add(new PointF((float)0.5, (float)0.5));
                            wave.Add(new PointF((float)0.55, (float)0.7));
                            wave.Add(new PointF((float)0.55, (float)0.45));
                            wave.Add(new PointF((float)0.7, (float)0.7));
                            wave.Add(new PointF((float)0.7, (float)0.5));
                            wave.Add(new PointF((float)0.85, (float)0.9));
                            wave.Add(new PointF((float)0.85, (float)0.65));
                            wave.Add(new PointF((float)1, (float)1));
                            break;
                    }
                    // GetWaveValue reads the chosen table at |Input|, and the input's sign is put
                    // back on the result.
                    result = Math.Sign(Input) * GetWaveValue((float)result, wave);
                    break;
                case 38:
                    // Param chooses the Chebyshev polynomial order: 0 gives order 2 and 100 gives
                    // order 11. Each polynomial is applied to the input clamped to ±1, which adds
                    // a single harmonic of that order to a full-scale sine.
                    times = (int)Math.Round(Param * 0.01 * 9 + 2);
                    result = MinMax(Input, -1, 1);
                    switch (times)
                    {
                        case 2:
                            result = 2 * Math.Pow(result, 2) - 1;
                            break;
                        case 3:
                            result = 4 * Math.Pow(result, 3) - 3 * result;
                            break;
                        case 4:
                            result = 8 * Math.Pow(result, 4) - 8 * Math.Pow(result, 2) + 1;
                            break;
                        case 5:
                            result = 16 * Math.Pow(result, 5) - 20 * Math.Pow(result, 3) + 5 * result;
                            break;
                        case 6:
                            result = 32 * Math.Pow(result, 6) - 48 * Math.Pow(result, 4) + 18 * Math.Pow(result, 2) - 1;
                            break;
                        case 7:
                            result = 64 * Math.Pow(result, 7) - 112 * Math.Pow(result, 5) + 56 * Math.Pow(result, 3) - 7 * result;
                            break;
                        case 8:
                            result = 128 * Math.Pow(result, 8) - 256 * Math.Pow(result, 6) + 160 * Math.Pow(result, 4) - 32 * Math.Pow(result, 2) + 1;
                            break;
                        case 9:
                            result = 256 * Math.Pow(result, 9) - 576 * Math.Pow(result, 7) + 432 * Math.Pow(result, 5) - 120 * Math.Pow(result, 3) + 9 * result;
                            break;
                        case 10:
                            result = 512 * Math.Pow(result, 10) - 1280 * Math.Pow(result, 8) + 1120 * Math.Pow(result, 6) - 400 * Math.Pow(result, 4) + 50 * Math.Pow(result, 2) - 1;
                            break;
                        case 11:
                            result = 1024 * Math.Pow(result, 11) - 2816 * Math.Pow(result, 9) + 2816 * Math.Pow(result, 7) - 1232 * Math.Pow(result, 5) + 220 * Math.Pow(result, 3) - 11 * result;
                            break;
                        // An order outside 2 to 11 (Param outside 0 to 100) passes the unclamped
                        // input through.
                        default:
                            result = Input;
                            break;
                    }
                    break;
                case 39:
                    // This blends a double-frequency sine with a single one. Param 0 weights them
                    // 0.5 and 0.5, and Param 100 weights them 0.9 and 0.1.
                    m = Param * 0.01 * 0.4 + 0.5;
                    m0 = 0.5 - Param * 0.01 * 0.4;
                    result = MinMax(Input, -1, 1);
                    result = m * Math.Sin(result * 2 * Math.PI) + m0 * Math.Sin(result * Math.PI);
                    break;
                case 40:
                    // The sine argument grows with Input * |Input|, so the ripples get denser
                    // toward full scale. Param 50 gives times 6.
                    times = (int)Math.Round(Param / 10.0) + 1;
                    result = Math.Sin(Input * times * Math.PI * Math.Abs(Input));
                    break;
                case 41:
                    // Param stretches the breakpoints: vscale widens the x spacing, and hscale
                    // deepens the dips below 1.
                    vscale = (float)(Param * 0.01 + (double)1);
                    hscale = (float)(Param * 0.01 * 0.2 + (double)1);
                    result = Math.Abs(Input);
                    wave.Clear();
                    wave.Add(new PointF(0.0f, 0.0f));
                    wave.Add(new PointF((float)(0.1 * vscale), 1.0f));
                    wave.Add(new PointF((float)(0.2 * vscale), (float)(1 - 0.6 * hscale)));
                    wave.Add(new PointF((float)(0.3 * vscale), (float)(1 - 0.05 * hscale)));
                    wave.Add(new PointF((float)(0.4 * vscale), (float)(1 - 0.55 * hscale)));
                    wave.Add(new PointF((float)(0.5 * vscale), (float)(1 - 0.1 * hscale)));
                    wave.Add(new PointF((float)(0.6 * vscale), (float)(1 - 0.5 * hscale)));
                    wave.Add(new PointF((float)(0.7 * vscale), (float)(1 - 0.15 * hscale)));
                    wave.Add(new PointF((float)(0.8 * vscale), (float)(1 - 0.45 * hscale)));
                    wave.Add(new PointF((float)(0.9 * vscale), (float)(1 - 0.2 * hscale)));
                    wave.Add(new PointF((float)(1.0 * vscale), (float)(1 - 0.4 * hscale)));
                    result = Math.Sign(Input) * GetWaveValue((float)result, wave);
                    break;
                case 42:
                    // Soft knee: the signal is linear below 1-mu, and above it the excess eases
                    // quadratically toward 1. At Param 100, mu is 1, so an input of 1 gives 1 -
                    // 0.5² = 0.75.
                    mu = Param * 0.9 * 0.01 + 0.1;
                    if (Math.Abs(Input) >= (1 - mu))
                    {
                        result = (Math.Abs(Input) - (1 - mu)) / mu;
                        result = 1.0 - Math.Pow(1.0 - Math.Min(0.5 * result, 1.0), 2);
                        result = Math.Sign(Input) * (mu * result + 1.0 - mu);
                    }
                    else
                    {
                        result = Input;
                    }
                    break;
                case 43:
                    // Cases 43 to 46 read from the two user curves: 43 and 45 use index 0, and 44
                    // and 46 use index 1. The two pairs differ only in the final flag passed to
                    // GetUserCurveValue. UserCurves must hold at least two lists for these cases.
                    points = UserCurves[0];
                    result = UserCurveUtils.GetUserCurveValue(Input, ref points, Param, false);
                    break;
                case 44:
                    points = UserCurves[1];
                    result = UserCurveUtils.GetUserCurveValue(Input, ref points, Param, false);
                    break;
                case 45:
                    points = UserCurves[0];
                    result = UserCurveUtils.GetUserCurveValue(Input, ref points, Param, true);
                    break;
                case 46:
                    points = UserCurves[1];
                    result = UserCurveUtils.GetUserCurveValue(Input, ref points, Param, true);
                    break;
                case 47:
                    if (Input <= -1)
                    {
                        result = -2.0 / 3.0;
                    }
                    else if (Input >= 1)
                    {
                        result = 2.0 / 3.0;
                    }
                    else
                    {
                        // Cubic soft clip: it follows x - x³/3 and is held at ±2/3 outside ±1,
                        // where the curve's slope reaches zero.
                        result = Input - Math.Pow(Input, 3.0) / 3.0;
                    }
                    break;
                case 48:
                    // Param 50 gives exponent 1 and an unchanged output. Above 50 the exponent
                    // grows to 9 at Param 100 and bends the curve downward; below 50 the mirrored
                    // form bends it upward.
                    if (Param >= 50)
                    {
                        m = (Param - 50) * 0.02 * 8 + 1;
                        result = Math.Pow(((MinMax(Input, -1, 1) + 1.0) / 2.0), m) * 2 - 1;
                    }
                    else
                    {
                        m = (50 - Param) * 0.02 * 8 + 1;
                        result = 1 - Math.Pow(((-MinMax(Input, -1, 1) + 1.0) / 2.0), m) * 2;
                    }
                    break;
                case 49:
                    m = 1;
                    m0 = Param * 0.01;
                    // Param shifts the input before a cosine half-wave. At Param 0, inputs of 0
                    // and above give 1, -0.5 gives 0, and -1 gives -1.
                    result = -Math.Cos(Math.Max(Math.Min(Input * m + 1.0 - m0, 1), 0) * Math.PI);
                    break;
                case 50:
                    // This is curve 1 applied to |Input| and rescaled from 0..1 to -1..1, so the
                    // sign of the input is lost.
                    result = Math.Tanh(Math.PI / 2 * Math.Sinh(Math.Abs(Input) * (Param + 50) / 100)) * 2 - 1;
                    break;
                case 51:
                    // The input is scaled by 0.5 to 1 according to Param. Outside ±1 after scaling
                    // the output is 0; inside, a sine with a cosine envelope shapes it.
                    z = Input * (Param * 0.01 * 0.5 + 0.5);
                    if (z >= -1 && z <= 1)
                    {
                        result = Math.Sin(Math.PI * z * 7) * Math.Cos(Math.Abs(z) * Math.PI * 0.5);
                    }
                    else
                    {
                        result = 0;
                    }
                    break;
                case 52:
                    z = Input * (Param * 0.01 * 0.5 + 0.5);
                    if (z >= -1 && z <= 1)
                    {
                        result = Math.Sin(Math.PI * z * 2) * Math.Cos(Math.Abs(z) * Math.PI * 0.5);
                    }
                    else
                    {
                        result = 0;
                    }
                    break;
                case 53:
                    m = (Param - 50) * 0.02;
                    // Param 50 gives a plain sine of Input * PI; moving away from 50 adds phase
                    // modulation by the same sine.
                    result = Math.Sin(Input * Math.PI + Math.Sin(Input * Math.PI) * m);
                    break;
                case 54:
                    z = Input * 0.5;
                    m = (Param - 50) * 0.02;
                    // These are four quarter-wave breakpoints of one cycle. m2 always comes out at
                    // 0.5 and m0 at 1.0, while Param moves m1 and m3 to make the cycle asymmetric.
                    // At Param 50 they sit at 0.25, 0.5, 0.75 and 1.0.
                    m1 = 0.25 + m * 0.24;
                    m2 = 0.25 + (-m) * 0.24 + m1;
                    m3 = 0.25 + (-m) * 0.24 + m2;
                    m0 = 0.25 + m * 0.24 + m3;
                    // z2 is the fractional part of Input/2, taken as a positive value. The sign is
                    // put back at the end, so the shape is odd-symmetric.
                    z2 = z - Math.Truncate(z);

                    if (z < 0)
                    {
                        z2 = Math.Abs(z2);
                    }

                    if (z2 >= m0)
                    {
                        z2 = 0;
                    }

                    if (z2 >= 0 && z2 < m1)
                    {
                        result = Math.Sin((z2 / m1) * 0.5 * Math.PI);
                    }
                    else if (z2 >= m1 && z2 < m2)
                    {
                        result = Math.Sin(((z2 - m1) / (m2 - m1)) * 0.5 * Math.PI + Math.PI / 2);
                    }
                    else if (z2 >= m2 && z2 < m3)
                    {
                        result = Math.Sin(((z2 - m2) / (m3 - m2)) * 0.5 * Math.PI + Math.PI);
                    }
                    else if (z2 >= m3 && z2 < m0)
                    {
                        result = Math.Sin(((z2 - m3) / (m0 - m3)) * 0.5 * Math.PI + Math.PI * 1.5);
                    }

                    if (z < 0) { result = -result; }
                    break;
                default:
                    result = Math.Tanh(Input);
                    break;
            }
            //limiter
            if (Curve > 0)
            {
                if (result > 1) { result = 1; }
                if (result < -1) { result = -1; }
            }
            return result;
        }   //CalcDistortion

        /// <summary>
        /// Checks that Filename has the required extension, ignoring case, and when loading (Save
        /// false) that the file exists. GetExtension includes the leading dot, so RequiredExtension
        /// needs it too, as in ".wav". On failure it shows a message box and returns false.
        /// </summary>
        public static bool CheckFile(bool Save, string Filename, string RequiredExtension)
        {
            bool result = true;
            string fileExt = "",
                   error = "";

            if (error == "")
            {
                fileExt = System.IO.Path.GetExtension(Filename);
                if (fileExt.ToUpper() != RequiredExtension.ToUpper())
                { error = "Invalid file extension " + fileExt; }
            }

            // Existence is checked only after the extension passes, and only when loading, so a
            // new file name is accepted for saving.
            if (error == "" && !Save && !System.IO.File.Exists(Filename)) { error = "File " + Filename + " not found"; }

            if (error != "")
            {
                result = false;
                MessageBox.Show(error, "Error");
            }
            return result;
        }   //CheckFile

        /// <summary>
        /// Reads a serial from the current user's registry key and accepts it only if it is longer
        /// than RegistrationData and starts with the text Reverse(RegistrationData) returns. The
        /// remainder becomes UserNumber, and that user is rejected if found in BlockedUsers. The
        /// result is stored in Registered as well as returned.
        /// </summary>
        public static bool CheckRegistration()
        {
            bool result = false;
            string serial;
            RegistryKey appReg;

            result = false;
            serial = "";
            // UserNumber is reset first, so a failed check never leaves an earlier user's number
            // behind.
            UserNumber = "";

            // Any registry error is swallowed; the serial then stays empty and the check returns
            // false.
            try
            {
                appReg = Registry.CurrentUser.OpenSubKey("SOFTWARE\\RFGHBED");
                if (appReg != null)
                {
                    if (appReg.GetValue("Data01") != null)
                    {
                        serial = appReg.GetValue("Data01").ToString();
                    }
                    appReg.Close();
                }
            }
            catch (Exception) { }

            // The length test comes first, so Substring never runs on a serial that is too short.
            if (serial.Length > RegistrationData.Length && serial.Substring(0, RegistrationData.Length) == Reverse(RegistrationData))
            {
                UserNumber = serial.Substring(RegistrationData.Length);
                if (BlockedUsers.IndexOf(UserNumber) < 0) { result = true; }
            }

            Registered = result;
            return result;
        }   //CheckRegistration
    }   //class Glob
}   //namespace
