/*
 * Stores the settings of two switchable filters and saves or loads them as plain text. Each filter
 * has an on/off flag, a type, a frequency and a resonance. Read and Write handle the same eight
 * lines in the same order, so text from Write can be loaded back by Read. The constructor and Init
 * set identical defaults, and CopyFilters copies values field by field between existing instances.
 */
namespace calleTo
{
    using System.IO;

    public class DistortionFilters
    {
        public bool UseFilter1;
        public int Filter1Type;
        public int Filter1Freq;
        public int Filter1Res;

        public bool UseFilter2;
        public int Filter2Type;
        public int Filter2Freq;
        public int Filter2Res;

        /// <summary>
        /// Both filters start off with resonance 0: filter 1 is type 0 at 1000 and filter 2 is type
        /// 1 at 2000; Init repeats these values, so a change here belongs there too.
        /// </summary>
        public DistortionFilters()
        {
            this.UseFilter1 = false;
            this.Filter1Type = 0;
            this.Filter1Freq = 1000;
            this.Filter1Res = 0;
            this.UseFilter2 = false;
            this.Filter2Type = 1;
            this.Filter2Freq = 2000;
            this.Filter2Res = 0;
        }

        /// <summary>
        /// f2 must already exist, because its fields are overwritten in place and no new object is
        /// created.
        /// </summary>
        public static void CopyFilters(DistortionFilters f1, ref DistortionFilters f2)
        {
            f2.UseFilter1 = f1.UseFilter1;
            f2.Filter1Type = f1.Filter1Type;
            f2.Filter1Freq = f1.Filter1Freq;
            f2.Filter1Res = f1.Filter1Res;
            f2.UseFilter2 = f1.UseFilter2;
            f2.Filter2Type = f1.Filter2Type;
            f2.Filter2Freq = f1.Filter2Freq;
            f2.Filter2Res = f1.Filter2Res;
        }

        /// <summary>
        /// Resets an existing, non-null instance to the constructor's defaults.
        /// </summary>
        public static void Init(ref DistortionFilters f)
        {
            f.UseFilter1 = false;
            f.Filter1Type = 0;
            f.Filter1Freq = 1000;
            f.Filter1Res = 0;
            f.UseFilter2 = false;
            f.Filter2Type = 1;
            f.Filter2Freq = 2000;
            f.Filter2Res = 0;
        }

        /// <summary>
        /// Consumes exactly eight lines from the reader's current position, one value per line.
        /// int.Parse throws on a malformed line, or on a missing one once ReadLine returns null.
        /// </summary>
        public static void Read(DistortionFilters f, StreamReader SR)
        {
            string A = "";

            A = SR.ReadLine();
            f.UseFilter1 = Conversions.StringToBool(A);
            A = SR.ReadLine();
            f.Filter1Type = int.Parse(A);
            A = SR.ReadLine();
            f.Filter1Freq = int.Parse(A);
            A = SR.ReadLine();
            f.Filter1Res = int.Parse(A);
            A = SR.ReadLine();
            f.UseFilter2 = Conversions.StringToBool(A);
            A = SR.ReadLine();
            f.Filter2Type = int.Parse(A);
            A = SR.ReadLine();
            f.Filter2Freq = int.Parse(A);
            A = SR.ReadLine();
            f.Filter2Res = int.Parse(A);
        }

        /// <summary>
        /// Writes the eight values in the order Read expects, passing the flags through
        /// Conversions.BoolToString so that Conversions.StringToBool can parse them back.
        /// </summary>
        public static void Write(DistortionFilters f, StreamWriter SW)
        {
            SW.WriteLine(Conversions.BoolToString(f.UseFilter1));
            SW.WriteLine(f.Filter1Type);
            SW.WriteLine(f.Filter1Freq);
            SW.WriteLine(f.Filter1Res);
            SW.WriteLine(Conversions.BoolToString(f.UseFilter2));
            SW.WriteLine(f.Filter2Type);
            SW.WriteLine(f.Filter2Freq);
            SW.WriteLine(f.Filter2Res);
        }
    }
}
