/*
 * Filters one audio sample at a time with one of fifteen algorithms chosen by an integer type
 * code: seven biquads (high, low and band pass, notch, two shelves, peak), two-pole Butterworth
 * high and low pass, a state variable filter, and ladder and one-pole low-pass paths handed to
 * helper objects. The setters store new frequency, resonance, Q or type and, only when a value
 * actually changes, call UpdateFilterSettings to recompute the coefficients for the current type.
 * Update then runs one input sample through the selected algorithm, using those coefficients and
 * the delay history kept in fields, and leaves the result in Value.
 */
using System;

namespace calleTo
{
    public class Filters
    {
        /// <summary>
        /// Update picks its branch by comparing ranges, so the numeric order matters: biquads are 0
        /// to 6, Butterworth 7 to 8, SVF 11 to 14.
        /// </summary>
        public const int ftBiquadHighPass = 0;
        public const int ftBiquadLowPass = 1;
        public const int ftBiquadBandPass = 2;
        public const int ftBiquadNotch = 3;
        public const int ftBiquadHighShelf = 4;
        public const int ftBiquadLowShelf = 5;
        public const int ftBiquadPeak = 6;
        public const int ftButterworthHighPass = 7;
        public const int ftButterworthLowPass = 8;
        public const int ftLadder = 9;
        public const int ftOnePoleLowPass = 10;
        public const int ftSvfHighPass = 11;
        public const int ftSvfLowPass = 12;
        public const int ftSvfBandPass = 13;
        public const int ftSvfNotch = 14;

        /// <summary>
        /// Holds the result of Glob.ResonancePercentToValue and is the damping term multiplied by k
        /// or c in the biquad pass, notch and Butterworth formulas. The ladder and SVF fields
        /// instead hold the raw percent divided by 1000.
        /// </summary>
        private double resonance;
        private double ladderResonance;
        private double SvfResonance;

        private double frequency;
        private double GainDB;
        private readonly int sampleRate;
        private int filterType;

        /// <summary>
        /// Biquads use a0, a1, a2, b1 and b2, while Butterworth uses a1, a2, a3, b1 and b2. Their
        /// meaning therefore depends on filterType, and they only match it after
        /// UpdateFilterSettings has run for that type.
        /// </summary>
        private double a0, a1, a2, a3, b1, b2;
        /// <summary>
        /// z1 and z2 are the biquad delay state, and in1, in2, out1 and out2 are the Butterworth
        /// input and output history. c, k, norm and v are scratch values used while computing
        /// coefficients.
        /// </summary>
        private double c, norm, k, q, v, in1, in2, out1, out2, out3, z1, z2;
        readonly double sqrt2 = Math.Sqrt(2.0);

        // Quick 1 pole
        private OnePoleFilters lp1;

        // Ladder
        private LP4 lp4;

        // SVF
        private double svf_f, svf_q, svf_low, svf_high, svf_band, svf_notch;

        /// <summary>
        /// Output of the most recent Update call.
        /// </summary>
        public double Value;

        /// <summary>
        /// The int resonance is read per thousand for the ladder and SVF, so 500 becomes 0.5. For
        /// shelf and peak types it also sets the gain: 500 gives 0 dB, 1000 gives +10 dB and 0
        /// gives -10 dB.
        /// </summary>
        public Filters(double frequency, int sampleRate, int filterType, int resonance)
        {
            // Both helpers are built whatever the type, so SetFilterSettings can later switch to
            // the one-pole or ladder path.
            lp1 = new OnePoleFilters(frequency, sampleRate, OnePoleFilters.PassType.LowPass);
            lp4 = new LP4(sampleRate);
            this.resonance = Glob.ResonancePercentToValue(resonance);
            ladderResonance = resonance / 1000.0;
            SvfResonance = resonance / 1000.0;
            GainDB = 0;
            if (filterType == ftBiquadLowShelf || filterType == ftBiquadHighShelf || filterType == ftBiquadPeak)
            {
                GainDB = ((resonance - 500) / 500.0) * 10.0;
            }
            // Zeroing frequency first makes the inequality in SetFrequency pass, so coefficients
            // are computed here, unless the requested frequency is itself 0.
            this.frequency = 0;
            this.sampleRate = sampleRate;
            this.filterType = filterType;
            // Used only by the peak biquad and can be changed with SetQ.
            q = 1.414214;
            SetFrequency(frequency);
        }

