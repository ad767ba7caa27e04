/*
 * Distorts a sample bit by bit according to a 9-byte settings array, where bytes 1..8 choose an
 * operation for bits 0..7. CalcDistortion maps a value in -1..1 to a byte in 0..254 and applies
 * modes 1 (flip), 2 (clear) and 3 (set) to each bit. A second pass then applies mode 4, which
 * swaps a bit with the next lower bit, before the byte is mapped back. Byte 0 is copied, cleared,
 * read and written with the rest but is not used by CalcDistortion.
 */
using System;
using System.IO;

namespace calleTo
{
    public static class BitDistortion
    {
        /// <summary>
        /// Copies exactly nine bytes into the existing bd2, so both arrays need at least nine
        /// entries.
        /// </summary>
        public static void Copy(byte[] bd1, ref byte[] bd2)
        {
            for (int i = 0; i < 9; i++)
            { bd2[i] = bd1[i]; }
        }

        public static void Init(ref byte[] bd)
        {
            for (int i = 0; i < 9; i++)
            { bd[i] = 0; }
        }

        public static double CalcDistortion(ref byte[] bd, double value)
        {
            bool wasone = false;
            byte stepb = 0;
            byte currb = 0;
            byte nextbit = 0;
            int nextindex = 0;

            // Maps the result of Glob.MinMax(value, -1, 1) onto 0..254, for example -1 to 0, 0 to
            // 127 and 1 to 254.
            stepb = (byte)System.Math.Round((Glob.MinMax(value, -1, 1) + 1) / 2.0 * 254.0);

            for (int i = 0; i < 8; i++)
            {
                // currb is the mask 1 << i for bit i, matching settings byte i+1.
                currb = (byte)(System.Math.Round(System.Math.Pow(2, i)));
                switch (bd[i + 1])
                {
                    case 1:
                        // Adding only when the bit is clear and subtracting only when it is set
                        // toggles that bit without any carry or borrow.
                        if ((stepb & currb) == 0)
                        {
                            stepb += currb;
                        }
                        else
                        {
                            stepb -= currb;
                        }
                        break;
                    case 2:
                        // Mode 2 clears the bit and mode 3 sets it; they leave the bit alone if it
                        // is already in the target state.
                        if ((stepb & currb) != 0)
                        {
                            stepb -= currb;
                        }
                        break;
                    case 3:
                        if ((stepb & currb) == 0)
                        {
                            stepb += currb;
                        }

                        break;
                }
            }
            // Runs after all mode 1–3 changes, from bit 7 down, so a lower swap can move a bit
            // that a higher swap just placed. Example: bit 7 set to mode 4 with stepb 128 gives
            // 64.
            for (int i = 7; i >= 0; i--)
            {
                if (bd[i + 1] == 4) //Ring Modulation
                {
                    currb = (byte)(System.Math.Round(System.Math.Pow(2, i)));

                    // Bit 0 pairs with bit 7, wrapping around the byte.
                    if (i == 0) { nextindex = 7; }
                    else { nextindex = i - 1; }

                    nextbit = (byte)(System.Math.Round(System.Math.Pow(2, nextindex)));

                    // Both bits are read before either is changed, then each set bit is cleared
                    // and moved to the other position, which exchanges them.
                    bool was1 = (stepb & currb) != 0;
                    wasone = (stepb & nextbit) != 0;
                    if (was1) { stepb -= currb; }
                    if (wasone) { stepb -= nextbit; }
                    if (was1) { stepb += nextbit; }
                    if (wasone) { stepb += currb; }
                }
            }
            // 127 maps back to 0; setting bit 7 can reach 255, which returns about 1.008, slightly
            // above 1.
            return ((double)stepb / 254.0 * 2 - 1);
        }

        /// <summary>
        /// Reads nine lines in order; a line that does not parse as 0..255, or a missing line,
        /// leaves that byte unchanged but is still consumed.
        /// </summary>
        public static void Read(ref byte[] bd, ref StreamReader SR)
        {
            byte temp = 0;

            for (int i = 0; i < 9; i++)
            {
                if (byte.TryParse(SR.ReadLine(), out temp))
                {
                    bd[i] = temp;
                }
            }
        }

        /// <summary>
        /// Writes one decimal value per line in the order Read expects.
        /// </summary>
        public static void Write(ref byte[] bd, ref StreamWriter SW)
        {
            for (int i = 0; i < 9; i++)
            { SW.WriteLine(bd[i].ToString()); }
        }
    }
}
