using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

// Metallic percussion, cowbell and mark tree: the functions that write the tab's controls into the
// instrument

namespace calleTo
{
    public partial class EasySynth : Form
    {
        #region "Metallic percussion"

        // Osc 1 to 4 are the partials F1 to F4, osc 12 is the noise; the decay is the volume
        // envelope, and the two filters are the instrument's own filters, which the base
        // instrument routes in parallel.

        /// <summary>
        /// The volume jumps to full level and falls to 0 over the decay time, as the cowbell's
        /// does. With "Filters" checked the two filter envelopes fall with it, so the cutoffs
        /// close as the sound dies; otherwise they stay at full level.
        /// </summary>
        private void ChangeMetallicPercussionDecay()
        {
            if (!SynthEnabled)
                return;

            Data.Vol_EG.L0 = 0;
            Data.Vol_EG.T1 = 2;
            Data.Vol_EG.L1 = 1000;
            Data.Vol_EG.T2 = tbMetallicPercussionDecay.Value;
            Data.Vol_EG.L2 = 0;
            Data.Vol_EG.T3 = Data.Vol_EG.T2;
            Data.Vol_EG.L3 = Data.Vol_EG.L2;
            Data.Vol_EG.T4 = Data.Vol_EG.T3;
            Data.Vol_EG.L4 = Data.Vol_EG.L3;
            if (Data.Vol_EG.T1 > Data.Vol_EG.T2)
                Data.Vol_EG.T1 = Data.Vol_EG.T2;

            foreach (Envelope env in new Envelope[] { Data.Filter1Env, Data.Filter2Env })
            {
                env.L0 = 1000;
                env.T1 = 0;
                env.L1 = 1000;
                env.T2 = tbMetallicPercussionDecay.Value;
                env.L2 = cbMetallicPercussionDecayFilters.Checked ? 0 : 1000;
                env.T3 = env.T2;
                env.L3 = env.L2;
                env.T4 = env.T3;
                env.L4 = env.L3;
                env.EnvelopeCurve = Data.Vol_EG.EnvelopeCurve;
            }
        }

        private void ChangeMetallicPercussionDecayCurve()
        {
            if (SynthEnabled)
            {
                Data.Vol_EG.EnvelopeCurve = Glob.FixCurveNumber(cbMetallicPercussionDecayCurve.SelectedIndex);
                Data.Filter1Env.EnvelopeCurve = Data.Vol_EG.EnvelopeCurve;
                Data.Filter2Env.EnvelopeCurve = Data.Vol_EG.EnvelopeCurve;
            }
        }

        private void ChangeMetallicPercussionFilter1()
        {
            if (SynthEnabled)
            {
                Data.Filter1 = cbMetallicPercussionFilter1.Checked;
            }
        }

        private void ChangeMetallicPercussionFilter1Cutoff()
        {
            if (SynthEnabled)
                Data.Filter1Freq = tbMetallicPercussionFilter1Cutoff.Value;
        }

        private void ChangeMetallicPercussionFilter1Res()
        {
            if (SynthEnabled)
                Data.Filter1Res = tbMetallicPercussionFilter1Res.Value;
        }

        private void ChangeMetallicPercussionFilter1Type()
        {
            if (SynthEnabled)
                Data.Filter1Type = cbMetallicPercussionFilter1Type.SelectedIndex;
        }

        private void ChangeMetallicPercussionFilter2()
        {
            if (SynthEnabled)
            {
                Data.Filter2 = cbMetallicPercussionFilter2.Checked;
            }
        }

        private void ChangeMetallicPercussionFilter2Cutoff()
        {
            if (SynthEnabled)
                Data.Filter2Freq = tbMetallicPercussionFilter2Cutoff.Value;
        }

        private void ChangeMetallicPercussionFilter2Res()
        {
            if (SynthEnabled)
                Data.Filter2Res = tbMetallicPercussionFilter2Res.Value;
        }

        private void ChangeMetallicPercussionFilter2Type()
        {
            if (SynthEnabled)
                Data.Filter2Type = cbMetallicPercussionFilter2Type.SelectedIndex;
        }

        /// <summary>
        /// The partials use the handlers' mapping of 0..10000 onto 50..5000 Hz, sent in tenths.
        /// </summary>
        private void ChangeMetallicPercussionFreq1()
        {
            if (SynthEnabled)
                SetWaveCombinerData(Constants.wcpFrequency, 1, (int)Math.Round((tbMetallicPercussionFreq1.Value * 0.0001 * (5000 - 50) + 50) * 10));
        }

        private void ChangeMetallicPercussionFreq2()
        {
            if (SynthEnabled)
                SetWaveCombinerData(Constants.wcpFrequency, 2, (int)Math.Round((tbMetallicPercussionFreq2.Value * 0.0001 * (5000 - 50) + 50) * 10));
        }

