/*
 * Comb keeps a circular float buffer as a delay line and runs one sample per call through one of
 * several comb structures. A constructor sizes the buffer and builds a biquad filter, a one-pole
 * low-pass and an all-pass. After that, setfeedback and setdamp set the gains and init zeroes the
 * buffer. Each process method reads the slot at bufidx, overwrites it and advances bufidx,
 * wrapping at bufsize, so the delay is bufsize samples. The three feedback variants can send the
 * loop signal through the all-pass, the biquad and the one-pole, in that order, as AllPassType and
 * the two Use flags select.
 */
using System;

namespace calleTo
{

    class Comb
    {
        private int bufsize;
        private int bufidx;
        private float[] buffer;
        private float feedback, damp1, damp2, filterstore;
        private Filters Filter;
        private OnePoleFilters OnePoleFilter;
        private bool UseFeedbackFilter, UseOnePoleFilter;
        private AllPass AllPassFilter;
        private int AllPassType;
        private int sampleRate;

        public Comb(int SampleRate, int BufferSize)
        {
            AllPassType = 0;
            sampleRate = SampleRate;
            // Any rate other than 44100 is scaled as if it were 48000. For example, a BufferSize
            // of 1116 becomes round(1116 * 48000 / 44100) = round(1214.69) = 1215 samples.
            if (sampleRate == 44100)
                bufsize = BufferSize;
            else bufsize = (int)Math.Round(BufferSize * 48000.0 / 44100.0);
            buffer = new float[bufsize];
            filterstore = 0.0f;
            bufidx = 0;
            // In this constructor both Use flags stay false and AllPassType is 0, so the
            // feedback-comb methods bypass all three filters built here.
            Filter = new Filters(1500.0, sampleRate, Filters.ftBiquadHighPass, 0);
            OnePoleFilter = new OnePoleFilters(1500.0, sampleRate, OnePoleFilters.PassType.LowPass);
            AllPassFilter = new AllPass(SampleRate, 100);
            AllPassFilter.init();
            AllPassFilter.setfeedback(0.9f);
        }

        public Comb(int SampleRate, int BufferSize, int FilterMode, double Freq, int Resonance)
        {
            AllPassType = 0;
            CreateComb(SampleRate, BufferSize,  FilterMode, Freq, Resonance);
        }

        public Comb(int SampleRate, int BufferSize, int FilterMode, double Freq, int Resonance, int AllPassFT, double AllPassFreq, double AllPassDecayFactor)
        {
            int N = 0;

            AllPassType = AllPassFT;
            CreateComb(SampleRate, BufferSize, FilterMode, Freq, Resonance);
            // The all-pass delay is one period of AllPassFreq in samples. For example, 48000 Hz at
            // 100 Hz gives 480 samples.
            N = (int)Math.Round((1 / AllPassFreq) * SampleRate);
            AllPassFilter = new AllPass(SampleRate ,N);
            AllPassFilter.init();
            AllPassFilter.setfeedback((float)AllPassDecayFactor);
        }

        public void CreateComb(int SampleRate, int BufferSize, int FilterMode, double Freq, int Resonance)
        { 
            int ftype = 0;
            sampleRate = SampleRate;
            // BufferSize is already in samples at SampleRate (AddDelay, AddMultiCombFilter), so it
            // is not rescaled here, unlike in the constructor Reverb uses.
            bufsize = BufferSize;
            buffer = new float[bufsize];
            filterstore = 0.0f;
            bufidx = 0;

            // Modes 1, 2 and 3 enable the biquad with types 1, 0 and 2. Mode 7 enables only the
            // one-pole low-pass. Any other value disables both. Both filter objects are still
            // created, so the Filter fields are never null after this method.
            switch (FilterMode)
            {
                case 1:
                    ftype = 1;
                    UseFeedbackFilter = true;
                    UseOnePoleFilter = false;
                    break;
                case 2:
                    ftype = 0;
                    UseFeedbackFilter = true;
                    UseOnePoleFilter = false;
                    break;
                case 3:
                    ftype = 2;
                    UseFeedbackFilter = true;
                    UseOnePoleFilter = false;
                    break;
                case 7:
                    UseFeedbackFilter = false;
                    UseOnePoleFilter = true;
                    break;
                default:
                    ftype = 1;
                    UseFeedbackFilter = false;
                    UseOnePoleFilter = false;
                    break;
            }
            Filter = new Filters(Freq, sampleRate, ftype, Resonance);
            OnePoleFilter = new OnePoleFilters(Freq, sampleRate, OnePoleFilters.PassType.LowPass);
        }

