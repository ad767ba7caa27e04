using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// Ten-band equalizer. The settings are one List&lt;int&gt; of 60 values, ten per field, band 1
    /// first: 0..9 gain or resonance (0..1000; for gain types 500 is 0 dB and 0/1000 are -10/+10
    /// dB), 10..19 frequency in Hz, 20..29 bandwidth in hundredths of an octave (100 = 1 octave),
    /// 30..39 filter type (index into FilterTypes), 40..49 active (1/0), 50..59 modulation (index
    /// into Modulations). Band n is modulated by the envelope of wave combiner operator n.
    /// </summary>
    public static class Equalizer
    {
        public const int Bands = 10;
        public const int ValuesCount = Bands * 6;

        // Label texts of the EQ tab, in the order of its context menus; the index is the stored type.
        public static readonly string[] FilterTypes = { "P", "LS", "HS", "N", "LP", "HP", "BP", "LA", "SVFBP" };
        public static readonly string[] Modulations = { "N", "F", "G/R", "B" };

        // The Filters type for each EQ type above.
        private static readonly int[] FilterTypeToFilters = { Filters.ftBiquadPeak, Filters.ftBiquadLowShelf, Filters.ftBiquadHighShelf, Filters.ftBiquadNotch, Filters.ftBiquadLowPass, Filters.ftBiquadHighPass, Filters.ftBiquadBandPass, Filters.ftLadder, Filters.ftSvfBandPass };
        private static readonly int[] DefaultFrequencies = { 31, 63, 125, 250, 500, 1000, 2000, 4000, 8000, 16000 };

        public static void SetDefault(ref List<int> values)
        {
            if (values == null)
            {
                values = new List<int>();
            }
            values.Clear();
            for (int i = 0; i < Bands; i++) values.Add(500);
            for (int i = 0; i < Bands; i++) values.Add(DefaultFrequencies[i]);
            for (int i = 0; i < Bands; i++) values.Add(100);
            for (int i = 0; i < Bands; i++) values.Add(0);
            for (int i = 0; i < Bands; i++) values.Add(1);
            for (int i = 0; i < Bands; i++) values.Add(0);
        }

        public static void CopyIntList(ref List<int> source, ref List<int> destination)
        {
            if (destination == null)
            {
                destination = new List<int>();
            }
            destination.Clear();
            destination.AddRange(source);
        }

        /// <summary>
        /// Peak and shelf types take a gain in dB; the other types take a resonance.
        /// </summary>
        public static bool IsGain(string filterType)
        {
            return filterType == "P" || filterType == "LS" || filterType == "HS";
        }

        public static void NextFilterType(Label label)
        {
            label.Text = FilterTypes[(Array.IndexOf(FilterTypes, label.Text) + 1) % FilterTypes.Length];
        }

        public static void NextModulation(Label label)
        {
            label.Text = Modulations[(Array.IndexOf(Modulations, label.Text) + 1) % Modulations.Length];
        }

        /// <summary>
        /// Routing 0 runs the active bands in series, 1 in parallel (their outputs averaged), 2 runs
        /// bands 1-5 and bands 6-10 as two series chains in parallel.
        /// </summary>
        public static void Process(ref float[] DataL, ref float[] DataR, ref List<int> values, int SampleRate, int Routing, ref WaveformSettings WavSettings, ref List<List<CurvePoint>> UserCurves)
        {
            int length = DataL.Length;
            List<int> active = new List<int>();
            for (int b = 0; b < Bands; b++)
            {
                if (values[40 + b] != 0)
                {
                    active.Add(b);
                }
            }
            if (active.Count == 0)
            {
                return;
            }

            Filters[] filterL = new Filters[Bands];
            Filters[] filterR = new Filters[Bands];
            double[][] envelope = new double[Bands][];
            foreach (int b in active)
            {
                filterL[b] = CreateFilter(values, b, SampleRate);
                filterR[b] = CreateFilter(values, b, SampleRate);
                if (values[50 + b] != 0 && WavSettings != null && WavSettings.WaveCombiner != null && b < WavSettings.WaveCombiner.Count)
                {
                    envelope[b] = OperatorEnvelope(WavSettings.WaveCombiner[b], length, ref UserCurves);
                }
            }

            for (int i = 0; i < length; i++)
            {
                foreach (int b in active)
                {
                    if (envelope[b] != null)
                    {
                        Modulate(filterL[b], values, b, envelope[b][i], SampleRate);
                        Modulate(filterR[b], values, b, envelope[b][i], SampleRate);
                    }
                }
                DataL[i] = (float)ProcessSample(DataL[i], filterL, active, Routing);
                if (Glob.FastMode)
                {
                    DataR[i] = DataL[i];
                }
                else
                {
                    DataR[i] = (float)ProcessSample(DataR[i], filterR, active, Routing);
                }
            }
        }

        private static double ProcessSample(double input, Filters[] filters, List<int> active, int Routing)
        {
            double series1 = input, series2 = input, sum = 0;
            int chains = 0;
            bool used1 = false, used2 = false;

            foreach (int b in active)
            {
                if (Routing == 1)
                {
                    filters[b].Update(input);
                    sum += filters[b].Value;
                    chains++;
                }
                else if (Routing == 2 && b >= Bands / 2)
                {
                    filters[b].Update(series2);
                    series2 = filters[b].Value;
                    used2 = true;
                }
                else
                {
                    filters[b].Update(series1);
                    series1 = filters[b].Value;
                    used1 = true;
                }
            }
            if (Routing == 1)
            {
                return sum / chains;
            }
            if (Routing == 2 && used1 && used2)
            {
                return (series1 + series2) / 2;
            }
            return used2 ? series2 : series1;
        }

        private static Filters CreateFilter(List<int> values, int band, int SampleRate)
        {
            Filters filter = new Filters(BandFrequency(values[10 + band], SampleRate), SampleRate, FilterTypeToFilters[TypeIndex(values, band)], values[band]);
            filter.SetQ(BandwidthToQ(values[20 + band] / 100.0));
            return filter;
        }

        /// <summary>
        /// The envelope level 0..1 scales the frequency (F), the gain in dB or the resonance (G/R),
        /// or the bandwidth (B) of the band.
        /// </summary>
        private static void Modulate(Filters filter, List<int> values, int band, double level, int SampleRate)
        {
            switch (values[50 + band])
            {
                case 1:
                    filter.SetFrequency(BandFrequency(values[10 + band] * level, SampleRate));
                    break;
                case 2:
                    if (TypeIndex(values, band) <= 2)
                    {
                        filter.SetResonancePercent((int)Math.Round(500 + (values[band] - 500) * level));
                    }
                    else
                    {
                        filter.SetResonancePercent((int)Math.Round(values[band] * level));
                    }
                    break;
                case 3:
                    filter.SetQ(BandwidthToQ(Math.Max(values[20 + band] / 100.0 * level, 0.01)));
                    break;
            }
        }

        private static int TypeIndex(List<int> values, int band)
        {
            return Glob.MinMax(values[30 + band], 0, FilterTypes.Length - 1);
        }

        // Kept below the Nyquist frequency so the bilinear prewarp stays finite.
        private static double BandFrequency(double frequency, int SampleRate)
        {
            return Glob.MinMax(frequency, 10.0, SampleRate * 0.45);
        }

        // Q of a band N octaves wide: sqrt(2^N) / (2^N - 1); 1 octave gives 1.414, Filters' default.
        private static double BandwidthToQ(double octaves)
        {
            double p = Math.Pow(2, octaves);
            return Math.Sqrt(p) / (p - 1);
        }

        /// <summary>
        /// The operator's envelope over the whole data: Level1 at the start, then each used point
        /// (level not -1) at its time in thousandths of the length, joined by the operator's curve,
        /// and the last level held.
        /// </summary>
        private static double[] OperatorEnvelope(WaveCombinerOscillator osc, int length, ref List<List<CurvePoint>> UserCurves)
        {
            int[] times = { 0, osc.TimeLevel2, osc.TimeLevel3, osc.TimeLevel4, osc.TimeLevel5, osc.TimeLevel6, osc.TimeLevel7 };
            int[] levels = { osc.Level1, osc.Level2, osc.Level3, osc.Level4, osc.Level5, osc.Level6, osc.Level7 };
            List<TimeLevel> points = new List<TimeLevel>();
            double[] result = new double[length];
            int p = 0;

            for (int n = 0; n < times.Length; n++)
            {
                if (n == 0 || levels[n] != -1)
                {
                    points.Add(new TimeLevel((int)Math.Round((double)length * times[n] / 1000.0), levels[n] / 1000.0));
                }
            }
            for (int i = 0; i < length; i++)
            {
                while (p < points.Count - 1 && i >= points[p + 1].Time)
                {
                    p++;
                }
                if (p >= points.Count - 1 || i < points[p].Time)
                {
                    result[i] = points[p].Level;
                }
                else
                {
                    TimeLevel a = points[p], b = points[p + 1];
                    int curve = Curve.CurveRiseFall(osc.EnvelopeCurve, a.Level, b.Level);
                    result[i] = b.Level + Curve.CalcCurve((double)(i - a.Time) / (b.Time - a.Time) * 1000.0, curve, osc.EnvelopeParam, ref UserCurves) / 1000.0 * (a.Level - b.Level);
                }
            }
            return result;
        }
    }
}
