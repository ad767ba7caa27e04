using System;
using System.Globalization;
using System.Windows.Forms;

// Snare drum and toms: the functions that write the tab's controls into the instrument

namespace calleTo
{
    public partial class EasySynth : Form
    {
        #region "Snare drum"

        // The snare follows the bass drum's layout: osc 1 sweeps the pitch of the carriers, osc 5
        // is the tone carrier, osc 9 the body carrier and osc 10 the overtone carrier, each with
        // its own decay envelope; osc 12 is the filtered noise.

        /// <summary>
        /// Same as the bass drum click: a quarter of the slider goes into the phase of the tone
        /// and body carriers, e.g. 250 gives 63.
        /// </summary>
        private void ChangeSnareDrumClick()
        {
            int mult = 0;

            if (SynthEnabled)
            {
                mult = (int)Math.Round((double)tbSnareDrumClick.Value * 25 / 100);
                SetWaveCombinerData(Constants.wcpPhase, 5, mult);
                SetWaveCombinerData(Constants.wcpPhase, 9, mult);
            }
        }

        /// <summary>
        /// The decay is the length of the carriers' own envelopes: full level at the start, 0 at
        /// the decay time. The base instrument's volume envelope stays open, so the noise can ring
        /// longer than the tone.
        /// </summary>
        private void ChangeSnareDrumDecay()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpTimeLevel2, 5, tbSnareDrumDecay.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 5, 0);
                SetWaveCombinerData(Constants.wcpTimeLevel2, 9, tbSnareDrumDecay.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 9, 0);
                SetWaveCombinerData(Constants.wcpTimeLevel2, 10, tbSnareDrumDecay.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 10, 0);
            }
        }

        private void ChangeSnareDrumDecayCurve()
        {
            string data = "";

            if (SynthEnabled)
            {
                data = Conversions.EnvelopeCurveToString(Glob.FixCurveNumber(cbSnareDrumDecayCurve.SelectedIndex));
                SetWaveCombinerData(Constants.wcpEnvelopeCurve, 5, data);
                SetWaveCombinerData(Constants.wcpEnvelopeCurve, 9, data);
                SetWaveCombinerData(Constants.wcpEnvelopeCurve, 10, data);
            }
        }

        private void ChangeSnareDrumDistortion()
        {
            if (SynthEnabled)
            {
                Data.DistortionDriveP = tbSnareDrumDistortion.Value;
                Data.DistortionDriveN = tbSnareDrumDistortion.Value;
                Data.UseDistortion = (tbSnareDrumDistortion.Value > 0);
            }
        }

        /// <summary>
        /// Pitch slider maps onto a base of 250 Hz as the bass drum's does onto 32.7 Hz: 200 gives
        /// 300 Hz, -400 gives 200 Hz. The overtone carrier sits at the chosen tuning's ratio above
        /// the body. The ratios are those of the first modes of a drum membrane, an invented
        /// choice kept plain (1.59, 2.14, 2.30, 2.65, 2.92).
        /// </summary>
        private void ChangeSnareDrumFrequencies()
        {
            double n = 0;
            double ratio = 1.59;

            n = 250;
            if (tbSnareDrumPitch.Value > 0)
            {
                n = n + (Math.Abs((double)tbSnareDrumPitch.Value / 1000) * 250);
            }
            if (tbSnareDrumPitch.Value < 0)
            {
                n = n - (Math.Abs((double)tbSnareDrumPitch.Value / 1000) * 125);
            }
            lSnareDrumPitch3.Text = n.ToString("0.#", CultureInfo.InvariantCulture) + "Hz";

            switch (cbSnareDrumTuning.SelectedIndex)
            {
                case 1: ratio = 2.14; break;
                case 2: ratio = 2.30; break;
                case 3: ratio = 2.65; break;
                case 4: ratio = 2.92; break;
                default: ratio = 1.59; break;
            }

            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpFrequency, 5, (int)Math.Round(n * 10));
                SetWaveCombinerData(Constants.wcpFrequency, 9, (int)Math.Round(n * 10));
                SetWaveCombinerData(Constants.wcpFrequency, 10, (int)Math.Round(n * ratio * 10));
            }
        }

        /// <summary>
        /// With "Less settings" checked, the finer controls are hidden and set to the values of
        /// the default snare; unchecked shows them again. It runs after a load has filled every
        /// snare control, so these values win over the loaded ones.
        /// </summary>
        private void ChangeSnareDrumLessSettings()
        {
            bool show = !cbSnareDrumLessSettings.Checked;
            Control[] advanced = new Control[] { tbSnareDrumTone, lSnareDrumTone1, lSnareDrumTone2,
                tbSnareDrumOvertoneLevel, lSnareDrumOvertoneLevel1, lSnareDrumOvertoneLevel2, lSnareDrumOvertoneLevel3,
                tbSnareDrumNoiseResonance, lSnareDrumNoiseResonance1, lSnareDrumNoiseResonance2, lSnareDrumNoiseResonance3,
                cbSnareDrumNoiseFilterType, lSnareDrumNoiseFilterType, cbSnareDrumWaveform, lSnareDrumWaveform,
                cbSnareDrumTuning, cbSnareDrumSweepCurve, cbSnareDrumDecayCurve, cbSnareDrumNoiseDecayCurve };

            if (cbSnareDrumLessSettings.Checked)
            {
                tbSnareDrumTone.Value = 0;
                tbSnareDrumOvertoneLevel.Value = 200;
                tbSnareDrumNoiseResonance.Value = 0;
                cbSnareDrumNoiseFilterType.SelectedIndex = 0;
                cbSnareDrumWaveform.SelectedIndex = 0;
                cbSnareDrumTuning.SelectedIndex = 0;
                cbSnareDrumSweepCurve.SelectedIndex = 1;
                cbSnareDrumDecayCurve.SelectedIndex = 1;
                cbSnareDrumNoiseDecayCurve.SelectedIndex = 1;
            }
            foreach (Control c in advanced)
            {
                c.Visible = show;
            }
        }

        private void ChangeSnareDrumNoise()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 12, tbSnareDrumNoise.Value);
            }
        }

        private void ChangeSnareDrumNoiseDecay()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpTimeLevel2, 12, tbSnareDrumNoiseDecay.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 12, 0);
            }
        }

        private void ChangeSnareDrumNoiseDecayCurve()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpEnvelopeCurve, 12, Conversions.EnvelopeCurveToString(Glob.FixCurveNumber(cbSnareDrumNoiseDecayCurve.SelectedIndex)));
            }
        }

        private void ChangeSnareDrumNoiseFilterType()
        {
            if (!SynthEnabled)
                return;

            switch (cbSnareDrumNoiseFilterType.SelectedIndex)
            {
                case 0:
                    SetWaveCombinerData(Constants.wcpWaveform, 12, "Noise and BPF");
                    break;

                case 1:
                    SetWaveCombinerData(Constants.wcpWaveform, 12, "Noise and HPF");
                    break;

                case 2:
                    SetWaveCombinerData(Constants.wcpWaveform, 12, "Noise and LPF");
                    break;
            }
        }

        private void ChangeSnareDrumNoiseResonance()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpPhase, 12, tbSnareDrumNoiseResonance.Value);
            }
        }

        /// <summary>
        /// Noise tone 0..100 is the noise filter frequency from 500 to 5000 Hz, e.g. 50 gives 2750
        /// Hz, sent in tenths.
        /// </summary>
        private void ChangeSnareDrumNoiseTone()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpFrequency, 12, (int)Math.Round((500 + tbSnareDrumNoiseTone.Value * 45.0) * 10));
            }
        }

        private void ChangeSnareDrumOvertoneLevel()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 10, tbSnareDrumOvertoneLevel.Value);
            }
        }

        /// <summary>
        /// Same halving as the chord and clap reverb; only 0 turns reverb off.
        /// </summary>
        private void ChangeSnareDrumReverb()
        {
            int ReverbLevel = 0;

            if (SynthEnabled)
            {
                ReverbLevel = (int)Math.Round((double)tbSnareDrumReverb.Value / 2 + 0.1);
                Data.ReverbDryWet = ReverbLevel;
                Data.UseReverb = ReverbLevel > 0;
            }
        }

        private void ChangeSnareDrumSweepCurve()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpEnvelopeCurve, 1, Conversions.EnvelopeCurveToString(Glob.FixCurveNumber(cbSnareDrumSweepCurve.SelectedIndex)));
            }
        }

        private void ChangeSnareDrumSweepDepth()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 1, tbSnareDrumSweepDepth.Value);
            }
        }

        private void ChangeSnareDrumSweepTime()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpTimeLevel2, 1, tbSnareDrumSweepTime.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 1, 0);
            }
        }

        private void ChangeSnareDrumTone()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 5, tbSnareDrumTone.Value);
            }
        }

        private void ChangeSnareDrumVolume()
        {
            if (SynthEnabled)
            {
                Data.SampleWaveform.MaxLevel = tbSnareDrumVolume.Value;
            }
        }

        private void ChangeSnareDrumWaveform()
        {
            string WaveForm = "Sine";

            if (SynthEnabled)
            {
                if (cbSnareDrumWaveform.SelectedIndex == 1)
                    WaveForm = "Triangle";

                SetWaveCombinerData(Constants.wcpWaveform, 9, WaveForm);
                SetWaveCombinerData(Constants.wcpWaveform, 10, WaveForm);
            }
        }

        #endregion

        #region "Toms"

        // Toms: osc 1 sweeps the pitch of osc 5 ("Osc 1"); osc 2 ("Osc 2") either modulates the
        // frequency of osc 5 or sounds itself, which the free matrix of the wave combiner
        // (WaveCombinerMatrix[destination, source], row 12 = output level) switches; osc 12 is the
        // filtered noise.

        /// <summary>
        /// Click 0..100 goes into the phase of the carrier, scaled as the bass drum click: 20
        /// gives 50.
        /// </summary>
        private void ChangeTomsClick()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpPhase, 5, (int)Math.Round(tbTomsClick.Value * 2.5));
            }
        }

        /// <summary>
        /// Decay of osc 5 in its own envelope; the noise and osc 2 keep their own decays, and osc
        /// 2 follows this one when it is told to.
        /// </summary>
        private void ChangeTomsDecay()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpTimeLevel2, 5, tbTomsDecay.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 5, 0);
                ChangeTomsFreq2Decay();
            }
        }

        private void ChangeTomsDistortion()
        {
            if (SynthEnabled)
            {
                Data.DistortionDriveP = tbTomsDistortion.Value;
                Data.DistortionDriveN = tbTomsDistortion.Value;
                Data.UseDistortion = (tbTomsDistortion.Value > 0);
            }
        }

        /// <summary>
        /// Osc 2 decays with osc 1's decay when the box is checked, otherwise with its own.
        /// </summary>
        private void ChangeTomsFreq2Decay()
        {
            int Decay = 0;

            if (SynthEnabled)
            {
                if (cbTomsUseDecayForModulator.Checked)
                    Decay = tbTomsDecay.Value;
                else
                    Decay = tbTomsFreq2Decay.Value;

                SetWaveCombinerData(Constants.wcpTimeLevel2, 2, Decay);
                SetWaveCombinerData(Constants.wcpLevel2, 2, 0);
            }
        }

        private void ChangeTomsFreq2Feedback()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpFeedbackLevel, 2, tbTomsFreq2Feedback.Value * 10);
            }
        }

        private void ChangeTomsFreq2Level()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 2, tbTomsFreq2Level.Value * 10);
            }
        }

        /// <summary>
        /// Osc 1 maps onto a base of 196 Hz (G3) as the bass drum's pitch does onto 32.7 Hz: -665
        /// gives 130.8 Hz (C3). Osc 2 uses the same rule with osc 1's frequency as its base, so 0
        /// keeps it in unison. Both labels show the result even when the synth is off.
        /// </summary>
        private void ChangeTomsFrequencies()
        {
            double n1 = 0;
            double n2 = 0;

            n1 = 196;
            if (tbTomsFreq1.Value > 0)
                n1 = n1 + (Math.Abs((double)tbTomsFreq1.Value / 1000) * 196);
            if (tbTomsFreq1.Value < 0)
                n1 = n1 - (Math.Abs((double)tbTomsFreq1.Value / 1000) * 98);

            n2 = n1;
            if (tbTomsFreq2.Value > 0)
                n2 = n2 + (Math.Abs((double)tbTomsFreq2.Value / 1000) * n1);
            if (tbTomsFreq2.Value < 0)
                n2 = n2 - (Math.Abs((double)tbTomsFreq2.Value / 1000) * n1 / 2);

            lTomsFreq1_3.Text = n1.ToString("0.#", CultureInfo.InvariantCulture) + "Hz";
            lTomsFreq2_3.Text = n2.ToString("0.#", CultureInfo.InvariantCulture) + "Hz";
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpFrequency, 5, (int)Math.Round(n1 * 10));
                SetWaveCombinerData(Constants.wcpFrequency, 2, (int)Math.Round(n2 * 10));
            }
        }

        /// <summary>
        /// The three toms differ only in their name; their pitch is the Osc 1 slider.
        /// </summary>
        private void ChangeTomsInstrument()
        {
            if (!SynthEnabled)
                return;

            switch (cbToms.SelectedIndex)
            {
                case 0:
                    Data.Name = "Tom 1";
                    break;
                case 1:
                    Data.Name = "Tom 2";
                    break;
                case 2:
                    Data.Name = "Tom 3";
                    break;
            }
        }

        /// <summary>
        /// Checked: osc 2 modulates the frequency of osc 5 and is not heard. Unchecked: osc 2 is a
        /// carrier at full output and modulates nothing.
        /// </summary>
        private void ChangeTomsModulation()
        {
            if (SynthEnabled)
            {
                if (cbTomsModulator.Checked)
                {
                    Data.SampleWaveform.WaveCombinerMatrix[4, 1] = 100;
                    Data.SampleWaveform.WaveCombinerMatrix[12, 1] = 0;
                }
                else
                {
                    Data.SampleWaveform.WaveCombinerMatrix[4, 1] = 0;
                    Data.SampleWaveform.WaveCombinerMatrix[12, 1] = 100;
                }
            }
        }

        private void ChangeTomsNoise()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 12, tbTomsNoise.Value * 10);
            }
        }

        private void ChangeTomsNoiseDecay()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpTimeLevel2, 12, tbTomsNoiseDecay.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 12, 0);
            }
        }

        private void ChangeTomsNoiseResonance()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpPhase, 12, tbTomsNoiseResonance.Value * 10);
            }
        }

        /// <summary>
        /// Same 500..5000 Hz mapping as the snare's noise tone.
        /// </summary>
        private void ChangeTomsNoiseTone()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpFrequency, 12, (int)Math.Round((500 + tbTomsNoiseTone.Value * 45.0) * 10));
            }
        }

        private void ChangeTomsSweepCurve()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpEnvelopeCurve, 1, Conversions.EnvelopeCurveToString(Glob.FixCurveNumber(cbTomsSweepCurve.SelectedIndex)));
            }
        }

        /// <summary>
        /// The slider 10..40 is a factor 1.0..4.0; factor 1 means no sweep and 4 the full depth,
        /// e.g. 25 gives 500.
        /// </summary>
        private void ChangeTomsSweepDepth()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpLevel1, 1, (int)Math.Round((tbTomsSweepDepth.Value - 10) * 1000 / 30.0));
            }
        }

        /// <summary>
        /// The sweep also moves the noise filter when checked (osc 1 into osc 12).
        /// </summary>
        private void ChangeTomsSweepInfluencesNoiseTone()
        {
            if (SynthEnabled)
            {
                Data.SampleWaveform.WaveCombinerMatrix[11, 0] = cbTomsSweepInfluencesNoiseTone.Checked ? 100 : 0;
            }
        }

        /// <summary>
        /// Sweep time 0..100 is a percentage of the sound, sent in thousandths.
        /// </summary>
        private void ChangeTomsSweepTime()
        {
            if (SynthEnabled)
            {
                SetWaveCombinerData(Constants.wcpTimeLevel2, 1, tbTomsSweepTime.Value * 10);
                SetWaveCombinerData(Constants.wcpLevel2, 1, 0);
            }
        }

        private void ChangeTomsVolume()
        {
            if (SynthEnabled)
            {
                Data.SampleWaveform.MaxLevel = tbTomsVolume.Value;
            }
        }

        private void ChangeTomsWaveform()
        {
            string WaveForm = "Sine";

            if (SynthEnabled)
            {
                if (cbTomsWaveform.SelectedIndex == 1)
                    WaveForm = "Triangle";

                SetWaveCombinerData(Constants.wcpWaveform, 5, WaveForm);
                SetWaveCombinerData(Constants.wcpWaveform, 2, WaveForm);
            }
        }

        #endregion
    }
}
