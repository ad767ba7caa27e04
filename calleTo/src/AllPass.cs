/*
 * Holds a circular delay buffer of bufsize samples plus a feedback gain, and offers several
 * per-sample recursions built on it. Every process variant reads the slot at bufidx, writes a new
 * value into that same slot, and then advances the index, wrapping at bufsize. All variants share
 * the buffer and the index, so calling different ones on one instance mixes their states. The
 * feedback gain is 0 until setfeedback is called.
 */
using System;

namespace calleTo
{
    internal class AllPass
    {
        private int bufsize;
        private int bufidx;
        private float feedback;
        private float[] buffer;

        public AllPass(int SampleRate, int BufferSize)
        {
            // BufferSize is in samples at SampleRate already (callers with 44100 Hz tunings scale
            // it themselves); a BufferSize of zero leaves an empty buffer and process throws.
            bufsize = BufferSize;
            // A new float array is already zeroed; init zeroes it again so the buffer can be
            // reused, but it does not reset bufidx or feedback.
            buffer = new float[bufsize];
            bufidx = 0;
        }

        public float getfeedback()
        {
            return (feedback);
        }

        public void init()
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = 0.0f;
            }
        }

        /// <summary>
        /// out = delayed - input; stored = input + delayed*feedback. Example: feedback 0.5, slot
        /// 0.2, input 1 gives output -0.8 and stores 1.1.
        /// </summary>
        public float process(float input)
        {
            float delayedSample = buffer[bufidx];
            float output = -input + delayedSample;
            buffer[bufidx] = input + (delayedSample * feedback);
            bufidx++;
            if (bufidx >= bufsize) { bufidx = 0; }
            return (output);
        }

        /// <summary>
        /// v = input - feedback*slot; out = feedback*v + slot; v is stored. With feedback 0.5, slot
        /// 0.2 and input 1, v is 0.9 and the output is 0.65.
        /// </summary>
        public float processSchroederAllPass(float input)
        {
            float delayedSample = input - (buffer[bufidx] * feedback);
            float output = (delayedSample * feedback) + buffer[bufidx];
            buffer[bufidx] = delayedSample;
            bufidx++;
            if (bufidx >= bufsize) { bufidx = 0; }
            return (output);
        }

        /// <summary>
        /// Stores input + feedback*slot and returns slot - feedback*input. Example: feedback 0.5,
        /// slot 0.2, input 1 stores 1.1 and returns -0.3.
        /// </summary>
        public float processSchroederAllPass2(float input)
        {
            float delayedSample = input + (buffer[bufidx] * feedback);
            float output = buffer[bufidx] - input * feedback;
            buffer[bufidx] = delayedSample;
            bufidx++;
            if (bufidx >= bufsize) { bufidx = 0; }
            return (output);
        }

        /// <summary>
        /// Returns d = slot - feedback*input and stores feedback*d + input. Example: feedback 0.5,
        /// slot 0.2, input 1 returns -0.3 and stores 0.85.
        /// </summary>
        public float processAllPass(float input)
        {
            float delayedSample = buffer[bufidx] - input * feedback;
            buffer[bufidx] = (delayedSample * feedback) + input;
            bufidx++;
            if (bufidx >= bufsize) { bufidx = 0; }
            return (delayedSample);
        }

        public float processAllPass2(float input)
        {
            float delayedSample = buffer[bufidx];
            buffer[bufidx] = input + (delayedSample * feedback);
            // The output uses the value just written, not the old slot: with feedback 0.5, slot
            // 0.2 and input 1, the stored value is 1.1 and the output is 0.2 - 0.55 = -0.35.
            float output = (-buffer[bufidx] * feedback) + delayedSample;
            bufidx++;
            if (bufidx >= bufsize) { bufidx = 0; }
            return (output);
        }

        /// <summary>
        /// The value is stored as given, with no range check.
        /// </summary>
        public void setfeedback(float val)
        {
            feedback = val;
        }
    }
}