        private void ChangeMetallicPercussionFreq3()
        {
            if (SynthEnabled)
                SetWaveCombinerData(Constants.wcpFrequency, 3, (int)Math.Round((tbMetallicPercussionFreq3.Value * 0.0001 * (5000 - 50) + 50) * 10));
        }

        private void ChangeMetallicPercussionFreq4()
        {
            if (SynthEnabled)
                SetWaveCombinerData(Constants.wcpFrequency, 4, (int)Math.Round((tbMetallicPercussionFreq4.Value * 0.0001 * (5000 - 50) + 50) * 10));
        }

        /// <summary>
        /// Partial n (1..4) sounds while its box is checked and is muted otherwise.
        /// </summary>
        private void ChangeMetallicPercussionMute(int n)
        {
            CheckBox[] boxes = new CheckBox[] { cbMetallicPercussionFreq1, cbMetallicPercussionFreq2, cbMetallicPercussionFreq3, cbMetallicPercussionFreq4 };

            if (SynthEnabled)
                SetWaveCombinerData(Constants.wcpMute, n, boxes[n - 1].Checked ? 0 : 1);
        }

        private void ChangeMetallicPercussionNoise()
        {
            if (SynthEnabled)
                SetWaveCombinerData(Constants.wcpLevel1, 12, tbMetallicPercussionNoise.Value * 10);
        }

        private void ChangeMetallicPercussionVolume()
        {
            if (SynthEnabled)
                Data.SampleWaveform.MaxLevel = tbMetallicPercussionVolume.Value;
        }

        #endregion

        #region "Cowbell"

        /// <summary>
        /// A new cowbell first mutes all 12 partials, because the tables have 2 to 12 entries and
        /// ChangeCowbellFrequencies unmutes only the ones it sets. The stroke only exists for
        /// cowbells 5 to 7 (indexes 4..6).
        /// </summary>
        private void ChangeCowbellInstrument()
        {
            cbCowbellStroke.Enabled = (cbCowbell.SelectedIndex >= 4);
            if (SynthEnabled)
            {
                Data.Name = "Cowbell";
                for (int i = 1; i <= 12; i++)
                    SetWaveCombinerData(Constants.wcpMute, i, 1);

                ChangeCowbellFrequencies();
                ChangeCowbellMixOsc();
            }
        }

