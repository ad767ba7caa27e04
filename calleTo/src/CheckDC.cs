/*
 * Scans interleaved stereo 16-bit little-endian PCM for a signal stuck on one side of zero. If any
 * channel stays above 500 or below -500 for more than SampleRate/10 consecutive frames, the frame
 * where this happens and every later frame are zeroed in place. The method returns 1 in that case
 * and 0 otherwise, and shows a message unless Silent is set.
 */
using System.Windows.Forms;

namespace calleTo
{
    public static class CheckDC
    {
        public static int Check(ref byte[] Sample, bool Silent, int SampleRate)
        {
            int settimeoutvalue;
            int settimeout = 0;
            byte rl = 0;
            byte rh = 0;
            int highRunL = 0;
            int lowRunL = 0;
            int highRunR = 0;
            int lowRunR = 0;
            int i2 = 0;
            int i = 0;
            int l2;
            short tempshort = 0;
            int flen = Sample.Length;
            double[] tempsample5 = new double[flen / 2];
            double[] tempsample5b = new double[flen / 2];
            // At 44100 Hz this is 4410 frames, or one tenth of a second.
            settimeoutvalue = SampleRate / 10;

            i2 = 0;
            for (i = 0; i < tempsample5.Length; i++)
            {
                rl = Sample[i2];
                rh = Sample[i2 + 1];
                // Low byte first: the bytes 0x34, 0x12 give 0x1234 = 4660.
                tempshort = (short)(rh << 8 | rl);
                tempsample5[i] = tempshort;
                i2 = i2 + 2;
            }

            settimeout = 0;
            highRunL = 0;
            lowRunL = 0;
            highRunR = 0;
            lowRunR = 0;
            // l2 counts full stereo frames; if the sample count is odd, the final sample is never
            // copied and is written back as 0.
            l2 = tempsample5b.Length / 2;
            i2 = 0;
            for (i = 0; i < l2; i++)
            {
                // Each channel and polarity keeps its own run counter, and any sample within ±500
                // resets it; at 44100 Hz, a run of 4411 frames triggers.
                if (tempsample5[i2] > 500.0) { highRunL++; } else { highRunL = 0; }
                if (tempsample5[i2] < -500.0) { lowRunL++; } else { lowRunL = 0; }
                if (tempsample5[i2 + 1] > 500.0) { highRunR++; } else { highRunR = 0; }
                if (tempsample5[i2 + 1] < -500.0) { lowRunR++; } else { lowRunR = 0; }
                if (highRunL > settimeoutvalue || lowRunL > settimeoutvalue || highRunR > settimeoutvalue || lowRunR > settimeoutvalue) { settimeout = 1; }
                // settimeout is never cleared once set, so the triggering frame and everything
                // after it become silence.
                if (settimeout == 0)
                {
                    tempsample5b[i2] = tempsample5[i2];
                    tempsample5b[i2 + 1] = tempsample5[i2 + 1];
                }
                else
                {
                    tempsample5b[i2] = 0.0;
                    tempsample5b[i2 + 1] = 0.0;
                }
                i2 = i2 + 2;
            }

            i2 = 0;
            for (i = 0; i < tempsample5b.Length; i++)
            {
                // Values are either copies of the original shorts or 0, so the conversion back is
                // exact; they are written low byte first, as they were read.
                tempshort = (short)tempsample5b[i];
                rl = (byte)(tempshort & 0xFF);
                rh = (byte)((tempshort & 0xFF00) >> 8);
                Sample[i2] = rl;
                Sample[i2 + 1] = rh;
                i2 = i2 + 2;
            }
            if (settimeout > 0)
            {
                if (!Silent) { MessageBox.Show("DC detected in output signal", "Error"); }
            }
            return (settimeout);
        }

    }

}