        /// <summary>
        /// Clears the biquad, Butterworth and SVF history and Value, but leaves the coefficients
        /// and the lp1 and lp4 helpers untouched.
        /// </summary>
        public void Init()
        {
            in1 = 0;
            in2 = 0;
            out1 = 0;
            out2 = 0;
            out3 = 0;
            z1 = 0;
            z2 = 0;
            svf_low = 0;
            svf_band = 0;
            Value = 0;
        }

        /// <summary>
        /// Skipping equal values avoids recomputing the tangent and every coefficient when the
        /// caller sets the same frequency each sample.
        /// </summary>
        public void SetFrequency(double value)
        {
            if (frequency != value)
            {
                frequency = value;
                UpdateFilterSettings();
            }
        }

        /// <summary>
        /// Takes resonance in the already converted value form, the same form stored in the
        /// resonance field, and converts it back to a percent for the ladder and SVF scale. GainDB
        /// is not recalculated here.
        /// </summary>
        public void SetFilterSettings(int FilterType, double FilterFrequency, double FilterResonance)
        {
            if (filterType != FilterType || frequency != FilterFrequency || resonance != FilterResonance)
            {
                filterType = FilterType;
                frequency = FilterFrequency;
                resonance = FilterResonance;
                ladderResonance = Glob.ResonanceValueToPercent(resonance) / 1000.0;
                SvfResonance = ladderResonance;
                UpdateFilterSettings();
            }
        }

        /// <summary>
        /// For example, 750 sets the ladder and SVF resonance to 0.75 and, for shelf or peak types,
        /// GainDB to (250 / 500) * 10 = 5 dB.
        /// </summary>
        public void SetResonancePercent(int value)
        {
            double newResonance = Glob.ResonancePercentToValue(value);
            if (resonance != newResonance)
            {
                resonance = newResonance;
                ladderResonance = value / 1000.0;
                SvfResonance = value / 1000.0;
                if (filterType == ftBiquadLowShelf || filterType == ftBiquadHighShelf || filterType == ftBiquadPeak)
                {
                    GainDB = ((value - 500) / 500.0) * 10.0;
                }
                UpdateFilterSettings();
            }
        }

        public void SetQ(double value)
        {
            if (q != value)
            {
                q = value;
                UpdateFilterSettings();
            }
        }

        /// <summary>
        /// Leaves 0 in Value for a type code outside every branch.
        /// </summary>
        public void Update(double newInput)
        {
            double Output = 0;

            if (filterType == ftOnePoleLowPass)
            {
                lp1.Update(newInput);
                Output = lp1.Value;
            }
            else if (filterType == ftLadder)
            {
                lp4.Process(newInput, frequency, ladderResonance);
                Output = lp4.outlp;
            }
            else if (filterType <= ftBiquadPeak) // Biquad filters
            {
                // The output is taken from the current state before z1 and z2 are updated. z1 must
                // read the old z2 before z2 is overwritten, so swapping these two lines would
                // change the response.
                Output = (newInput * a0) + z1;
                z1 = (newInput * a1) + z2 - b1 * Output;
                z2 = (newInput * a2) - b2 * Output;
            }
            else if (filterType <= ftButterworthLowPass) // Butterworth filters
            {
                // The feedback terms are subtracted because UpdateFilterSettings stores b1 and b2
                // with the sign this form expects. The history is shifted only after the output
                // has used the previous values.
                Output = (a1 * newInput) + (a2 * in1) + (a3 * in2) - (b1 * out1) - (b2 * out2);
                in2 = in1;
                in1 = newInput;
                out3 = out2;
                out2 = out1;
                out1 = Output;
            }
            else if (filterType <= ftSvfNotch) // State variable filter
            {
                // Tuning is recomputed each sample from the current frequency, since
                // UpdateFilterSettings has no SVF case. For example, 1000 Hz at 44100 gives 2 *
                // sin(0.0712), which is about 0.142. Damping is 1 minus resonance, so 0.5
                // resonance gives 0.5 damping.
                svf_f = 2.0 * Math.Sin(Math.PI * frequency / sampleRate);
                svf_q = 1.0 - SvfResonance;
                // The low output advances with the previous band value, high then uses the new
                // low, band integrates the new high, and notch is high plus low.
                svf_low += svf_f * svf_band;
                svf_high = newInput - svf_low - svf_q * svf_band;
                svf_band = svf_f * svf_high + svf_band;
                svf_notch = svf_high + svf_low;
                switch (filterType)
                {
                    case ftSvfHighPass:
                        Output = svf_high;
                        break;
                    case ftSvfLowPass:
                        Output = svf_low;
                        break;
                    case ftSvfBandPass:
                        Output = svf_band;
                        break;
                    case ftSvfNotch:
                        Output = svf_notch;
                        break;
                }
            }
            Value = Output;
        }