        /// <summary>
        /// The mix shares the level between partial 1 (Osc 1) and the other partials (Osc 2): 50
        /// gives both full level, 0 only partial 1 and 100 only the others.
        /// </summary>
        private void ChangeCowbellMixOsc()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 1, Math.Min(1000, (100 - tbCowbellMixOsc.Value) * 20));
                for (int i = 2; i <= 12; i++)
                    SetWaveCombinerData(Constants.wcpLevel1, i, Math.Min(1000, tbCowbellMixOsc.Value * 20));
            }
        }

        private void ChangeCowbellVolume()
        {
            if (SynthEnabled)
                Data.SampleWaveform.MaxLevel = tbCowbellVolume.Value;
        }

        /// <summary>
        /// Same choice and order as the cymbals 2 waveform, for all 12 partials.
        /// </summary>
        private void ChangeCowbellWaveform()
        {
            string WaveForm = "Square";

            if (!SynthEnabled)
                return;

            switch (cbCowbellWaveform.SelectedIndex)
            {
                case 1:
                    WaveForm = "Sine";
                    break;

                case 2:
                    WaveForm = "Triangle";
                    break;

                case 3:
                    WaveForm = "Saw 1";
                    break;

                default:
                    WaveForm = "Square";
                    break;
            }

            for (int i = 1; i <= 12; i++)
                SetWaveCombinerData(Constants.wcpWaveform, i, WaveForm);
        }

        #endregion

        #region "Mark tree"

        // One oscillator per chime, struck one after another; chime k sounds in osc k+1 with its
        // strike time in its own envelope. Oscillators left over when there are fewer than 12
        // chimes carry the overtones of the first chimes (osc chimes+1+k for chime k).

        /// <summary>
        /// Number of chimes (1..12) and, per oscillator, its chime (0-based) and whether it is the
        /// overtone; -1 marks an unused oscillator.
        /// </summary>
        private int MarkTreeLayout(out int[] chime, out bool[] overtone)
        {
            int n = Math.Max(1, Math.Min(12, cbMarkTreeNumberOfChimes.SelectedIndex + 1));

            chime = new int[12];
            overtone = new bool[12];
            for (int i = 0; i < 12; i++)
            {
                if (i < n)
                    chime[i] = i;
                else
                    chime[i] = (i - n < n) ? i - n : -1;
                overtone[i] = (i >= n);
            }
            return n;
        }

        /// <summary>
        /// Collisions add more rods knocking together: they are the envelopes' random shift of
        /// the strike times.
        /// </summary>
        private void ChangeMarkTreeCollisions()
        {
            ChangeMarkTreeEnvelopes();
        }

        private void ChangeMarkTreeCurve()
        {
            string data = "";

            if (SynthEnabled)
            {
                data = Conversions.EnvelopeCurveToString(Glob.FixCurveNumber(cbMarkTreeCurve.SelectedIndex));
                for (int i = 1; i <= 12; i++)
                    SetWaveCombinerData(Constants.wcpEnvelopeCurve, i, data);
            }
        }

        /// <summary>
        /// Strike times: the chimes are struck over the first Duration percent of the sound.
        /// Speed change bends the spacing (positive speeds up, negative slows down), collisions
        /// shift each strike by a random part of the spacing (seeded by the slider, so the same
        /// settings give the same sound), and volume change ramps the strikes up (positive) or
        /// down (negative). Each chime rises over the attack (thousandths of the sound) and
        /// decays over ten times the decay slider; the overtone has its own level and decay.
        /// </summary>
        private void ChangeMarkTreeEnvelopes()
        {
            int n = 0;
            int[] chime;
            bool[] overtone;
            double span = 0;
            double x = 0;
            double level = 0;
            int attack = 0;
            int decay = 0;
            double[] start;
            Random rnd;

            lMarkTreeDuration1.Text = tbMarkTreeDuration.Value.ToString();
            lMarkTreeAttack1.Text = tbMarkTreeAttack.Value.ToString();
            lMarkTreeDecay1.Text = tbMarkTreeDecay.Value.ToString();
            if (!SynthEnabled)
                return;

            n = MarkTreeLayout(out chime, out overtone);
            span = tbMarkTreeDuration.Value * 10.0;
            rnd = new Random(tbMarkTreeCollisions.Value);
            start = new double[n];
            for (int k = 0; k < n; k++)
            {
                x = (n > 1) ? (double)k / (n - 1) : 0;
                start[k] = span * Math.Pow(x, Math.Pow(2, -tbMarkTreeSpeedChange.Value / 100.0));
                start[k] += (rnd.NextDouble() - 0.5) * tbMarkTreeCollisions.Value / 100.0 * span / n;
                start[k] = Math.Max(0, Math.Min(1000, start[k]));
            }

            for (int i = 0; i < 12; i++)
            {
                if (chime[i] < 0)
                    continue;

                x = (n > 1) ? (double)chime[i] / (n - 1) : 0;
                if (tbMarkTreeVolumeChange.Value > 0)
                    level = 1000 * (1 - tbMarkTreeVolumeChange.Value / 100.0 * (1 - x));
                else
                    level = 1000 * (1 + tbMarkTreeVolumeChange.Value / 100.0 * x);
                attack = tbMarkTreeAttack.Value;
                decay = tbMarkTreeDecay.Value * 10;
                if (overtone[i])
                {
                    level = Math.Min(1000, level * tbMarkTreeOvertoneLevel.Value / 100.0);
                    decay = (int)Math.Round(decay * tbMarkTreeOvertoneDecay.Value / 100.0);
                }

                SetWaveCombinerData(Constants.wcpLevel1, i + 1, 0);
                SetWaveCombinerData(Constants.wcpTimeLevel2, i + 1, (int)Math.Round(start[chime[i]]));
                SetWaveCombinerData(Constants.wcpLevel2, i + 1, 0);
                SetWaveCombinerData(Constants.wcpTimeLevel3, i + 1, Math.Min(1000, (int)Math.Round(start[chime[i]]) + attack));
                SetWaveCombinerData(Constants.wcpLevel3, i + 1, (int)Math.Round(level));
                SetWaveCombinerData(Constants.wcpTimeLevel4, i + 1, Math.Min(1000, (int)Math.Round(start[chime[i]]) + attack + decay));
                SetWaveCombinerData(Constants.wcpLevel4, i + 1, 0);
                SetWaveCombinerData(Constants.wcpLevel5, i + 1, "-");
                SetWaveCombinerData(Constants.wcpLevel6, i + 1, "-");
                SetWaveCombinerData(Constants.wcpLevel7, i + 1, "-");
            }
        }

        /// <summary>
        /// Chime frequencies: from the typed list when "Use frequencies" is checked, otherwise
        /// from the scale, counted up from C5 (523.25 Hz). The chimes are struck in the order
        /// the glissando gives (index 0 down, 1 up, 2 and more back and forth), beginning at the
        /// start chime. Pitch uses the cowbell's rule in hundredths. Partials above 5000 Hz and
        /// unused oscillators are muted. The label shows the lowest chime.
        /// </summary>
        private void ChangeMarkTreeFrequencies()
        {
            int n = 0;
            int[] chime;
            bool[] overtone;
            double d = 0;
            double f = 0;
            List<double> Freqs = new List<double>();
            List<double> Order = new List<double>();
            // Invented scale steps in semitones, one table per scale item, kept plain.
            int[][] scales = new int[][] {
                new int[] { 0, 2, 4, 7, 9 },
                new int[] { 0, 2, 4, 5, 7, 9, 11 },
                new int[] { 0, 2, 3, 5, 7, 8, 10 },
                new int[] { 0, 2, 4, 6, 8, 10 },
                new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 } };
            int[] scale;

            n = MarkTreeLayout(out chime, out overtone);
            if (cbMarkTreeUseFrequencies.Checked)
            {
                foreach (string s in tbMarkTreeFrequencies.Text.Split(','))
                {
                    if (Freqs.Count < n && Double.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d >= 20 && d <= 5000)
                        Freqs.Add(d);
                }
            }
            else
            {
                scale = scales[Math.Max(0, Math.Min(scales.Length - 1, cbMarkTreeScale.SelectedIndex))];
                for (int k = 0; k < n; k++)
                    Freqs.Add(523.25 * Math.Pow(2, (scale[k % scale.Length] + 12 * (k / scale.Length)) / 12.0));
            }
            if (Freqs.Count == 0)
                return;
            Freqs.Sort();

            for (int i = 0; i < Freqs.Count; i++)
            {
                if (tbMarkTreePitch.Value > 0)
                    Freqs[i] = Freqs[i] + (Math.Abs(tbMarkTreePitch.Value / MarkTreeMinFreq) * Freqs[i]);
                if (tbMarkTreePitch.Value < 0)
                    Freqs[i] = Freqs[i] - (Math.Abs(tbMarkTreePitch.Value / MarkTreeMinFreq) * Freqs[i] / 2);
            }
            lMarkTreePitch3.Text = Freqs[0].ToString("0.#", CultureInfo.InvariantCulture) + "Hz";

            // Strike order
            if (cbMarkTreeGlissando.SelectedIndex == 0)
                Freqs.Reverse();
            for (int k = 0; k < Freqs.Count; k++)
            {
                if (cbMarkTreeGlissando.SelectedIndex >= 2)
                    Order.Add(Freqs[(k % 2 == 0) ? k / 2 : Freqs.Count - 1 - k / 2]);
                else
                    Order.Add(Freqs[(k + Math.Max(0, cbMarkTreeStart.SelectedIndex)) % Freqs.Count]);
            }

            if (SynthEnabled)
            {
                for (int i = 0; i < 12; i++)
                {
                    f = 0;
                    if (chime[i] >= 0 && chime[i] < Order.Count)
                        f = overtone[i] ? Order[chime[i]] * tbMarkTreeOvertoneRatio.Value / 1000.0 : Order[chime[i]];

                    if (f > 0 && f <= 5000.1)
                    {
                        SetWaveCombinerData(Constants.wcpMute, i + 1, 0);
                        SetWaveCombinerData(Constants.wcpFrequency, i + 1, (int)Math.Round(f * 10));
                    }
                    else
                        SetWaveCombinerData(Constants.wcpMute, i + 1, 1);
                }
            }
        }

        /// <summary>
        /// The instrument's name follows the mark tree choice; the sound itself is set by the
        /// frequencies and envelopes.
        /// </summary>
        private void ChangeMarkTreeInstrument()
        {
            if (SynthEnabled)
            {
                Data.Name = (cbMarkTree.SelectedIndex >= 0) ? cbMarkTree.Text : "Mark tree";
            }
        }

        /// <summary>
        /// Same halving as the chord reverb; only 0 turns reverb off.
        /// </summary>
        private void ChangeMarkTreeReverb()
        {
            int ReverbLevel = 0;

            if (SynthEnabled)
            {
                ReverbLevel = (int)Math.Round((double)tbMarkTreeReverb.Value / 2 + 0.1);
                Data.ReverbDryWet = ReverbLevel;
                Data.UseReverb = ReverbLevel > 0;
            }
        }

        private void ChangeMarkTreeVolume()
        {
            if (SynthEnabled)
                Data.SampleWaveform.MaxLevel = tbMarkTreeVolume.Value;
        }

        /// <summary>
        /// Waveform of all chimes: Sine, Triangle, Square or Saw in the item order.
        /// </summary>
        private void ChangeMarkWaveform()
        {
            string WaveForm = "Sine";

            if (!SynthEnabled)
                return;

            switch (cbMarkTreeWaveform.SelectedIndex)
            {
                case 1:
                    WaveForm = "Triangle";
                    break;

                case 2:
                    WaveForm = "Square";
                    break;

                case 3:
                    WaveForm = "Saw 1";
                    break;

                default:
                    WaveForm = "Sine";
                    break;
            }

            for (int i = 1; i <= 12; i++)
                SetWaveCombinerData(Constants.wcpWaveform, i, WaveForm);
        }

        #endregion
    }
}