        public float getdamp()
        {
            return damp1;
        }

        public float getfeedback()
        {
                return feedback;
        }

        public void init()
        {

            for (int i = 0; i < buffer.Length; ++i)
            {
                buffer[i] = 0.0f;
            }
        }

        /// <summary>
        /// This is a comb whose feedback path goes through a one-pole low-pass. The returned value
        /// is the raw delayed sample, so the output lags the input by bufsize samples, and only the
        /// fed-back copy is damped.
        /// </summary>
        public float process(float input)
        {
            float output = 0;

            output = buffer[bufidx];
            // filterstore mixes the new delayed sample with its own previous value. With damp1 =
            // 0.2 and damp2 = 0.8, it moves 80% of the way toward the new sample on each call.
            filterstore = (output * damp2) + (filterstore * damp1);
            buffer[bufidx] = input + (filterstore * feedback);
            ++bufidx;
            if (bufidx >= bufsize)
                bufidx = 0;
            return output;
        }

        public float processFeedBackComb1(float input)
        {
            float output = 0.0f, temp = 0.0f;

            // The delayed sample is scaled and filtered, then subtracted from the input. The
            // difference is both stored and returned, so the loop feedback is negative.
            output = buffer[bufidx] * feedback;
            if (AllPassType == 1)
                output = AllPassFilter.processAllPass2(output);
            if (AllPassType == 2)
                output = AllPassFilter.processSchroederAllPass(output);
            if (UseFeedbackFilter)
            {
                Filter.Update(output);
                output = (float)Filter.Value;
            }
            if (UseOnePoleFilter)
            {
                OnePoleFilter.Update(output);
                output = (float)OnePoleFilter.Value;
            }
            temp = input - output;
            buffer[bufidx] = temp;
            ++bufidx;
            if (bufidx >= bufsize)
                bufidx = 0;
            return temp;
        }

        public float processFeedBackComb2(float input)
        {
            float output = 0.0f, temp = 0.0f;

            output = buffer[bufidx] * feedback;
            if (AllPassType == 1)
                output = AllPassFilter.processAllPass2(output);
            if (AllPassType == 2)
                output = AllPassFilter.processSchroederAllPass(output);
            if (UseFeedbackFilter)
            {
                Filter.Update(output);
                output = (float)Filter.Value;
            }
            if (UseOnePoleFilter)
            {
                OnePoleFilter.Update(output);
                output = (float)OnePoleFilter.Value;
            }
            // This is the same as processFeedBackComb1 except that the filtered feedback is added,
            // giving positive feedback.
            temp = input + output;
            buffer[bufidx] = temp;
            ++bufidx;
            if (bufidx >= bufsize)
                bufidx = 0;
            return temp;
        }

        public float processFeedBackComb3(float input)
        {
            float output = 0.0f, temp = 0.0f;
            output = buffer[bufidx] * feedback;
            // Unlike the other two variants, the filters act after the input is mixed in. The
            // input is therefore filtered as well, in both the stored and the returned value.
            temp = input - output;
            if (AllPassType == 1)
                temp = AllPassFilter.processAllPass2(temp);
            if (AllPassType == 2)
                temp = AllPassFilter.processSchroederAllPass(temp);
            if (UseFeedbackFilter)
            {
                Filter.Update(temp);
                temp = (float)Filter.Value;
            }
            if (UseOnePoleFilter)
            {
                OnePoleFilter.Update(temp);
                temp = (float)OnePoleFilter.Value;
            }
            buffer[bufidx] = temp;
            ++bufidx;
            if (bufidx >= bufsize)
                bufidx = 0;
            return temp;
        }

        public float processFeedForwardComb(float input)
        {
            // This method has no recursion: y[n] = x[n] + feedback * x[n - bufsize]. Only the raw
            // input is stored.
            float output = input + (buffer[bufidx] * feedback);
            buffer[bufidx] = input;
            ++bufidx;
            if (bufidx >= bufsize)
                bufidx = 0;
            return output;
        }

        public void setBufferSize(int n)
        {
            if (bufsize != n)
            {
                // bufidx is reset only when it would fall outside the new length. Array.Resize
                // keeps samples up to the smaller size and fills any growth with zeros.
                if (bufidx >= n)
                    bufidx = 0;
                bufsize = n;
                Array.Resize(ref buffer, n);
            }
        }

        public void setdamp(float val)
        {
            damp1 = val;
            // The two weights sum to 1, so the low-pass in process has unity gain for a steady
            // input.
            damp2 = 1 - val;
        }

        public void setfeedback(float val)
        {
                feedback = val;
        }
    }
}
