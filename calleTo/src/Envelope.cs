using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// A four-segment envelope: levels L0..L4 (0..1000) reached at the times T1..T4 (thousandths
    /// of the sample length), shaped by the curve EnvelopeCurve with its parameter EnvelopeParam
    /// (0..1000).
    /// </summary>
    public class Envelope
    {
        public int L0;
        public int L1;
        public int L2;
        public int L3;
        public int L4;
        public int T1;
        public int T2;
        public int T3;
        public int T4;
        public int EnvelopeCurve;
        public int EnvelopeParam;

        public Envelope()
        {
            Envelope e = this;
            Init(ref e);
        }

        /// <summary>
        /// Default: flat at full level, linear curve, parameter in the middle.
        /// </summary>
        public static void Init(ref Envelope e)
        {
            e.L0 = 1000;
            e.L1 = 1000;
            e.L2 = 1000;
            e.L3 = 1000;
            e.L4 = 1000;
            e.T1 = 0;
            e.T2 = 0;
            e.T3 = 0;
            e.T4 = 0;
            e.EnvelopeCurve = 0;
            e.EnvelopeParam = 500;
        }

        public static void CopyEnvelope(Envelope e1, ref Envelope e2)
        {
            e2.L0 = e1.L0;
            e2.L1 = e1.L1;
            e2.L2 = e1.L2;
            e2.L3 = e1.L3;
            e2.L4 = e1.L4;
            e2.T1 = e1.T1;
            e2.T2 = e1.T2;
            e2.T3 = e1.T3;
            e2.T4 = e1.T4;
            e2.EnvelopeCurve = e1.EnvelopeCurve;
            e2.EnvelopeParam = e1.EnvelopeParam;
        }

        /// <summary>
        /// Fills a combo box with the curve names in curve number order. With AllCurves false only
        /// "Linear" and "Curve 1".."Curve 50" are listed; Glob.FixCurveNumber turns an index of
        /// that list back into the curve number.
        /// </summary>
        public static void CreateComboBoxCurveList(ref ComboBox cb, bool AllCurves)
        {
            string s;
            int count = Conversions.StringToEnvelopeCurve("COUNT");

            cb.Items.Clear();
            for (int n = 0; n < count; n++)
            {
                s = Conversions.EnvelopeCurveToString(n);
                if (AllCurves || n == 0 || s.StartsWith("Curve "))
                {
                    cb.Items.Add(s);
                }
            }
        }
    }
}
