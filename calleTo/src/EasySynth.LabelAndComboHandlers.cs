/*
 * Turns each user action in the synth editor into a call on the form's Change, Preset or Glob
 * methods. Controls covered are sliders, labels, combo boxes, check boxes, list boxes, grids and
 * buttons. A slider handler first writes the slider's value into its companion label, sometimes
 * scaled, and then calls the matching Change method. Label click handlers pass the companion
 * slider to Glob.EditPercent or Glob.EditFrequency. List boxes and buttons choose presets by a
 * one-based number, and the two modulator grids validate an edited cell before dispatching on its
 * row.
 */
using System;
using System.Globalization;
using System.Media;
using System.Windows.Forms;

using Microsoft.Xna.Framework.Audio;

namespace calleTo
{
    public partial class EasySynth: Form
    {
        /// <summary>
        /// The decay label shows the slider value in tenths, so a value of 25 is displayed as
        /// "2.5". InvariantCulture keeps a dot as the decimal separator whatever the user's locale
        /// is.
        /// </summary>
        private void tbMetallicPercussionDecay_ValueChanged(object sender, System.EventArgs e)
        {
            lMetallicPercussionDecay1.Text = (tbMetallicPercussionDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeMetallicPercussionDecay();
        }
        /// <summary>
        /// Maps the slider position linearly onto 50 to 5000 with Freq = Value × 0.0001 × 4950 +
        /// 50. A value of 0 gives 50, 5000 gives 2525 and 10000 gives 5000.
        /// </summary>
        private void tbMetallicPercussionFreq1_ValueChanged(object sender, EventArgs e)
        {
            double Freq = 0;
            // The result is not rounded, so the label can show a long fraction. For example, 1234
            // gives 0.1234 × 4950 + 50 = 660.83, and 1 gives 50.495.
            Freq = tbMetallicPercussionFreq1.Value * 0.0001 * (5000 - 50) + 50;
            lMetallicPercussionFreq1.Text = Freq.ToString(CultureInfo.InvariantCulture);
            ChangeMetallicPercussionFreq1();
        }

        /// <summary>
        /// Uses the same 50 to 5000 mapping as the first frequency slider. The four frequency
        /// handlers must keep identical formulas if the range is ever changed.
        /// </summary>
        private void tbMetallicPercussionFreq2_ValueChanged(object sender, EventArgs e)
        {
            double Freq = 0;
            Freq = tbMetallicPercussionFreq2.Value * 0.0001 * (5000 - 50) + 50;
            lMetallicPercussionFreq2.Text = Freq.ToString(CultureInfo.InvariantCulture);
            ChangeMetallicPercussionFreq2();
        }

        /// <summary>
        /// Same mapping as the first frequency slider, applied to slider and label 3.
        /// </summary>
        private void tbMetallicPercussionFreq3_ValueChanged(object sender, EventArgs e)
        {
            double Freq = 0;
            Freq = tbMetallicPercussionFreq3.Value * 0.0001 * (5000 - 50) + 50;
            lMetallicPercussionFreq3.Text = Freq.ToString(CultureInfo.InvariantCulture);
            ChangeMetallicPercussionFreq3();
        }

        /// <summary>
        /// Same mapping as the first frequency slider, applied to slider and label 4.
        /// </summary>
        private void tbMetallicPercussionFreq4_ValueChanged(object sender, EventArgs e)
        {
            double Freq = 0;
            Freq = tbMetallicPercussionFreq4.Value * 0.0001 * (5000 - 50) + 50;
            lMetallicPercussionFreq4.Text = Freq.ToString(CultureInfo.InvariantCulture);
            ChangeMetallicPercussionFreq4();
        }

        /// <summary>
        /// The cutoff label shows the raw slider value without scaling. Its label click handler
        /// opens Glob.EditFrequency rather than EditPercent.
        /// </summary>
        private void tbMetallicPercussionFilter1Cutoff_ValueChanged(object sender, EventArgs e)
        {
            lMetallicPercussionFilter1Cutoff2.Text = tbMetallicPercussionFilter1Cutoff.Value.ToString();
            ChangeMetallicPercussionFilter1Cutoff();
        }

        /// <summary>
        /// Resonance is shown in tenths, like decay, so a slider value of 7 is displayed as "0.7"
        /// with a dot in every locale.
        /// </summary>
        private void tbMetallicPercussionFilter1Res_ValueChanged(object sender, EventArgs e)
        {
            lMetallicPercussionFilter1Res2.Text = (tbMetallicPercussionFilter1Res.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeMetallicPercussionFilter1Res();
        }

        /// <summary>
        /// The second filter's cutoff label also shows the raw, unscaled slider value.
        /// </summary>
        private void tbMetallicPercussionFilter2Cutoff_ValueChanged(object sender, EventArgs e)
        {
            lMetallicPercussionFilter2Cutoff2.Text = tbMetallicPercussionFilter2Cutoff.Value.ToString();
            ChangeMetallicPercussionFilter2Cutoff();
        }

        /// <summary>
        /// The second filter's resonance is shown in tenths, the same as the first filter's.
        /// </summary>
        private void tbMetallicPercussionFilter2Res_ValueChanged(object sender, EventArgs e)
        {
            lMetallicPercussionFilter2Res2.Text = (tbMetallicPercussionFilter2Res.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeMetallicPercussionFilter2Res();
        }

        /// <summary>
        /// The clap volume, filter frequency, filter resonance, distortion and reverb labels all
        /// show the raw integer slider value.
        /// </summary>
        private void tbClapVolume_ValueChanged(object sender, EventArgs e)
        {
            lClapVolume1.Text = tbClapVolume.Value.ToString();
            ChangeClapVolume();
        }

        private void tbClapFilterFreq_ValueChanged(object sender, EventArgs e)
        {
            lClapFilterFreq1.Text = tbClapFilterFreq.Value.ToString();
            ChangeClapFilterFreq();
        }

        private void tbClapFilterRes_ValueChanged(object sender, EventArgs e)
        {
            lClapFilterRes1.Text = tbClapFilterRes.Value.ToString();
            ChangeClapFilterRes();
        }

        /// <summary>
        /// The label shows Value × 3 plus MarkTreeMinFreq, rounded to the nearest integer. With a
        /// slider value of 10 it reads 30 + MarkTreeMinFreq after rounding. The 3d literal makes
        /// the sum a double before Math.Round and the int cast.
        /// </summary>
        private void tbClapDecay_ValueChanged(object sender, EventArgs e)
        {
            int i = 0;
            i = (int)Math.Round(tbClapDecay.Value * 3d + MarkTreeMinFreq);
            lClapDecay1.Text = i.ToString();
            ChangeClapDecay();
        }

        private void tbClapDistortion_ValueChanged(object sender, EventArgs e)
        {
            lClapDistortion1.Text = tbClapDistortion.Value.ToString();
            ChangeClapDistortion();
        }

        private void tbClapReverb_ValueChanged(object sender, EventArgs e)
        {
            lClapReverb1.Text = tbClapReverb.Value.ToString();
            ChangeClapReverb();
        }

        /// <summary>
        /// The cowbell volume and mix labels show the raw slider value.
        /// </summary>
        private void tbCowbellVolume_ValueChanged(object sender, EventArgs e)
        {
            lCowbellVolume1.Text = tbCowbellVolume.Value.ToString();
            ChangeCowbellVolume();
        }
                
        /// <summary>
        /// The label shows the slider value divided by MarkTreeMinFreq, the same divisor used by
        /// the mark tree pitch label. It is formatted with InvariantCulture so any fraction uses a
        /// dot.
        /// </summary>
        private void tbCowbellPitch_ValueChanged(object sender, EventArgs e)
        {
            lCowbellPitch1.Text = (tbCowbellPitch.Value / MarkTreeMinFreq).ToString(CultureInfo.InvariantCulture);
            ChangeCowbellFrequencies();
        }

        /// <summary>
        /// The cowbell decay is shown in tenths, so 15 reads "1.5".
        /// </summary>
        private void tbCowbellDecay_ValueChanged(object sender, EventArgs e)
        {
            lCowbellDecay1.Text = (tbCowbellDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeCowbellDecay();
        }

        private void tbCowbellMixOsc_ValueChanged(object sender, EventArgs e)
        {
            lCowbellMixOsc1.Text = tbCowbellMixOsc.Value.ToString();
            ChangeCowbellMixOsc();
        }

        /// <summary>
        /// The mark tree volume label shows the raw slider value.
        /// </summary>
        private void tbMarkTreeVolume_ValueChanged(object sender, EventArgs e)
        {
            lMarkTreeVolume1.Text = tbMarkTreeVolume.Value.ToString();
            ChangeMarkTreeVolume();
        }

        /// <summary>
        /// Uses the same MarkTreeMinFreq divisor as the cowbell pitch label. The change goes to
        /// ChangeMarkTreeFrequencies.
        /// </summary>
        private void tbMarkTreePitch_ValueChanged(object sender, EventArgs e)
        {
            lMarkTreePitch1.Text = (tbMarkTreePitch.Value / MarkTreeMinFreq).ToString(CultureInfo.InvariantCulture);
            ChangeMarkTreeFrequencies();
        }

        /// <summary>
        /// Duration, attack and decay write no label here. These three sliders, along with volume
        /// change and overtone level, all lead to ChangeMarkTreeEnvelopes, so moving any of the
        /// five runs the same recalculation.
        /// </summary>
        private void tbMarkTreeDuration_ValueChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeEnvelopes();
        }

        private void tbMarkTreeAttack_ValueChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeEnvelopes();
        }

        private void tbMarkTreeDecay_ValueChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeEnvelopes();
        }

        /// <summary>
        /// Volume change is one of the two mark tree envelope sliders that also refreshes a label
        /// before the shared envelope recalculation.
        /// </summary>
        private void tbMarkTreeVolumeChange_ValueChanged(object sender, EventArgs e)
        {
            lMarkTreeVolumeChange1.Text = tbMarkTreeVolumeChange.Value.ToString();
            ChangeMarkTreeEnvelopes();
        }

        private void tbMarkTreeOvertoneLevel_ValueChanged(object sender, EventArgs e)
        {
            lMarkTreeOvertoneLevel1.Text = tbMarkTreeOvertoneLevel.Value.ToString();
            ChangeMarkTreeEnvelopes();
        }

        /// <summary>
        /// The chord volume and reverb labels show the raw slider value.
        /// </summary>
        private void tbChordVolume_ValueChanged(object sender, EventArgs e)
        {
            lChordVolume1.Text = tbChordVolume.Value.ToString();
            ChangeChordVolume();
        }

        /// <summary>
        /// The chord decay is shown in tenths. Its change calls ChangeChord rather than a
        /// decay-specific method.
        /// </summary>
        private void tbChordDecay_ValueChanged(object sender, EventArgs e)
        {
            lChordDecay1.Text = (tbChordDecay.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeChord();
        }

        private void tbChordReverb_ValueChanged(object sender, EventArgs e)
        {
            lChordReverb1.Text = tbChordReverb.Value.ToString();
            ChangeChordReverb();
        }

        /// <summary>
        /// Clicking a value label passes its paired slider to Glob.EditPercent. Each label click
        /// handler below repeats this with its own slider, and the pairing is written by hand, one
        /// method per label.
        /// </summary>
        private void lBassDrumVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbBassDrumVolume);
        }

