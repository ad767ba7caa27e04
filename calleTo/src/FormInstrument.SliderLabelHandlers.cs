/*
 * Event handlers of the instrument editor carry each control's change into its value label, the
 * envelope objects, the dependent controls and the curve or waveform redraws. They also open the
 * small value editors when a value label is clicked, show hover hints, apply right-click resets
 * and run the envelope copy menus. Most handlers hand off to one Update or Set method of the form.
 * The envelope sliders write into Vol_EG or ShownFilterEnv only while UpdatingEnvelopeSliders is
 * clear. The static helpers at the end act only on the controls passed to them, and the copy menus
 * change the envelope objects first and then call UpdateEnvelopeSliders.
 */
using System;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The handlers that move a control's value into its label, the envelopes and the other
    /// controls, the value editors, hints, right-click resets and copy menus.
    /// </summary>
    public partial class FormInstrument
    {
        #region Sliders to labels

        /// <summary>
        /// The label shows the raw integer slider value with no unit conversion, unlike the
        /// envelope labels further down, which go through Conversions.IntToStr10.
        /// </summary>
        private void tbFilter1Freq_ValueChanged(object sender, EventArgs e)
        {
            lFilter1Freq3.Text = tbFilter1Freq.Value.ToString();
        }

        private void tbFilter2Freq_ValueChanged(object sender, EventArgs e)
        {
            lFilter2Freq3.Text = tbFilter2Freq.Value.ToString();
        }

        /// <summary>
        /// Resonance goes through UpdateFilter1Res, which cbFilter1Type_SelectedIndexChanged also
        /// calls, so a new filter type and a moved resonance slider take the same path.
        /// </summary>
        private void tbFilter1Res_ValueChanged(object sender, EventArgs e)
        {
            UpdateFilter1Res();
        }

        private void tbFilter2Res_ValueChanged(object sender, EventArgs e)
        {
            UpdateFilter2Res();
        }

        // The next three are wired to tbReverbRoomSize, tbReverbDamping and tbReverbDryWet.
        private void tbRoomSize_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbRoomSize();
        }

        private void tbDamping_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbDamping();
        }

        private void tbDryWet_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbDryWet();
        }

        /// <summary>
        /// The reverb filter frequencies each have their own Update method; their labels open the
        /// frequency editor through lReverbHPF2_Click, lReverbLPF2_Click and lReverbFBFfreq_Click.
        /// </summary>
        private void tbReverbHPF_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbHPF();
        }

        private void tbReverbLPF_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbLPF();
        }

        private void sliderReverbFBFfreq_ValueChanged(object sender, EventArgs e)
        {
            UpdateReverbFBFfreq();
        }

        /// <summary>
        /// The delay filter's frequency and resonance are SmallSlider-style controls (slider
        /// prefix); the frequency label reaches them through the local EditFrequency and the
        /// resonance label through Glob.EditPercent.
        /// </summary>
        private void sliderDelayFilterFreq_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelayFilterFreq();
        }

        private void sliderDelayFilterRes_ValueChanged(object sender, EventArgs e)
        {
            UpdateDelayFilterRes();
        }

        /// <summary>
        /// The three distortion envelope sliders share SetDistortionSliders and differ only by its
        /// argument: 1 for attack, 2 for hold and 3 for decay.
        /// </summary>
        private void tbDistortionAttack_ValueChanged(object sender, EventArgs e)
        {
            SetDistortionSliders(1);
        }

        private void tbDistortionHold_ValueChanged(object sender, EventArgs e)
        {
            SetDistortionSliders(2);
        }

        private void tbDistortionDecay_ValueChanged(object sender, EventArgs e)
        {
            SetDistortionSliders(3);
        }

        /// <summary>
        /// Warp X and Y have their own Update methods; a right click sets either slider back to 0,
        /// and hovering over either shows hint10.
        /// </summary>
        private void tbDistortionWarpX_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionWarpX();
        }

        private void tbDistortionWarpY_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionWarpY();
        }

        /// <summary>
        /// Each of the P, N and bias sliders runs its own parameter update first and then
        /// UpdateDistortionCurve, so the redraw always comes after the parameter step; the two
        /// distortion checkboxes end with the same redraw.
        /// </summary>
        private void sliderDistortionParamP_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionParamP();
            UpdateDistortionCurve();
        }

        private void sliderDistortionParamN_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionParamN();
            UpdateDistortionCurve();
        }

        private void sliderDistortionBias_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionBias();
            UpdateDistortionCurve();
        }

        /// <summary>
        /// Each of the ten EQ bands has its own Update method; the band's label edit and its
        /// right-click reset go through EditEQGain and ResetEQ below.
        /// </summary>
        private void tbEQ_01_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_01();
        }

        private void tbEQ_02_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_02();
        }

        private void tbEQ_03_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_03();
        }

        private void tbEQ_04_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_04();
        }

        private void tbEQ_05_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_05();
        }

        private void tbEQ_06_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_06();
        }

        private void tbEQ_07_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_07();
        }

        private void tbEQ_08_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_08();
        }

        private void tbEQ_09_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_09();
        }

        private void tbEQ_10_ValueChanged(object sender, EventArgs e)
        {
            UpdateEQ_10();
        }

        #endregion

        #region Envelope sliders

        /// <summary>
        /// Every envelope slider handler has this shape: while UpdatingEnvelopeSliders is false,
        /// the slider value is stored in the envelope and Update_Envelope redraws it. While the
        /// flag is true, only the label changes. The label line runs in both cases, so the shown
        /// text always matches the slider.
        /// </summary>
        private void tbVol_T1_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                // T1..T4 and L1..L4 each go to the envelope field of the same name; a slider wired
                // to the wrong field would make the drawing and the sliders disagree.
                Vol_EG.T1 = tbVol_T1.Value;
                Update_Envelope(false);
            }
            lVol_T1_2.Text = Conversions.IntToStr10(tbVol_T1.Value);
        }

        private void tbVol_T2_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                Vol_EG.T2 = tbVol_T2.Value;
                Update_Envelope(false);
            }
            lVol_T2_2.Text = Conversions.IntToStr10(tbVol_T2.Value);
        }

        private void tbVol_T3_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                Vol_EG.T3 = tbVol_T3.Value;
                Update_Envelope(false);
            }
            lVol_T3_2.Text = Conversions.IntToStr10(tbVol_T3.Value);
        }

        private void tbVol_T4_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                Vol_EG.T4 = tbVol_T4.Value;
                Update_Envelope(false);
            }
            lVol_T4_2.Text = Conversions.IntToStr10(tbVol_T4.Value);
        }

        private void tbVol_L1_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                Vol_EG.L1 = tbVol_L1.Value;
                Update_Envelope(false);
            }
            lVol_L1_2.Text = Conversions.IntToStr10(tbVol_L1.Value);
        }

        private void tbVol_L2_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                Vol_EG.L2 = tbVol_L2.Value;
                Update_Envelope(false);
            }
            lVol_L2_2.Text = Conversions.IntToStr10(tbVol_L2.Value);
        }

        private void tbVol_L3_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                Vol_EG.L3 = tbVol_L3.Value;
                Update_Envelope(false);
            }
            lVol_L3_2.Text = Conversions.IntToStr10(tbVol_L3.Value);
        }

        private void tbVol_L4_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                Vol_EG.L4 = tbVol_L4.Value;
                Update_Envelope(false);
            }
            lVol_L4_2.Text = Conversions.IntToStr10(tbVol_L4.Value);
        }

        /// <summary>
        /// The filter sliders write into ShownFilterEnv and not into Filter1Env or Filter2Env by
        /// name. They pass true to Update_Envelope, where the volume handlers pass false.
        /// </summary>
        private void tbFilter_T1_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.T1 = tbFilter_T1.Value;
                Update_Envelope(true);
            }
            lFilter_T1_2.Text = Conversions.IntToStr10(tbFilter_T1.Value);
        }

        private void tbFilter_T2_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.T2 = tbFilter_T2.Value;
                Update_Envelope(true);
            }
            lFilter_T2_2.Text = Conversions.IntToStr10(tbFilter_T2.Value);
        }

        private void tbFilter_T3_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.T3 = tbFilter_T3.Value;
                Update_Envelope(true);
            }
            lFilter_T3_2.Text = Conversions.IntToStr10(tbFilter_T3.Value);
        }

        private void tbFilter_T4_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.T4 = tbFilter_T4.Value;
                Update_Envelope(true);
            }
            lFilter_T4_2.Text = Conversions.IntToStr10(tbFilter_T4.Value);
        }

        private void tbFilter_L1_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.L1 = tbFilter_L1.Value;
                Update_Envelope(true);
            }
            lFilter_L1_2.Text = Conversions.IntToStr10(tbFilter_L1.Value);
        }

        private void tbFilter_L2_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.L2 = tbFilter_L2.Value;
                Update_Envelope(true);
            }
            lFilter_L2_2.Text = Conversions.IntToStr10(tbFilter_L2.Value);
        }

        private void tbFilter_L3_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.L3 = tbFilter_L3.Value;
                Update_Envelope(true);
            }
            lFilter_L3_2.Text = Conversions.IntToStr10(tbFilter_L3.Value);
        }

        // The wiring names this handler with a capital I.
        private void tbFIlter_L4_ValueChanged(object sender, EventArgs e)
        {
            if (!UpdatingEnvelopeSliders)
            {
                ShownFilterEnv.L4 = tbFilter_L4.Value;
                Update_Envelope(true);
            }
            lFilter_L4_2.Text = Conversions.IntToStr10(tbFilter_L4.Value);
        }

        #endregion

        #region Easy sliders

        /// <summary>
        /// The codes given to SetSliders follow group times ten plus slider number: 11..14 for the
        /// volume sliders, 21..24 for the filter sliders and 31..37 for the seven wave combiner
        /// sliders.
        /// </summary>
        private void tbVolumeEasySlider1_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(11);
        }

        private void tbVolumeEasySlider2_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(12);
        }

        private void tbVolumeEasySlider3_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(13);
        }

        private void tbVolumeEasySlider4_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(14);
        }

        private void tbFilterEasySlider1_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(21);
        }

        private void tbFilterEasySlider2_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(22);
        }

        private void tbFilterEasySlider3_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(23);
        }

        private void tbFilterEasySlider4_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(24);
        }

        private void tbWCEasySlider1_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(31);
        }

        private void tbWCEasySlider2_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(32);
        }

        private void tbWCEasySlider3_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(33);
        }

        private void tbWCEasySlider4_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(34);
        }

        private void tbWCEasySlider5_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(35);
        }

        private void tbWCEasySlider6_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(36);
        }

        private void tbWCEasySlider7_ValueChanged(object sender, EventArgs e)
        {
            SetSliders(37);
        }

        /// <summary>
        /// The label and slider arrays are in slider order, because ShowEasySliders shows or hides
        /// labels[i] and sliders[i] together by index; swapping two entries would give a slider the
        /// wrong caption.
        /// </summary>
        private void lbVolumeEasySliders_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowEasySliders(lbVolumeEasySliders.SelectedIndex, cbVolumeEasySliders, pbVolumeEasySliders,
                new Label[] { lVolumeEasySlider1, lVolumeEasySlider2, lVolumeEasySlider3, lVolumeEasySlider4 },
                new TrackBar[] { tbVolumeEasySlider1, tbVolumeEasySlider2, tbVolumeEasySlider3, tbVolumeEasySlider4 });
        }

        private void lbFilterEasySliders_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowEasySliders(lbFilterEasySliders.SelectedIndex, cbFilterEasySliders, pbFilterEasySliders,
                new Label[] { lFilterEasySlider1, lFilterEasySlider2, lFilterEasySlider3, lFilterEasySlider4 },
                new TrackBar[] { tbFilterEasySlider1, tbFilterEasySlider2, tbFilterEasySlider3, tbFilterEasySlider4 });
        }

        #endregion

        #region Value labels to edit dialogs

        /// <summary>
        /// Label to slider pairs are fixed here one by one, for example lVol_L1_2 to tbVol_L1;
        /// renaming a label or slider means changing its handler with it.
        /// </summary>
        private void lAmplifierVolume_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbAmplifierVolume);
        }

        private void lDelayDryWet3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbDelayDryWet);
        }

        private void lDelayFilterRes2_Click(object sender, EventArgs e)
        {
            // The SmallSlider-style controls such as sliderDelayFilterRes, sliderOsc1Phase,
            // sliderWaveformMaxLevel and sliderMixOsc1Osc2 go to the same Glob.EditPercent as the
            // trackbars.
            Glob.EditPercent(sliderDelayFilterRes);
        }

        private void lDistortionDriveN3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbDistortionDriveN);
        }

        private void lDistortionDriveP3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbDistortionDriveP);
        }

        private void lDistortionDryWet3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbDistortionDryWet);
        }

        private void lFilter1Res2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbFilter1Res);
        }

        private void lFilter2Res2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbFilter2Res);
        }

        private void lFilter_L1_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbFilter_L1);
        }

        private void lFilter_L2_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbFilter_L2);
        }

        private void lFilter_L3_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbFilter_L3);
        }

        private void lFilter_L4_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbFilter_L4);
        }

        private void lVol_L1_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbVol_L1);
        }

        private void lVol_L2_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbVol_L2);
        }

        private void lVol_L3_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbVol_L3);
        }

        private void lVol_L4_2_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbVol_L4);
        }

        private void lOsc1PhasePerc_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderOsc1Phase);
        }

        private void lReverbDamping3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbReverbDamping);
        }

        private void lReverbDryWet3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbReverbDryWet);
        }

        private void lReverbRoomSize3_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(tbReverbRoomSize);
        }

        private void lWaveformMaxLevelPerc_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderWaveformMaxLevel);
        }

        private void lWaveformMixOsc1Osc2Perc_Click(object sender, EventArgs e)
        {
            Glob.EditPercent(sliderMixOsc1Osc2);
        }

        /// <summary>
        /// The four trackbar frequency controls use Glob.EditFrequency, while sliderDelayFilterFreq
        /// and sliderReverbFBFfreq below use this class's static EditFrequency, which takes a
        /// SmallSlider.
        /// </summary>
        private void lFilter1Freq3_Click(object sender, EventArgs e)
        {
            Glob.EditFrequency(tbFilter1Freq);
        }

        private void lFilter2Freq3_Click(object sender, EventArgs e)
        {
            Glob.EditFrequency(tbFilter2Freq);
        }

        private void lReverbHPF2_Click(object sender, EventArgs e)
        {
            Glob.EditFrequency(tbReverbHPF);
        }

        private void lReverbLPF2_Click(object sender, EventArgs e)
        {
            Glob.EditFrequency(tbReverbLPF);
        }

        private void lDelayFilterFreq2_Click(object sender, EventArgs e)
        {
            EditFrequency(sliderDelayFilterFreq);
        }

        private void lReverbFBFfreq_Click(object sender, EventArgs e)
        {
            EditFrequency(sliderReverbFBFfreq);
        }

        /// <summary>
        /// Each EQ label passes its band slider together with that band's filter type label, which
        /// EditEQGain reads to choose between the gain and resonance modes.
        /// </summary>
        private void lEQ_01_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_01, lEQ_01_FilterType);
        }

        private void lEQ_02_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_02, lEQ_02_FilterType);
        }

        private void lEQ_03_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_03, lEQ_03_FilterType);
        }

        private void lEQ_04_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_04, lEQ_04_FilterType);
        }

        private void lEQ_05_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_05, lEQ_05_FilterType);
        }

        private void lEQ_06_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_06, lEQ_06_FilterType);
        }

        // The wiring names this handler without the leading zero.
        private void lEQ_7_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_07, lEQ_07_FilterType);
        }

        private void lEQ_08_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_08, lEQ_08_FilterType);
        }

        private void lEQ_09_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_09, lEQ_09_FilterType);
        }

        private void lEQ_10_Gain_Click(object sender, EventArgs e)
        {
            EditEQGain(tbEQ_10, lEQ_10_FilterType);
        }

        #endregion

        #region Hints

        /// <summary>
        /// Hints are shared by groups: hint06 for the oscillator frequency sliders, hint01 for the
        /// frequency and delay time labels, hint08 for both envelope pictures, hint10 for the warp
        /// sliders, hint11 for the distortion picture and hint13 for the reset button.
        /// </summary>
        private void tbOsc1Frequency1_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint06);
        }

        private void tbOsc1Frequency2_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint06);
        }

        private void tbOsc2Frequency_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint06);
        }

        private void lFilter1Freq3_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint01);
        }

        private void lFilter2Freq3_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint01);
        }

        private void lDelayFilterFreq2_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint01);
        }

        private void lReverbHPF2_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint01);
        }

        private void lReverbLPF2_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint01);
        }

        private void lReverbFBFfreq_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint01);
        }

        /// <summary>
        /// The delay time label shares hint01 with the frequency labels; a click on it opens
        /// FormEditDelayTime through lDelayTime3_Click.
        /// </summary>
        private void lDelayTime3_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint01);
        }

        private void pbVol_Envelope_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint08);
        }

        private void pbFilter_Envelope_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint08);
        }

        private void tbDistortionWarpX_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint10);
        }

        private void tbDistortionWarpY_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint10);
        }

        private void pbDistortion_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint11);
        }

        private void btReset_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint13);
        }

        #endregion

        #region Right-click resets

        /// <summary>
        /// The right-click resets set 50 on the two dry/wet sliders and 0 on warp X/Y and the
        /// filter resonances; left and middle clicks pass through untouched.
        /// </summary>
        private void tbDelayDryWet_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbDelayDryWet.Value = 50;
            }
        }

        private void tbReverbDryWet_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbReverbDryWet.Value = 50;
            }
        }

        private void tbDistortionWarpX_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbDistortionWarpX.Value = 0;
            }
        }

        private void tbDistortionWarpY_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbDistortionWarpY.Value = 0;
            }
        }

        private void tbFilter1Res_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbFilter1Res.Value = 0;
            }
        }

        private void tbFilter2Res_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbFilter2Res.Value = 0;
            }
        }

        /// <summary>
        /// The EQ bands delegate to ResetEQ, which does its own right-button check and chooses the
        /// reset value from the band's type label.
        /// </summary>
        private void tbEQ_01_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_01, lEQ_01_FilterType);
        }

        private void tbEQ_02_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_02, lEQ_02_FilterType);
        }

        private void tbEQ_03_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_03, lEQ_03_FilterType);
        }

        private void tbEQ_04_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_04, lEQ_04_FilterType);
        }

        private void tbEQ_05_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_05, lEQ_05_FilterType);
        }

        private void tbEQ_06_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_06, lEQ_06_FilterType);
        }

        private void tbEQ_07_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_07, lEQ_07_FilterType);
        }

        private void tbEQ_08_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_08, lEQ_08_FilterType);
        }

        private void tbEQ_09_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_09, lEQ_09_FilterType);
        }

        private void tbEQ_10_MouseDown(object sender, MouseEventArgs e)
        {
            ResetEQ(e, tbEQ_10, lEQ_10_FilterType);
        }

        /// <summary>
        /// Clicks on the distortion picture move the selection of cbDistortionCurveP by click
        /// position, as worked out in CurveNavigation.
        /// </summary>
        private void pbDistortion_MouseDown(object sender, MouseEventArgs e)
        {
            CurveNavigation(e, pbDistortion, cbDistortionCurveP);
        }

        // The envelope pictures carry the copy menus; the right button opens them by itself.
        private void pbVol_Envelope_MouseDown(object sender, MouseEventArgs e)
        {
            pbVol_Envelope.Focus();
        }

        private void pbFilter_Envelope_MouseDown(object sender, MouseEventArgs e)
        {
            pbFilter_Envelope.Focus();
        }

        #endregion

        #region Combo, check and text changes

        private void cbFilter1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFilter1Res();
        }

        private void cbFilter2Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFilter2Res();
        }

        /// <summary>
        /// In the copy menus below, index 1 of cbFilterEnvelope stands for filter 2; here a change
        /// only reloads the sliders through UpdateEnvelopeSliders.
        /// </summary>
        private void cbFilterEnvelope_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnvelopeSliders();
        }

        private void cbVol_EG_Curve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The curve index is stored only while UpdatingEnvelopeSliders is false and an item is
            // selected; SelectedIndex is -1 with no selection, which is not a curve.
            // UpdateVolCurveParam and the redraw run in every case.
            if (!UpdatingEnvelopeSliders && cbVol_EG_Curve.SelectedIndex >= 0)
            {
                Vol_EG.EnvelopeCurve = cbVol_EG_Curve.SelectedIndex;
            }
            // The parameter update comes before Update_Envelope, so the redraw runs after the
            // curve parameter step; the filter handler keeps the same order.
            UpdateVolCurveParam();
            Update_Envelope(false);
        }

        private void cbFilter_EG_Curve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the same rule as the volume curve: the index is stored only outside slider
            // updates and with a selection, and it goes into ShownFilterEnv.
            if (!UpdatingEnvelopeSliders && cbFilter_EG_Curve.SelectedIndex >= 0)
            {
                ShownFilterEnv.EnvelopeCurve = cbFilter_EG_Curve.SelectedIndex;
            }
            UpdateFilterCurveParam();
            Update_Envelope(true);
        }

        /// <summary>
        /// A new reverb configuration refreshes the early reflections, the diffusers and the
        /// feedback filter, in that order.
        /// </summary>
        private void cbReverbConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateReverbEarlyReflections();
            UpdateReverbDiffusers();
            UpdateReverbFeedbackFilter();
        }

        private void cbDelayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_DelayVisible();
        }

        /// <summary>
        /// Index 0 plays the sample file, 1 the synthesizer; the file name is only used for a sample.
        /// </summary>
        private void cbSampleSynth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 1, including -1 with nothing selected, counts as sample mode:
            // the file name box shows and browsing is enabled.
            bool synth = cbSampleSynth.SelectedIndex == 1;
            // The designer lays the sample name over the synthesizer's mode, overtones and seed
            // controls, so in sample mode it is brought in front of them.
            tbSampleFilename.Visible = !synth;
            tbSampleFilename.BringToFront();
            btBrowseSample.Enabled = !synth;
            UpdateWaveform();
        }

        private void cbDCfilter_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void cbDistortionSymmetrical_CheckedChanged(object sender, EventArgs e)
        {
            // Both distortion checkboxes run the same three steps in the same order (symmetry,
            // bias, then curve), so either box leaves the controls in the same state.
            UpdateDistortionSymmetrical();
            UpdateDistortionBias();
            UpdateDistortionCurve();
        }

        private void cbDistortionBias_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDistortionSymmetrical();
            UpdateDistortionBias();
            UpdateDistortionCurve();
        }

        private void tbLFO_Phase_TextChanged(object sender, EventArgs e)
        {
            UpdateWaveform();
        }

        private void tbPitch_TextChanged(object sender, EventArgs e)
        {
            UpdatePitchCurve(true);
        }

        #endregion

        #region Copy menus

        /// <summary>
        /// The copy acts on the envelope object only; UpdateEnvelopeSliders afterwards brings the
        /// sliders and labels in line with it.
        /// </summary>
        private void copyT3L3ToT4L4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Vol_EG.T4 = Vol_EG.T3;
            Vol_EG.L4 = Vol_EG.L3;
            UpdateEnvelopeSliders();
        }

        /// <summary>
        /// The same "Copy T3/L3 to T4/L4" in the filter envelope's menu.
        /// </summary>
        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            Envelope f = ShownFilterEnv;
            f.T4 = f.T3;
            f.L4 = f.L3;
            UpdateEnvelopeSliders();
        }

        private void copyFromFilter1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CopyEnvelope overwrites the volume envelope through ref with filter 1's values;
            // filter 1 is only the source.
            Envelope.CopyEnvelope(Filter1Env, ref Vol_EG);
            UpdateEnvelopeSliders();
        }

        private void copyFromFilter2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Envelope.CopyEnvelope(Filter2Env, ref Vol_EG);
            UpdateEnvelopeSliders();
        }

        private void copyFromOtherFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 1 means filter 2 is selected, so filter 1's envelope is copied into filter 2;
            // any other index, including -1, copies filter 2 into filter 1.
            if (cbFilterEnvelope.SelectedIndex == 1)
            {
                Envelope.CopyEnvelope(Filter1Env, ref Filter2Env);
            }
            else
            {
                Envelope.CopyEnvelope(Filter2Env, ref Filter1Env);
            }
            UpdateEnvelopeSliders();
        }

        private void copyFromVolumeEnvelopeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The target is chosen as above: filter 2 at index 1 and filter 1 otherwise, with the
            // volume envelope as the source.
            if (cbFilterEnvelope.SelectedIndex == 1)
            {
                Envelope.CopyEnvelope(Vol_EG, ref Filter2Env);
            }
            else
            {
                Envelope.CopyEnvelope(Vol_EG, ref Filter1Env);
            }
            UpdateEnvelopeSliders();
        }

        #endregion

        #region Helpers of the handlers above

        /// <summary>
        /// Shows the sliders, captions and picture of an easy slider shape of the volume or filter
        /// list, in the way of lbWCEasySliders_SelectedIndexChanged. Their list holds the shapes
        /// 0..8 of SetSliders, which are the wave combiner list's items 0, 1, 2, 4, 6, 11, 12, 13
        /// and 15.
        /// </summary>
        private static void ShowEasySliders(int shape, CheckBox active, PictureBox pb, Label[] labels, TrackBar[] sliders)
        {
            // Row n of captions holds the labels for shape n, and its length is how many sliders
            // that shape uses. For example, shape 3 gives 1, T, 2 and 3, so all four sliders show;
            // shape 0 gives A and D, so sliders 3 and 4 are hidden.
            string[][] captions = {
                new[] { "A", "D" }, new[] { "A", "H", "D", "L" }, new[] { "1", "2" }, new[] { "1", "T", "2", "3" },
                new[] { "1", "2", "3", "4" }, new[] { "A", "D", "1", "2" }, new[] { "1", "D", "2" }, new[] { "A", "1", "2" },
                new[] { "T", "A", "D", "L" } };
            // pictures[n] names the image of shape n; both arrays hold nine entries in the shape
            // order of SetSliders and must change together.
            string[] pictures = { "AD", "AHD", "2Levels", "3Levels", "4Levels", "2xAD", "2xRampDown", "2xRampUp", "DelayedAD" };
            // Images are looked up in the executable's folder, with a trailing separator added
            // here; for shape 0 the file name becomes EasySlidersAD.png.
            string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar;

            // The checkbox is cleared on every shape change, before any label or slider is shown
            // or hidden.
            active.Checked = false;
            for (int i = 0; i < labels.Length; i++)
            {
                // A shape outside 0..8, such as -1 when the list has no selection, hides every
                // label and slider, and the range test also keeps captions[shape] from being
                // indexed out of range. Positions past the shape's caption count are hidden as
                // well.
                bool used = shape >= 0 && shape < captions.Length && i < captions[shape].Length;
                labels[i].Visible = used;
                sliders[i].Visible = used;
                if (used)
                {
                    labels[i].Text = captions[shape][i];
                }
            }
            // A shape outside the table falls back to the name EasySlidersNone.png.
            pb.ImageLocation = path + "EasySliders" + (shape >= 0 && shape < pictures.Length ? pictures[shape] : "None") + ".png";
        }

        /// <summary>
        /// Glob.EditFrequency for the SmallSlider frequency controls.
        /// </summary>
        private static void EditFrequency(CustomControls.SmallSlider s)
        {
            // The dialog gets the slider's Minimum and Maximum as its range and the current value
            // as its start. The result is written back as returned, and only on OK; the dialog is
            // disposed in either case.
            FormEditFrequency f = new FormEditFrequency();
            f.MinValue = s.Minimum;
            f.MaxValue = s.Maximum;
            f.Value = s.Value;
            if (f.ShowDialog() == DialogResult.OK)
            {
                s.Value = f.Value;
            }
            f.Dispose();
        }

        /// <summary>
        /// Edits an EQ band's slider as a gain or, for the other filter types, a resonance.
        /// </summary>
        private static void EditEQGain(TrackBar tb, Label type)
        {
            FormEditEQ f = new FormEditEQ();
            // Equalizer.IsGain, applied to the band's type label, decides the mode: gain types
            // edit as gain and every other type as resonance.
            f.EditMode = Equalizer.IsGain(type.Text) ? FormEditEQ.emGain : FormEditEQ.emResonance;
            f.Value = tb.Value;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Glob.MinMax gets the trackbar's Minimum and Maximum before the assignment;
                // TrackBar.Value throws ArgumentOutOfRangeException for a value outside that
                // range.
                tb.Value = Glob.MinMax(f.Value, tb.Minimum, tb.Maximum);
            }
            f.Dispose();
        }

        /// <summary>
        /// A right click sets a band to 0: 0 dB (500) for gain types, 0 otherwise (tbEQ_Info).
        /// </summary>
        private static void ResetEQ(MouseEventArgs e, TrackBar tb, Label type)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The type is read from the label text at click time, so a band whose type label
                // has changed resets to the new type's zero value.
                tb.Value = Equalizer.IsGain(type.Text) ? 500 : 0;
            }
        }

        /// <summary>
        /// hint11: the left button steps to the previous (left half) or next (right half) curve,
        /// the right button jumps to the first or the last.
        /// </summary>
        private static void CurveNavigation(MouseEventArgs e, Control pb, ComboBox cb)
        {
            // The halves split at Width / 2 in integer pixels: for a picture 200 wide, X 0..99 is
            // the left half and 100..199 the right.
            bool left = e.X < pb.Width / 2;
            int i = cb.SelectedIndex;

            if (e.Button == MouseButtons.Left)
            {
                // For example, at index 3 a left click in the left half gives 2 and one in the
                // right half gives 4; the right button gives 0 or the last index instead.
                i += left ? -1 : 1;
            }
            else if (e.Button == MouseButtons.Right)
            {
                // With an empty list Count - 1 is -1, which the check below rejects. Other buttons
                // leave i as it was, so only the current index is assigned again.
                i = left ? 0 : cb.Items.Count - 1;
            }
            // Stepping past either end is ignored, not wrapped: at index 0 a left-half click gives
            // -1 and the selection stays. With nothing selected, a right-half left click gives 0
            // and selects the first item.
            if (i >= 0 && i < cb.Items.Count)
            {
                cb.SelectedIndex = i;
            }
        }

        #endregion
    }
}
