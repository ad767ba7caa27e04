/*
 * Renders one synthesized sound into a caller-supplied byte buffer as 16-bit little-endian values,
 * two equal values per frame. Setup reads WaveformSettings into the WaveState value w and into
 * local arrays: two oscillators, an LFO, noise sources, filters and, for the wave combiner and the
 * special waveforms, a bank of up to 12 partials with envelopes, routing and per-partial commands.
 * The render loop then computes, frame by frame, the LFO value, then Osc1 into a left buffer and
 * Osc2 into a right buffer, and advances the oscillator and LFO counters at the end of the frame.
 * Helpers such as Osc1_Start, Osc1Quarter, MultiOsc_Start, Peak and UserCurve_Tagsystem receive w
 * by ref, so the segment positions and modulation lists they write are what the loop reads next.
 * After the loop, both buffers go through FixLevels, are mixed by Osc1Osc2Perc, copied into the
 * interleaved buffer and packed into Sample, with ResetMonitor called before the loop and
 * ShowMonitor after packing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CustomControls;

namespace calleTo
{
    public static partial class Glob
    {
        /// <summary>
        /// The length of Sample fixes the duration: its byte count divided by four gives the number
        /// of frames, because each frame becomes two 16-bit values. A 400-byte buffer gives 200
        /// values and 100 frames. A 402-byte buffer also gives 100 frames; its value slot 200 is
        /// never rendered, stays 0 and is packed as two zero bytes. With an odd length the last
        /// byte is not written. SampleRate is the frame rate behind every period and time step.
        /// UserCurves is only handed on to the curve and modulation helpers.
        /// </summary>
        public static void CreateWaveForm(ref byte[] Sample, int SampleRate, WaveformSettings WavSettings, ref List<List<CurvePoint>> UserCurves)
        {
            // w is created with default, and its fields are set right away, so it has to be a
            // value type. It is then handed by ref to every helper, so the segment positions,
            // modulation lists and partial values those helpers set all land in this one copy, and
            // the loop reads them back from there.
            WaveState w = default(WaveState);
            w.WavSettings = WavSettings;
            w.SampleRate = SampleRate;
            int Value = 0;
            w.WaveMode = 0;
            // Seconds per frame. Each frame adds it to Osc1TwoPiPos2, Osc2TwoPiPos2 and each
            // rendered partial's OscTime, so those hold elapsed time in seconds. At a SampleRate
            // of 44100 it is about 22.7 microseconds.
            double incT = 1 / (double)w.SampleRate;

            int index;
            int cyclecount;
            // Per-partial working arrays, sized for the 12 partials the bank can hold and indexed
            // by partial position. OscTicks holds a partial's current frequency in hertz, OscTime
            // its elapsed seconds, OscTwoPiPos3 its unshaped cycle fraction, and save_OscTicks the
            // frequency of the last frame, where -1 means there is none yet.
            double[] OscTicks = new double[12];
            double[] OscPhaseOffset = new double[12];
            double[] OscTime = new double[12];
            double[] OscCurrentTicks = new double[12];
            double[] save_OscTicks = new double[12];
            double[] OscTwoPiPos3 = new double[12];
            w.OscTwoPiPos2 = new double[12];
            double[] OscPWMultiplier = new double[12];
            // Osc1TwoPiPos2 and Osc2TwoPiPos2 hold elapsed seconds for additive rendering.
            // save_Osc1_T1b and save_Osc2_T1b hold the frequency of the last frame in hertz, not a
            // period. Their starting value of -1 makes the first frame skip the time rescale.
            double Osc1TwoPiPos2 = 0;
            double Osc1CurrentFrequency = 100;
            double save_Osc1_T1b = -1;
            double Osc1TwoPiPos3 = 0;
            double Osc1ShapedPos = 0;
            double Osc2TwoPiPos2 = 0;
            double Osc2CurrentFrequency = 100;
            double save_Osc2_T1b = -1;
            double Osc2TwoPiPos3 = 0;
            double Osc2ShapedPos = 0;
            // Low and high byte of each packed 16-bit value.
            byte ByteValue1 = 0;
            byte ByteValue2 = 0;
            w.curve = 0;
            int SampleCount = 0;
            // Byte length of the output. Every buffer size below is derived from it.
            int AllSamples = Sample.Length;
            // MaxLevelPerc is MaxLevel as a fraction (80 gives 0.8) and scales every oscillator
            // sample. MaxLevelPoint multiplies it by MaxSampleLevel and is the target handed to
            // each FixLevels call.
            double MaxLevelPerc = 0;
            double MaxLevelPoint = 0;
            // Lobe count for partial waveforms 7 to 9, and the second argument to Waveforms.Sinc
            // for waveforms 18 to 20.
            int cyclesCarrier = 1;
            // Selector reused for each Noise constructor. It is set from the relevant waveform
            // number just before each construction, so its value after setup means nothing.
            int filtercount = 0;
            // tik1 and tik2 are frame bounds inside a partial cycle for a fade or a Command3 step.
            // modulo1 and modulo2 are the same bounds on the 0..100000 cycle scale used in
            // additive mode.
            int tik1 = 0;
            int tik2 = 0;
            int modulo1 = 0;
            int modulo2 = 0;
            // Additive-mode cycle position on the 0..100000 scale. It is compared against modulo1
            // and modulo2 to find the active Command3 step.
            int number = 0;
            int cycles = 0;
            // Working values for the level commands 19, 20, 25, 26 and 30. They are rewritten each
            // time one of those commands runs, so nothing carries over between partials.
            double levelOffset = 0;
            double balanceValue = 0;
            double fadeStart = 0;
            double fadeEnd = 0;
            double SampleValueMulti = 1;
            double SampleValueMultiNeg = 1;
            // Weighted mix of the two channels for one frame before it is copied into both
            // interleaved slots.
            double MixValue = 0;

            // This instance is replaced once RandomSeed has been read. It drives the LFO random
            // step, the random partial waveform and sample-and-hold.
            System.Random MyRandom = new Random();
            // DataOsc1 holds two interleaved values per frame, while DataOsc1L and DataOsc1R hold
            // one value per frame. A 400-byte Sample gives 200, 100 and 100 entries. Osc1 goes
            // into the L buffer and Osc2 into the R buffer before they are mixed.
            double[] DataOsc1 = new double[AllSamples / 2];
            double[] DataOsc1L = new double[AllSamples / 4];
            double[] DataOsc1R = new double[AllSamples / 4];
            // MyFilter filters Osc1 noise waveforms 6 to 9. Its type comes from the Osc1 waveform,
            // and the render loop retunes its cutoff to the current Osc1 frequency, except for
            // waveform 6.
            int FilterType = 0;
            Filters MyFilter;
            // FiltersCarriers holds the Osc2 noise filter at position 0 when Osc2 is a
            // filtered-noise type. For the wave combiner it holds one filter per filtered-noise
            // partial, found through MultiFilterIndex.
            int MultiFilterType = 0;
            List<Filters> FiltersCarriers = new List<Filters>();
            // FilterWaveCombiner filters either the whole combiner output or one chosen carrier,
            // depending on WaveCombinerFilterCarriers.
            int WaveCombinerFilterType = 0;
            Filters FilterWaveCombiner;
            // One formant filter and one resonance filter per included combiner slot. Both are
            // added in the same loop that creates the partials, so list position equals partial
            // position, and both are passed to Command3.Process for that partial.
            List<FormantFilter> FormantFilters = new List<FormantFilter>();
            List<Filters> FiltersCarrierResonance = new List<Filters>();

            // Oscillator 1

            w.pOsc1_1 = 0;
            w.pOsc1_2 = 0;

            // Number of frames over which Osc1 sweeps from Frequency1 toward Frequency2. Zero
            // means no sweep.
            int FreqSweepCycles = 0;

            w.Osc1_WavePos1 = 0;
            w.Osc1_WavePos2 = 0;
            w.Osc1_WavePos3 = 0;
            w.Osc1_WavePos4 = 0;

            // Osc1TargetFrequency is set by the sweep at the end of each frame and copied into
            // Osc1Frequency at the start of the next, so each sweep step takes effect one frame
            // later.
            double Osc1Frequency = 0;
            double Osc1TargetFrequency = 0;
            w.Osc1_PulseWidth = 50;
            // Pulse width as a fraction: 50 percent gives 0.5. At exactly 0.5 the additive cycle
            // fraction is left unshaped.
            double PW_Multiplier = 0.5;
            w.Osc1_T1 = 0;
            // freq_step keeps the previous Osc1 period, so pOsc1_1 can be rescaled by the ratio
            // when the period changes.
            double freq_step = 0;
            double SampleValueOsc1 = 0;
            // -1 marks saved period and pulse width as not set yet. They live in w, where the
            // oscillator helpers can compare against them.
            w.save_Osc1_T1 = -1;
            w.save_Osc1_PulseWidth = -1;

            // Noise source for Osc1 waveforms 4 to 9, created once setup knows the seed and the
            // filter selector.
            Noise Noise1;
            // Hold length in frames for the track-and-hold partial waveform 31.
            int definedcycle = 0;

            // Oscillator 2

            w.pOsc2_1 = 0;
            w.pOsc2_2 = 0;

            w.Osc2_WavePos1 = 0;
            w.Osc2_WavePos2 = 0;
            w.Osc2_WavePos3 = 0;
            w.Osc2_WavePos4 = 0;

            // One carrier's contribution for the current frame, after envelope level, matrix
            // amount and the value-replacing modulations.
            double CarrierSample = 0;
            double Osc2Frequency = 0;
            w.Osc2_PulseWidth = 50;
            double PW_Multiplier2 = 0.5;
            w.Osc2_T1 = 0;
            // Previous Osc2 period, used to rescale pOsc2_1 the same way as freq_step is used for
            // Osc1.
            double freq_step2 = 0;
            double SampleValueOsc2 = 0;
            w.save_Osc2_T1 = -1;
            w.save_Osc2_PulseWidth = -1;

            // Noise source for the Osc2 noise waveforms, the filtered-noise types and waveform 6.
            Noise Noise2;

            // LFO

            bool EnvelopeModeBreak = false;
            // Frame counter within the LFO period. It wraps to 0 at cyclelfo and is reloaded with
            // the start phase on the delay frame. It also advances before the delay, but no value
            // is computed from it then.
            int LFO_Phase = 0;
            // Frame at which the LFO starts acting, given as a percentage of the whole render.
            int LFO_Delay_Cycle = 0;
            // Frames counted since the LFO was started on the delay frame. Envelope mode ends when
            // this counter reaches one LFO period.
            int cyclecount_lfo = 0;
            // LFO period split into frame counts at the quarter, half, three-quarter and full
            // points. The piecewise waveforms pick their segment from these counts.
            int cyclelfo1_4 = 0;
            int cyclelfo1_2 = 0;
            int cyclelfo3_4 = 0;
            int cyclelfo = 0;
            // Peak LFO swing, set from the depth and the destination. It stays 0 for any
            // destination other than 1, 2 or 3.
            double LFO_Amplitude = 0;
            // LFO period in seconds.
            double Modulator_T1 = 0;

            // The LFO output lives in w, so it reaches the helpers, including the LFO source that
            // UserCurve_Tagsystem receives for partials.
            w.LFO_Value = 0;

            // Start and end frame of one step of the staircase waveforms 16 and 17.
            int part_pos1 = 0;
            int part_pos2 = 0;

            // WaveCombiner

            bool SumUp = false;
            // Set when the first or the second part of a Command3 tag starts with $, which makes
            // it a list of two-character steps.
            bool UserCurveTag = false;
            bool UserCurveTag2 = false;
            // True for the Osc2 waveforms rendered through the partial bank in the default branch
            // of the Osc2 switch.
            bool UseComb = false;
            // Command number and parameter of the command 1 or command 2 currently applied to a
            // partial.
            int CurrentCommand = 0;
            int CommandParameter1 = 0;
            int CommandParameter2 = 0;
            // Position of the comma that splits a Command3 tag into its first-half and second-half
            // parts.
            int comma_pos = 0;
            // index2 is reused throughout. During setup it counts the partials actually created.
            // During routing it is a source or step index. Elsewhere it is the counter of the
            // averaging loops and of the tag-step loop.
            int index2 = 0;
            // Number of partials feeding the output. Each carrier is divided by it when carriers
            // are summed.
            int CarrierCount = 0;
            // Number of Command3 steps in the first and in the second half cycle.
            int switch_count = 0;
            int switch_count2 = 0;
            // Curve number used by the PD tag, from 0 to 86.
            int pd_curve = 0;
            // Number of carriers this frame whose value was zero or positive.
            int SumUpCount1 = 0;
            // Start and length in frames of the falling window of partial waveform 14.
            int twotimes3 = 0;
            int twotimes = 0;
            // The waveform each partial is rendered with this frame. The wave combiner sets it per
            // partial, and the special waveforms use one value for all partials.
            w.WaveCombinerWaveform = 0;
            // Raw Command3 string and its two parsed parts, plus the step currently run.
            string CurrentTag = "";
            string tag_command = "";
            string tag_value = "";
            string StepCommand = "";
            // Scratch accumulator. Each modulation list is summed into it and divided by its
            // count, so the list acts as the average of its entries.
            double delta = 0;
            // Level of the current partial. It is also read after the partial loop by the
            // sign-logic combine modes, which then see the value of the last partial rendered.
            double MaxLevelMulti = 0;
            // Frequency before modulation this frame. The period is recomputed only when the
            // modulated value differs from it.
            double OldFrequency = 0;
            // Time of an envelope point, either in frames or, for waveforms 29 and 30, as stored.
            int part_perc1 = 0;
            double part_level = 0;

            // True marks partials whose value feeds the output sum, whatever the name suggests. A
            // partial marked false is still rendered and can act as a routing source. Muted
            // combiner slots end up false.
            bool[] Multi_Mute = new bool[12];
            // Period of each partial in seconds. The save array starts at -1 for the partial
            // helpers.
            w.MultiOscT1 = new double[12];
            w.save_MultiOscT1 = new double[12];
            // Period last used for each partial. A frequency change rescales the cycle phase by
            // the new period over this one.
            double[] deb_freq = new double[12];
            // Frame counter within each partial's cycle. It is wrapped into 0..cycle length and
            // advanced by one for each rendered frame.
            int[] MultiOscCyclePhase = new int[12];
            // The position actually used to read a partial's waveform: the cycle phase plus any
            // phase-modulation shift, wrapped into the cycle.
            w.MultiOscPosPM = new int[12];
            // Segment boundaries of each partial's cycle in frames, filled by MultiOsc_Start. The
            // shapes read WavePos2 as the end of the first half and WavePos4 as the cycle length,
            // with WavePos1 and WavePos3 splitting each half.
            w.MultiOscWavePos1 = new int[12];
            w.MultiOscWavePos2 = new int[12];
            w.MultiOscWavePos3 = new int[12];
            w.MultiOscWavePos4 = new int[12];
            // One envelope point list per partial, reached through EnvelopeList(index, ref w). The
            // first point's level is read directly for the special waveforms.
            w.Envelope1 = new List<TimeLevel>();
            w.Envelope2 = new List<TimeLevel>();
            w.Envelope3 = new List<TimeLevel>();
            w.Envelope4 = new List<TimeLevel>();
            w.Envelope5 = new List<TimeLevel>();
            w.Envelope6 = new List<TimeLevel>();
            w.Envelope7 = new List<TimeLevel>();
            w.Envelope8 = new List<TimeLevel>();
            w.Envelope9 = new List<TimeLevel>();
            w.Envelope10 = new List<TimeLevel>();
            w.Envelope11 = new List<TimeLevel>();
            w.Envelope12 = new List<TimeLevel>();
            // Per-frame step of the simple ramp used by Osc2 waveform 12.
            double[] MultiOscIncrement = new double[12];
            w.MultiOscValue = new double[12];
            // Value of each partial after the previous Command3 step. It is passed to the next
            // step, including across frames.
            double[] old_val = new double[12];
            // Base frequency of each partial in hertz. Its count is the number of partials every
            // later loop runs over.
            List<double> Multi_Freq = new List<double>();
            // Maps a partial position back to its settings slot, because muted slots can be
            // skipped when partials are created.
            byte[] EnvelopList = new byte[12];
            w.MultiOscWaveform = new byte[12];
            // Raw duty cycle in tenths of a percent. Pulse-width modulation restarts from it each
            // frame.
            int[] MultiOscLevel1 = new int[12];
            w.MultiOscCurrentDutyCycle = new double[12];
            w.save_MultiOscCurrentDutyCycle = new double[12];
            // Command numbers and parameters for the two per-partial commands, taken from the
            // combiner slot.
            int[] MultiOscCommand1 = new int[12];
            int[] MultiOscCommand1Parameter = new int[12];
            int[] MultiOscCommand2 = new int[12];
            int[] MultiOscCommand2Parameter = new int[12];
            // Text tag per partial. It is either a named tag such as CP, RL, PD or SF, or a step
            // list of the form first,second.
            string[] MultiOscCommand3 = new String[12];
            int[] MultiOscCommand3Parameter1 = new int[12];
            int[] MultiOscCommand3Parameter2 = new int[12];
            // Position in FiltersCarriers of each filtered-noise partial's filter.
            int[] MultiFilterIndex = new int[12];
            // Start phase of each partial in thousandths of a cycle.
            int[] MultiOscPhase = new int[12];
            // Folding, modulation mode and feedback settings kept in w for the helpers. A nonzero
            // feedback level routes the partial to itself unless its modulation mode is 1.
            w.MultiOscFolding = new int[12];
            w.MultiOscModulation = new int[12];
            w.MultiOscFeedbackLevel = new int[12];
            w.MultiOscFeedbackFrom = new int[12];
            w.MultiOscEnvelopeCurve = new byte[12];
            w.MultiOscEnvelopeParam = new int[12];
            w.MultiOscMute = new bool[12];
            // One Noise source per included combiner slot.
            Noise[] MultiOscNoise = new Noise[12];
            // Recorded first period of each partial for the CP tag.
            List<List<double>> fb_list = new List<List<double>>();
            // Length in frames of one period for the CP tag.
            int numback = 0;

            w.FeedbackOsc = 0;

            // Per-target counts of modulation entries collected for the partial being rendered.
            // Each count is zeroed before the routing calls, and the matching Modulate array is
            // averaged over that many entries.
            w.ModulatePhaseCount = 0;
            w.ModulateFrequencyCount = 0;
            w.ModulateVolumeCount = 0;
            w.ModulatePulseWidthCount = 0;
            w.ModulateMultiplyCount = 0;
            w.ModulateFoldingClippingCount = 0;
            w.ModulateCmd3Parameter1Count = 0;
            w.ModulateCmd3Parameter2Count = 0;
            w.ModulateSyncCount = 0;
            w.ModulateHighestValue1Count = 0;
            w.ModulateHighestValue2Count = 0;
            w.ModulateShapeCount = 0;
            w.ModulateValueCount = 0;
            w.ModulateInvert1Count = 0;
            w.ModulateInvert2Count = 0;

            // Neutral folding/clipping value, used while no such modulation is routed.
            w.ModValueFoldingClipping = 1;

            // Neutral multipliers for the Command3 parameters. Their absolute values scale the
            // parameters.
            double ModValueCMD3p1 = 1;
            double ModValueCMD3p2 = 1;

            // Modulation entry arrays with room for 14 entries per target and partial.
            w.ModulatePhase = new double[14];
            w.ModulateFrequency = new double[14];
            w.ModulateVolume = new double[14];
            w.ModulatePulseWidth = new double[14];
            w.ModulateMultiply = new double[14];
            w.ModulateFoldingClipping = new double[14];
            w.ModulateCmd3Parameter1 = new double[14];
            w.ModulateCmd3Parameter2 = new double[14];
            w.ModulateSync = new double[14];
            w.ModulateHighestValue1 = new double[14];
            w.ModulateHighestValue2 = new double[14];
            w.ModulateShape = new double[14];
            w.ModulateValue = new double[14];
            w.ModulateInvert1 = new double[14];
            w.ModulateInvert2 = new double[14];
            // Partial index behind each shape entry. It selects whose user curve shapes the
            // carrier.
            w.ModulateShapeOsc = new int[14];

            // WaveMode 1 selects additive rendering, which works from elapsed time with Fourier
            // series or formulas on the cycle fraction. Other values use frame-counted segment
            // positions.
            w.WaveMode = w.WavSettings.WaveMode;

            // Per-partial time state starts at zero, with 100 Hz as a placeholder frequency.
            // save_OscTicks -1 stops the first frame from rescaling time.
            for (index = 0; index < 12; index++)
            {
                OscTime[index] = 0;
                OscCurrentTicks[index] = 100;
                save_OscTicks[index] = -1;
                OscPWMultiplier[index] = 0.5;
                OscTwoPiPos3[index] = 0;
                w.OscTwoPiPos2[index] = 0;
            }

            // A nonzero RandomSeed makes the LFO random steps, the random partial values and
            // sample-and-hold repeat from one render to the next. Zero leaves the default seeding.
            // The same seed also goes to every Noise constructor.
            if (w.WavSettings.RandomSeed != 0)
            {
                MyRandom = new Random(w.WavSettings.RandomSeed);
            }
            else
            {
                MyRandom = new Random();
            }

            // The first argument for Noise1 comes from the Osc1 waveform: 5 gives 1, 6 gives 2,
            // and anything else gives 0.
            switch (w.WavSettings.Osc1Waveform)
            {
                case 5:
                    {
                        filtercount = 1;
                        break;
                    }
                case 6:
                    {
                        filtercount = 2;
                        break;
                    }
                default:
                    {
                        filtercount = 0;
                        break;
                    }
            }

            Noise1 = new Noise(filtercount, w.SampleRate, w.WavSettings.RandomSeed);

            // The same mapping applied to the Osc2 waveform for Noise2.
            switch (w.WavSettings.Osc2Waveform)
            {
                case 5:
                    {
                        filtercount = 1;
                        break;
                    }
                case 6:
                    {
                        filtercount = 2;
                        break;
                    }
                default:
                    {
                        filtercount = 0;
                        break;
                    }
            }
            Noise2 = new Noise(filtercount, w.SampleRate, w.WavSettings.RandomSeed);

            // These Osc2 waveforms are rendered by the partial bank in the default branch of the
            // Osc2 switch. Special6 also builds partials below but is not part of this flag.
            if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner || w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial4 || w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial5 || w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial7 || w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial8 || w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial9)
            {
                UseComb = true;
            }
            else
            {
                UseComb = false;
            }

            // Frame count: half of DataOsc1's length, which is 100 frames for a 400-byte Sample.
            cycles = DataOsc1.Length / 2;

            MaxLevelPerc = w.WavSettings.MaxLevel / 100.0;
            MaxLevelPoint = MaxLevelPerc * MaxSampleLevel;

            // A positive sweep time starts Osc1 at Frequency1 and sweeps it toward Frequency2.
            // With zero, Osc1 starts at Frequency2 and stays there.
            if (w.WavSettings.Osc1TimeFreq1toFreq2 > 0)
            {
                Osc1Frequency = w.WavSettings.Osc1Frequency1;
            }
            else
            {
                Osc1Frequency = w.WavSettings.Osc1Frequency2;
            }

            w.Osc1_PulseWidth = w.WavSettings.Osc1DutyCycle;

            Osc1TargetFrequency = Osc1Frequency;    // start frequency
            // Period in seconds. freq_step starts equal to it, so the first frame's rescale of
            // pOsc1_1 has a ratio of 1 unless the LFO changes the period.
            w.Osc1_T1 = 1 / Osc1Frequency;
            freq_step = w.Osc1_T1;

            // Computes Osc1's segment positions in w from the values just set. It has to run here,
            // because the start-phase setup below multiplies Osc1_WavePos4.
            Osc1_Start(ref w);

            // Sweep length as a percentage of all frames: 44100 frames at 25 percent give 11025.
            FreqSweepCycles = (int)Math.Round(cycles * w.WavSettings.Osc1TimeFreq1toFreq2 / 100.0);

            Osc2Frequency = w.WavSettings.Osc2Frequency;

            w.Osc2_PulseWidth = w.WavSettings.Osc2DutyCycle;

            // Osc2 period and its saved copy, set up the same way as Osc1 but without a sweep.
            w.Osc2_T1 = 1 / Osc2Frequency;
            freq_step2 = w.Osc2_T1;

            Osc2_Start(ref w);

            // LFO period in seconds: 5 Hz gives 0.2.
            Modulator_T1 = 1.0 / w.WavSettings.LFO_Frequency;

            // Quarter, half and full LFO periods in frames. At 44100 frames per second and 5 Hz
            // they are 2205, 4410 and 8820.
            cyclelfo1_4 = (int)Math.Round(w.SampleRate * Modulator_T1 / 4.0);
            cyclelfo1_2 = (int)Math.Round(w.SampleRate * Modulator_T1 / 2.0);
            // Three quarters, computed as the average of one period and a half period: (8820 +
            // 4410) / 2 = 6615 in the example.
            cyclelfo3_4 = (int)Math.Round((w.SampleRate * Modulator_T1 + w.SampleRate * Modulator_T1 / 2.0) / 2.0);
            cyclelfo = (int)Math.Round(w.SampleRate * Modulator_T1);

            // Builds the partial bank. First come the base frequencies in Multi_Freq and the
            // per-partial envelopes and settings, then the timing. Multi_Freq.Count becomes the
            // partial count that every later loop uses.
            if (UseComb || w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial6)
            {
                Multi_Freq.Clear();

                // Six partials at fixed ratios of Osc2Frequency. Each gets a flat envelope at full
                // level.
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial4)
                {
                    for (index = 0; index < 6; index++)
                    {
                        EnvelopeList(index, ref w).Clear();
                        EnvelopeList(index, ref w).Add(new TimeLevel(0, 1.0));
                    }
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 2.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 3.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 4.16);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 5.43);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 6.79);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 8.21);
                }
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial5)
                {
                    for (index = 0; index < 6; index++)
                    {
                        EnvelopeList(index, ref w).Clear();
                        EnvelopeList(index, ref w).Add(new TimeLevel(0, 1.0));
                    }
                    // These six partials use fixed frequencies in hertz, so Osc2Frequency does not
                    // change their pitch.
                    Multi_Freq.Add(205.3);
                    Multi_Freq.Add(369.6);
                    Multi_Freq.Add(304.4);
                    Multi_Freq.Add(522.7);
                    Multi_Freq.Add(800.0);
                    Multi_Freq.Add(540.0);
                }
                // Three partials at ratios 1, 1.43 and 2.5. Unlike the other special waveforms, no
                // envelope lists are reset for them.
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial6)
                {
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 1.43);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 2.50);
                }
                // Four partials at fixed ratios, each with a flat full-level envelope.
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial7)
                {
                    for (index = 0; index < 4; index++)
                    {
                        EnvelopeList(index, ref w).Clear();
                        EnvelopeList(index, ref w).Add(new TimeLevel(0, 1.0));
                    }
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 1.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 1.5045045045045045);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 2.4684684684684686);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 3.4954954954954953);
                }
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial8)
                {
                    // Same six-partial layout as Special4 with slightly different ratios. Each
                    // partial gets its own fixed level, from 1.0 down to 0.55.
                    EnvelopeList(0, ref w).Clear();
                    EnvelopeList(0, ref w).Add(new TimeLevel(0, 1.0));
                    EnvelopeList(1, ref w).Clear();
                    EnvelopeList(1, ref w).Add(new TimeLevel(0, 0.8));
                    EnvelopeList(2, ref w).Clear();
                    EnvelopeList(2, ref w).Add(new TimeLevel(0, 0.8));
                    EnvelopeList(3, ref w).Clear();
                    EnvelopeList(3, ref w).Add(new TimeLevel(0, 0.73));
                    EnvelopeList(4, ref w).Clear();
                    EnvelopeList(4, ref w).Add(new TimeLevel(0, 0.6));
                    EnvelopeList(5, ref w).Clear();
                    EnvelopeList(5, ref w).Add(new TimeLevel(0, 0.55));
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 2.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 3.0102);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 4.1658);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 5.4317);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 6.7974);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 8.2159);
                }
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial9)
                {
                    // Mostly harmonic ratios 1, 2, 3, 4, 6 and 8, with fixed levels from 0.8 down
                    // to 0.4.
                    EnvelopeList(0, ref w).Clear();
                    EnvelopeList(0, ref w).Add(new TimeLevel(0, 0.8));
                    EnvelopeList(1, ref w).Clear();
                    EnvelopeList(1, ref w).Add(new TimeLevel(0, 0.7));
                    EnvelopeList(2, ref w).Clear();
                    EnvelopeList(2, ref w).Add(new TimeLevel(0, 0.6));
                    EnvelopeList(3, ref w).Clear();
                    EnvelopeList(3, ref w).Add(new TimeLevel(0, 0.7));
                    EnvelopeList(4, ref w).Clear();
                    EnvelopeList(4, ref w).Add(new TimeLevel(0, 0.5));
                    EnvelopeList(5, ref w).Clear();
                    EnvelopeList(5, ref w).Add(new TimeLevel(0, 0.4));
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 2.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 3.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 4.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 6.0);
                    Multi_Freq.Add(w.WavSettings.Osc2Frequency * 8.0);
                }

                // Default settings for the partials added so far: sine shape, 50 percent duty
                // cycle, no commands and no phase. The wave combiner adds its frequencies only in
                // the next block, after this loop, and sets every field itself there.
                if (w.WavSettings.Osc2Waveform != 17)
                {
                    for (index = 0; index < Multi_Freq.Count; index++)
                    {
                        EnvelopList[index] = (byte)index;
                        w.MultiOscEnvelopeCurve[index] = 0;
                        w.MultiOscEnvelopeParam[index] = 500;
                        w.MultiOscWaveform[index] = 0;
                        MultiOscLevel1[index] = 500;
                        w.MultiOscCurrentDutyCycle[index] = 50;
                        w.save_MultiOscCurrentDutyCycle[index] = -1;
                        MultiOscCommand1[index] = 0;
                        MultiOscCommand1Parameter[index] = 0;
                        MultiOscCommand2[index] = 0;
                        MultiOscCommand2Parameter[index] = 0;
                        MultiOscCommand3[index] = "";
                        MultiOscCommand3Parameter1[index] = 0;
                        MultiOscCommand3Parameter2[index] = 0;
                        MultiOscPhase[index] = 0;
                        w.MultiOscFolding[index] = 0;
                        w.MultiOscModulation[index] = 0;
                        w.MultiOscFeedbackLevel[index] = 0;
                        w.MultiOscFeedbackFrom[index] = 0;
                        // Every special-waveform partial feeds the output. The combiner decides
                        // this per slot below.
                        Multi_Mute[index] = true;
                        w.MultiOscMute[index] = false;
                    }
                }

                // Builds one partial per included combiner slot and copies that slot's frequency,
                // envelope, shape, commands, phase and feedback settings.
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner)
                {
                    index2 = 0;
                    // index walks the settings slots while index2 counts the partials actually
                    // created. With algorithm 0 a muted slot leaves no gap: slots muted, on, on
                    // become partials 0 and 1.
                    for (index = 0; index < w.WavSettings.WaveCombiner.Count; index++)
                    {
                        // A slot is included when it is audible, or whenever an algorithm is
                        // chosen. With an algorithm, every slot is included so that partial
                        // positions match slot numbers, which the routing tables rely on. Muted
                        // slots get a zero envelope and are skipped during rendering.
                        if (!w.WavSettings.WaveCombiner[index].Mute || w.WavSettings.WaveCombinerAlgorithm > 0)
                        {
                            // Frequencies are stored in tenths of a hertz: 4400 gives 440 Hz.
                            // fb_list gets one buffer per partial to stay aligned with partial
                            // positions.
                            Multi_Freq.Add(w.WavSettings.WaveCombiner[index].Frequency / 10.0);
                            fb_list.Add(new List<double>());

                            // A muted slot that is included only for routing gets a single
                            // envelope point at level 0.
                            if (w.WavSettings.WaveCombiner[index].Mute)
                            {
                                EnvelopeList(index2, ref w).Clear();
                                EnvelopeList(index2, ref w).Add(new TimeLevel(0, 0.0));
                            }
                            else
                            {
                                EnvelopeList(index2, ref w).Clear();
                                // First envelope point at frame 0. Levels are stored in
                                // thousandths, so 750 gives 0.75.
                                EnvelopeList(index2, ref w).Add(new TimeLevel(0, w.WavSettings.WaveCombiner[index].Level1 / 1000.0));
                                // -1 marks an unused level. The later levels are checked
                                // independently, so a Level3 that is set is still added after an
                                // unused Level2.
                                if (w.WavSettings.WaveCombiner[index].Level2 == -1)
                                {
                                    part_perc1 = 0;
                                    part_level = w.WavSettings.WaveCombiner[index].Level1 / 1000.0;
                                }
                                else
                                {
                                    // For waveforms 29 and 30 the stored times go into the
                                    // envelope unscaled. For every other waveform they are
                                    // thousandths of the whole render, converted to frames.
                                    if (w.WavSettings.WaveCombiner[index].Waveform == 29 || w.WavSettings.WaveCombiner[index].Waveform == 30)
                                    {
                                        part_perc1 = w.WavSettings.WaveCombiner[index].TimeLevel2;
                                    }
                                    else
                                    {
                                        // Example: 44100 frames and TimeLevel2 250 give an
                                        // envelope point at frame 11025.
                                        part_perc1 = (int)Math.Round((double)cycles * (double)w.WavSettings.WaveCombiner[index].TimeLevel2 / 1000.0);
                                    }
                                    part_level = w.WavSettings.WaveCombiner[index].Level2 / 1000.0;
                                    EnvelopeList(index2, ref w).Add(new TimeLevel(part_perc1, part_level));
                                }
                                if (w.WavSettings.WaveCombiner[index].Level3 != -1)
                                {
                                    if (w.WavSettings.WaveCombiner[index].Waveform == 29 || w.WavSettings.WaveCombiner[index].Waveform == 30)
                                    {
                                        part_perc1 = w.WavSettings.WaveCombiner[index].TimeLevel3;
                                    }
                                    else
                                    {
                                        part_perc1 = (int)Math.Round((double)cycles * (double)w.WavSettings.WaveCombiner[index].TimeLevel3 / 1000.0);
                                    }
                                    part_level = w.WavSettings.WaveCombiner[index].Level3 / 1000.0;
                                    EnvelopeList(index2, ref w).Add(new TimeLevel(part_perc1, part_level));
                                }
                                if (w.WavSettings.WaveCombiner[index].Level4 != -1)
                                {
                                    if (w.WavSettings.WaveCombiner[index].Waveform == 29 || w.WavSettings.WaveCombiner[index].Waveform == 30)
                                    {
                                        part_perc1 = w.WavSettings.WaveCombiner[index].TimeLevel4;
                                    }
                                    else
                                    {
                                        part_perc1 = (int)Math.Round((double)cycles * (double)w.WavSettings.WaveCombiner[index].TimeLevel4 / 1000.0);
                                    }
                                    part_level = w.WavSettings.WaveCombiner[index].Level4 / 1000.0;
                                    EnvelopeList(index2, ref w).Add(new TimeLevel(part_perc1, part_level));
                                }
                                if (w.WavSettings.WaveCombiner[index].Level5 != -1)
                                {
                                    if (w.WavSettings.WaveCombiner[index].Waveform == 29 || w.WavSettings.WaveCombiner[index].Waveform == 30)
                                    {
                                        part_perc1 = w.WavSettings.WaveCombiner[index].TimeLevel5;
                                    }
                                    else
                                    {
                                        part_perc1 = (int)Math.Round((double)cycles * (double)w.WavSettings.WaveCombiner[index].TimeLevel5 / 1000.0);
                                    }
                                    part_level = w.WavSettings.WaveCombiner[index].Level5 / 1000.0;
                                    EnvelopeList(index2, ref w).Add(new TimeLevel(part_perc1, part_level));
                                }
                                if (w.WavSettings.WaveCombiner[index].Level6 != -1)
                                {
                                    if (w.WavSettings.WaveCombiner[index].Waveform == 29 || w.WavSettings.WaveCombiner[index].Waveform == 30)
                                    {
                                        part_perc1 = w.WavSettings.WaveCombiner[index].TimeLevel6;
                                    }
                                    else
                                    {
                                        part_perc1 = (int)Math.Round((double)cycles * (double)w.WavSettings.WaveCombiner[index].TimeLevel6 / 1000.0);
                                    }
                                    part_level = w.WavSettings.WaveCombiner[index].Level6 / 1000.0;
                                    EnvelopeList(index2, ref w).Add(new TimeLevel(part_perc1, part_level));
                                }
                                if (w.WavSettings.WaveCombiner[index].Level7 != -1)
                                {
                                    if (w.WavSettings.WaveCombiner[index].Waveform == 29 || w.WavSettings.WaveCombiner[index].Waveform == 30)
                                    {
                                        part_perc1 = w.WavSettings.WaveCombiner[index].TimeLevel7;
                                    }
                                    else
                                    {
                                        part_perc1 = (int)Math.Round((double)cycles * (double)w.WavSettings.WaveCombiner[index].TimeLevel7 / 1000.0);
                                    }
                                    part_level = w.WavSettings.WaveCombiner[index].Level7 / 1000.0;
                                    EnvelopeList(index2, ref w).Add(new TimeLevel(part_perc1, part_level));
                                }
                            }

                            // Remembers the settings slot behind this partial. It is used later to
                            // read that slot's IgnoreLFO flag and to match
                            // WaveCombinerFilterCarriers.
                            EnvelopList[index2] = (byte)index;
                            w.MultiOscEnvelopeCurve[index2] = w.WavSettings.WaveCombiner[index].EnvelopeCurve;
                            w.MultiOscEnvelopeParam[index2] = w.WavSettings.WaveCombiner[index].EnvelopeParam;
                            w.MultiOscWaveform[index2] = w.WavSettings.WaveCombiner[index].Waveform;
                            // The duty cycle is stored in tenths of a percent. MultiOscLevel1
                            // keeps the raw value and the current duty cycle gets percent, so 500
                            // becomes 50.
                            MultiOscLevel1[index2] = w.WavSettings.WaveCombiner[index].DutyCycle;
                            w.MultiOscCurrentDutyCycle[index2] = w.WavSettings.WaveCombiner[index].DutyCycle / 10.0;
                            w.save_MultiOscCurrentDutyCycle[index2] = -1;
                            MultiOscCommand1[index2] = w.WavSettings.WaveCombiner[index].Command1;
                            MultiOscCommand1Parameter[index2] = w.WavSettings.WaveCombiner[index].Command1Parameter;
                            MultiOscCommand2[index2] = w.WavSettings.WaveCombiner[index].Command2;
                            MultiOscCommand2Parameter[index2] = w.WavSettings.WaveCombiner[index].Command2Parameter;
                            MultiOscCommand3[index2] = w.WavSettings.WaveCombiner[index].Command3;
                            MultiOscCommand3Parameter1[index2] = w.WavSettings.WaveCombiner[index].Command3Parameter1;
                            MultiOscCommand3Parameter2[index2] = w.WavSettings.WaveCombiner[index].Command3Parameter2;

                            // Parameter2 is held to 0..1000 except for the SF tag, where it is a
                            // target frequency in tenths of a hertz and may be larger.
                            if (MultiOscCommand3[index2] != "SF")
                            {
                                MultiOscCommand3Parameter2[index2] = MinMax(MultiOscCommand3Parameter2[index2], 0, 1000);
                            }

                            // Start phase in thousandths of a cycle. For filtered-noise partials
                            // it is also passed as the filter's last constructor argument.
                            MultiOscPhase[index2] = w.WavSettings.WaveCombiner[index].Phase;
                            w.MultiOscFolding[index2] = w.WavSettings.WaveCombiner[index].Folding;
                            w.MultiOscModulation[index2] = w.WavSettings.WaveCombiner[index].Modulation;
                            w.MultiOscFeedbackLevel[index2] = w.WavSettings.WaveCombiner[index].FeedbackLevel;
                            w.MultiOscFeedbackFrom[index2] = w.WavSettings.WaveCombiner[index].FeedbackFrom;

                            // Reset to false, then set true only for audible slots that are
                            // carriers, so muted slots never reach the output.
                            Multi_Mute[index2] = false;

                            if (!w.WavSettings.WaveCombiner[index].Mute)
                            {
                                // With algorithm 26 the routing comes from WaveCombinerMatrix. Row
                                // 12 holds each slot's output amount, and any nonzero entry there
                                // makes the slot a carrier.
                                if (w.WavSettings.WaveCombinerAlgorithm == 26)
                                {
                                    if (w.WavSettings.WaveCombinerMatrix[12, index] != 0)
                                    {
                                        Multi_Mute[index2] = true;
                                    }
                                }
                                else
                                {
                                    // For the preset algorithms, IsCarrier takes a one-based
                                    // algorithm number and a one-based slot number, hence the +1
                                    // on both arguments.
                                    Multi_Mute[index2] = WaveformSettings.IsCarrier(w.WavSettings.WaveCombinerAlgorithm + 1, index + 1);
                                }
                            }
                            // Muted slots that were included only to keep routing positions skip
                            // the per-frame rendering block entirely.
                            w.MultiOscMute[index2] = w.WavSettings.WaveCombiner[index].Mute;

                            // Added once per partial, so the filter lists line up with partial
                            // positions when Command3.Process is given FormantFilters[index] and
                            // FiltersCarrierResonance[index].
                            FormantFilters.Add(new FormantFilter());
                            FiltersCarrierResonance.Add(new Filters(500.0, w.SampleRate, Filters.ftBiquadLowPass, 0));

                            // Noise selector per slot waveform, from 27 up to 38. Any other
                            // waveform gets 0.
                            switch (w.MultiOscWaveform[index2])
                            {
                                case 27:
                                    {
                                        filtercount = 3;
                                        break;
                                    }
                                case 28:
                                    {
                                        filtercount = 4;
                                        break;
                                    }
                                case 31:
                                    {
                                        filtercount = 5;
                                        break;
                                    }
                                case 32:
                                    {
                                        filtercount = 6;
                                        break;
                                    }
                                case 33:
                                    {
                                        filtercount = 7;
                                        break;
                                    }
                                case 34:
                                    {
                                        filtercount = 0;
                                        break;
                                    }
                                case 35:
                                    {
                                        filtercount = 1;
                                        break;
                                    }
                                case 36:
                                    {
                                        filtercount = 2;
                                        break;
                                    }
                                case 37:
                                    {
                                        filtercount = 8;
                                        break;
                                    }
                                case 38:
                                    {
                                        filtercount = 9;
                                        break;
                                    }
                                default:
                                    {
                                        filtercount = 0;
                                        break;
                                    }
                            }

                            // Every included slot gets its own Noise, whatever its waveform.
                            MultiOscNoise[index2] = new Noise(filtercount, w.SampleRate, w.WavSettings.RandomSeed);

                            // Advances only for included slots, which keeps partial positions
                            // contiguous.
                            index2++;
                        }
                    }
                }

                // Timing for each partial: period, segment positions, ramp increment and start
                // phase. MultiOsc_Start runs after MultiOscT1 is set and before WavePos2 and
                // WavePos4 are read, which is the order in which its results are used.
                for (index = 0; index < Multi_Freq.Count; index++)
                {
                    w.MultiOscT1[index] = 1 / Multi_Freq[index];
                    w.save_MultiOscT1[index] = -1;
                    // The starting period is remembered so a later frequency change can rescale
                    // the phase by the ratio of new period to old period.
                    deb_freq[index] = w.MultiOscT1[index];

                    w.MultiOscWavePos1[index] = 0;
                    w.MultiOscWavePos2[index] = 0;
                    w.MultiOscWavePos3[index] = 0;
                    w.MultiOscWavePos4[index] = 0;

                    MultiOsc_Start(index, ref w);

                    w.MultiOscValue[index] = 0;
                    // Step that carries the Osc2 waveform 12 ramp through one half cycle. With a
                    // WavePos2 of 50 frames the step is 0.02.
                    MultiOscIncrement[index] = 1.0 / w.MultiOscWavePos2[index];

                    // Phase in thousandths of a cycle, converted to a frame offset: 250 with a
                    // 200-frame cycle gives 50. The cycle phase and the read position start equal.
                    MultiOscCyclePhase[index] = (int)Math.Round(MultiOscPhase[index] / 1000.0 * w.MultiOscWavePos4[index]);
                    w.MultiOscPosPM[index] = (int)Math.Round(MultiOscPhase[index] / 1000.0 * w.MultiOscWavePos4[index]);
                }

                if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner)
                {
                    // Number of partials feeding the output. Each carrier is scaled by
                    // MaxLevelPerc divided by this count, so three carriers at 0.9 contribute at
                    // most 0.3 each. It is only used inside the output branch, so a count of zero
                    // is never divided by.
                    CarrierCount = 0;
                    for (index = 0; index < Multi_Freq.Count; index++)
                    {
                        if (Multi_Mute[index])
                        {
                            CarrierCount++;
                        }
                    }
                }
                else
                {
                    // The special waveforms send every partial to the output.
                    for (index = 0; index < Multi_Freq.Count; index++)
                    {
                        Multi_Mute[index] = true;
                    }
                    CarrierCount = Multi_Freq.Count;
                }
            }

            // Destination 1 modulates frequency and gets half the depth. Destinations 2
            // (amplitude) and 3 (pulse width) get the full depth. Depth is in thousandths, so 600
            // gives 0.3 for frequency and 0.6 for the other two.
            switch (w.WavSettings.LFO_Destination)
            {
                case 1:
                    {
                        LFO_Amplitude = w.WavSettings.LFO_Depth / 1000.0 * 0.5;
                        break;
                    }
                case 2:
                    {
                        LFO_Amplitude = w.WavSettings.LFO_Depth / 1000.0 * 1.0;
                        break;
                    }
                case 3:
                    {
                        LFO_Amplitude = w.WavSettings.LFO_Depth / 1000.0 * 1.0;
                        break;
                    }
            }

            w.LFO_Value = 0;

            // Delay as a percentage of all frames: 10 percent of 44100 frames is frame 4410.
            LFO_Delay_Cycle = (int)Math.Round(cycles * w.WavSettings.LFO_Delay / 100.0);

            SampleCount = 0;
            LFO_Phase = 0;

            // Both oscillators restart at position 0 of their cycle, whatever the helpers above
            // left in w.
            w.pOsc1_1 = 0;
            // Phase segment index 1 means the first quarter of the cycle. Osc1_Start and Osc1Quarter
            // keep it in step with pOsc1_1.
            w.pOsc1_2 = 1;
            w.pOsc2_1 = 0;
            w.pOsc2_2 = 1;

            // LFO start phase as a percentage of its period: 25 percent of 8820 frames is 2205. It
            // is loaded again on the delay frame, before any LFO value is computed.
            if (w.WavSettings.LFO_Phase > 0)
            {
                LFO_Phase = (int)Math.Round(w.WavSettings.LFO_Phase / 100.0 * cyclelfo);
            }

            // Osc1 start phase as a percentage of its cycle. Osc1Quarter then brings pOsc1_2 in
            // step with that position. Osc2 gets no such offset here.
            if (w.WavSettings.Osc1Phase > 0)
            {
                w.pOsc1_1 = (int)Math.Round(w.WavSettings.Osc1Phase / 100.0 * w.Osc1_WavePos4);
                Osc1Quarter(ref w);
            }

            // Filter type for Osc1's filtered noise. Waveforms not listed default to low-pass.
            switch (w.WavSettings.Osc1Waveform)
            {
                case WaveformSettings.wOsc1NoiseAndLPF:
                    {
                        FilterType = Filters.ftBiquadLowPass;
                        break;
                    }
                case WaveformSettings.wOsc1NoiseAndHPF:
                    {
                        FilterType = Filters.ftBiquadHighPass;
                        break;
                    }
                case WaveformSettings.wOsc1NoiseAndBPF:
                    {
                        FilterType = Filters.ftBiquadBandPass;
                        break;
                    }
                case WaveformSettings.wBrownNoise:
                    {
                        FilterType = Filters.ftBiquadHighPass;
                        break;
                    }
                default:
                    {
                        FilterType = Filters.ftBiquadLowPass;
                        break;
                    }
            }

            MyFilter = new Filters(Osc1Frequency, w.SampleRate, FilterType, 0);
            // Brown noise starts with a high-pass cutoff of 10 Hz instead of the oscillator
            // frequency.
            if (w.WavSettings.Osc1Waveform == WaveformSettings.wBrownNoise)
            {
                MyFilter.SetFrequency(10.0);
            }

            // For Osc2's filtered-noise waveforms the filter goes into position 0 of
            // FiltersCarriers, where the Osc2 noise code reads it.
            switch (w.WavSettings.Osc2Waveform)
            {
                case WaveformSettings.wNoiseAndLPF:
                    {
                        FiltersCarriers.Add(new Filters(Osc2Frequency, w.SampleRate, Filters.ftBiquadLowPass, 0));
                        break;
                    }
                case WaveformSettings.wNoiseAndHPF:
                    {
                        FiltersCarriers.Add(new Filters(Osc2Frequency, w.SampleRate, Filters.ftBiquadHighPass, 0));
                        break;
                    }
                case WaveformSettings.wNoiseAndBPF:
                    {
                        FiltersCarriers.Add(new Filters(Osc2Frequency, w.SampleRate, Filters.ftBiquadBandPass, 0));
                        break;
                    }
                case WaveformSettings.wBrownNoise:
                    {
                        FiltersCarriers.Add(new Filters(10.0, w.SampleRate, Filters.ftBiquadHighPass, 0));
                        break;
                    }
            }

            // Gives every filtered-noise combiner partial its own filter and records where it sits
            // in FiltersCarriers.
            if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner)
            {
                for (index = 0; index < Multi_Freq.Count; index++)
                {
                    MultiFilterIndex[index] = 0;

                    // Partial waveforms 11, 12, 13, 26 and 36 are filtered noise. Each gets a
                    // filter of the matching type, with 36 using high-pass.
                    if (w.MultiOscWaveform[index] == 11 || w.MultiOscWaveform[index] == 12 || w.MultiOscWaveform[index] == 13 || w.MultiOscWaveform[index] == 26 || w.MultiOscWaveform[index] == 36)
                    {
                        switch (w.MultiOscWaveform[index])
                        {
                            case 11:
                                {
                                    MultiFilterType = Filters.ftBiquadHighPass;
                                    break;
                                }
                            case 12:
                                {
                                    MultiFilterType = Filters.ftBiquadLowPass;
                                    break;
                                }
                            case 13:
                                {
                                    MultiFilterType = Filters.ftBiquadBandPass;
                                    break;
                                }
                            case 26:
                                {
                                    MultiFilterType = Filters.ftBiquadNotch;
                                    break;
                                }
                            case 36:
                                {
                                    MultiFilterType = Filters.ftBiquadHighPass;
                                    break;
                                }
                            default:
                                {
                                    MultiFilterType = Filters.ftBiquadHighPass;
                                    break;
                                }
                        }

                        // The initial cutoff is Osc2Frequency. The render loop retunes it every
                        // frame, to the partial's frequency or, for waveform 36, to 10 Hz.
                        FiltersCarriers.Add(new Filters(Osc2Frequency, w.SampleRate, MultiFilterType, MultiOscPhase[index]));
                        MultiFilterIndex[index] = FiltersCarriers.Count - 1;
                    }
                }
            }

            // Single filter for the combiner output, built from the combiner's filter settings. It
            // is applied only when Osc2 is the wave combiner.
            WaveCombinerFilterType = w.WavSettings.WaveCombinerFilterType;
            FilterWaveCombiner = new Filters(w.WavSettings.WaveCombinerFilterCutoff, w.SampleRate, WaveCombinerFilterType, w.WavSettings.WaveCombinerFilterResonance);

            // Called before the render loop. ShowMonitor is called after the output is packed.
            ResetMonitor();

            EnvelopeModeBreak = false;

            // Both additive time accumulators restart at zero seconds.
            Osc1TwoPiPos2 = 0;
            Osc2TwoPiPos2 = 0;

            // Render loop

            for (cyclecount = 0; cyclecount < cycles; cyclecount++)
            {
                #region LFO

                // LFO section. It runs only for a nonzero destination and produces w.LFO_Value for
                // this frame. Before the delay frame the value stays 0, and every place that
                // applies it also checks the delay.
                if (w.WavSettings.LFO_Destination != 0)
                {
                    if (!EnvelopeModeBreak)
                    {
                        // In envelope mode the LFO stops once cyclecount_lfo, which was zeroed on
                        // the delay frame, reaches one full period.
                        if (w.WavSettings.LFO_EnvelopeMode && cyclecount > LFO_Delay_Cycle && cyclecount_lfo == cyclelfo)
                        {
                            EnvelopeModeBreak = true;       // no modulation after the first LFO cycle
                        }

                        // restart LFO after each cycle
                        if (LFO_Phase == cyclelfo)
                        {
                            // Wrap at the end of each period, so the waveform formulas see phases
                            // from 0 to cyclelfo - 1.
                            LFO_Phase = 0;
                        }

                        // On the delay frame the LFO restarts at its configured phase, and the
                        // envelope-mode period counter restarts as well.
                        if (cyclecount == LFO_Delay_Cycle)
                        {
                            LFO_Phase = (int)Math.Round(w.WavSettings.LFO_Phase / 100.0 * cyclelfo);
                            cyclecount_lfo = 0;
                        }
                    }

                    // The value is recomputed only while the LFO is active. Each case maps
                    // LFO_Phase to a value between -LFO_Amplitude and +LFO_Amplitude.
                    if (!EnvelopeModeBreak && cyclecount >= LFO_Delay_Cycle)
                    {
                        switch (w.WavSettings.LFO_Waveform)
                        {
                            // Square: +amplitude for the first half period, -amplitude for the
                            // second.
                            case 0:
                                {
                                    if (LFO_Phase >= 0 && LFO_Phase < cyclelfo1_2)
                                    {
                                        w.LFO_Value = LFO_Amplitude;
                                    }
                                    else
                                    {
                                        w.LFO_Value = -LFO_Amplitude;
                                    }
                                    break;
                                }

                            // Rises from 0 to +amplitude over the first half, jumps to -amplitude,
                            // then rises back to 0. At phase 2205 of 8820 with amplitude 1 the
                            // value is 0.5.
                            case 1:
                                {
                                    if (LFO_Phase >= 0 && LFO_Phase < cyclelfo1_2)
                                    {
                                        w.LFO_Value = (double)LFO_Phase / (double)cyclelfo1_2 * LFO_Amplitude;
                                    }
                                    else
                                    {
                                        w.LFO_Value = (double)(LFO_Phase - cyclelfo1_2) / (double)(cyclelfo - cyclelfo1_2) * LFO_Amplitude - LFO_Amplitude;
                                    }
                                    break;
                                }

                            // Mirror of case 1: falls from +amplitude to 0, then from 0 to
                            // -amplitude.
                            case 2:
                                {
                                    if (LFO_Phase >= 0 && LFO_Phase < cyclelfo1_2)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)LFO_Phase / (double)cyclelfo1_2 * LFO_Amplitude;
                                    }
                                    else
                                    {
                                        w.LFO_Value = -((double)(LFO_Phase - cyclelfo1_2) / (double)(cyclelfo - cyclelfo1_2) * LFO_Amplitude);
                                    }
                                    break;
                                }

                            // Triangle built from four quarter segments: from 0 up to +amplitude,
                            // back to 0, down to -amplitude, and back to 0.
                            case 3:
                                {
                                    if (LFO_Phase >= 0 && LFO_Phase < cyclelfo1_4)
                                    {
                                        w.LFO_Value = (double)LFO_Phase / (double)cyclelfo1_4 * LFO_Amplitude;
                                    }
                                    else if (LFO_Phase >= cyclelfo1_4 && LFO_Phase < cyclelfo1_2)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)(LFO_Phase - cyclelfo1_4) / (double)(cyclelfo1_2 - cyclelfo1_4) * LFO_Amplitude;
                                    }
                                    else if (LFO_Phase >= cyclelfo1_2 && LFO_Phase < cyclelfo3_4)
                                    {
                                        w.LFO_Value = -((double)(LFO_Phase - cyclelfo1_2) / (double)(cyclelfo3_4 - cyclelfo1_2) * LFO_Amplitude);
                                    }
                                    else if (LFO_Phase >= cyclelfo3_4 && LFO_Phase < cyclelfo)
                                    {
                                        w.LFO_Value = -(LFO_Amplitude - (double)(LFO_Phase - cyclelfo3_4) / (double)(cyclelfo - cyclelfo3_4) * LFO_Amplitude);
                                    }
                                    break;
                                }

                            // Sine over one period, starting at 0 and rising.
                            case 4:
                                {
                                    w.LFO_Value = Math.Sin((double)LFO_Phase / (double)cyclelfo * 2 * Math.PI) * LFO_Amplitude;
                                    break;
                                }

                            // A new random value between -amplitude and +amplitude at the start of
                            // each period, held for the rest of that period.
                            case 5:
                                {
                                    if (LFO_Phase == 0)
                                    {
                                        w.LFO_Value = MyRandom.NextDouble() * LFO_Amplitude * 2 - LFO_Amplitude;
                                    }
                                    break;
                                }

                            // Exponential fall over each period. Phase 0 gives +amplitude, and the
                            // end of the period gives 2e^-5.3 - 1, about -0.99 times the
                            // amplitude.
                            case 6:
                                {
                                    w.LFO_Value = 2 * LFO_Amplitude * Math.Pow(Math.E, -((double)LFO_Phase / (double)cyclelfo) * 5.3) - LFO_Amplitude;
                                    break;
                                }

                            // Three falling ramps from +amplitude to -amplitude per period: one in
                            // each of the first two quarters and one over the second half.
                            case 7:
                                {
                                    if (LFO_Phase >= 0 && LFO_Phase < cyclelfo1_4)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)LFO_Phase / (double)cyclelfo1_4 * LFO_Amplitude * 2;
                                    }
                                    else if (LFO_Phase >= cyclelfo1_4 && LFO_Phase < cyclelfo1_2)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)(LFO_Phase - cyclelfo1_4) / (double)(cyclelfo1_2 - cyclelfo1_4) * LFO_Amplitude * 2;
                                    }
                                    else if (LFO_Phase >= cyclelfo1_2 && LFO_Phase < cyclelfo)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)(LFO_Phase - cyclelfo1_2) / (double)(cyclelfo - cyclelfo1_2) * LFO_Amplitude * 2;
                                    }
                                    break;
                                }

                            // Four falling ramps from +amplitude to -amplitude per period, one per
                            // quarter.
                            case 8:
                                {
                                    if (LFO_Phase >= 0 && LFO_Phase < cyclelfo1_4)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)LFO_Phase / (double)cyclelfo1_4 * LFO_Amplitude * 2;
                                    }
                                    else if (LFO_Phase >= cyclelfo1_4 && LFO_Phase < cyclelfo1_2)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)(LFO_Phase - cyclelfo1_4) / (double)(cyclelfo1_2 - cyclelfo1_4) * LFO_Amplitude * 2;
                                    }
                                    else if (LFO_Phase >= cyclelfo1_2 && LFO_Phase < cyclelfo3_4)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)(LFO_Phase - cyclelfo1_2) / (double)(cyclelfo3_4 - cyclelfo1_2) * LFO_Amplitude * 2;
                                    }
                                    else if (LFO_Phase >= cyclelfo3_4 && LFO_Phase < cyclelfo)
                                    {
                                        w.LFO_Value = LFO_Amplitude - (double)(LFO_Phase - cyclelfo3_4) / (double)(cyclelfo - cyclelfo3_4) * LFO_Amplitude * 2;
                                    }
                                    break;
                                }
                        }
                    }
                }

                #endregion

                #region Oscillator 1
                // Osc1 is computed only while it has a share of the mix, that is, while
                // Osc1Osc2Perc is below 100. Otherwise SampleValueOsc1 keeps its previous value,
                // which the mix weights by 0.
                if (w.WavSettings.Osc1Osc2Perc < 100)
                {
                    // LFO_Oscillators 0 routes the LFO to both oscillators, 1 to Osc1 only and 2
                    // to Osc2 only.
                    if (w.WavSettings.LFO_Oscillators == 0 || w.WavSettings.LFO_Oscillators == 1)
                    {
                        if (w.WavSettings.LFO_Destination == 3 && cyclecount >= LFO_Delay_Cycle)
                        {
                            // Pulse-width modulation restarts from the configured duty cycle each
                            // frame and adds up to plus or minus 49 percent. Duty 50 with an LFO
                            // value of 0.5 gives 74.5, and the result is clamped to 1..99.
                            w.Osc1_PulseWidth = w.WavSettings.Osc1DutyCycle;
                            w.Osc1_PulseWidth = w.LFO_Value * 49 + w.Osc1_PulseWidth;

                            if (w.Osc1_PulseWidth < 1)
                            {
                                w.Osc1_PulseWidth = 1;
                            }

                            if (w.Osc1_PulseWidth > 99)
                            {
                                w.Osc1_PulseWidth = 99;
                            }
                        }
                    }

                    // Brings pOsc1_2 in step with pOsc1_1, which was advanced at the end of the
                    // previous frame, before the period changes.
                    Osc1Quarter(ref w);

                    // Takes up the sweep target computed at the end of the previous frame.
                    Osc1Frequency = Osc1TargetFrequency;
                    Osc1CurrentFrequency = Osc1Frequency;

                    if (w.WavSettings.LFO_Oscillators == 0 || w.WavSettings.LFO_Oscillators == 1)
                    {
                        if (w.WavSettings.LFO_Destination == 1 && cyclecount >= LFO_Delay_Cycle)
                        {
                            // Frequency LFO: CalcDeltaFreq turns the LFO value into an offset that
                            // is added to the unmodulated frequency.
                            Osc1CurrentFrequency = Osc1Frequency + CalcDeltaFreq(Osc1Frequency, w.LFO_Value);
                        }
                    }

                    w.Osc1_T1 = 1 / Osc1CurrentFrequency;
                    // Osc1's filter cutoff follows the current frequency, except for waveform 6,
                    // whose cutoff stays as it was set during setup.
                    if (w.WavSettings.Osc1Waveform != 6)
                    {
                        MyFilter.SetFrequency((float)Osc1CurrentFrequency);
                    }

                    // Keeps the same fraction of the cycle when the period changes: position 50
                    // becomes 25 when the period halves. freq_step then stores the new period for
                    // the next frame.
                    w.pOsc1_1 = (int)Math.Round(w.pOsc1_1 * w.Osc1_T1 / freq_step);
                    freq_step = w.Osc1_T1;

                    // On a frequency change, elapsed time is rescaled so that frequency times
                    // time, the cycle count, stays the same. For example, 0.015 s at 100 Hz is 1.5
                    // cycles; at 150 Hz the time becomes 0.01 s, still 1.5 cycles, so the additive
                    // waveform does not jump.
                    if (save_Osc1_T1b > 0 && save_Osc1_T1b != Osc1CurrentFrequency)
                    {
                        Osc1TwoPiPos2 = 2 * Math.PI * save_Osc1_T1b * Osc1TwoPiPos2 / (2 * Math.PI * Osc1CurrentFrequency);
                    }

                    // Cycle fraction between 0 and 1: the fractional part of frequency times time,
                    // plus Osc1Phase as a percentage, wrapped again. For example, 2.3 cycles with
                    // phase 80 gives 0.3 + 0.8 = 1.1, which wraps to 0.1.
                    Osc1TwoPiPos3 = Osc1CurrentFrequency * Osc1TwoPiPos2 - Math.Truncate(Osc1CurrentFrequency * Osc1TwoPiPos2);
                    Osc1TwoPiPos3 = Osc1TwoPiPos3 + (w.WavSettings.Osc1Phase / 100.0);
                    Osc1TwoPiPos3 = Osc1TwoPiPos3 - Math.Truncate(Osc1TwoPiPos3);

                    Osc1ShapedPos = Osc1TwoPiPos3;

                    // Pulse width as a fraction: 74.5 percent gives 0.745.
                    PW_Multiplier = w.Osc1_PulseWidth * 0.01;

                    // Phase shaping for pulse width: the first PW of the cycle maps to 0..0.5 and
                    // the rest to 0.5..1. With PW 0.25, fraction 0.125 becomes 0.25 and fraction
                    // 0.625 becomes 0.75. The square series does not use the shaped fraction; it
                    // works from the unshaped fraction and PW directly.
                    if (PW_Multiplier != 0.5)
                    {
                        if (Osc1TwoPiPos3 < PW_Multiplier)
                        {
                            Osc1ShapedPos = 0.5 * (Osc1TwoPiPos3 / PW_Multiplier);
                        }
                        else
                        {
                            Osc1ShapedPos = 0.5 * ((Osc1TwoPiPos3 - PW_Multiplier) / (1 - PW_Multiplier)) + 0.5;
                        }
                    }

                    // Saved for the time rescale on the next frame.
                    save_Osc1_T1b = Osc1CurrentFrequency;

                    // Recomputes the segment positions for the new period and pulse width, then
                    // brings pOsc1_2 in step with the rescaled pOsc1_1 before the waveform reads
                    // them.
                    Osc1_Start(ref w);
                    Osc1Quarter(ref w);

                    // In additive mode (WaveMode 1) the waveform comes from the cycle fraction.
                    // Other modes read pOsc1_1 against the segment positions, where segments 1 and
                    // 2 form the first half.
                    switch (w.WavSettings.Osc1Waveform)
                    {
                        case 0:
                            {
                                // square
                                if (w.WaveMode == 1)
                                {
                                    // Pulse series: the DC term 2·PW - 1, which is 0 at 50
                                    // percent, plus OvertonesSquare harmonics. At 50 percent,
                                    // sin(nπ/2) removes the even harmonics. The sum is divided by
                                    // 1.4 before it is scaled to the level.
                                    SampleValueOsc1 = 2.0 * PW_Multiplier - 1.0;

                                    for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSquare; OvertoneCount++)
                                    {
                                        Value = OvertoneCount + 1;
                                        SampleValueOsc1 = SampleValueOsc1 + 4.0 / (Value * Math.PI) * Math.Sin(Value * Math.PI * PW_Multiplier) * Math.Cos(2.0 * Math.PI * Osc1TwoPiPos3 * Value - Math.PI * PW_Multiplier * Value);
                                    }
                                    SampleValueOsc1 = SampleValueOsc1 / 1.4 * MaxLevelPerc;      // Scale Down to match Output
                                }
                                else if (w.pOsc1_2 == 1 || w.pOsc1_2 == 2)
                                {
                                    // Segment mode: +level while in the first half, -level in the
                                    // second.
                                    SampleValueOsc1 = MaxLevelPerc;
                                }
                                else
                                {
                                    SampleValueOsc1 = -MaxLevelPerc;
                                }

                                break;
                            }

                        case 1:
                            {
                                // saw
                                if (w.WaveMode == 1)
                                {
                                    SampleValueOsc1 = 0.0;

                                    for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSaw; OvertoneCount++)
                                    {
                                        Value = OvertoneCount + 1;
                                        // Each term -2/(nπ)·sin(2πnx - nπ) equals
                                        // (-1)^(n+1)·2/(nπ)·sin(2πnx). Together they form the
                                        // series of a ramp that rises from 0 to 1 at mid-cycle and
                                        // jumps to -1, which matches the segment version below.
                                        SampleValueOsc1 = SampleValueOsc1 - 2.0 / (Value * Math.PI) * Math.Sin(2.0 * Math.PI * Osc1ShapedPos * Value - Math.PI * Value);
                                    }
                                    SampleValueOsc1 = SampleValueOsc1 / 1.4 * MaxLevelPerc;      // Scale Down to match Output
                                }
                                else if (w.pOsc1_2 == 1 || w.pOsc1_2 == 2)
                                {
                                    // Ramp from 0 up to +level over the first half.
                                    SampleValueOsc1 = (double)w.pOsc1_1 / (double)w.Osc1_WavePos2 * MaxLevelPerc;
                                }
                                else
                                {
                                    // Then from -level back up to 0 over the second half.
                                    SampleValueOsc1 = (double)(w.pOsc1_1 - w.Osc1_WavePos2) / (double)(w.Osc1_WavePos4 - w.Osc1_WavePos2) * MaxLevelPerc - MaxLevelPerc;
                                }

                                break;
                            }

                        case 2:
                            {
                                // triangle
                                if (w.WaveMode == 1)
                                {
                                    SampleValueOsc1 = 0.0;

                                    for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesTriangle; OvertoneCount++)
                                    {
                                        Value = OvertoneCount * 2 + 1;
                                        // Odd harmonics with 1/n² weights. The nπ/2 phase shift
                                        // turns the sum into a triangle that peaks at a quarter
                                        // cycle, matching the four segments below. Its peak is
                                        // already 1, so there is no division by 1.4.
                                        SampleValueOsc1 = SampleValueOsc1 + 8.0 / (Value * Math.PI * Value * Math.PI) * Math.Cos(2.0 * Math.PI * Osc1ShapedPos * Value - Math.PI / 2.0 * Value);
                                    }
                                    SampleValueOsc1 = SampleValueOsc1 * MaxLevelPerc;
                                }
                                else
                                {
                                    // Four segments: from 0 up to +level at WavePos1, down to 0 at
                                    // WavePos2, to -level at WavePos3, and back to 0 at WavePos4.
                                    switch (w.pOsc1_2)
                                    {
                                        case 1:
                                            {
                                                SampleValueOsc1 = (double)w.pOsc1_1 / (double)w.Osc1_WavePos1 * MaxLevelPerc;
                                                break;
                                            }

                                        case 2:
                                            {
                                                SampleValueOsc1 = MaxLevelPerc - (double)(w.pOsc1_1 - w.Osc1_WavePos1) / (double)(w.Osc1_WavePos2 - w.Osc1_WavePos1) * MaxLevelPerc;
                                                break;
                                            }

                                        case 3:
                                            {
                                                SampleValueOsc1 = -((double)(w.pOsc1_1 - w.Osc1_WavePos2) / (double)(w.Osc1_WavePos3 - w.Osc1_WavePos2) * MaxLevelPerc);
                                                break;
                                            }

                                        case 4:
                                            {
                                                SampleValueOsc1 = -(MaxLevelPerc - (double)(w.pOsc1_1 - w.Osc1_WavePos3) / (double)(w.Osc1_WavePos4 - w.Osc1_WavePos3) * MaxLevelPerc);
                                                break;
                                            }
                                    }
                                }

                                break;
                            }

                        case 3:
                            {
                                // sine
                                if (w.WaveMode == 1)
                                {
                                    // The additive sine reads the shaped fraction, so a pulse
                                    // width other than 50 percent skews it.
                                    SampleValueOsc1 = Math.Sin(Osc1ShapedPos * 2 * Math.PI) * MaxLevelPerc;
                                }
                                else if (w.pOsc1_2 == 1 || w.pOsc1_2 == 2)
                                {
                                    // Segment sine: the first half maps to 0..π and the second
                                    // half to π..2π, each over its own length, so unequal halves
                                    // are stretched separately.
                                    SampleValueOsc1 = Math.Sin((double)w.pOsc1_1 / (double)w.Osc1_WavePos2 * Math.PI) * MaxLevelPerc;
                                }
                                else
                                {
                                    SampleValueOsc1 = Math.Sin((double)(w.pOsc1_1 - w.Osc1_WavePos2) / (double)(w.Osc1_WavePos4 - w.Osc1_WavePos2) * Math.PI + Math.PI) * MaxLevelPerc;
                                }
                                break;
                            }

                        case 4:
                        case 5:
                            {
                                // Noise scaled to the level, without filtering.
                                SampleValueOsc1 = Noise1.NextValue(MaxLevelPerc);
                                break;
                            }
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                            {
                                // Noise passed through MyFilter, which is retuned to the current
                                // frequency above for waveforms other than 6.
                                SampleValueOsc1 = Noise1.NextValue(MaxLevelPerc);
                                MyFilter.Update(SampleValueOsc1);
                                SampleValueOsc1 = MyFilter.Value;
                                break;
                            }
                    }

                    if (w.WavSettings.LFO_Oscillators == 0 || w.WavSettings.LFO_Oscillators == 1)
                    {
                        if (w.WavSettings.LFO_Destination == 2 && cyclecount >= LFO_Delay_Cycle)
                        {
                            // Amplitude LFO multiplies the sample by 1 plus the LFO value, so 0.3
                            // gives 1.3 times the sample.
                            SampleValueOsc1 = SampleValueOsc1 * (1 + w.LFO_Value);
                        }
                    }
                }

                #endregion

                #region Oscillator 2

                // Osc2 is computed only while it has a share of the mix, that is, while
                // Osc1Osc2Perc is above 0.
                if (w.WavSettings.Osc1Osc2Perc > 0)
                {
                    if (w.WavSettings.LFO_Oscillators == 0 || w.WavSettings.LFO_Oscillators == 2)
                    {
                        if (w.WavSettings.LFO_Destination == 3 && cyclecount >= LFO_Delay_Cycle)
                        {
                            w.Osc2_PulseWidth = w.WavSettings.Osc2DutyCycle;
                            w.Osc2_PulseWidth = w.LFO_Value * 49 + w.Osc2_PulseWidth;

                            if (w.Osc2_PulseWidth < 1)
                            {
                                w.Osc2_PulseWidth = 1;
                            }

                            if (w.Osc2_PulseWidth > 99)
                            {
                                w.Osc2_PulseWidth = 99;
                            }
                        }
                    }

                    Osc2Quarter(ref w);

                    // Osc2 has no sweep. It starts from the configured frequency each frame.
                    Osc2CurrentFrequency = Osc2Frequency;

                    if (w.WavSettings.LFO_Oscillators == 0 || w.WavSettings.LFO_Oscillators == 2)
                    {
                        if (w.WavSettings.LFO_Destination == 1 && cyclecount >= LFO_Delay_Cycle)
                        {
                            Osc2CurrentFrequency = Osc2Frequency + CalcDeltaFreq(Osc2Frequency, w.LFO_Value);
                        }
                    }

                    w.Osc2_T1 = 1 / Osc2CurrentFrequency;

                    // The first entry of FiltersCarriers follows Osc2's frequency whenever any
                    // filters exist, except for waveform 6.
                    if (FiltersCarriers.Count > 0 && w.WavSettings.Osc2Waveform != 6)
                    {
                        FiltersCarriers[0].SetFrequency((float)Osc2CurrentFrequency);
                    }

                    w.pOsc2_1 = (int)Math.Round(w.pOsc2_1 * w.Osc2_T1 / freq_step2);
                    freq_step2 = w.Osc2_T1;

                    if (save_Osc2_T1b > 0 && save_Osc2_T1b != Osc2CurrentFrequency)
                    {
                        Osc2TwoPiPos2 = 2 * Math.PI * save_Osc2_T1b * Osc2TwoPiPos2 / (2 * Math.PI * Osc2CurrentFrequency);
                    }

                    // Same cycle fraction as Osc1, but without a phase offset.
                    Osc2TwoPiPos3 = Osc2CurrentFrequency * Osc2TwoPiPos2 - Math.Truncate(Osc2CurrentFrequency * Osc2TwoPiPos2);
                    Osc2ShapedPos = Osc2TwoPiPos3;

                    PW_Multiplier2 = w.Osc2_PulseWidth * 0.01;

                    if (PW_Multiplier2 != 0.5)
                    {
                        if (Osc2TwoPiPos3 < PW_Multiplier2)
                        {
                            Osc2ShapedPos = 0.5 * (Osc2TwoPiPos3 / PW_Multiplier2);
                        }
                        else
                        {
                            Osc2ShapedPos = 0.5 * ((Osc2TwoPiPos3 - PW_Multiplier2) / (1 - PW_Multiplier2)) + 0.5;
                        }
                    }

                    save_Osc2_T1b = Osc2CurrentFrequency;

                    Osc2_Start(ref w);
                    Osc2Quarter(ref w);

                    switch (w.WavSettings.Osc2Waveform)
                    {
                        case 0:
                            {
                                // square
                                if (w.WaveMode == 1)
                                {
                                    // Same pulse series as Osc1, using Osc2's unshaped fraction
                                    // and pulse width.
                                    SampleValueOsc2 = 2.0 * PW_Multiplier2 - 1.0;

                                    for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSquare; OvertoneCount++)
                                    {
                                        Value = OvertoneCount + 1;
                                        SampleValueOsc2 = SampleValueOsc2 + 4.0 / (Value * Math.PI) * Math.Sin(Value * Math.PI * PW_Multiplier2) * Math.Cos(2.0 * Math.PI * Osc2TwoPiPos3 * Value - Math.PI * PW_Multiplier2 * Value);
                                    }
                                    SampleValueOsc2 = SampleValueOsc2 / 1.4 * MaxLevelPerc;      // Scale Down to match Output
                                }
                                else if (w.pOsc2_2 == 1 || w.pOsc2_2 == 2)
                                {
                                    SampleValueOsc2 = MaxLevelPerc;
                                }
                                else
                                {
                                    SampleValueOsc2 = -MaxLevelPerc;
                                }

                                break;
                            }

                        case 1:
                            {
                                // saw
                                if (w.WaveMode == 1)
                                {
                                    SampleValueOsc2 = 0.0;

                                    for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSaw; OvertoneCount++)
                                    {
                                        Value = OvertoneCount + 1;
                                        SampleValueOsc2 = SampleValueOsc2 - 2.0 / (Value * Math.PI) * Math.Sin(2.0 * Math.PI * Osc2ShapedPos * Value - Math.PI * Value);
                                    }
                                    SampleValueOsc2 = SampleValueOsc2 / 1.4 * MaxLevelPerc;      // Scale Down to match Output
                                }
                                else if (w.pOsc2_2 == 1 || w.pOsc2_2 == 2)
                                {
                                    SampleValueOsc2 = (double)w.pOsc2_1 / (double)w.Osc2_WavePos2 * MaxLevelPerc;
                                }
                                else
                                {
                                    SampleValueOsc2 = (double)(w.pOsc2_1 - w.Osc2_WavePos2) / (double)(w.Osc2_WavePos4 - w.Osc2_WavePos2) * MaxLevelPerc - MaxLevelPerc;
                                }

                                break;
                            }

                        case 2:
                            {
                                // triangle
                                if (w.WaveMode == 1)
                                {
                                    SampleValueOsc2 = 0.0;

                                    for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesTriangle; OvertoneCount++)
                                    {
                                        Value = OvertoneCount * 2 + 1;
                                        SampleValueOsc2 = SampleValueOsc2 + 8.0 / (Value * Math.PI * Value * Math.PI) * Math.Cos(2.0 * Math.PI * Osc2ShapedPos * Value - Math.PI / 2.0 * Value);
                                    }
                                    SampleValueOsc2 = SampleValueOsc2 * MaxLevelPerc;
                                }
                                else
                                {
                                    switch (w.pOsc2_2)
                                    {
                                        case 1:
                                            {
                                                SampleValueOsc2 = (double)w.pOsc2_1 / (double)w.Osc2_WavePos1 * MaxLevelPerc;
                                                break;
                                            }

                                        case 2:
                                            {
                                                SampleValueOsc2 = MaxLevelPerc - (double)(w.pOsc2_1 - w.Osc2_WavePos1) / (double)(w.Osc2_WavePos2 - w.Osc2_WavePos1) * MaxLevelPerc;
                                                break;
                                            }

                                        case 3:
                                            {
                                                SampleValueOsc2 = -((double)(w.pOsc2_1 - w.Osc2_WavePos2) / (double)(w.Osc2_WavePos3 - w.Osc2_WavePos2) * MaxLevelPerc);
                                                break;
                                            }
                                        case 4:
                                            {
                                                SampleValueOsc2 = -(MaxLevelPerc - (double)(w.pOsc2_1 - w.Osc2_WavePos3) / (double)(w.Osc2_WavePos4 - w.Osc2_WavePos3) * MaxLevelPerc);
                                                break;
                                            }
                                    }
                                }

                                break;
                            }

                        case 3:
                            {
                                // sine
                                if (w.WaveMode == 1)
                                {
                                    SampleValueOsc2 = Math.Sin(Osc2ShapedPos * 2 * Math.PI) * MaxLevelPerc;
                                }
                                else if (w.pOsc2_2 == 1 || w.pOsc2_2 == 2)
                                {
                                    SampleValueOsc2 = Math.Sin((double)w.pOsc2_1 / (double)w.Osc2_WavePos2 * Math.PI) * MaxLevelPerc;
                                }
                                else
                                {
                                    SampleValueOsc2 = Math.Sin((double)(w.pOsc2_1 - w.Osc2_WavePos2) / (double)(w.Osc2_WavePos4 - w.Osc2_WavePos2) * Math.PI + Math.PI) * MaxLevelPerc;
                                }

                                break;
                            }

                        case 4:
                            {
                                SampleValueOsc2 = Noise2.NextValue(MaxLevelPerc);
                                break;
                            }
                        case 5:
                            {
                                SampleValueOsc2 = Noise2.NextValue(MaxLevelPerc);
                                break;
                            }
                        case 6:
                            {
                                SampleValueOsc2 = Noise2.NextValue(MaxLevelPerc);
                                FiltersCarriers[0].Update(SampleValueOsc2);
                                SampleValueOsc2 = FiltersCarriers[0].Value;
                                break;
                            }
                        // Stepped pulse. In each half, the middle third sits at full level and the
                        // outer thirds at half level, positive in the first half and negative in
                        // the second. With a WavePos2 of 60, positions 21 to 39 give full level.
                        case 7:
                            {
                                // pulse
                                if (w.pOsc2_2 == 1 || w.pOsc2_2 == 2)
                                {
                                    if (w.pOsc2_1 > w.Osc2_WavePos2 / 3.0 && w.pOsc2_1 < w.Osc2_WavePos2 - w.Osc2_WavePos2 / 3.0)
                                    {
                                        SampleValueOsc2 = MaxLevelPerc;
                                    }
                                    else
                                    {
                                        SampleValueOsc2 = MaxLevelPerc / 2;
                                    }
                                }
                                else if (w.pOsc2_1 > w.Osc2_WavePos2 + (w.Osc2_WavePos4 - w.Osc2_WavePos2) / 3.0 && w.pOsc2_1 < w.Osc2_WavePos4 - (w.Osc2_WavePos4 - w.Osc2_WavePos2) / 3.0)
                                {
                                    SampleValueOsc2 = -MaxLevelPerc;
                                }
                                else
                                {
                                    SampleValueOsc2 = -(MaxLevelPerc / 2);
                                }

                                break;
                            }

                        // Falling ramps: +level down to 0 over the first half, then -level up to 0
                        // over the second.
                        case 8:
                            {
                                if (w.pOsc2_2 == 1 || w.pOsc2_2 == 2)
                                {
                                    SampleValueOsc2 = MaxLevelPerc - (double)w.pOsc2_1 / (double)w.Osc2_WavePos2 * MaxLevelPerc;
                                }
                                else
                                {
                                    SampleValueOsc2 = -(MaxLevelPerc - (double)(w.pOsc2_1 - w.Osc2_WavePos2) / (double)(w.Osc2_WavePos4 - w.Osc2_WavePos2) * MaxLevelPerc);
                                }
                                break;
                            }

                        // Inverted sine in both rendering modes.
                        case 9:
                            {
                                if (w.WaveMode == 1)
                                {
                                    SampleValueOsc2 = -Math.Sin(Osc2ShapedPos * 2 * Math.PI) * MaxLevelPerc;
                                }
                                else if (w.pOsc2_2 == 1 || w.pOsc2_2 == 2)
                                {
                                    SampleValueOsc2 = -Math.Sin((double)w.pOsc2_1 / (double)w.Osc2_WavePos2 * Math.PI) * MaxLevelPerc;      // 0 to 180°
                                }
                                else
                                {
                                    SampleValueOsc2 = -Math.Sin((double)(w.pOsc2_1 - w.Osc2_WavePos2) / (double)(w.Osc2_WavePos4 - w.Osc2_WavePos2) * Math.PI + Math.PI) * MaxLevelPerc; // 180° to 360°
                                }
                                break;
                            }

                        // Sum of simple per-partial ramps. Each partial adds its current value
                        // scaled by level over the partial count, restarts at -1 when its own
                        // phase or partial 0's phase reaches the half-cycle position, and then
                        // steps by its increment. A phase at or past the cycle length wraps to 0
                        // first.
                        case 12:
                            {
                                SampleValueOsc2 = 0;
                                for (int i = 0; i < Multi_Freq.Count; i++)
                                {
                                    if (MultiOscCyclePhase[i] >= w.MultiOscWavePos4[i])
                                    {
                                        MultiOscCyclePhase[i] = 0;
                                    }

                                    SampleValueOsc2 = SampleValueOsc2 + w.MultiOscValue[i] * MaxLevelPerc / Multi_Freq.Count;
                                    if (MultiOscCyclePhase[0] == w.MultiOscWavePos2[0] || MultiOscCyclePhase[i] == w.MultiOscWavePos2[i])
                                    {
                                        w.MultiOscValue[i] = -1;
                                    }

                                    w.MultiOscValue[i] = w.MultiOscValue[i] + MultiOscIncrement[i];
                                    MultiOscCyclePhase[i] = MultiOscCyclePhase[i] + 1;
                                }
                                break;
                            }

                        default:
                            {
                                // Partial-bank rendering for the wave combiner and the special
                                // waveforms.
                                if (UseComb)
                                {
                                    // WaveCombiner
                                    switch (w.WavSettings.Osc2Waveform)
                                    {
                                        // Default partial shape for the special waveforms: 10 and
                                        // 11 use 1, the square, and the rest use 0, the sine. The
                                        // wave combiner replaces it for each partial.
                                        case 10:
                                            {
                                                w.WaveCombinerWaveform = 1;
                                                break;
                                            }
                                        case 11:
                                            {
                                                w.WaveCombinerWaveform = 1;
                                                break;
                                            }
                                        case 13:
                                            {
                                                w.WaveCombinerWaveform = 0;
                                                break;
                                            }
                                        case 14:
                                            {
                                                w.WaveCombinerWaveform = 0;
                                                break;
                                            }
                                        case 15:
                                            {
                                                w.WaveCombinerWaveform = 0;
                                                break;
                                            }
                                        default:
                                            {
                                                w.WaveCombinerWaveform = 0;
                                                break;
                                            }
                                    }

                                    // SumUp starts true only for combine mode 2, where any
                                    // negative carrier clears it. In mode 3 it starts false, and
                                    // any carrier that is zero or positive sets it.
                                    if (w.WavSettings.WaveCombinerCombine == 2)
                                    {
                                        SumUp = true;
                                    }
                                    else
                                    {
                                        SumUp = false;
                                    }

                                    SumUpCount1 = 0;
                                    // The Osc2 sample is rebuilt from the partial contributions
                                    // every frame.
                                    SampleValueOsc2 = 0;

                                    for (index = 0; index < Multi_Freq.Count; index++)
                                    {
                                        // Muted partials are skipped whole. They produce no value,
                                        // and their phase and time do not advance.
                                        if (!w.MultiOscMute[index])
                                        {
                                            // Base values for this frame. Frequency and phase
                                            // modulation below may replace them.
                                            OscTicks[index] = Multi_Freq[index];
                                            OscPhaseOffset[index] = MultiOscPhase[index];

                                            // Output level: the level of the envelope's first
                                            // point, which is what the special waveforms use.
                                            MaxLevelMulti = EnvelopeList(index, ref w)[0].Level;

                                            if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner)
                                            {
                                                w.WaveCombinerWaveform = w.MultiOscWaveform[index];

                                                // For the wave combiner, the user-curve waveforms 29
                                                // and 30 play at level 1, while other waveforms take
                                                // their level from Peak at the current frame.
                                                if (w.WaveCombinerWaveform == 29 || w.WaveCombinerWaveform == 30)
                                                {
                                                    MaxLevelMulti = 1;
                                                }
                                                else
                                                {
                                                    MaxLevelMulti = Peak(cyclecount, index, ref UserCurves, ref w);
                                                }
                                            }

                                            // A single wrap of the cycle phase into 0..cycle
                                            // length before it is copied to the read position. The
                                            // loops further down wrap again after modulation.
                                            if (MultiOscCyclePhase[index] >= w.MultiOscWavePos4[index])
                                            {
                                                MultiOscCyclePhase[index] = MultiOscCyclePhase[index] - w.MultiOscWavePos4[index];
                                            }

                                            if (MultiOscCyclePhase[index] < 0)
                                            {
                                                MultiOscCyclePhase[index] = MultiOscCyclePhase[index] + w.MultiOscWavePos4[index];
                                            }

                                            w.MultiOscPosPM[index] = MultiOscCyclePhase[index];
                                            delta = 0;

                                            if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner)
                                            {
                                                // get modulation from user curves

                                                w.ModulatePhaseCount = 0;
                                                w.ModulateFrequencyCount = 0;
                                                w.ModulateVolumeCount = 0;
                                                w.ModulatePulseWidthCount = 0;
                                                w.ModulateMultiplyCount = 0;
                                                w.ModulateFoldingClippingCount = 0;
                                                w.ModValueFoldingClipping = 1;
                                                w.ModulateCmd3Parameter1Count = 0;
                                                ModValueCMD3p1 = 1;
                                                w.ModulateCmd3Parameter2Count = 0;
                                                ModValueCMD3p2 = 1;
                                                w.ModulateSyncCount = 0;
                                                w.ModulateHighestValue1Count = 0;
                                                w.ModulateHighestValue2Count = 0;
                                                w.ModulateShapeCount = 0;
                                                w.ModulateValueCount = 0;
                                                w.ModulateInvert1Count = 0;
                                                w.ModulateInvert2Count = 0;

                                                // Preset routing. For each algorithm, the partial
                                                // being rendered (last argument) is modulated by the
                                                // listed source partials (first argument). Algorithm
                                                // 0 routes nothing.
                                                if (w.WavSettings.WaveCombinerAlgorithm > 0)
                                                {
                                                    switch (w.WavSettings.WaveCombinerAlgorithm)
                                                    {
                                                        case 1:
                                                            {
                                                                // Algorithm 1: partials 6 to 11 are each driven by
                                                                // the partial six positions below, so 6 by 0 and 11
                                                                // by 5.
                                                                if (index > 5)
                                                                {
                                                                    UserCurve_Tagsystem(index - 6, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 2:
                                                            {
                                                                // Algorithm 2: partials 4 to 11 are each driven by
                                                                // the partial four positions below.
                                                                if (index > 3)
                                                                {
                                                                    UserCurve_Tagsystem(index - 4, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 3:
                                                            {
                                                                // Algorithm 3: partials 3 and up are each driven by
                                                                // the partial three positions below.
                                                                if (index > 2)
                                                                {
                                                                    UserCurve_Tagsystem(index - 3, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 4:
                                                            {
                                                                // Algorithm 4: partials 8 to 11 each take two
                                                                // sources: 8 from 0 and 1, 9 from 2 and 3, up to 11
                                                                // from 6 and 7.
                                                                if (index > 7)
                                                                {
                                                                    index2 = (index - 8) * 2;
                                                                    UserCurve_Tagsystem(index2, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(index2 + 1, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 5:
                                                            {
                                                                // Algorithm 5: partials 4 to 7 take the partial four
                                                                // below. Partials 8 to 11 take both the partial
                                                                // eight below and the partial four below.
                                                                if (index > 3 && index < 8)
                                                                {
                                                                    UserCurve_Tagsystem(index - 4, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index > 7)
                                                                {
                                                                    UserCurve_Tagsystem(index - 8, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(index - 4, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 6:
                                                            {
                                                                // Algorithm 6: partials 5 to 9 take the partial five
                                                                // below, partial 10 takes 5 and 6, and partial 11
                                                                // takes 7, 8 and 9.
                                                                if (index > 4 && index < 10)
                                                                {
                                                                    UserCurve_Tagsystem(index - 5, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 10)
                                                                {
                                                                    for (int j = 0; j < 2; j++)
                                                                    {
                                                                        UserCurve_Tagsystem(5 + j, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                }
                                                                if (index == 11)
                                                                {
                                                                    for (int j = 0; j < 3; j++)
                                                                    {
                                                                        UserCurve_Tagsystem(7 + j, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        case 7:
                                                            {
                                                                // Algorithm 7: a fixed table. Partial 4 takes 0 and
                                                                // 1, and partials 9 and 10 share source 5.
                                                                switch (index)
                                                                {
                                                                    case 4:
                                                                        {
                                                                            UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 5:
                                                                        {
                                                                            UserCurve_Tagsystem(2, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 6:
                                                                        {
                                                                            UserCurve_Tagsystem(3, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 8:
                                                                        {
                                                                            UserCurve_Tagsystem(4, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 9:
                                                                        {
                                                                            UserCurve_Tagsystem(5, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 10:
                                                                        {
                                                                            UserCurve_Tagsystem(5, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 11:
                                                                        {
                                                                            UserCurve_Tagsystem(6, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(7, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                }
                                                                break;
                                                            }
                                                        case 8:
                                                            {
                                                                // Algorithm 8: partials 2 to 5 are driven by 0 to 3.
                                                                if (index > 1 && index < 6)
                                                                {
                                                                    index2 = index - 2;
                                                                    UserCurve_Tagsystem(index2, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 9:
                                                            {
                                                                // Algorithm 9: partials 3 to 8 take the partial
                                                                // three below, partial 10 takes 6, 7 and 8, and
                                                                // partial 11 takes 9.
                                                                if (index > 2 && index < 9)
                                                                {
                                                                    index2 = index - 3;
                                                                    UserCurve_Tagsystem(index2, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 10)
                                                                {
                                                                    UserCurve_Tagsystem(6, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(7, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(8, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 11)
                                                                {
                                                                    UserCurve_Tagsystem(9, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 10:
                                                            {
                                                                // Algorithm 10: partial 4 takes 0 to 2, partial 5
                                                                // takes 3, partials 7 to 9 share source 4, and
                                                                // partials 10 and 11 take 5 and 6.
                                                                if (index == 4)
                                                                {
                                                                    UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(2, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 5)
                                                                {
                                                                    UserCurve_Tagsystem(3, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 7 || index == 8 || index == 9)
                                                                {
                                                                    UserCurve_Tagsystem(4, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 10)
                                                                {
                                                                    UserCurve_Tagsystem(5, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 11)
                                                                {
                                                                    UserCurve_Tagsystem(6, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 11:
                                                            {
                                                                // Algorithm 11: partials 4 and 6 both take 0 and 1,
                                                                // partials 5 and 7 both take 2 and 3, and 6 and 7
                                                                // also take 4 and 5.
                                                                switch (index)
                                                                {
                                                                    case 4:
                                                                        {
                                                                            UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 5:
                                                                        {
                                                                            UserCurve_Tagsystem(2, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(3, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 6:
                                                                        {
                                                                            UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(4, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 7:
                                                                        {
                                                                            UserCurve_Tagsystem(2, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(3, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(5, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                }
                                                                break;
                                                            }
                                                        case 12:
                                                            {
                                                                // Algorithm 12: partial 0 drives partials 1 to 9.
                                                                if (index > 0 && index < 10)
                                                                {
                                                                    UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 13:
                                                            {
                                                                // Algorithm 13: partial 0 drives partials 2 to 5,
                                                                // and partial 1 drives partials 6 to 9.
                                                                if (index > 1 && index < 6)
                                                                {
                                                                    UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index > 5 && index < 10)
                                                                {
                                                                    UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 14:
                                                            {
                                                                // Algorithm 14: partials 0 and 1 drive 4 to 7, and
                                                                // partials 2 and 3 drive 8 to 11.
                                                                if (index > 3 && index < 8)
                                                                {
                                                                    UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index > 7 && index < 12)
                                                                {
                                                                    UserCurve_Tagsystem(2, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(3, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 15:
                                                            {
                                                                // Algorithm 15: partials 0 and 1 both drive every
                                                                // partial from 2 up.
                                                                if (index > 1)
                                                                {
                                                                    UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 16:
                                                            {
                                                                // Algorithm 16: partial 10 is driven by partials 0
                                                                // to 4, and partial 11 by partials 5 to 9.
                                                                if (index > 9)
                                                                {
                                                                    for (int j = 0; j < 5; j++)
                                                                    {
                                                                        if (index == 10)
                                                                        {
                                                                            UserCurve_Tagsystem(j, cyclecount, false, ref UserCurves, index, ref w);
                                                                        }
                                                                        else
                                                                        {
                                                                            UserCurve_Tagsystem(j + 5, cyclecount, false, ref UserCurves, index, ref w);
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        case 17:
                                                            {
                                                                // Algorithm 17: partial 10 takes partials 0 to 7,
                                                                // and partial 11 takes 8 and 9.
                                                                if (index == 10)
                                                                {
                                                                    for (int j = 0; j < 8; j++)
                                                                    {
                                                                        UserCurve_Tagsystem(j, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                }
                                                                if (index == 11)
                                                                {
                                                                    UserCurve_Tagsystem(8, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(9, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 18:
                                                            {
                                                                // Algorithm 18: partials 5 to 9 each take the
                                                                // partial five below, and partial 10 takes all of 5
                                                                // to 9.
                                                                if (index > 4 && index < 10)
                                                                {
                                                                    UserCurve_Tagsystem(index - 5, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 10)
                                                                {
                                                                    for (int j = 0; j < 5; j++)
                                                                    {
                                                                        UserCurve_Tagsystem(j + 5, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        case 19:
                                                            {
                                                                // Algorithm 19: partials 4 and 5 take 0 and 1,
                                                                // partials 7 and 8 take 2 and 3, partial 10 takes 4
                                                                // to 6, and partial 11 takes 7 to 9.
                                                                if (index == 4 || index == 5)
                                                                {
                                                                    UserCurve_Tagsystem(index - 4, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 7 || index == 8)
                                                                {
                                                                    UserCurve_Tagsystem(index - 5, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 10 || index == 11)
                                                                {
                                                                    for (int j = 0; j < 3; j++)
                                                                    {
                                                                        if (index == 10)
                                                                        {
                                                                            UserCurve_Tagsystem(j + 4, cyclecount, false, ref UserCurves, index, ref w);
                                                                        }
                                                                        else
                                                                        {
                                                                            UserCurve_Tagsystem(j + 7, cyclecount, false, ref UserCurves, index, ref w);
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        case 20:
                                                            {
                                                                // Algorithm 20: a fixed table from partial 2 up.
                                                                // Partials 10 and 11 take two sources each.
                                                                switch (index)
                                                                {
                                                                    case 2:
                                                                        {
                                                                            UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 3:
                                                                        {
                                                                            UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 4:
                                                                        {
                                                                            UserCurve_Tagsystem(2, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 5:
                                                                        {
                                                                            UserCurve_Tagsystem(3, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 7:
                                                                        {
                                                                            UserCurve_Tagsystem(4, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 9:
                                                                        {
                                                                            UserCurve_Tagsystem(5, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 10:
                                                                        {
                                                                            UserCurve_Tagsystem(6, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(7, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                    case 11:
                                                                        {
                                                                            UserCurve_Tagsystem(8, cyclecount, false, ref UserCurves, index, ref w);
                                                                            UserCurve_Tagsystem(9, cyclecount, false, ref UserCurves, index, ref w);
                                                                            break;
                                                                        }
                                                                }
                                                                break;
                                                            }
                                                        case 21:
                                                            {
                                                                // Algorithm 21: partial 0 drives 1 to 3, partial 1
                                                                // drives 5 and 6, partial 2 drives 7 and 8, partial
                                                                // 3 drives 9 and 10, and partial 4 drives 11.
                                                                if (index == 1 || index == 2 || index == 3)
                                                                {
                                                                    UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 5 || index == 6)
                                                                {
                                                                    UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 7 || index == 8)
                                                                {
                                                                    UserCurve_Tagsystem(2, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 9 || index == 10)
                                                                {
                                                                    UserCurve_Tagsystem(3, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index == 11)
                                                                {
                                                                    UserCurve_Tagsystem(4, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 22:
                                                            {
                                                                // Algorithm 22: partials 10 and 11 each take all of
                                                                // partials 0 to 9.
                                                                if (index == 10 || index == 11)
                                                                {
                                                                    for (int j = 0; j < 10; j++)
                                                                    {
                                                                        UserCurve_Tagsystem(j, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        case 23:
                                                            {
                                                                // Algorithm 23: partials 2 to 6 are driven by 0, and
                                                                // partials 7 to 11 by both the partial five below (2
                                                                // to 6) and partial 1.
                                                                if (index >= 2 && index <= 6)
                                                                {
                                                                    UserCurve_Tagsystem(0, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                if (index >= 7 && index <= 11)
                                                                {
                                                                    UserCurve_Tagsystem(index - 5, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(1, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 24:
                                                            {
                                                                // Algorithm 24: partials 9, 10 and 11 take three
                                                                // sources each, namely 0 to 2, 3 to 5 and 6 to 8.
                                                                if (index > 8)
                                                                {
                                                                    index2 = (index - 9) * 3;
                                                                    UserCurve_Tagsystem(index2, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(index2 + 1, cyclecount, false, ref UserCurves, index, ref w);
                                                                    UserCurve_Tagsystem(index2 + 2, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 25:
                                                            {
                                                                // Algorithm 25: like 24, but the first source acts
                                                                // during the first half of the render and the second
                                                                // source after it, while the third acts throughout.
                                                                // For partial 9 that is 0, then 1, with 2
                                                                // throughout.
                                                                if (index > 8)
                                                                {
                                                                    index2 = (index - 9) * 3;
                                                                    if (cyclecount < cycles / 2)
                                                                    {
                                                                        UserCurve_Tagsystem(index2, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                    else
                                                                    {
                                                                        UserCurve_Tagsystem(index2 + 1, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                    UserCurve_Tagsystem(index2 + 2, cyclecount, false, ref UserCurves, index, ref w);
                                                                }
                                                                break;
                                                            }
                                                        case 26:
                                                            {
                                                                // Algorithm 26: matrix entry [target, source] not
                                                                // equal to 0 routes that source to the partial being
                                                                // rendered.
                                                                for (int j = 0; j < 12; j++)
                                                                {
                                                                    if (w.WavSettings.WaveCombinerMatrix[index, j] != 0)
                                                                    {
                                                                        UserCurve_Tagsystem(j, cyclecount, false, ref UserCurves, index, ref w);
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                    }
                                                }

                                                // Feedback: a partial with a nonzero feedback level
                                                // modulates itself (the true flag), unless its
                                                // Modulation setting is 1.
                                                if (w.MultiOscFeedbackLevel[index] != 0 && w.MultiOscModulation[index] != 1)
                                                {
                                                    UserCurve_Tagsystem(index, cyclecount, true, ref UserCurves, index, ref w);
                                                }

                                                // The LFO is added as source 255 for partials whose
                                                // slot does not ignore it. EnvelopList maps the
                                                // partial back to its settings slot to read
                                                // IgnoreLFO.
                                                if (w.WavSettings.LFO_Destination != 0)
                                                {
                                                    if (w.WavSettings.LFO_Oscillators == 0 || w.WavSettings.LFO_Oscillators == 2)
                                                    {
                                                        if (!w.WavSettings.WaveCombiner[EnvelopList[index]].IgnoreLFO)
                                                        {
                                                            UserCurve_Tagsystem(255, cyclecount, false, ref UserCurves, index, ref w);
                                                        }
                                                    }
                                                }

                                                // Frequency changes, from the SF tag or from routed
                                                // frequency entries.
                                                if (w.ModulateFrequencyCount > 0 || MultiOscCommand3[index] == "SF")
                                                {
                                                    OldFrequency = OscTicks[index];
                                                    delta = 0;
                                                    if (MultiOscCommand3[index] == "SF")
                                                    {
                                                        // SF tag: once the render reaches Parameter1
                                                        // thousandths of its length, the base frequency
                                                        // becomes Parameter2 tenths of a hertz for the rest
                                                        // of the render. 500 of 44100 frames means frame
                                                        // 22050, and 8800 gives 880 Hz.
                                                        if (cyclecount * 1000.0 / cycles >= MultiOscCommand3Parameter1[index])
                                                        {
                                                            Multi_Freq[index] = MultiOscCommand3Parameter2[index] / 10.0;
                                                        }
                                                        OscTicks[index] = Multi_Freq[index];
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the frequency entries are averaged and
                                                        // CalcDeltaFreq turns the average into an offset
                                                        // from the base frequency, as for the Osc1 LFO.
                                                        for (index2 = 0; index2 < w.ModulateFrequencyCount; index2++)
                                                        {
                                                            delta = delta + w.ModulateFrequency[index2];
                                                        }
                                                        delta = delta / w.ModulateFrequencyCount;
                                                        OscTicks[index] = Multi_Freq[index] + CalcDeltaFreq(Multi_Freq[index], delta);
                                                    }

                                                    // On a change the period is replaced, and the cycle
                                                    // phase is scaled by new period over old period to
                                                    // keep its fraction of the cycle. Phase 40 in a
                                                    // 100-frame cycle becomes 20 when the period halves.
                                                    // deb_freq holds the old period for this.
                                                    if (OldFrequency != OscTicks[index])
                                                    {
                                                        w.MultiOscT1[index] = 1 / OscTicks[index];
                                                        MultiOscCyclePhase[index] = (int)Math.Round(MultiOscCyclePhase[index] * w.MultiOscT1[index] / deb_freq[index]);
                                                        deb_freq[index] = w.MultiOscT1[index];

                                                        // MultiOsc_Start recomputes the segment positions
                                                        // for the new period before the read position takes
                                                        // the rescaled phase.
                                                        MultiOsc_Start(index, ref w);
                                                        w.MultiOscPosPM[index] = MultiOscCyclePhase[index];
                                                    }
                                                }

                                                // Pulse-width modulation restarts from the slot's
                                                // duty cycle each frame. 500 tenths is 50 percent;
                                                // an average of -0.4 gives 30.4, which is then
                                                // clamped to 1..99. MultiOsc_Start then rebuilds the
                                                // segment positions.
                                                if (w.ModulatePulseWidthCount > 0)
                                                {
                                                    delta = 0;
                                                    for (index2 = 0; index2 < w.ModulatePulseWidthCount; index2++)
                                                    {
                                                        delta = delta + w.ModulatePulseWidth[index2];
                                                    }
                                                    delta = delta / w.ModulatePulseWidthCount;

                                                    w.MultiOscCurrentDutyCycle[index] = MultiOscLevel1[index] / 10.0; // original duty cycle
                                                    w.MultiOscCurrentDutyCycle[index] = delta * 49 + w.MultiOscCurrentDutyCycle[index];

                                                    if (w.MultiOscCurrentDutyCycle[index] < 1)
                                                    {
                                                        w.MultiOscCurrentDutyCycle[index] = 1;
                                                    }

                                                    if (w.MultiOscCurrentDutyCycle[index] > 99)
                                                    {
                                                        w.MultiOscCurrentDutyCycle[index] = 99;
                                                    }

                                                    MultiOsc_Start(index, ref w);
                                                }

                                                // Any sync entry exactly equal to 1 restarts the
                                                // partial at the start of its cycle.
                                                if (w.ModulateSyncCount > 0)
                                                {
                                                    for (index2 = 0; index2 < w.ModulateSyncCount; index2++)
                                                    {
                                                        if (w.ModulateSync[index2] == 1)
                                                        {
                                                            MultiOscCyclePhase[index] = 0;
                                                            w.MultiOscPosPM[index] = 0;
                                                        }
                                                    }
                                                }

                                                // Phase modulation shifts the read position by the
                                                // average times half a cycle, and the additive
                                                // offset by 500 times the average in thousandths.
                                                // With a 200-frame cycle and an average of 0.5, the
                                                // shift is 50 frames and the offset rises by 250.
                                                if (w.ModulatePhaseCount > 0)
                                                {
                                                    delta = 0;
                                                    for (index2 = 0; index2 < w.ModulatePhaseCount; index2++)
                                                    {
                                                        delta = delta + w.ModulatePhase[index2];
                                                    }
                                                    delta = delta / w.ModulatePhaseCount;
                                                    w.MultiOscPosPM[index] = w.MultiOscPosPM[index] + (int)Math.Round(w.MultiOscWavePos4[index] * 0.5 * delta);
                                                    OscPhaseOffset[index] = MultiOscPhase[index] + 500 * delta;
                                                }

                                                // Average folding/clipping value, kept in w. It
                                                // starts at 1 for each partial and is replaced only
                                                // when entries exist.
                                                if (w.ModulateFoldingClippingCount > 0)
                                                {
                                                    w.ModValueFoldingClipping = 0;

                                                    for (index2 = 0; index2 < w.ModulateFoldingClippingCount; index2++)
                                                    {
                                                        w.ModValueFoldingClipping = w.ModValueFoldingClipping + w.ModulateFoldingClipping[index2];
                                                    }
                                                    w.ModValueFoldingClipping = w.ModValueFoldingClipping / w.ModulateFoldingClippingCount;
                                                }

                                                // Multipliers for the Command3 parameters, averaged
                                                // from their entries. Their absolute value is used,
                                                // so a negative average acts like the positive one.
                                                if (w.ModulateCmd3Parameter1Count > 0)
                                                {
                                                    ModValueCMD3p1 = 0;

                                                    for (index2 = 0; index2 < w.ModulateCmd3Parameter1Count; index2++)
                                                    {
                                                        ModValueCMD3p1 = ModValueCMD3p1 + w.ModulateCmd3Parameter1[index2];
                                                    }
                                                    ModValueCMD3p1 = ModValueCMD3p1 / w.ModulateCmd3Parameter1Count;
                                                }

                                                // Multiplier for Command3 Parameter2, handled like
                                                // the one for Parameter1 and also used by the PD
                                                // tag.
                                                if (w.ModulateCmd3Parameter2Count > 0)
                                                {
                                                    ModValueCMD3p2 = 0;

                                                    for (index2 = 0; index2 < w.ModulateCmd3Parameter2Count; index2++)
                                                    {
                                                        ModValueCMD3p2 = ModValueCMD3p2 + w.ModulateCmd3Parameter2[index2];
                                                    }
                                                    ModValueCMD3p2 = ModValueCMD3p2 / w.ModulateCmd3Parameter2Count;
                                                }
                                            }

                                            // Cycle Phase control

                                            while (MultiOscCyclePhase[index] >= w.MultiOscWavePos4[index])
                                            {
                                                // Wraps the cycle phase by whole cycles in both
                                                // directions after any rescale or sync.
                                                MultiOscCyclePhase[index] = MultiOscCyclePhase[index] - w.MultiOscWavePos4[index];
                                            }
                                            while (MultiOscCyclePhase[index] < 0)
                                            {
                                                MultiOscCyclePhase[index] = MultiOscCyclePhase[index] + w.MultiOscWavePos4[index];
                                            }
                                            // Phase modulation can push the read position outside
                                            // the cycle, so it is wrapped by whole cycles in both
                                            // directions. A shift to 250 in a 200-frame cycle ends
                                            // at 50.
                                            while (w.MultiOscPosPM[index] >= w.MultiOscWavePos4[index])
                                            {
                                                w.MultiOscPosPM[index] = w.MultiOscPosPM[index] - w.MultiOscWavePos4[index];
                                            }
                                            while (w.MultiOscPosPM[index] < 0)
                                            {
                                                w.MultiOscPosPM[index] = w.MultiOscPosPM[index] + w.MultiOscWavePos4[index];
                                            }

                                            // The current frequency for the additive time base.
                                            OscCurrentTicks[index] = OscTicks[index];

                                            // Same time rescale as Osc1: elapsed time is scaled by
                                            // old frequency over new frequency, so the cycle count
                                            // stays continuous.
                                            if (save_OscTicks[index] > 0 && save_OscTicks[index] != OscCurrentTicks[index])
                                            {
                                                OscTime[index] = 2 * Math.PI * save_OscTicks[index] * OscTime[index] / (2 * Math.PI * OscCurrentTicks[index]);
                                            }

                                            // Cycle fraction plus the phase offset in thousandths,
                                            // wrapped into 0..1. A fraction of 0.9 with an offset
                                            // of 300 gives 0.2.
                                            OscTwoPiPos3[index] = OscCurrentTicks[index] * OscTime[index] - Math.Truncate(OscCurrentTicks[index] * OscTime[index]);
                                            OscTwoPiPos3[index] = OscTwoPiPos3[index] + (OscPhaseOffset[index] / 1000.0);
                                            OscTwoPiPos3[index] = OscTwoPiPos3[index] - Math.Truncate(OscTwoPiPos3[index]);

                                            w.OscTwoPiPos2[index] = OscTwoPiPos3[index];

                                            // Duty cycle as a fraction. Any value other than 0.5
                                            // shapes the read fraction as for Osc1, so the first
                                            // PW of the cycle maps to the first half.
                                            OscPWMultiplier[index] = w.MultiOscCurrentDutyCycle[index] * 0.01;

                                            if (OscPWMultiplier[index] != 0.5)
                                            {
                                                if (OscTwoPiPos3[index] < OscPWMultiplier[index])
                                                {
                                                    w.OscTwoPiPos2[index] = 0.5 * (OscTwoPiPos3[index] / OscPWMultiplier[index]);
                                                }
                                                else
                                                {
                                                    w.OscTwoPiPos2[index] = 0.5 * ((OscTwoPiPos3[index] - OscPWMultiplier[index]) / (1 - OscPWMultiplier[index])) + 0.5;
                                                }
                                            }

                                            // Saved for the time rescale on the next frame.
                                            save_OscTicks[index] = OscCurrentTicks[index];

                                            // PD tag in additive mode: the read fraction is bent
                                            // through curve number Parameter1/10, held to 0..86,
                                            // with Parameter2 scaled by its modulation multiplier.
                                            // Parameter1 234 selects curve 23.
                                            if (MultiOscCommand3[index] == "PD" && w.WaveMode == 1)
                                            {
                                                pd_curve = MinMax((int)Math.Round(MultiOscCommand3Parameter1[index] / 10.0), 0, 86);
                                                CommandParameter2 = (int)Math.Round(MultiOscCommand3Parameter2[index] * Math.Abs(ModValueCMD3p2));
                                                w.OscTwoPiPos2[index] = Curve.CalcCurve(w.OscTwoPiPos2[index] * 1000, pd_curve, CommandParameter2, ref UserCurves) / 1000.0;
                                            }

                                            // Partial shape. Each case writes MultiOscValue,
                                            // roughly within -1..1, before level scaling. Most
                                            // shapes have an additive branch that reads
                                            // OscTwoPiPos2 and a segment branch that reads
                                            // MultiOscPosPM against the segment positions.
                                            switch (w.WaveCombinerWaveform)
                                            {
                                                // Sine. The segment form stretches each half over
                                                // its own length, like Osc1.
                                                case 0:
                                                    {
                                                        // sine
                                                        if (w.WaveMode == 1)
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin(w.OscTwoPiPos2[index] * 2 * Math.PI);
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] * Math.PI);      // 0 to 180°
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) * Math.PI + Math.PI); // 180° to 360°
                                                        }

                                                        // FoldOrClip runs after most shapes, while w holds
                                                        // this partial's folding average. The square,
                                                        // random, window, staircase, double-square and noise
                                                        // shapes skip it.
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                case 1:
                                                    {
                                                        // square
                                                        if (w.WaveMode == 1)
                                                        {
                                                            // Pulse series on the unshaped fraction, as for
                                                            // Osc1, divided by 1.4.
                                                            w.MultiOscValue[index] = 2.0 * OscPWMultiplier[index] - 1.0;

                                                            for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSquare; OvertoneCount++)
                                                            {
                                                                Value = OvertoneCount + 1;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] + 4.0 / (Value * Math.PI) * Math.Sin(Value * Math.PI * OscPWMultiplier[index]) * Math.Cos(2.0 * Math.PI * OscTwoPiPos3[index] * Value - Math.PI * OscPWMultiplier[index] * Value);
                                                            }
                                                            w.MultiOscValue[index] = w.MultiOscValue[index] / 1.4;      // Scale Down to match Output
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            // Segment square: +1 in the first half, -1 in the
                                                            // second.
                                                            w.MultiOscValue[index] = 1.0;
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = -1.0;
                                                        }

                                                        break;
                                                    }

                                                case 2:
                                                    {
                                                        // saw
                                                        if (w.WaveMode == 1)
                                                        {
                                                            // Saw: a ramp from 0 up to 1 at mid-cycle, then from
                                                            // -1 back up to 0, in both modes.
                                                            w.MultiOscValue[index] = 0.0;

                                                            for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSaw; OvertoneCount++)
                                                            {
                                                                Value = OvertoneCount + 1;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] - 2.0 / (Value * Math.PI) * Math.Sin(2.0 * Math.PI * w.OscTwoPiPos2[index] * Value - Math.PI * Value);
                                                            }
                                                            w.MultiOscValue[index] = w.MultiOscValue[index] / 1.4;      // Scale Down to match Output
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = (double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index];
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) - 1.0;
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Inverted ramp. The additive sum is negated. The
                                                // segment form falls from 1 to 0 over the first half
                                                // and from 0 to -1 over the second.
                                                case 3:
                                                    {
                                                        // ramp
                                                        if (w.WaveMode == 1)
                                                        {
                                                            w.MultiOscValue[index] = 0.0;

                                                            for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSaw; OvertoneCount++)
                                                            {
                                                                Value = OvertoneCount + 1;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] - 2.0 / (Value * Math.PI) * Math.Sin(2.0 * Math.PI * w.OscTwoPiPos2[index] * Value);
                                                            }
                                                            w.MultiOscValue[index] = -w.MultiOscValue[index] / 1.4;      // Scale Down to match Output
                                                        }
                                                        else if (w.MultiOscPosPM[index] >= 0 && w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = 1.0 - (double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index];
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = -((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]));
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Triangle peaking at a quarter cycle. The additive
                                                // series has no 1.4 division.
                                                case 4:
                                                    {
                                                        // triangle
                                                        if (w.WaveMode == 1)
                                                        {
                                                            w.MultiOscValue[index] = 0.0;

                                                            for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesTriangle; OvertoneCount++)
                                                            {
                                                                Value = OvertoneCount * 2 + 1;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] + 8.0 / (Value * Math.PI * Value * Math.PI) * Math.Cos(2.0 * Math.PI * w.OscTwoPiPos2[index] * Value - Math.PI / 2.0 * Value);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The cases compare MultiPos with 1 to 4, one per
                                                            // segment bounded by WavePos1 to WavePos4.
                                                            switch (MultiPos(index, ref w))
                                                            {
                                                                case 1:
                                                                    {
                                                                        w.MultiOscValue[index] = (double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos1[index];
                                                                        break;
                                                                    }
                                                                case 2:
                                                                    {
                                                                        w.MultiOscValue[index] = 1.0 - (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos1[index]) / (double)(w.MultiOscWavePos2[index] - w.MultiOscWavePos1[index]);
                                                                        break;
                                                                    }
                                                                case 3:
                                                                    {
                                                                        w.MultiOscValue[index] = -((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos3[index] - w.MultiOscWavePos2[index]));
                                                                        break;
                                                                    }
                                                                case 4:
                                                                    {
                                                                        w.MultiOscValue[index] = -(1.0 - (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos3[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos3[index]));
                                                                        break;
                                                                    }
                                                            }
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Arcs from a circle formula. The first half goes
                                                // from 1 at the start to -1 at mid-cycle, and the
                                                // second half from -1 back to 1. Halfway through the
                                                // first half x is -0.5, so 2·√0.75 + 1 = 2.73, which
                                                // folds to 2 - 2.73 = -0.73.
                                                case 5:
                                                    {
                                                        if (w.MultiOscPosPM[index] >= 0 && w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = 2 * Math.Sqrt(1 - Math.Pow((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] - 1, 2)) + 1;
                                                            if (w.MultiOscValue[index] > 1)
                                                            {
                                                                w.MultiOscValue[index] = 2 - w.MultiOscValue[index];
                                                            }
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = 2 * Math.Sqrt(1 - Math.Pow((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]), 2)) + 1;
                                                            if (w.MultiOscValue[index] > 1)
                                                            {
                                                                w.MultiOscValue[index] = 2 - w.MultiOscValue[index];
                                                            }
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // A new random value between -1 and 1 when the read
                                                // position is at the start of the cycle, held
                                                // otherwise.
                                                case 6:
                                                    {
                                                        // random
                                                        if (w.MultiOscPosPM[index] == 0)
                                                        {
                                                            w.MultiOscValue[index] = MyRandom.NextDouble() * 2 - 1;
                                                        }
                                                        break;
                                                    }

                                                // Waveform 7 squeezes one sine cycle into the first
                                                // half and stays silent in the second. Waveform 8
                                                // squeezes two cycles in, and 9 does the same as 8
                                                // but rectified.
                                                case 7:
                                                case 8:
                                                case 9:
                                                    {
                                                        if (w.WaveCombinerWaveform == 7)
                                                        {
                                                            cyclesCarrier = 1;
                                                        }
                                                        else
                                                        {
                                                            cyclesCarrier = 2;
                                                        }

                                                        if (w.WaveMode == 1)
                                                        {
                                                            if (w.OscTwoPiPos2[index] < 0.5)
                                                            {
                                                                w.MultiOscValue[index] = Math.Sin(w.OscTwoPiPos2[index] * 2 * Math.PI * cyclesCarrier);
                                                            }
                                                            else
                                                            {
                                                                w.MultiOscValue[index] = 0;
                                                            }
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] * Math.PI * cyclesCarrier);
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = 0;
                                                        }

                                                        if (w.WaveCombinerWaveform == 9)
                                                        {
                                                            w.MultiOscValue[index] = Math.Abs(w.MultiOscValue[index]);
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Sine humps: two positive humps in the first half
                                                // and two negative ones in the second.
                                                case 10:
                                                    {
                                                        if (w.WaveMode == 1)
                                                        {
                                                            if (w.OscTwoPiPos2[index] < 0.5)
                                                            {
                                                                w.MultiOscValue[index] = Math.Abs(Math.Sin(w.OscTwoPiPos2[index] * 4 * Math.PI));
                                                            }
                                                            else
                                                            {
                                                                w.MultiOscValue[index] = -Math.Abs(Math.Sin(w.OscTwoPiPos2[index] * 4 * Math.PI));
                                                            }
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = Math.Abs(Math.Sin((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] * 2 * Math.PI));
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = -Math.Abs(Math.Sin((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) * 2 * Math.PI + Math.PI));
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Filtered noise whose cutoff follows the partial's
                                                // current frequency. Each partial uses its own
                                                // filter and Noise.
                                                case 11:
                                                case 12:
                                                case 13:
                                                case 26:
                                                    {
                                                        FiltersCarriers[MultiFilterIndex[index]].SetFrequency(1.0 / w.MultiOscT1[index]);
                                                        w.MultiOscValue[index] = MultiOscNoise[index].NextValue(1.0);
                                                        FiltersCarriers[MultiFilterIndex[index]].Update(w.MultiOscValue[index]);
                                                        w.MultiOscValue[index] = FiltersCarriers[MultiFilterIndex[index]].Value;
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Noise through a filter fixed at 10 Hz, without
                                                // FoldOrClip.
                                                case 36:
                                                    {
                                                        FiltersCarriers[MultiFilterIndex[index]].SetFrequency(10.0);
                                                        w.MultiOscValue[index] = MultiOscNoise[index].NextValue(1.0);
                                                        FiltersCarriers[MultiFilterIndex[index]].Update(w.MultiOscValue[index]);
                                                        w.MultiOscValue[index] = FiltersCarriers[MultiFilterIndex[index]].Value;
                                                        break;
                                                    }

                                                // -1 except for a falling window that starts at the
                                                // half-cycle position, capped at 90 percent of the
                                                // cycle, and lasts 10 percent of the cycle. With a
                                                // 100-frame cycle and WavePos2 50 the window is
                                                // frames 50 to 59: frame 50 gives 1 and frame 55
                                                // gives 0.
                                                case 14:
                                                    {
                                                        twotimes = w.MultiOscWavePos2[index];
                                                        twotimes3 = (int)Math.Round(0.1 * w.MultiOscWavePos4[index]);
                                                        if (twotimes > Math.Round(0.9 * w.MultiOscWavePos4[index]))
                                                        {
                                                            twotimes = (int)Math.Round(0.9 * w.MultiOscWavePos4[index]);
                                                        }

                                                        if (w.MultiOscPosPM[index] < twotimes)
                                                        {
                                                            w.MultiOscValue[index] = -1;
                                                        }
                                                        else if (w.MultiOscPosPM[index] >= twotimes + twotimes3)
                                                        {
                                                            w.MultiOscValue[index] = -1;
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = (1 - (double)(w.MultiOscPosPM[index] - twotimes) / (double)twotimes3) * 2 - 1;
                                                        }
                                                        break;
                                                    }

                                                // Triangle from -1 at the cycle start up to +1 at
                                                // mid-cycle and back down. The additive sum of
                                                // negated cosines gives the same shape.
                                                case 15:
                                                    {
                                                        if (w.WaveMode == 1)
                                                        {
                                                            w.MultiOscValue[index] = 0.0;

                                                            for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesTriangle; OvertoneCount++)
                                                            {
                                                                Value = OvertoneCount * 2 + 1;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] + 8.0 / (Value * Math.PI * Value * Math.PI) * -Math.Cos(2.0 * Math.PI * w.OscTwoPiPos2[index] * Value);
                                                            }
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = (double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] * 2 - 1;
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = 1 - (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) * 2;
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Ten-step staircase over the cycle, from -1 up to
                                                // 0.70. Each step is the cycle length divided by 10
                                                // with integer division, so with 105 frames the
                                                // positions 100 to 104 match no step and keep the
                                                // previous value.
                                                case 16:
                                                    {
                                                        for (int i = 0; i < 10; i++)
                                                        {
                                                            part_pos1 = w.MultiOscWavePos4[index] / 10 * i;
                                                            part_pos2 = part_pos1 + w.MultiOscWavePos4[index] / 10 - 1;

                                                            if (w.MultiOscPosPM[index] >= part_pos1 && w.MultiOscPosPM[index] <= part_pos2)
                                                            {
                                                                switch (i)
                                                                {
                                                                    case 0:
                                                                        {
                                                                            w.MultiOscValue[index] = -1.00;
                                                                            break;
                                                                        }
                                                                    case 1:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.88;
                                                                            break;
                                                                        }
                                                                    case 2:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.74;
                                                                            break;
                                                                        }
                                                                    case 3:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.50;
                                                                            break;
                                                                        }
                                                                    case 4:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.30000000000000004;
                                                                            break;
                                                                        }
                                                                    case 5:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.00;
                                                                            break;
                                                                        }
                                                                    case 6:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.12;
                                                                            break;
                                                                        }
                                                                    case 7:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.26;
                                                                            break;
                                                                        }
                                                                    case 8:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.50;
                                                                            break;
                                                                        }
                                                                    case 9:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.70;
                                                                            break;
                                                                        }
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    }

                                                // The same ten levels in reverse order, stepping
                                                // down from 0.70 to -1.
                                                case 17:
                                                    {
                                                        for (int i = 0; i < 10; i++)
                                                        {
                                                            part_pos1 = w.MultiOscWavePos4[index] / 10 * i;
                                                            part_pos2 = part_pos1 + w.MultiOscWavePos4[index] / 10 - 1;

                                                            if (w.MultiOscPosPM[index] >= part_pos1 && w.MultiOscPosPM[index] <= part_pos2)
                                                            {
                                                                switch (i)
                                                                {
                                                                    case 9:
                                                                        {
                                                                            w.MultiOscValue[index] = -1.00;
                                                                            break;
                                                                        }
                                                                    case 8:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.88;
                                                                            break;
                                                                        }
                                                                    case 7:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.74;
                                                                            break;
                                                                        }
                                                                    case 6:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.50;
                                                                            break;
                                                                        }
                                                                    case 5:
                                                                        {
                                                                            w.MultiOscValue[index] = -0.30000000000000004;
                                                                            break;
                                                                        }
                                                                    case 4:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.00;
                                                                            break;
                                                                        }
                                                                    case 3:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.12;
                                                                            break;
                                                                        }
                                                                    case 2:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.26;
                                                                            break;
                                                                        }
                                                                    case 1:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.50;
                                                                            break;
                                                                        }
                                                                    case 0:
                                                                        {
                                                                            w.MultiOscValue[index] = 0.70;
                                                                            break;
                                                                        }
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    }

                                                // Sinc shape with parameter 3, 6 or 9: positive over
                                                // the first half and negated over the second.
                                                case 18:
                                                case 19:
                                                case 20:
                                                    {
                                                        if (w.WaveCombinerWaveform == 18)
                                                        {
                                                            cyclesCarrier = 3;
                                                        }
                                                        else if (w.WaveCombinerWaveform == 19)
                                                        {
                                                            cyclesCarrier = 6;
                                                        }
                                                        else
                                                        {
                                                            cyclesCarrier = 9;
                                                        }

                                                        if (w.WaveMode == 1)
                                                        {
                                                            if (w.OscTwoPiPos2[index] < 0.5)
                                                            {
                                                                w.MultiOscValue[index] = Waveforms.Sinc(w.OscTwoPiPos2[index] / 0.5 * Math.PI * 2, cyclesCarrier);
                                                            }
                                                            else
                                                            {
                                                                w.MultiOscValue[index] = -Waveforms.Sinc((w.OscTwoPiPos2[index] - 0.5) / 0.5 * Math.PI * 2, cyclesCarrier);
                                                            }
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = Waveforms.Sinc((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] * Math.PI * 2, cyclesCarrier);
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = -Waveforms.Sinc((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) * Math.PI * 2, cyclesCarrier);
                                                        }

                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Built from the angle Bruns returns: the difference
                                                // of its sine and its doubled-angle sine, halved.
                                                case 21:
                                                    {
                                                        w.MultiOscValue[index] = Math.Sin(Bruns(index, ref w)) - Math.Sin(Bruns(index, ref w) * 2);
                                                        w.MultiOscValue[index] = w.MultiOscValue[index] / 2;    // Scale Down to match Output
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Sum of sines at 1, 3 and 7 times the Bruns angle,
                                                // minus a fourteenth of the sine at 14 times,
                                                // divided by 4.
                                                case 22:
                                                    {
                                                        w.MultiOscValue[index] = Math.Sin(Bruns(index, ref w)) + Math.Sin(Bruns(index, ref w) * 3) + Math.Sin(Bruns(index, ref w) * 7) - Math.Sin(Bruns(index, ref w) * 14) / 14;
                                                        w.MultiOscValue[index] = w.MultiOscValue[index] / 4;    // Scale Down to match Output
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Four quarter pieces: a full positive sine lobe in
                                                // the first quarter, quarter-wave pieces in the
                                                // middle two, and a positive lobe in the last
                                                // quarter.
                                                case 23:
                                                    {
                                                        if (w.WaveMode == 1)
                                                        {
                                                            if (w.OscTwoPiPos2[index] < 0.5)
                                                            {
                                                                if (w.OscTwoPiPos2[index] < 0.25)
                                                                {
                                                                    w.MultiOscValue[index] = Math.Sin(w.OscTwoPiPos2[index] / 0.25 * Math.PI);
                                                                }
                                                                else
                                                                {
                                                                    w.MultiOscValue[index] = Math.Sin((w.OscTwoPiPos2[index] - 0.25) / 0.25 * 0.5 * Math.PI + Math.PI);
                                                                }
                                                            }
                                                            else if (w.OscTwoPiPos2[index] < 0.75)
                                                            {
                                                                w.MultiOscValue[index] = Math.Sin((w.OscTwoPiPos2[index] - 0.5) / 0.25 * 0.5 * Math.PI + (Math.PI + Math.PI / 2));
                                                            }
                                                            else
                                                            {
                                                                w.MultiOscValue[index] = Math.Sin((w.OscTwoPiPos2[index] - 0.75) / 0.25 * Math.PI);
                                                            }
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            if (w.MultiOscPosPM[index] < w.MultiOscWavePos1[index])
                                                            {
                                                                w.MultiOscValue[index] = Math.Sin((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos1[index] * Math.PI);
                                                            }
                                                            else
                                                            {
                                                                w.MultiOscValue[index] = Math.Sin((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos1[index]) / (double)(w.MultiOscWavePos2[index] - w.MultiOscWavePos1[index]) * 0.5 * Math.PI + Math.PI);
                                                            }
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos3[index])
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos3[index] - w.MultiOscWavePos2[index]) * 0.5 * Math.PI + (Math.PI + Math.PI / 2));
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos3[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos3[index]) * Math.PI);
                                                        }

                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Two sine cycles per partial cycle. The segment
                                                // form fits one cycle into each half.
                                                case 24:
                                                    {
                                                        if (w.WaveMode == 1)
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin(w.OscTwoPiPos2[index] * 4 * Math.PI);
                                                        }
                                                        else if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] * 2 * Math.PI);
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = Math.Sin((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) * 2 * Math.PI);
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Square at twice the rate: +1 in segments 1 and 3
                                                // and -1 in segments 2 and 4. The additive series
                                                // uses 4π in place of 2π.
                                                case 25:
                                                    {
                                                        if (w.WaveMode == 1)
                                                        {
                                                            w.MultiOscValue[index] = 2.0 * OscPWMultiplier[index] - 1.0;

                                                            for (int OvertoneCount = 0; OvertoneCount < w.WavSettings.OvertonesSquare; OvertoneCount++)
                                                            {
                                                                Value = OvertoneCount + 1;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] + 4.0 / (Value * Math.PI) * Math.Sin(Value * Math.PI * OscPWMultiplier[index]) * Math.Cos(4.0 * Math.PI * OscTwoPiPos3[index] * Value - Math.PI * OscPWMultiplier[index] * Value);
                                                            }
                                                            w.MultiOscValue[index] = w.MultiOscValue[index] / 1.4;      // Scale Down to match Output
                                                        }
                                                        else
                                                        {
                                                            if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 3)
                                                            {
                                                                w.MultiOscValue[index] = 1;
                                                            }

                                                            if (MultiPos(index, ref w) == 2 || MultiPos(index, ref w) == 4)
                                                            {
                                                                w.MultiOscValue[index] = -1;
                                                            }
                                                        }

                                                        break;
                                                    }

                                                // Unfiltered noise from the partial's own Noise.
                                                case 27:
                                                    {
                                                        w.MultiOscValue[index] = MultiOscNoise[index].NextValue(1.0);
                                                        break;
                                                    }

                                                case 28:
                                                    {
                                                        w.MultiOscValue[index] = MultiOscNoise[index].NextValue(1.0);
                                                        break;
                                                    }

                                                // User-curve shape over the whole cycle. The read
                                                // position in thousandths goes to Peak, and the
                                                // result is doubled and shifted down by 1, so 0.75
                                                // becomes 0.5.
                                                case 29:
                                                    {
                                                        // user curve
                                                        w.MultiOscValue[index] = Peak((int)Math.Round((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos4[index] * 1000), index, ref UserCurves, ref w) * 2 - 1;
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }
                                                // The first half reads the curve forward. The second
                                                // half reads it backward from 1000 and negates it,
                                                // which gives an odd-symmetric cycle.
                                                case 30:
                                                    {
                                                        if (w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                        {
                                                            w.MultiOscValue[index] = Peak((int)Math.Round((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index] * 1000), index, ref UserCurves, ref w) * 2 - 1;
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = -(Peak(1000 - (int)Math.Round((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) * 1000), index, ref UserCurves, ref w) * 2 - 1);
                                                        }
                                                        FoldOrClip(index, ref w);
                                                        break;
                                                    }

                                                // Track and hold: a new noise value every
                                                // round(|duty - 50|) + 1 frames. With duty 70 that
                                                // is every 21 frames. Between updates, duty 50 or
                                                // above holds the current noise value, and duty
                                                // below 50 outputs 0. Duty 50 updates every frame.
                                                case 31:
                                                    {
                                                        // track & hold
                                                        definedcycle = (int)Math.Round(Math.Abs(w.MultiOscCurrentDutyCycle[index] - 50) / 50.0 * 50.0) + 1;
                                                        if (cyclecount % definedcycle == 0)
                                                        {
                                                            w.MultiOscValue[index] = MultiOscNoise[index].NextValue(1.0);
                                                        }
                                                        else if (w.MultiOscCurrentDutyCycle[index] >= 50)
                                                        {
                                                            w.MultiOscValue[index] = MultiOscNoise[index].CurrentValue;
                                                        }
                                                        else
                                                        {
                                                            w.MultiOscValue[index] = 0;
                                                        }
                                                        break;
                                                    }

                                                // Noise whose own frequency setting follows the
                                                // partial's current frequency.
                                                case 32:
                                                    {
                                                        MultiOscNoise[index].SetFrequency(1f / (float)w.MultiOscT1[index]);
                                                        w.MultiOscValue[index] = MultiOscNoise[index].NextValue(1.0);
                                                        break;
                                                    }

                                                // Unfiltered noise from the partial's Noise. The
                                                // selector given to it during setup differs by
                                                // waveform.
                                                case 33:
                                                case 34:
                                                case 35:
                                                case 37:
                                                case 38:
                                                    {
                                                        w.MultiOscValue[index] = MultiOscNoise[index].NextValue(1.0);
                                                        break;
                                                    }
                                            }

                                            // A value modulation replaces the computed value
                                            // outright with the average of its entries.
                                            if (w.ModulateValueCount > 0)
                                            {
                                                delta = 0;
                                                for (index2 = 0; index2 < w.ModulateValueCount; index2++)
                                                {
                                                    delta = delta + w.ModulateValue[index2];
                                                }
                                                delta = delta / w.ModulateValueCount;
                                                w.MultiOscValue[index] = delta;
                                            }

                                            // A positive average of the Invert1 entries negates
                                            // the value.
                                            if (w.ModulateInvert1Count > 0)
                                            {
                                                delta = 0;
                                                for (index2 = 0; index2 < w.ModulateInvert1Count; index2++)
                                                {
                                                    delta = delta + w.ModulateInvert1[index2];
                                                }
                                                delta = delta / w.ModulateInvert1Count;
                                                if (delta > 0)
                                                {
                                                    w.MultiOscValue[index] = w.MultiOscValue[index] * -1;
                                                }
                                            }

                                            // A positive average of the Invert2 entries applies
                                            // Flip instead.
                                            if (w.ModulateInvert2Count > 0)
                                            {
                                                delta = 0;
                                                for (index2 = 0; index2 < w.ModulateInvert2Count; index2++)
                                                {
                                                    delta = delta + w.ModulateInvert2[index2];
                                                }
                                                delta = delta / w.ModulateInvert2Count;
                                                if (delta > 0)
                                                {
                                                    Flip(index, ref w);
                                                }
                                            }

                                            // Per-partial commands and tags run only for the wave
                                            // combiner.
                                            if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner)
                                            {
                                                // command 1 and command 2
                                                for (int cmdIndex = 0; cmdIndex < 2; cmdIndex++)
                                                {
                                                    // Command 1 runs before command 2, on the value
                                                    // command 1 left behind.
                                                    if (cmdIndex == 0)
                                                    {
                                                        CurrentCommand = MultiOscCommand1[index];
                                                        CommandParameter1 = MultiOscCommand1Parameter[index];
                                                    }
                                                    else
                                                    {
                                                        CurrentCommand = MultiOscCommand2[index];
                                                        CommandParameter1 = MultiOscCommand2Parameter[index];
                                                    }

                                                    switch (CurrentCommand)
                                                    {
                                                        // 1 negates the value over the whole cycle.
                                                        case 1:
                                                            {
                                                                // sign change
                                                                w.MultiOscValue[index] = -w.MultiOscValue[index];
                                                                break;
                                                            }

                                                        // 2 negates the first half (segments 1 and 2) and 3
                                                        // the second half.
                                                        case 2:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 2)
                                                                {
                                                                    w.MultiOscValue[index] = -w.MultiOscValue[index];
                                                                }
                                                                break;
                                                            }

                                                        case 3:
                                                            {
                                                                if (MultiPos(index, ref w) == 3 || MultiPos(index, ref w) == 4)
                                                                {
                                                                    w.MultiOscValue[index] = -w.MultiOscValue[index];
                                                                }
                                                                break;
                                                            }

                                                        // 4 flips the whole cycle, and 5 and 6 flip only the
                                                        // first or the second half.
                                                        case 4:
                                                            {
                                                                Flip(index, ref w);
                                                                break;
                                                            }

                                                        case 5:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 2)
                                                                {
                                                                    Flip(index, ref w);
                                                                }
                                                                break;
                                                            }

                                                        case 6:
                                                            {
                                                                if (MultiPos(index, ref w) == 3 || MultiPos(index, ref w) == 4)
                                                                {
                                                                    Flip(index, ref w);
                                                                }
                                                                break;
                                                            }

                                                        // 7 to 12 silence pairs of segments: first half,
                                                        // second half, odd segments, even segments, the
                                                        // outer segments 1 and 4, or the inner segments 2
                                                        // and 3.
                                                        case 7:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 2)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        case 8:
                                                            {
                                                                if (MultiPos(index, ref w) == 3 || MultiPos(index, ref w) == 4)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        case 9:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 3)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        case 10:
                                                            {
                                                                if (MultiPos(index, ref w) == 2 || MultiPos(index, ref w) == 4)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        case 11:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 4)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        case 12:
                                                            {
                                                                if (MultiPos(index, ref w) == 2 || MultiPos(index, ref w) == 3)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        // 13 zeroes positive values and 14 zeroes negative
                                                        // values.
                                                        case 13:
                                                            {
                                                                if (w.MultiOscValue[index] > 0)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        case 14:
                                                            {
                                                                if (w.MultiOscValue[index] < 0)
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        // 15 rectifies the value up and 16 rectifies it
                                                        // down.
                                                        case 15:
                                                            {
                                                                w.MultiOscValue[index] = Math.Abs(w.MultiOscValue[index]);
                                                                break;
                                                            }

                                                        case 16:
                                                            {
                                                                w.MultiOscValue[index] = -Math.Abs(w.MultiOscValue[index]);
                                                                break;
                                                            }

                                                        // 17 makes the first half positive and the second
                                                        // half negative. 18 does the reverse.
                                                        case 17:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 2)
                                                                {
                                                                    w.MultiOscValue[index] = Math.Abs(w.MultiOscValue[index]);
                                                                }
                                                                else
                                                                {
                                                                    w.MultiOscValue[index] = -Math.Abs(w.MultiOscValue[index]);
                                                                }
                                                                break;
                                                            }

                                                        case 18:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 2)
                                                                {
                                                                    w.MultiOscValue[index] = -Math.Abs(w.MultiOscValue[index]);
                                                                }
                                                                else
                                                                {
                                                                    w.MultiOscValue[index] = Math.Abs(w.MultiOscValue[index]);
                                                                }
                                                                break;
                                                            }

                                                        // 19 shrinks and shifts. Parameter1 750 gives a
                                                        // multiplier of 1 - 0.25·2 = 0.5 and an offset of
                                                        // 0.5, so -1..1 becomes 0..1. 500 leaves the value
                                                        // unchanged.
                                                        case 19:
                                                            {
                                                                SampleValueMulti = 1 - Math.Abs((CommandParameter1 - 500) / 1000.0) * 2;
                                                                levelOffset = (CommandParameter1 - 500) / 1000.0 * 2;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] * SampleValueMulti;
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] + levelOffset;
                                                                break;
                                                            }

                                                        // 20 uses separate gains for positive and negative
                                                        // values plus the same offset as 19. 750 gives 0.5
                                                        // for positive values, 1.5 for negative values and
                                                        // an offset of 0.5. 500 gives gains of 1 and 1 and
                                                        // no offset.
                                                        case 20:
                                                            {
                                                                SampleValueMulti = (1000 - CommandParameter1) / 1000.0;
                                                                SampleValueMultiNeg = 1 - SampleValueMulti;
                                                                SampleValueMulti = SampleValueMulti * 2;
                                                                SampleValueMultiNeg = SampleValueMultiNeg * 2;
                                                                levelOffset = (CommandParameter1 - 500) / 1000.0 * 2;

                                                                if (w.MultiOscValue[index] > 0)
                                                                {
                                                                    w.MultiOscValue[index] = w.MultiOscValue[index] * SampleValueMulti;
                                                                }
                                                                else
                                                                {
                                                                    w.MultiOscValue[index] = w.MultiOscValue[index] * SampleValueMultiNeg;
                                                                }
                                                                w.MultiOscValue[index] = w.MultiOscValue[index] + levelOffset;
                                                                break;
                                                            }

                                                        // 21 fades the value out over the last quarter.
                                                        // CommandMode decides whether progress is measured
                                                        // by the additive fraction or by the segment
                                                        // position.
                                                        case 21:
                                                            {
                                                                if (MultiPos(index, ref w) == 4)
                                                                {
                                                                    if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * (1 - (w.OscTwoPiPos2[index] - 0.75) / 0.25);
                                                                    }
                                                                    else
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * (1 - (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos3[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos3[index]));
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        // 22 fades the value out over the whole second half.
                                                        case 22:
                                                            {
                                                                if (MultiPos(index, ref w) == 3 || MultiPos(index, ref w) == 4)
                                                                {
                                                                    if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * (1 - (w.OscTwoPiPos2[index] - 0.5) / 0.5);
                                                                    }
                                                                    else
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * (1 - (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]));
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        // 23 fades the value in over the first quarter.
                                                        case 23:
                                                            {
                                                                if (MultiPos(index, ref w) == 1)
                                                                {
                                                                    if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * (w.OscTwoPiPos2[index] / 0.25);
                                                                    }
                                                                    else
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * ((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos1[index]);
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        // 24 fades the value in over the first half.
                                                        case 24:
                                                            {
                                                                if (MultiPos(index, ref w) == 1 || MultiPos(index, ref w) == 2)
                                                                {
                                                                    if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * (w.OscTwoPiPos2[index] / 0.5);
                                                                    }
                                                                    else
                                                                    {
                                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * ((double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos2[index]);
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        // 25 dips the value to zero around mid-cycle.
                                                        // Parameter1 400 gives a fade down to 0 between 0.3
                                                        // and 0.5 and back up by 0.7; the segment branch
                                                        // does the same with tik1 and tik2 in frames. A
                                                        // parameter of 0 disables it.
                                                        case 25:
                                                            {
                                                                if (CommandParameter1 > 0)
                                                                {
                                                                    SampleValueMulti = CommandParameter1 / 1000.0;

                                                                    if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                                    {
                                                                        fadeStart = (1 - SampleValueMulti) * 0.5;
                                                                        fadeEnd = SampleValueMulti * 0.5 + 0.5;
                                                                        if (w.OscTwoPiPos2[index] >= fadeStart && w.OscTwoPiPos2[index] < 0.5)
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * (1.0 - (w.OscTwoPiPos2[index] - fadeStart) / (0.5 - fadeStart));
                                                                        }
                                                                        if (w.OscTwoPiPos2[index] >= 0.5 && w.OscTwoPiPos2[index] < fadeEnd)
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * ((w.OscTwoPiPos2[index] - 0.5) / (fadeEnd - 0.5));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        tik1 = (int)Math.Round((1.0 - SampleValueMulti) * w.MultiOscWavePos2[index]);
                                                                        tik2 = (int)Math.Round(SampleValueMulti * (w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index])) + w.MultiOscWavePos2[index];
                                                                        if (w.MultiOscPosPM[index] >= tik1 && w.MultiOscPosPM[index] < w.MultiOscWavePos2[index])
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * (1.0 - (double)(w.MultiOscPosPM[index] - tik1) / (double)(w.MultiOscWavePos2[index] - tik1));
                                                                        }

                                                                        if (w.MultiOscPosPM[index] >= w.MultiOscWavePos2[index] && w.MultiOscPosPM[index] < tik2)
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * ((double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (double)(tik2 - w.MultiOscWavePos2[index]));
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        // 26 fades in at the cycle start and out at its end.
                                                        // 200 fades in over 0..0.1 and out over 0.9..1. A
                                                        // parameter of 0 disables it.
                                                        case 26:
                                                            {
                                                                if (CommandParameter1 > 0)
                                                                {
                                                                    SampleValueMulti = CommandParameter1 / 1000.0;

                                                                    if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                                    {
                                                                        fadeStart = SampleValueMulti * 0.5;
                                                                        fadeEnd = (1 - SampleValueMulti) * 0.5 + 0.5;
                                                                        if (w.OscTwoPiPos2[index] >= 0 && w.OscTwoPiPos2[index] < fadeStart)
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * (w.OscTwoPiPos2[index] / fadeStart);
                                                                        }

                                                                        if (w.OscTwoPiPos2[index] >= fadeEnd && w.OscTwoPiPos2[index] < 1)
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * (1.0 - (w.OscTwoPiPos2[index] - fadeEnd) / (1 - fadeEnd));
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        tik1 = (int)Math.Round(SampleValueMulti * w.MultiOscWavePos2[index]);
                                                                        tik2 = (int)Math.Round((1.0 - SampleValueMulti) * (w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index])) + w.MultiOscWavePos2[index];
                                                                        if (w.MultiOscPosPM[index] >= 0 && w.MultiOscPosPM[index] < tik1)
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * ((double)w.MultiOscPosPM[index] / (double)tik1);
                                                                        }
                                                                        if (w.MultiOscPosPM[index] >= tik2 && w.MultiOscPosPM[index] < w.MultiOscWavePos4[index])
                                                                        {
                                                                            w.MultiOscValue[index] = w.MultiOscValue[index] * (1.0 - (double)(w.MultiOscPosPM[index] - tik2) / (double)(w.MultiOscWavePos4[index] - tik2));
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        // 27 to 29 silence the partial after one, two or
                                                        // three periods of its base frequency, counted from
                                                        // the start of the render. 44100 frames per second
                                                        // at 441 Hz gives 100 frames per period.
                                                        case 27:
                                                            {
                                                                if (cyclecount >= (int)Math.Round(w.SampleRate / Multi_Freq[index]))
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }
                                                        case 28:
                                                            {
                                                                if (cyclecount >= 2 * (int)Math.Round(w.SampleRate / Multi_Freq[index]))
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }
                                                        case 29:
                                                            {
                                                                if (cyclecount >= 3 * (int)Math.Round(w.SampleRate / Multi_Freq[index]))
                                                                {
                                                                    w.MultiOscValue[index] = 0;
                                                                }
                                                                break;
                                                            }

                                                        // 30 averages the value with the partial's own
                                                        // triangle, computed additively or per segment like
                                                        // shape 4.
                                                        case 30:
                                                            {
                                                                // balance with own triangle
                                                                if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                                {
                                                                    balanceValue = 0;

                                                                    for (int i = 0; i < w.WavSettings.OvertonesTriangle; i++)
                                                                    {
                                                                        Value = i * 2 + 1;
                                                                        balanceValue = balanceValue + 8.0 / (Value * Math.PI * Value * Math.PI) * Math.Cos(2.0 * Math.PI * w.OscTwoPiPos2[index] * Value - Math.PI / 2.0 * Value);
                                                                    }
                                                                }
                                                                else if (MultiPos(index, ref w) == 1)
                                                                {
                                                                    balanceValue = (double)w.MultiOscPosPM[index] / (double)w.MultiOscWavePos1[index];
                                                                }
                                                                else if (MultiPos(index, ref w) == 2)
                                                                {
                                                                    balanceValue = 1.0 - (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos1[index]) / (double)(w.MultiOscWavePos2[index] - w.MultiOscWavePos1[index]);
                                                                }
                                                                else if (MultiPos(index, ref w) == 3)
                                                                {
                                                                    balanceValue = -(double)(w.MultiOscPosPM[index] - w.MultiOscWavePos2[index]) / (w.MultiOscWavePos3[index] - w.MultiOscWavePos2[index]);
                                                                }
                                                                else if (MultiPos(index, ref w) == 4)
                                                                {
                                                                    balanceValue = -1.0 + (double)(w.MultiOscPosPM[index] - w.MultiOscWavePos3[index]) / (double)(w.MultiOscWavePos4[index] - w.MultiOscWavePos3[index]);
                                                                }

                                                                w.MultiOscValue[index] = (w.MultiOscValue[index] + balanceValue) / 2;
                                                                break;
                                                            }

                                                        // 31 holds the partial at a constant 1.
                                                        case 31:
                                                            {
                                                                w.MultiOscValue[index] = 1;
                                                                break;
                                                            }
                                                    }
                                                }

                                                // Text tag, checked first for its named forms and
                                                // then parsed as a step list.
                                                CurrentTag = MultiOscCommand3[index];

                                                // CP tag: the values of the first period (SampleRate
                                                // / frequency frames) are recorded. From then on,
                                                // each frame replays the recorded value at the same
                                                // point of the period, so the partial repeats its
                                                // first cycle. With 100 frames per period, frame 250
                                                // plays recorded frame 50.
                                                if (CurrentTag == "CP")
                                                {
                                                    numback = (int)Math.Round(1.0 / Multi_Freq[index] * w.SampleRate);
                                                    if (cyclecount >= numback)
                                                    {
                                                        w.MultiOscValue[index] = fb_list[index][cyclecount % numback];
                                                    }
                                                    else
                                                    {
                                                        fb_list[index].Add(w.MultiOscValue[index]);
                                                    }
                                                }

                                                // RL tag: quantizes the value to steps of Parameter1
                                                // thousandths. With 250, a value of 0.6 becomes
                                                // round(2.4) × 0.25 = 0.5. A zero parameter skips
                                                // it.
                                                if (MultiOscCommand3[index] == "RL" && MultiOscCommand3Parameter1[index] != 0)
                                                {
                                                    w.MultiOscValue[index] = Math.Round(w.MultiOscValue[index] / (MultiOscCommand3Parameter1[index] / 1000.0)) * (MultiOscCommand3Parameter1[index] / 1000.0);
                                                }

                                                // Step tags have the form first,second. Each symbol
                                                // of the first part is a step within the first half
                                                // cycle, and each symbol of the second part a step
                                                // within the second half. Tags without a comma, such
                                                // as CP, RL, PD and SF, leave both parts empty and
                                                // run no steps.
                                                if (CurrentTag != "")
                                                {
                                                    tag_command = "";
                                                    tag_value = "";

                                                    comma_pos = CurrentTag.IndexOf(',');

                                                    // A comma at the very start or end leaves the tag
                                                    // unparsed.
                                                    if (comma_pos > 0 && comma_pos < CurrentTag.Length - 1)
                                                    {
                                                        tag_command = CurrentTag.Substring(0, comma_pos).Trim();
                                                        tag_value = CurrentTag.Substring(comma_pos + 1).Trim();

                                                        UserCurveTag = false;
                                                        // A leading $ turns a part into a list of
                                                        // two-character steps instead of one-character
                                                        // steps.
                                                        if (tag_command.Length > 0 && tag_command.Substring(0, 1) == "$")
                                                        {
                                                            UserCurveTag = true;
                                                            if (tag_command.Length > 1)
                                                            {
                                                                tag_command = tag_command.Substring(1);
                                                            }
                                                            else
                                                            {
                                                                tag_command = "";
                                                            }
                                                        }
                                                        UserCurveTag2 = false;
                                                        if (tag_value.Length > 0 && tag_value.Substring(0, 1) == "$")
                                                        {
                                                            UserCurveTag2 = true;
                                                            if (tag_value.Length > 1)
                                                            {
                                                                tag_value = tag_value.Substring(1);
                                                            }
                                                            else
                                                            {
                                                                tag_value = "";
                                                            }
                                                        }
                                                    }

                                                    // odd number of signs not allowed for user curve tags
                                                    if (UserCurveTag && (tag_command.Length & 1) == 1)
                                                    {
                                                        tag_command = "";
                                                    }
                                                    if (UserCurveTag2 && (tag_value.Length & 1) == 1)
                                                    {
                                                        tag_value = "";
                                                    }

                                                    // Both parts must still be non-empty after the
                                                    // length checks, otherwise no step runs.
                                                    if (tag_command != "" && tag_value != "")
                                                    {
                                                        switch_count = tag_command.Length;
                                                        switch_count2 = tag_value.Length;

                                                        if (UserCurveTag)
                                                        {
                                                            // Two characters per step for $ parts, so $abcd has
                                                            // two steps.
                                                            switch_count /= 2;
                                                        }
                                                        if (UserCurveTag2)
                                                        {
                                                            switch_count2 /= 2;
                                                        }

                                                        // run the tags one after another
                                                        for (index2 = 0; index2 < switch_count + switch_count2; index2++)
                                                        {
                                                            // Steps of the first part divide the first half
                                                            // cycle evenly. For the tag ab,c, step a covers the
                                                            // first quarter, b the second quarter and c the
                                                            // whole second half; on the additive scale that is
                                                            // 0..25000, 25000..50000 and 50000..100000.
                                                            if (index2 < switch_count)
                                                            {
                                                                if (UserCurveTag)
                                                                {
                                                                    StepCommand = tag_command.Substring(index2 * 2, 2);
                                                                }
                                                                else
                                                                {
                                                                    StepCommand = tag_command[index2].ToString();
                                                                }

                                                                // Frame bounds of this first-half step, using
                                                                // integer division.
                                                                tik1 = index2 * w.MultiOscWavePos2[index] / switch_count;
                                                                tik2 = (index2 + 1) * w.MultiOscWavePos2[index] / switch_count;

                                                                // The same bounds on the additive 0..100000 scale.
                                                                modulo1 = (int)Math.Round(index2 * 50000.0 / switch_count);
                                                                modulo2 = (int)Math.Round((index2 + 1) * 50000.0 / switch_count);
                                                            }
                                                            else
                                                            {
                                                                if (UserCurveTag2)
                                                                {
                                                                    StepCommand = tag_value.Substring(index2 * 2 - switch_count * 2, 2);
                                                                }
                                                                else
                                                                {
                                                                    StepCommand = tag_value[index2 - switch_count].ToString();
                                                                }

                                                                // Steps of the second part divide the second half
                                                                // cycle, from WavePos2 to WavePos4, evenly.
                                                                tik1 = w.MultiOscWavePos2[index] + (index2 - switch_count) * (w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) / switch_count2;
                                                                tik2 = w.MultiOscWavePos2[index] + (index2 - switch_count + 1) * (w.MultiOscWavePos4[index] - w.MultiOscWavePos2[index]) / switch_count2;

                                                                modulo1 = (int)Math.Round(50000.0 + (index2 - switch_count) * 50000.0 / switch_count2);
                                                                modulo2 = (int)Math.Round(50000.0 + (index2 - switch_count + 1) * 50000.0 / switch_count2);
                                                            }

                                                            // negative value sign
                                                            if (StepCommand.Length == 2 && StepCommand[0] == '-')
                                                            {
                                                                // A two-character step starting with - is reduced to
                                                                // its second character, so -x runs the same step as
                                                                // x.
                                                                StepCommand = StepCommand.Substring(1, 1);
                                                            }

                                                            // last parameter of the first half ends at the half wave
                                                            if (index2 == switch_count - 1)
                                                            {
                                                                // Integer division can fall short of the boundary,
                                                                // so the last step of each part is stretched to end
                                                                // exactly at the half cycle or the full cycle.
                                                                tik2 = w.MultiOscWavePos2[index];
                                                                modulo2 = 50000;
                                                            }

                                                            if (index2 == switch_count + switch_count2 - 1)
                                                            {
                                                                tik2 = w.MultiOscWavePos4[index];
                                                                modulo2 = 100000;
                                                            }

                                                            // Command3 parameters scaled by the absolute values
                                                            // of their modulation multipliers, which are 1 when
                                                            // nothing is routed.
                                                            CommandParameter1 = (int)Math.Round(MultiOscCommand3Parameter1[index] * Math.Abs(ModValueCMD3p1));
                                                            CommandParameter2 = (int)Math.Round(MultiOscCommand3Parameter2[index] * Math.Abs(ModValueCMD3p2));

                                                            // In additive mode the fraction on the 0..100000
                                                            // scale picks the active step, and the quarter
                                                            // points 25000 to 100000 stand in for the segment
                                                            // positions.
                                                            if (CommandMode(w.WaveCombinerWaveform, w.WaveMode) == 1)
                                                            {
                                                                number = (int)Math.Round(w.OscTwoPiPos2[index] * 100000);
                                                                if (number >= modulo1 && number < modulo2)
                                                                {
                                                                    Command3.Process(StepCommand, ref w.MultiOscValue[index], old_val[index], CommandParameter1, CommandParameter2, modulo1, modulo2, number, 25000, 50000, 75000, 100000, FormantFilters[index], FiltersCarrierResonance[index], ref UserCurves);
                                                                }
                                                            }
                                                            else if (w.MultiOscPosPM[index] >= tik1 && w.MultiOscPosPM[index] < tik2)
                                                            {
                                                                // In segment mode, the step whose frame range
                                                                // contains the read position runs, with the real
                                                                // segment positions.
                                                                Command3.Process(StepCommand, ref w.MultiOscValue[index], old_val[index], CommandParameter1, CommandParameter2, tik1, tik2, w.MultiOscPosPM[index], w.MultiOscWavePos1[index], w.MultiOscWavePos2[index], w.MultiOscWavePos3[index], w.MultiOscWavePos4[index], FormantFilters[index], FiltersCarrierResonance[index], ref UserCurves);
                                                            }
                                                            // After every step, active or not, the value is
                                                            // passed on as the previous value for the next step
                                                            // and for the first step of the next frame.
                                                            old_val[index] = w.MultiOscValue[index];
                                                        }
                                                    }
                                                }

                                                // Volume modulation. Waveforms 29 and 30 multiply by
                                                // the average directly. The others first map the
                                                // average from -1..1 to 0..1, so an average of 0
                                                // halves the value.
                                                if (w.ModulateVolumeCount > 0)
                                                {
                                                    delta = 0;
                                                    for (index2 = 0; index2 < w.ModulateVolumeCount; index2++)
                                                    {
                                                        delta = delta + w.ModulateVolume[index2];
                                                    }
                                                    delta = delta / w.ModulateVolumeCount;
                                                    if (w.WaveCombinerWaveform == 29 || w.WaveCombinerWaveform == 30)
                                                    {
                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * delta;
                                                    }
                                                    else
                                                    {
                                                        w.MultiOscValue[index] = w.MultiOscValue[index] * (delta + 1) / 2;
                                                    }
                                                }

                                                // A multiply modulation scales the value by the
                                                // plain average of its entries.
                                                if (w.ModulateMultiplyCount > 0)
                                                {
                                                    delta = 0;
                                                    for (index2 = 0; index2 < w.ModulateMultiplyCount; index2++)
                                                    {
                                                        delta = delta + w.ModulateMultiply[index2];
                                                    }
                                                    delta = delta / w.ModulateMultiplyCount;
                                                    w.MultiOscValue[index] = w.MultiOscValue[index] * delta;
                                                }
                                            }

                                            // Output stage, for carriers only.
                                            if (Multi_Mute[index])
                                            {
                                                // WaveCombinerFilterCarriers 2 filters slot 0, 3
                                                // filters slot 1, and so on, while 1 filters the
                                                // whole sum after the loop. The slot is found
                                                // through EnvelopList.
                                                if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner && EnvelopList[index] + 2 == w.WavSettings.WaveCombinerFilterCarriers)
                                                {
                                                    FilterWaveCombiner.Update(w.MultiOscValue[index]);
                                                    w.MultiOscValue[index] = FilterWaveCombiner.Value;
                                                }

                                                // Scales the partial by its envelope or fixed level.
                                                CarrierSample = w.MultiOscValue[index] * MaxLevelMulti;

                                                if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner && w.WavSettings.WaveCombinerAlgorithm == 26)
                                                {
                                                    // Matrix row 12 is the output amount in percent, so
                                                    // 50 halves the carrier.
                                                    CarrierSample = CarrierSample * w.WavSettings.WaveCombinerMatrix[12, index] / 100.0;
                                                }

                                                // HighestValue1 lets the modulation replace the
                                                // carrier when it lies further out on the same side.
                                                // For a carrier of 0.3, an average of 0.5 wins and
                                                // -0.2 does not. For a carrier of -0.3, only values
                                                // below it win.
                                                if (w.ModulateHighestValue1Count > 0)
                                                {
                                                    delta = 0;
                                                    for (index2 = 0; index2 < w.ModulateHighestValue1Count; index2++)
                                                    {
                                                        delta = delta + w.ModulateHighestValue1[index2];
                                                    }
                                                    delta = delta / w.ModulateHighestValue1Count;
                                                    if (CarrierSample >= 0)
                                                    {
                                                        if (delta > CarrierSample)
                                                        {
                                                            CarrierSample = delta;
                                                        }
                                                    }
                                                    else if (delta < CarrierSample)
                                                    {
                                                        CarrierSample = delta;
                                                    }
                                                }
                                                // HighestValue2 keeps whichever of the two has the
                                                // larger magnitude, regardless of sign.
                                                if (w.ModulateHighestValue2Count > 0)
                                                {
                                                    delta = 0;
                                                    for (index2 = 0; index2 < w.ModulateHighestValue2Count; index2++)
                                                    {
                                                        delta = delta + w.ModulateHighestValue2[index2];
                                                    }
                                                    delta = delta / w.ModulateHighestValue2Count;
                                                    if (Math.Abs(delta) > Math.Abs(CarrierSample))
                                                    {
                                                        CarrierSample = delta;
                                                    }
                                                }

                                                // Shape
                                                if (w.ModulateShapeCount > 0)
                                                {
                                                    // Shape: the carrier is passed through the user
                                                    // curve of each listed shaping partial, and the
                                                    // results are averaged. Waveform 29 maps -1..1 to
                                                    // 0..1000. Waveform 30 reads the magnitude and
                                                    // restores the sign. Partials with other shapes add
                                                    // nothing but still count in the divisor.
                                                    delta = 0;

                                                    for (index2 = 0; index2 < w.ModulateShapeCount; index2++)
                                                    {
                                                        switch (w.MultiOscWaveform[w.ModulateShapeOsc[index2]])
                                                        {
                                                            case 29:
                                                                {
                                                                    delta = delta + Peak((int)Math.Round(CarrierSample * 500 + 500), w.ModulateShapeOsc[index2], ref UserCurves, ref w) * 2 - 1;
                                                                    break;
                                                                }
                                                            case 30:
                                                                {
                                                                    if (CarrierSample >= 0)
                                                                    {
                                                                        delta = delta + Peak((int)Math.Round(CarrierSample * 1000), w.ModulateShapeOsc[index2], ref UserCurves, ref w) * 2 - 1;
                                                                    }
                                                                    else
                                                                    {
                                                                        delta = delta + -(Peak((int)Math.Round(Math.Abs(CarrierSample) * 1000), w.ModulateShapeOsc[index2], ref UserCurves, ref w) * 2 - 1);
                                                                    }
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                    delta = delta / w.ModulateShapeCount;
                                                    CarrierSample = delta;
                                                }

                                                // Combine mode 7 keeps only the carrier with the
                                                // largest scaled magnitude. The other modes add up
                                                // the carriers, each scaled by MaxLevelPerc over
                                                // CarrierCount.
                                                if (w.WavSettings.WaveCombinerCombine == 7)
                                                {
                                                    if (Math.Abs(CarrierSample * MaxLevelPerc) > Math.Abs(SampleValueOsc2))
                                                    {
                                                        SampleValueOsc2 = CarrierSample * MaxLevelPerc;
                                                    }
                                                }
                                                else
                                                {
                                                    SampleValueOsc2 = SampleValueOsc2 + CarrierSample * (MaxLevelPerc / CarrierCount);
                                                }

                                                // Counts carriers that are zero or positive, for the
                                                // sign-logic combine modes.
                                                if (CarrierSample >= 0)
                                                {
                                                    SumUpCount1++;
                                                }

                                                // Updates SumUp for modes 2 and 3 as described where
                                                // it is initialized.
                                                switch (w.WavSettings.WaveCombinerCombine)
                                                {
                                                    case 2:
                                                        if (CarrierSample < 0)
                                                        {
                                                            SumUp = false;
                                                        }
                                                        break;
                                                    case 3:
                                                        if (CarrierSample >= 0)
                                                        {
                                                            SumUp = true;
                                                        }
                                                        break;
                                                }
                                            }

                                            // Phase and time advance only for partials rendered
                                            // this frame.
                                            MultiOscCyclePhase[index] = MultiOscCyclePhase[index] + 1;
                                            OscTime[index] = OscTime[index] + incT;
                                        }
                                    }

                                    // Modes 1 to 6 replace the sum with a two-level output based
                                    // on the carriers' signs. Mode 1 is high for an odd number of
                                    // non-negative carriers, 4 for a nonzero even number, 5 for
                                    // exactly one and 6 for exactly two. Mode 2 is high only if no
                                    // carrier was negative, and mode 3 if any carrier was
                                    // non-negative.
                                    if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner && w.WavSettings.WaveCombinerCombine > 0 && w.WavSettings.WaveCombinerCombine < 7)
                                    {
                                        switch (w.WavSettings.WaveCombinerCombine)
                                        {
                                            case 1:
                                                SumUp = SumUpCount1 % 2 != 0;
                                                break;
                                            case 4:
                                                SumUp = SumUpCount1 > 0 && SumUpCount1 % 2 == 0;
                                                break;
                                            case 5:
                                                SumUp = (SumUpCount1 == 1);
                                                break;
                                            case 6:
                                                SumUp = (SumUpCount1 == 2);
                                                break;
                                        }

                                        // The output level uses MaxLevelMulti from the last
                                        // partial rendered in the loop.
                                        if (SumUp)
                                        {
                                            SampleValueOsc2 = MaxLevelPerc * MaxLevelMulti;
                                        }
                                        else
                                        {
                                            SampleValueOsc2 = -MaxLevelPerc * MaxLevelMulti;
                                        }
                                    }
                                }
                                else if (w.WavSettings.Osc2Waveform == WaveformSettings.wSpecial10)
                                {
                                    // ring modulation
                                    switch (w.pOsc2_2)
                                    {
                                        case 1:
                                            {
                                                SampleValueOsc2 = (double)w.pOsc2_1 / (double)w.Osc2_WavePos1 * MaxLevelPerc;
                                                break;
                                            }

                                        case 2:
                                            {
                                                SampleValueOsc2 = MaxLevelPerc - (double)(w.pOsc2_1 - w.Osc2_WavePos1) / (double)(w.Osc2_WavePos2 - w.Osc2_WavePos1) * MaxLevelPerc;
                                                break;
                                            }

                                        case 3:
                                            {
                                                SampleValueOsc2 = -((double)(w.pOsc2_1 - w.Osc2_WavePos2) / (double)(w.Osc2_WavePos3 - w.Osc2_WavePos2) * MaxLevelPerc);
                                                break;
                                            }

                                        case 4:
                                            {
                                                SampleValueOsc2 = -(MaxLevelPerc - (double)(w.pOsc2_1 - w.Osc2_WavePos3) / (double)(w.Osc2_WavePos4 - w.Osc2_WavePos3) * MaxLevelPerc);
                                                break;
                                            }
                                    }

                                    // The triangle from the segments above is halved, and half of
                                    // a ramp (from 0 up to +level, then from -level back up to 0)
                                    // is added to it.
                                    SampleValueOsc2 = SampleValueOsc2 / 2.0;    // Scale Down to match Output
                                    if (w.pOsc2_2 == 1 || w.pOsc2_2 == 2)
                                    {
                                        SampleValueOsc2 = SampleValueOsc2 + (double)w.pOsc2_1 / (double)w.Osc2_WavePos2 * MaxLevelPerc / 2.0;
                                    }
                                    else
                                    {
                                        SampleValueOsc2 = SampleValueOsc2 + ((double)(w.pOsc2_1 - w.Osc2_WavePos2) / (double)(w.Osc2_WavePos4 - w.Osc2_WavePos2) * MaxLevelPerc - MaxLevelPerc) / 2.0;
                                    }
                                }
                                else if (w.WavSettings.Osc2Waveform == WaveformSettings.wSampleAndHold)
                                {
                                    // A new random value between -level and +level whenever
                                    // pOsc2_1 is 0, held otherwise.
                                    if (w.pOsc2_1 == 0)
                                    {
                                        SampleValueOsc2 = MyRandom.NextDouble() * MaxLevelPerc * 2 - MaxLevelPerc;
                                    }
                                }
                                else if (w.WavSettings.Osc2Waveform == WaveformSettings.wNoiseAndHPF || w.WavSettings.Osc2Waveform == WaveformSettings.wNoiseAndLPF || w.WavSettings.Osc2Waveform == WaveformSettings.wNoiseAndBPF)
                                {
                                    // Noise filtered through FiltersCarriers[0], whose cutoff
                                    // follows Osc2's frequency.
                                    SampleValueOsc2 = Noise2.NextValue(MaxLevelPerc);
                                    FiltersCarriers[0].Update(SampleValueOsc2);
                                    SampleValueOsc2 = FiltersCarriers[0].Value;
                                }

                                break;
                            }
                    }

                    if (w.WavSettings.LFO_Oscillators == 0 || w.WavSettings.LFO_Oscillators == 2)
                    {
                        // Osc2 amplitude LFO, skipped for waveform 17.
                        if (w.WavSettings.Osc2Waveform != 17 && w.WavSettings.LFO_Destination == 2 && cyclecount >= LFO_Delay_Cycle)
                        {
                            SampleValueOsc2 = SampleValueOsc2 * (1 + w.LFO_Value);
                        }
                    }
                }

                #endregion

                // Mode 1 runs the whole Osc2 sum through the combiner filter.
                if (w.WavSettings.Osc2Waveform == WaveformSettings.wWaveCombiner && w.WavSettings.WaveCombinerFilterCarriers == 1)
                {
                    FilterWaveCombiner.Update(SampleValueOsc2);
                    SampleValueOsc2 = FilterWaveCombiner.Value;
                }

                // One value per frame per channel. The channels are mixed after FixLevels.
                DataOsc1L[cyclecount] = SampleValueOsc1;
                DataOsc1R[cyclecount] = SampleValueOsc2;

                // Advances the oscillator and LFO counters. The next frame's quarter update and
                // rescale work from these values.
                w.pOsc1_1++;
                w.pOsc2_1++;

                LFO_Phase++;
                cyclecount_lfo++;

                // During the sweep, the target moves along the decay curve chosen by
                // CurveRiseFall. After the sweep it stays at Frequency2.
                if (cyclecount < FreqSweepCycles)
                {
                    w.curve = Curve.CurveRiseFall(w.WavSettings.Osc1DecayCurve, w.WavSettings.Osc1Frequency1, w.WavSettings.Osc1Frequency2);
                    // The curve result in thousandths interpolates from Frequency2, at 0, to
                    // Frequency1, at 1000. A result of 500 with 800 Hz and 200 Hz gives 500 Hz.
                    // The next frame picks up the new target.
                    Osc1TargetFrequency = w.WavSettings.Osc1Frequency2 + Curve.CalcCurve((double)cyclecount / (double)FreqSweepCycles * 1000, w.curve, ref UserCurves) / 1000.0 * (w.WavSettings.Osc1Frequency1 - w.WavSettings.Osc1Frequency2);
                }
                else
                {
                    Osc1TargetFrequency = w.WavSettings.Osc1Frequency2;
                }

                // Advances the additive time bases. A frequency change on the next frame rescales
                // them.
                Osc1TwoPiPos2 = Osc1TwoPiPos2 + incT;
                Osc2TwoPiPos2 = Osc2TwoPiPos2 + incT;
            }

            // fix levels of channel A and B before summing them up
            FixLevels(ref DataOsc1L, MaxLevelPoint, 0);
            // Both channel buffers get the same MaxLevelPoint target.
            FixLevels(ref DataOsc1R, MaxLevelPoint, 0);

            // Make stereo signal and prepare 16 Bit data buffer

            SampleCount = 0;

            for (cyclecount = 0; cyclecount < cycles; cyclecount++)
            {
                // Mix by percentage: Osc1Osc2Perc 30 weights Osc1 by 0.7 and Osc2 by 0.3.
                MixValue = DataOsc1L[cyclecount] * (100.0 - w.WavSettings.Osc1Osc2Perc) / 100.0 + DataOsc1R[cyclecount] * w.WavSettings.Osc1Osc2Perc / 100.0;

                // The same value fills both slots of the frame.
                DataOsc1[SampleCount] = MixValue;
                DataOsc1[SampleCount + 1] = MixValue;
                SampleCount = SampleCount + 2;
            }

            // Applied once more to the mixed buffer. The cast to short below depends on the values
            // being within the 16-bit range by this point.
            FixLevels(ref DataOsc1, MaxLevelPoint, 0);

            SampleCount = 0;

            for (int i = 0; i < DataOsc1.Length; i++)
            {
                // The cast drops the fractional part toward zero.
                short i_short = (short)DataOsc1[i];

                // Little-endian packing, low byte first. -2 is 0xFFFE, which gives 254 and then
                // 255.
                ByteValue1 = (byte)(i_short & 255);
                ByteValue2 = (byte)((i_short & 65280) >> 8);

                Sample[SampleCount] = ByteValue1;
                Sample[SampleCount + 1] = ByteValue2;
                SampleCount = SampleCount + 2;
            }

            // Called once the buffer is fully packed.
            ShowMonitor();
        }
    }
}