        private void lBassDrumWaveform1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbBassDrumWaveform);
        }

        private void lBassDrumTone1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbBassDrumTone);
        }

        private void lBassDrumSweepDepth1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbBassDrumSweepDepth);
        }

        private void lBassDrumSweepTime1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbBassDrumSweepTime);
        }

        private void lBassDrumClickLevel1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbBassDrumClickLevel);
        }

        private void lBassDrumDistortion1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbBassDrumDistortion);
        }

        /// <summary>
        /// Snare drum value labels, each paired with its own slider for Glob.EditPercent.
        /// </summary>
        private void lSnareDrumVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumVolume);
        }

        private void lSnareDrumSweepDepth1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumSweepDepth);
        }

        private void lSnareDrumSweepTime1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumSweepTime);
        }

        private void lSnareDrumTone1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumTone);
        }

        private void lSnareDrumOvertoneLevel1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumOvertoneLevel);
        }

        private void lSnareDrumDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumDecay);
        }

        private void lSnareDrumNoise1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumNoise);
        }

        private void lSnareDrumNoiseTone1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumNoiseTone);
        }

        private void lSnareDrumNoiseDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumNoiseDecay);
        }

        private void lSnareDrumNoiseResonance1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumNoiseResonance);
        }

        private void lSnareDrumClick1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumClick);
        }

        private void lSnareDrumDistortion1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumDistortion);
        }

        private void lSnareDrumReverb1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbSnareDrumReverb);
        }

        /// <summary>
        /// Tom value labels follow the same pattern.
        /// </summary>
        private void lTomsVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsVolume);
        }

        private void lTomsSweepTime1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsSweepTime);
        }

        private void lTomsDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsDecay);
        }

        private void lTomsFreq2Level1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsFreq2Level);
        }

        private void lTomsFreq2Feedback1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsFreq2Feedback);
        }

        private void lTomsFreq2Decay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsFreq2Decay);
        }

        private void lTomsClick1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsClick);
        }

        private void lTomsNoise1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsNoise);
        }

        private void lTomsNoiseTone1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsNoiseTone);
        }

        private void lTomsNoiseDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsNoiseDecay);
        }

        private void lTomsNoiseResonance1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsNoiseResonance);
        }

        private void lTomsDistortion1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbTomsDistortion);
        }
                
        /// <summary>
        /// Cymbals value labels follow the same pattern, including the filter and envelope depth
        /// labels.
        /// </summary>
        private void lCymbalsVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsVolume);
        }

        private void lCymbalsMetal1Level1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsMetal1Level);
        }

        private void lCymbalsMetal1Decay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsMetal1Decay);
        }

        private void lCymbalsMetal1FilterFreq1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsMetal1FilterFreq);
        }

        private void lCymbalsMetal1FilterResonance1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsMetal1FilterResonance);
        }

        private void lCymbalsMetal2Level1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsMetal2Level);
        }

        private void lCymbalsMetal2Decay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsMetal2Decay);
        }

        private void lCymbalsMetal2Pitch1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsMetal2Pitch);
        }

        private void lCymbalsNoiseLevel1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsNoiseLevel);
        }

        private void lCymbalsNoiseDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsNoiseDecay);
        }

        private void lCymbalsNoiseFilterFreq1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsNoiseFilterFreq);
        }

        private void lCymbalsNoiseFilterResonance1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsNoiseFilterResonance);
        }

        /// <summary>
        /// The envelope depth label is the one named with a trailing 2, unlike the other cymbal
        /// labels.
        /// </summary>
        private void lCymbalsNoiseFilterEnvelopeDepth2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbalsNoiseFilterEnvelopeDepth);
        }

        /// <summary>
        /// Second cymbal set labels follow the same pattern.
        /// </summary>
        private void lCymbals2Volume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbals2Volume);
        }

        private void lCymbals2NoisePercent1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbals2NoisePercent);
        }

        private void lCymbals2NoiseDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbals2NoiseDecay);
        }

        private void lCymbals2MetalDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbals2MetalDecay);
        }

        private void lCymbals2FilterFreq1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbals2FilterFreq);
        }

        private void lCymbals2FilterResonance1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCymbals2FilterResonance);
        }

        /// <summary>
        /// Metallic percussion labels mostly use EditPercent; the two cutoff labels below use
        /// EditFrequency.
        /// </summary>
        private void lMetallicPercussionVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbMetallicPercussionVolume);
        }

        private void lMetallicPercussionNoise1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbMetallicPercussionNoise);
        }

        private void lMetallicPercussionDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbMetallicPercussionDecay);
        }

        /// <summary>
        /// One of only two label handlers in this file that call Glob.EditFrequency; every other
        /// label uses EditPercent.
        /// </summary>
        private void lMetallicPercussionFilter1Cutoff2_Click(object sender, EventArgs e)
        {
            Glob.EditFrequency(tbMetallicPercussionFilter1Cutoff);
        }

        private void lMetallicPercussionFilter1Res2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbMetallicPercussionFilter1Res);
        }

        private void lMetallicPercussionFilter2Cutoff2_Click(object sender, EventArgs e)
        {
            Glob.EditFrequency(tbMetallicPercussionFilter2Cutoff);
        }

        private void lMetallicPercussionFilter2Res2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbMetallicPercussionFilter2Res);
        }

        private void lClapVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbClapVolume);
        }

        /// <summary>
        /// The clap filter frequency label uses EditPercent, unlike the metallic percussion cutoff
        /// labels.
        /// </summary>
        private void lClapFilterFreq1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbClapFilterFreq);
        }

        private void lClapFilterRes1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbClapFilterRes);
        }

        private void lClapDistortion1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbClapDistortion);
        }

        private void lClapReverb1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbClapReverb);
        }

        private void lCowbellVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCowbellVolume);
        }

        private void lCowbellDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCowbellDecay);
        }

        private void lCowbellMixOsc1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbCowbellMixOsc);
        }

        private void lMarkTreeVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbMarkTreeVolume);
        }

        private void lChordVolume1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbChordVolume);
        }

        private void lChordDecay1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbChordDecay);
        }

        private void lChordReverb1_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbChordReverb);
        }

        /// <summary>
        /// Combo box and check box handlers pass no arguments; each one only names the Change
        /// method for its own control.
        /// </summary>
        private void cbBassDrumSweepCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeBassDrumSweepCurve();
        }

        private void cbBassDrumDecayCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeBassDrumDecayCurve();
        }

        /// <summary>
        /// Uses MouseClick rather than SelectedIndexChanged, so clicking the already selected
        /// preset applies it again. Choosing an item with the keyboard alone does not apply a
        /// preset.
        /// </summary>
        private void lbBassDrumPresets_MouseClick(object sender, MouseEventArgs e)
        {
            // SelectedIndex is -1 when no item is selected; the guard skips that case.
            if (lbBassDrumPresets.SelectedIndex >= 0)
            {
                // Presets are numbered from 1, so the first list item (index 0) loads preset 1.
                BassDrumPreset(lbBassDrumPresets.SelectedIndex + 1);
            }
        }

        private void cbSnareDrumSweepCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSnareDrumSweepCurve();
        }

        private void cbSnareDrumDecayCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSnareDrumDecayCurve();
        }

        private void cbSnareDrumNoiseDecayCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSnareDrumNoiseDecayCurve();
        }

        private void cbSnareDrumWaveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSnareDrumWaveform();
        }

        private void cbSnareDrumNoiseFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSnareDrumNoiseFilterType();
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so ChangeSnareDrumLessSettings
        /// runs for either state.
        /// </summary>
        private void cbSnareDrumLessSettings_CheckedChanged(object sender, EventArgs e)
        {
            ChangeSnareDrumLessSettings();
        }

        /// <summary>
        /// Applies the same guard and index + 1 shift as the bass drum preset list.
        /// </summary>
        private void lbSnareDrumPresets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbSnareDrumPresets.SelectedIndex >= 0)
            {
                SnareDrumPreset(lbSnareDrumPresets.SelectedIndex + 1);
            }
        }

        private void cbTomsSweepCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTomsSweepCurve();
        }

        private void cbTomsWaveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTomsWaveform();
        }

        private void cbTomsModulator_CheckedChanged(object sender, EventArgs e)
        {
            ChangeTomsModulation();
        }

        /// <summary>
        /// This check box calls ChangeTomsFreq2Decay rather than a method of its own.
        /// </summary>
        private void cbTomsUseDecayForModulator_CheckedChanged(object sender, EventArgs e)
        {
            ChangeTomsFreq2Decay();
        }

        private void cbTomsSweepInfluencesNoiseTone_CheckedChanged(object sender, EventArgs e)
        {
            ChangeTomsSweepInfluencesNoiseTone();
        }

        /// <summary>
        /// Applies the same guard and index + 1 shift for tom presets.
        /// </summary>
        private void lbTomsPresets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbTomsPresets.SelectedIndex >= 0)
            {
                TomsPreset(lbTomsPresets.SelectedIndex + 1);
            }
        }

        private void cbToms_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTomsInstrument();
        }

        private void cbCymbals_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbalsInstrument();
        }

        private void cbCymbalsMetal1FilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbalsMetal1FilterType();
        }

        /// <summary>
        /// Both this check box and grid rows 2 and 3 below lead to ChangeCymbalsMetal1Decay.
        /// </summary>
        private void cbCymbalsMetal1UseDecayCarrier_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCymbalsMetal1Decay();
        }

        private void cbCymbalsMetal1UseSquareWaves_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCymbalsMetal1Waveforms();
        }

        /// <summary>
        /// Header cells report -1 for the row or column index, so edits are handled only inside the
        /// data area.
        /// </summary>
        private void dgvCymbalsMetal1Modulators_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                // A cleared cell holds null; storing "" means CheckCymbalsMetal1ModulatorsValue
                // and later reads see a string instead.
                if (dgvCymbalsMetal1Modulators.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvCymbalsMetal1Modulators.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                }
                // Only a value accepted by CheckCymbalsMetal1ModulatorsValue is applied; a
                // rejected value leaves every parameter unchanged.
                if (CheckCymbalsMetal1ModulatorsValue(e.RowIndex, e.ColumnIndex))
                {
                    // Dispatch by row: row 0 goes to frequencies, row 1 to modulator levels, and
                    // rows 2 and 3 to decay. For example, editing row 3, column 1 calls only
                    // ChangeCymbalsMetal1Decay, and any other row index calls nothing.
                    if (e.RowIndex == 0)
                    {
                        ChangeCymbalsMetal1Frequencies();
                    }
                    if (e.RowIndex == 1)
                    {
                        ChangeCymbalsMetal1ModulatorLevels();
                    }
                    if (e.RowIndex == 3 || e.RowIndex == 2)
                    {
                        ChangeCymbalsMetal1Decay();
                    }
                }
            }
        }

        /// <summary>
        /// Clicking toggles row 2 cells between "Yes" and "No". Clicking a cell in any other row
        /// only refreshes the slider through UpdateCymbalMetal1ModulatorValuesSlider.
        /// </summary>
        private void dgvCymbalsMetal1Modulators_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                if (e.RowIndex == 2)
                {
                    // The comparison is exact and case-sensitive. Anything other than "Yes",
                    // including "" or "yes", becomes "Yes".
                    if (dgvCymbalsMetal1Modulators.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "Yes")
                    {
                        dgvCymbalsMetal1Modulators.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "No";
                    }
                    else
                    {
                        dgvCymbalsMetal1Modulators.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Yes";
                    }
                    // Column 3 works as a master switch: its new value is copied into columns 0, 1
                    // and 2. For example, clicking column 3 while it holds "No" sets all four
                    // cells to "Yes", whatever columns 0 to 2 held before.
                    if (e.ColumnIndex == 3)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            dgvCymbalsMetal1Modulators.Rows[e.RowIndex].Cells[i].Value = dgvCymbalsMetal1Modulators.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        }
                    }
                }
                // Runs for every click inside the data area, in any row, and always after any
                // toggle above.
                UpdateCymbalMetal1ModulatorValuesSlider();
            }
        }

        private void cbCymbalsMetal2Ratio_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbalsMetal2Tone();
        }

        private void cbCymbalsNoiseFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbalsNoiseFilterType();
        }

        private void cbCymbalsNoiseFilterEnvelope_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbalsNoiseFilterEnvelope();
        }

        /// <summary>
        /// Applies the same guard and index + 1 shift for the first cymbal preset list.
        /// </summary>
        private void lbCymbals1Presets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbCymbals1Presets.SelectedIndex >= 0)
            {
                CymbalsPreset(lbCymbals1Presets.SelectedIndex + 1);
            }
        }

        private void cbCymbals2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbals2Instrument();
        }

        private void cbCymbals2MoreReverb_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCymbals2Reverb();
        }

        private void cbCymbals2NoiseCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbals2NoiseCurve();
        }

        private void cbCymbals2MetalCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbals2MetalCurve();
        }

        private void cbCymbals2Waveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbals2Waveforms();
        }

        /// <summary>
        /// TextChanged fires on every keystroke, so ChangeCymbals2Folding also sees partially typed
        /// input.
        /// </summary>
        private void tbCymbals2Folding_TextChanged(object sender, EventArgs e)
        {
            ChangeCymbals2Folding();
        }

        private void cbCymbals2FilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCymbals2FilterType();
        }

        /// <summary>
        /// Uses the same null-to-"" replacement and check-then-dispatch pattern as the metal 1
        /// grid, but only three rows apply a change. Row 0 goes to frequencies, row 1 to levels and
        /// row 2 to metal decay.
        /// </summary>
        private void dgvCymbals2Metal_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                if (dgvCymbals2Metal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    dgvCymbals2Metal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                }
                if (CheckCymbals2MetalValue(e.RowIndex, e.ColumnIndex))
                {
                    if (e.RowIndex == 0)
                    {
                        ChangeCymbals2Frequencies();
                    }
                    if (e.RowIndex == 1)
                    {
                        ChangeCymbals2Levels();
                    }
                    if (e.RowIndex == 2)
                    {
                        ChangeCymbals2MetalDecay();
                    }
                }
            }
        }

        /// <summary>
        /// The four ratio preset buttons pass the fixed numbers 1 to 4 to Cymbals2RatioPreset.
        /// </summary>
        private void btCymbals2RatioPreset1_Click(object sender, EventArgs e)
        {
            Cymbals2RatioPreset(1);
        }

        private void btCymbals2RatioPreset2_Click(object sender, EventArgs e)
        {
            Cymbals2RatioPreset(2);
        }

        private void btCymbals2RatioPreset3_Click(object sender, EventArgs e)
        {
            Cymbals2RatioPreset(3);
        }

        private void btCymbals2RatioPreset4_Click(object sender, EventArgs e)
        {
            Cymbals2RatioPreset(4);
        }

        /// <summary>
        /// The Levels100 and Decay100 buttons both pass preset number 1 to their own preset method.
        /// </summary>
        private void btCymbals2Levels100_Click(object sender, EventArgs e)
        {
            Cymbals2LevelPreset(1);
        }

        private void btCymbals2Decay100_Click(object sender, EventArgs e)
        {
            Cymbals2DecayPreset(1);
        }

        /// <summary>
        /// The six cymbal preset buttons pass the fixed numbers 1 to 6 to Cymbals2Preset.
        /// </summary>
        private void btCymbals2Preset1_Click(object sender, EventArgs e)
        {
            Cymbals2Preset(1);
        }

        private void btCymbals2Preset2_Click(object sender, EventArgs e)
        {
            Cymbals2Preset(2);
        }

        private void btCymbals2Preset3_Click(object sender, EventArgs e)
        {
            Cymbals2Preset(3);
        }

        private void btCymbals2Preset4_Click(object sender, EventArgs e)
        {
            Cymbals2Preset(4);
        }

        private void btCymbals2Preset5_Click(object sender, EventArgs e)
        {
            Cymbals2Preset(5);
        }

        private void btCymbals2Preset6_Click(object sender, EventArgs e)
        {
            Cymbals2Preset(6);
        }

        private void cbMetallicPercussionDecayCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionDecayCurve();
        }

        /// <summary>
        /// Toggling this check box reapplies through ChangeMetallicPercussionDecay, the same method
        /// the decay slider calls.
        /// </summary>
        private void cbMetallicPercussionDecayFilters_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionDecay();
        }

        /// <summary>
        /// Each frequency check box passes its own number, 1 to 4, to ChangeMetallicPercussionMute.
        /// </summary>
        private void cbMetallicPercussionFreq1_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionMute(1);
        }

        private void cbMetallicPercussionFreq2_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionMute(2);
        }

        private void cbMetallicPercussionFreq3_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionMute(3);
        }

        private void cbMetallicPercussionFreq4_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionMute(4);
        }

        /// <summary>
        /// The filter enable check boxes call a separate method for each filter, not one shared
        /// method with a number.
        /// </summary>
        private void cbMetallicPercussionFilter1_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionFilter1();
        }

        private void cbMetallicPercussionFilter2_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionFilter2();
        }

        private void cbMetallicPercussionFilter1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionFilter1Type();
        }

        private void cbMetallicPercussionFilter2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMetallicPercussionFilter2Type();
        }

        /// <summary>
        /// The eight preset buttons pass the fixed numbers 1 to 8 to MetallicPercussionPreset.
        /// </summary>
        private void btMetallicPercussionPreset1_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(1);
        }

        private void btMetallicPercussionPreset2_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(2);
        }

        private void btMetallicPercussionPreset3_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(3);
        }

        private void btMetallicPercussionPreset4_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(4);
        }

        private void btMetallicPercussionPreset5_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(5);
        }

        private void btMetallicPercussionPreset6_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(6);
        }

        private void btMetallicPercussionPreset7_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(7);
        }

        private void btMetallicPercussionPreset8_Click(object sender, EventArgs e)
        {
            MetallicPercussionPreset(8);
        }

        /// <summary>
        /// Changing the preset combo selection calls UpdateMetallicPercussionPresets and does not
        /// apply a preset by itself.
        /// </summary>
        private void cbMetallicPercussionPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateMetallicPercussionPresets();
        }

        /// <summary>
        /// Randomizes only the frequency sliders whose check box is ticked; unticked sliders keep
        /// their value. A new Random is created on each click.
        /// </summary>
        private void btMetallicPercussionRandomFreq_Click(object sender, EventArgs e)
        {
            int f = 0;
            Random Rand = new Random();

            if (cbMetallicPercussionFreq1.Checked)
            {
                // Next(0, 10000) returns 0 to 9999. Through the frequency formula this covers 50
                // up to 4999.505, never exactly 5000. TrackBar.Value throws
                // ArgumentOutOfRangeException outside Minimum..Maximum, so the slider range must
                // include 0 to 9999.
                f = Rand.Next(0, 10000);
                // Assigning Value raises the slider's ValueChanged event only when the new number
                // differs from the old one.
                tbMetallicPercussionFreq1.Value = f;
            }

            if (cbMetallicPercussionFreq2.Checked)
            {
                f = Rand.Next(0, 10000);
                tbMetallicPercussionFreq2.Value = f;
            }

            if (cbMetallicPercussionFreq3.Checked)
            {
                f = Rand.Next(0, 10000);
                tbMetallicPercussionFreq3.Value = f;
            }

            if (cbMetallicPercussionFreq4.Checked)
            {
                f = Rand.Next(0, 10000);
                tbMetallicPercussionFreq4.Value = f;
            }

            // When SynthEnabled is true, PerformClick raises btPlay's Click event after all chosen
            // sliders are set. Otherwise only the sliders move.
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Changing the clap repetition count calls ChangeClapCmd3.
        /// </summary>
        private void cbClapRepetitions_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeClapCmd3();
        }

        private void cbClapFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeClapFilterType();
        }

        private void cbClapDecayCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeClapDecayCurve();
        }

    }
}