        /// <summary>
        /// Bilinear-transform coefficients built from k = tan(pi * fc / fs), so fc = fs/4 gives k =
        /// 1. For the low pass this makes norm = 1 / (2 + resonance) and a0 = norm. The ladder and
        /// SVF have no case here because they compute their tuning during Update.
        /// </summary>
        private void UpdateFilterSettings()
        {
            switch (filterType)
            {
                case ftOnePoleLowPass:
                    lp1.SetFrequency(frequency);
                    break;

                case ftBiquadHighPass://HP:
                    k = Math.Tan(Math.PI * frequency / sampleRate);
                    // Dividing by the leading denominator term normalizes it to 1, so Update needs
                    // only five coefficients.
                    norm = 1 / (1 + k * resonance + k * k);
                    a0 = 1 * norm;
                    a1 = -2 * a0;
                    a2 = a0;
                    b1 = 2 * (k * k - 1) * norm;
                    b2 = (1 - k * resonance + k * k) * norm;
                    break;

                case ftBiquadLowPass://LP:
                    k = Math.Tan(Math.PI * frequency / sampleRate);
                    norm = 1 / (1 + k * resonance + k * k);
                    a0 = k * k * norm;
                    a1 = 2 * a0;
                    a2 = a0;
                    b1 = 2 * (k * k - 1) * norm;
                    b2 = (1 - k * resonance + k * k) * norm;
                    break;

                case ftBiquadBandPass://BP:
                    k = Math.Tan(Math.PI * frequency / sampleRate);
                    norm = 1 / (1 + k * resonance + k * k);
                    a0 = k * resonance * norm;
                    a1 = 0;
                    a2 = -a0;
                    b1 = 2 * (k * k - 1) * norm;
                    b2 = (1 - k * resonance + k * k) * norm;
                    break;

                case ftBiquadNotch://Notch:
                    k = Math.Tan(Math.PI * frequency / sampleRate);
                    norm = 1 / (1 + k * resonance + k * k);
                    a0 = (1 + k * k) * norm;
                    a1 = 2 * (k * k - 1) * norm;
                    a2 = a0;
                    b1 = a1;
                    b2 = (1 - k * resonance + k * k) * norm;
                    break;

                case ftBiquadHighShelf://HighShelf:
                    k = Math.Tan(Math.PI * frequency / sampleRate);
                    // Turns the gain magnitude into a linear factor, so 10 dB gives about 3.162.
                    // The cut branch swaps numerator and denominator of the boost formula, which
                    // makes a cut the inverse of a boost of equal size.
                    v = Math.Pow(10, Math.Abs(GainDB) / 20.0);
                    if (GainDB >= 0)
                    {
                        norm = 1 / (1 + sqrt2 * k + k * k);
                        a0 = (v + Math.Sqrt(2 * v) * k + k * k) * norm;
                        a1 = 2 * (k * k - v) * norm;
                        a2 = (v - Math.Sqrt(2 * v) * k + k * k) * norm;
                        b1 = 2 * (k * k - 1) * norm;
                        b2 = (1 - sqrt2 * k + k * k) * norm;
                    }
                    else
                    {
                        norm = 1 / (v + Math.Sqrt(2 * v) * k + k * k);
                        a0 = (1 + sqrt2 * k + k * k) * norm;
                        a1 = 2 * (k * k - 1) * norm;
                        a2 = (1 - sqrt2 * k + k * k) * norm;
                        b1 = 2 * (k * k - v) * norm;
                        b2 = (v - Math.Sqrt(2 * v) * k + k * k) * norm;
                    }
                    break;

                case ftBiquadLowShelf://LowShelf:
                    k = Math.Tan(Math.PI * frequency / sampleRate);
                    v = Math.Pow(10, Math.Abs(GainDB) / 20.0);
                    if (GainDB >= 0)
                    {
                        norm = 1 / (1 + sqrt2 * k + k * k);
                        a0 = (1 + Math.Sqrt(2 * v) * k + v * k * k) * norm;
                        a1 = 2 * (v * k * k - 1) * norm;
                        a2 = (1 - Math.Sqrt(2 * v) * k + v * k * k) * norm;
                        b1 = 2 * (k * k - 1) * norm;
                        b2 = (1 - sqrt2 * k + k * k) * norm;
                    }
                    else
                    {
                        norm = 1 / (1 + Math.Sqrt(2 * v) * k + v * k * k);
                        a0 = (1 + sqrt2 * k + k * k) * norm;
                        a1 = 2 * (k * k - 1) * norm;
                        a2 = (1 - sqrt2 * k + k * k) * norm;
                        b1 = 2 * (v * k * k - 1) * norm;
                        b2 = (1 - Math.Sqrt(2 * v) * k + v * k * k) * norm;
                    }
                    break;

                case ftBiquadPeak://Peak:
                    k = Math.Tan(Math.PI * frequency / sampleRate);
                    v = Math.Pow(10, Math.Abs(GainDB) / 20.0);
                    if (GainDB >= 0)
                    {
                        // Uses q rather than resonance for the width, and 1 / q * k evaluates as
                        // (1 / q) * k.
                        norm = 1 / (1 + 1 / q * k + k * k);
                        a0 = (1 + v / q * k + k * k) * norm;
                        a1 = 2 * (k * k - 1) * norm;
                        a2 = (1 - v / q * k + k * k) * norm;
                        b1 = a1;
                        b2 = (1 - 1 / q * k + k * k) * norm;
                    }
                    else
                    {
                        norm = 1 / (1 + v / q * k + k * k);
                        a0 = (1 + 1 / q * k + k * k) * norm;
                        a1 = 2 * (k * k - 1) * norm;
                        a2 = (1 - 1 / q * k + k * k) * norm;
                        b1 = a1;
                        b2 = (1 - v / q * k + k * k) * norm;
                    }
                    break;

                case ftButterworthHighPass:
                    // The high pass uses the tangent, while the low pass below uses its
                    // reciprocal, which is why its b1 is 2 * (1 - c * c). With c = 1, a1 = 1 / (2
                    // + resonance) in both cases.
                    c = Math.Tan(Math.PI * frequency / sampleRate);
                    a1 = 1 / (1 + resonance * c + c * c);
                    a2 = -2 * a1;
                    a3 = a1;
                    b1 = 2 * (c * c - 1) * a1;
                    b2 = (1 - resonance * c + c * c) * a1;
                    break;
                case ftButterworthLowPass:
                    c = 1 / Math.Tan(Math.PI * frequency / sampleRate);
                    a1 = 1 / (1 + resonance * c + c * c);
                    a2 = 2 * a1;
                    a3 = a1;
                    b1 = 2 * (1 - c * c) * a1;
                    b2 = (1 - resonance * c + c * c) * a1;
                    break;
            }
        }
    }
}
