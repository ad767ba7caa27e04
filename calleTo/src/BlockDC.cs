/*
 * Removes a constant offset from 16-bit samples in Q15 fixed point, following y[n] = x[n] - x[n-1]
 * + (1 - A/32768)*y[n-1]. The accumulator keeps the fraction bits between calls.
 */
namespace calleTo
{
    public class BlockDC
    {
        private int acc;
        private int A;

        private double pole;

        private short in1;
        private int in2;
        private short out1;
        private int out2;

        public BlockDC()
        {
            pole = 0.9999;
            // (int)(32768 * 0.0001) = 3, so the effective pole is 1 - 3/32768, about 0.99991.
            A = (int)(32768.0 * (1.0 - pole));
            acc = 0;
            in1 = 0;
            in2 = 0;
            out1 = 0;
            out2 = 0;
        }

        public short Process(short input)
        {
            in1 = input;
            acc -= in2;
            in2 = in1 << 15;
            acc += in2;
            acc -= A * out2;
            out2 = acc >> 15;
            out1 = (short)out2;
            return (out1);
        }
    }
}
