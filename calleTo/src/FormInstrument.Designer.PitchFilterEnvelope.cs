/*
 * Sets up the instrument form's controls, giving each a layout, value range, menu items and event
 * handlers.
 */
namespace calleTo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public partial class FormInstrument : Form
    {
        /// <summary>
        /// All other controls used here must already exist, since only the three timers and two
        /// buttons are created here.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.timerHint = new System.Windows.Forms.Timer(this.components);
            this.timerBackup = new System.Windows.Forms.Timer(this.components);
            this.timerMouseNotMoved = new System.Windows.Forms.Timer(this.components);
            this.btUserCurves = new System.Windows.Forms.Button();
            this.btMultiExport = new System.Windows.Forms.Button();

            ((System.ComponentModel.ISupportInitialize)(this.pbVelocityCurve)).BeginInit();
            this.gbChangeVolume.SuspendLayout();
            this.gbPitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPitch)).BeginInit();
            this.gbFilter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter2Res)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter2Freq)).BeginInit();
            this.gbFilter_Envelopes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_L4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_T4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_L3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_T3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_L2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_T2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_L1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilter_Envelope)).BeginInit();
            this.menuFilter.SuspendLayout();
            this.gbReverb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbReverbLPF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReverbHPF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReverbGateRelease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReverbGateHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReverbDryWet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReverbDamping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReverbRoomSize)).BeginInit();
            this.gbPan.SuspendLayout();
            this.gbSwitch.SuspendLayout();
            this.gbPlay.SuspendLayout();
            this.gbNoteNumbers.SuspendLayout();
            this.gbFootController.SuspendLayout();
            this.gbVelocityTrigger.SuspendLayout();
            this.gbMaskTime.SuspendLayout();
            this.tcInstrument.SuspendLayout();
            this.tpConditions.SuspendLayout();
            this.gbChoke.SuspendLayout();
            this.gbMIDIchannel.SuspendLayout();
            this.tpWaveform.SuspendLayout();
            this.menuNotes.SuspendLayout();
            this.gbSampleRate.SuspendLayout();
            this.gbPanWaveform.SuspendLayout();
            this.gbZoomWaveform.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaveform)).BeginInit();
            this.gbWaveformDuration.SuspendLayout();
            this.gbLFO.SuspendLayout();
            this.gbWaveformLevel.SuspendLayout();
            this.gbOscillator2.SuspendLayout();
            this.gbOscillator1.SuspendLayout();
            this.tpVolume.SuspendLayout();
            this.gbEasyVolumeSliders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVolumeEasySliders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolumeEasySlider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolumeEasySlider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolumeEasySlider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolumeEasySlider1)).BeginInit();
            this.gbVol_Envelope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_L4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_T4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_L3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_T3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_L2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_T2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_L1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVol_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVol_Envelope)).BeginInit();
            this.menuVolume.SuspendLayout();
            this.tpPitch.SuspendLayout();
            this.tpFilters.SuspendLayout();
            this.gbFilterRouting.SuspendLayout();
            this.gbEasyFilterSliders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFilterEasySliders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilterEasySlider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilterEasySlider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilterEasySlider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilterEasySlider1)).BeginInit();
            this.gbAmplifier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmplifierVolume)).BeginInit();
            this.gbFilter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter1Res)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFilter1Freq)).BeginInit();
            this.tpEffects.SuspendLayout();
            this.gbSpecialEffects.SuspendLayout();
            this.gbDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayDryWet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayDecayFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDelayTime)).BeginInit();
            this.gbDistortion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionWarpY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionWarpX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionDecay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionAttack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionDriveN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDistortion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionDriveP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDistortionDryWet)).BeginInit();
            this.tpWaveCombiner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWaveCombinerValue)).BeginInit();
            this.gbWC_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWC_FilterResonance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWC_FilterCutoff)).BeginInit();
            this.gbLevels.SuspendLayout();
            this.gbFrequenciesByRatio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWaveCombiner)).BeginInit();
            this.tpWaveCombinerEGs.SuspendLayout();
            this.menuEnvTimes.SuspendLayout();
            this.gbEnvelopeCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnvelopeCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWC_EGs_Preset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEG)).BeginInit();
            this.tpWaveCombinerEasyEGs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbWCEasySlider7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWCEasySlider6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWCEasySlider5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEGs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWCEasySlider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWCEasySliders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWCEasySlider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWCEasySlider4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWCEasySlider3)).BeginInit();
            this.tpWaveCombinerEasyLevels.SuspendLayout();
            this.gbVectorControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbVectorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWC_EasyVolP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWC_EasyVolPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWC_EasyVolP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWC_EasyVolP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWC_EasyVolP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEasyVol1)).BeginInit();
            this.tpChorus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusFilterWetFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusPhaseRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusDelayLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusFreqR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusDelayR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusDelayL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusFreqL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChorusDryWet)).BeginInit();
            this.tpMultiCombFilter.SuspendLayout();
            this.gbMCF_RatioRandom.SuspendLayout();
            this.gbMCF_EasySlider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMCF_EasySlider)).BeginInit();
            this.gbMCF_RatioPresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMCF_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMCF)).BeginInit();
            this.tpProcessOrder.SuspendLayout();
            this.gbProcessOrder.SuspendLayout();
            this.gbEqualizer.SuspendLayout();
            this.menuEQmod.SuspendLayout();
            this.menuEQfilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEQ_01)).BeginInit();
            this.menuLoadSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(855, 478);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.TabIndex = 11;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(855, 509);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.TabIndex = 12;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // tbNoteNumbers
            // 
            this.tbNoteNumbers.Location = new System.Drawing.Point(6, 19);
            this.tbNoteNumbers.Name = "tbNoteNumbers";
            this.tbNoteNumbers.Size = new System.Drawing.Size(321, 20);
            this.tbNoteNumbers.TabIndex = 2;
            // 
            // tbChangeVolume
            // 
            this.tbChangeVolume.Location = new System.Drawing.Point(6, 19);
            this.tbChangeVolume.Name = "tbChangeVolume";
            this.tbChangeVolume.Size = new System.Drawing.Size(135, 20);
            this.tbChangeVolume.TabIndex = 2;
            this.tbChangeVolume.TextChanged += new System.EventHandler(this.tbChangeVolume_TextChanged);
            // 
            // lNoteNumbersInfo
            // 
            this.lNoteNumbersInfo.AutoSize = true;
            this.lNoteNumbersInfo.Location = new System.Drawing.Point(333, 22);
            this.lNoteNumbersInfo.Name = "lNoteNumbersInfo";
            this.lNoteNumbersInfo.Size = new System.Drawing.Size(189, 13);
            this.lNoteNumbersInfo.TabIndex = 14;
            this.lNoteNumbersInfo.Text = "Max ? numbers separated by a comma";
            // 
            // btHelpChangeVolume
            // 
            this.btHelpChangeVolume.Location = new System.Drawing.Point(6, 45);
            this.btHelpChangeVolume.Name = "btHelpChangeVolume";
            this.btHelpChangeVolume.Size = new System.Drawing.Size(40, 25);
            this.btHelpChangeVolume.TabIndex = 3;
            this.btHelpChangeVolume.Text = "Help";
            this.btHelpChangeVolume.UseVisualStyleBackColor = true;
            this.btHelpChangeVolume.Click += new System.EventHandler(this.btHelpChangeVolume_Click);
            // 
            // tbPan
            // 
            this.tbPan.Location = new System.Drawing.Point(6, 22);
            this.tbPan.Name = "tbPan";
            this.tbPan.Size = new System.Drawing.Size(45, 20);
            this.tbPan.TabIndex = 9;
            // 
            // tbPitch
            // 
            this.tbPitch.Location = new System.Drawing.Point(6, 19);
            this.tbPitch.Name = "tbPitch";
            this.tbPitch.Size = new System.Drawing.Size(132, 20);
            this.tbPitch.TabIndex = 2;
            this.tbPitch.TextChanged += new System.EventHandler(this.tbPitch_TextChanged);
            // 
            // lPanInfo
            // 
            this.lPanInfo.AutoSize = true;
            this.lPanInfo.Location = new System.Drawing.Point(57, 25);
            this.lPanInfo.Name = "lPanInfo";
            this.lPanInfo.Size = new System.Drawing.Size(215, 13);
            this.lPanInfo.TabIndex = 10;
            this.lPanInfo.Text = "-100 (full left)  to 100 (full right), 0 is centered";
            // 
            // pbVelocityCurve
            // 
            this.pbVelocityCurve.Location = new System.Drawing.Point(153, 19);
            this.pbVelocityCurve.Name = "pbVelocityCurve";
            this.pbVelocityCurve.Size = new System.Drawing.Size(128, 128);
            this.pbVelocityCurve.TabIndex = 22;
            this.pbVelocityCurve.TabStop = false;
            // 
            // btUpdateVolumeCurve
            // 
            this.btUpdateVolumeCurve.Location = new System.Drawing.Point(52, 45);
            this.btUpdateVolumeCurve.Name = "btUpdateVolumeCurve";
            this.btUpdateVolumeCurve.Size = new System.Drawing.Size(89, 25);
            this.btUpdateVolumeCurve.TabIndex = 4;
            this.btUpdateVolumeCurve.Text = "Update curve";
            this.btUpdateVolumeCurve.UseVisualStyleBackColor = true;
            this.btUpdateVolumeCurve.Click += new System.EventHandler(this.btUpdateVolumeCurve_Click);
            // 
            // btApplyVolumeChangesToAll
            // 
            this.btApplyVolumeChangesToAll.Location = new System.Drawing.Point(6, 107);
            this.btApplyVolumeChangesToAll.Name = "btApplyVolumeChangesToAll";
            this.btApplyVolumeChangesToAll.Size = new System.Drawing.Size(135, 25);
            this.btApplyVolumeChangesToAll.TabIndex = 6;
            this.btApplyVolumeChangesToAll.Text = "Apply to all instruments";
            this.btApplyVolumeChangesToAll.UseVisualStyleBackColor = true;
            this.btApplyVolumeChangesToAll.Click += new System.EventHandler(this.btApplyVolumeChangesToAll_Click);
            // 
            // gbChangeVolume
            // 
            this.gbChangeVolume.Controls.Add(this.btEditUserCurves);
            this.gbChangeVolume.Controls.Add(this.btApplyVolumeChangesToAll);
            this.gbChangeVolume.Controls.Add(this.pbVelocityCurve);
            this.gbChangeVolume.Controls.Add(this.btUpdateVolumeCurve);
            this.gbChangeVolume.Controls.Add(this.btHelpChangeVolume);
            this.gbChangeVolume.Controls.Add(this.tbChangeVolume);
            this.gbChangeVolume.Location = new System.Drawing.Point(6, 6);
            this.gbChangeVolume.Name = "gbChangeVolume";
            this.gbChangeVolume.Size = new System.Drawing.Size(287, 191);
            this.gbChangeVolume.TabIndex = 1;
            this.gbChangeVolume.TabStop = false;
            this.gbChangeVolume.Text = "Change volume";
            // 
            // btEditUserCurves
            // 
            this.btEditUserCurves.Location = new System.Drawing.Point(6, 76);
            this.btEditUserCurves.Name = "btEditUserCurves";
            this.btEditUserCurves.Size = new System.Drawing.Size(135, 25);
            this.btEditUserCurves.TabIndex = 5;
            this.btEditUserCurves.Text = "Edit user curves";
            this.btEditUserCurves.UseVisualStyleBackColor = true;
            this.btEditUserCurves.Click += new System.EventHandler(this.btEditUserCurves_Click);
            // 
            // gbPitch
            // 
            this.gbPitch.Controls.Add(this.btEditPitchSequences);
            this.gbPitch.Controls.Add(this.btNote);
            this.gbPitch.Controls.Add(this.btEditUserPitchCurves);
            this.gbPitch.Controls.Add(this.btHelpPitch);
            this.gbPitch.Controls.Add(this.btPitchUp);
            this.gbPitch.Controls.Add(this.btPitch0);
            this.gbPitch.Controls.Add(this.btPitchDown);
            this.gbPitch.Controls.Add(this.pbPitch);
            this.gbPitch.Controls.Add(this.btUpdatePitchCurve);
            this.gbPitch.Controls.Add(this.tbPitch);
            this.gbPitch.Location = new System.Drawing.Point(6, 6);
            this.gbPitch.Name = "gbPitch";
            this.gbPitch.Size = new System.Drawing.Size(241, 172);
            this.gbPitch.TabIndex = 1;
            this.gbPitch.TabStop = false;
            this.gbPitch.Text = "Pitch";
            // 
            // btEditPitchSequences
            // 
            this.btEditPitchSequences.Location = new System.Drawing.Point(7, 138);
            this.btEditPitchSequences.Name = "btEditPitchSequences";
            this.btEditPitchSequences.Size = new System.Drawing.Size(131, 25);
            this.btEditPitchSequences.TabIndex = 10;
            this.btEditPitchSequences.Text = "Edit pitch sequences";
            this.btEditPitchSequences.UseVisualStyleBackColor = true;
            this.btEditPitchSequences.Click += new System.EventHandler(this.btEditPitchSequences_Click);
            // 
            // btNote
            // 
            this.btNote.Location = new System.Drawing.Point(94, 76);
            this.btNote.Name = "btNote";
            this.btNote.Size = new System.Drawing.Size(44, 25);
            this.btNote.TabIndex = 8;
            this.btNote.Text = "Note";
            this.btNote.UseVisualStyleBackColor = true;
            this.btNote.Click += new System.EventHandler(this.btNote_Click);
            // 
            // btEditUserPitchCurves
            // 
            this.btEditUserPitchCurves.Location = new System.Drawing.Point(7, 107);
            this.btEditUserPitchCurves.Name = "btEditUserPitchCurves";
            this.btEditUserPitchCurves.Size = new System.Drawing.Size(131, 25);
            this.btEditUserPitchCurves.TabIndex = 9;
            this.btEditUserPitchCurves.Text = "Edit user curves";
            this.btEditUserPitchCurves.UseVisualStyleBackColor = true;
            this.btEditUserPitchCurves.Click += new System.EventHandler(this.btEditUserPitchCurves_Click);
            // 
            // btHelpPitch
            // 
            this.btHelpPitch.Location = new System.Drawing.Point(6, 45);
            this.btHelpPitch.Name = "btHelpPitch";
            this.btHelpPitch.Size = new System.Drawing.Size(40, 25);
            this.btHelpPitch.TabIndex = 3;
            this.btHelpPitch.Text = "Help";
            this.btHelpPitch.UseVisualStyleBackColor = true;
            this.btHelpPitch.Click += new System.EventHandler(this.btHelpPitch_Click);
            // 
            // btPitchUp
            // 
            this.btPitchUp.Location = new System.Drawing.Point(58, 76);
            this.btPitchUp.Name = "btPitchUp";
            this.btPitchUp.Size = new System.Drawing.Size(20, 25);
            this.btPitchUp.TabIndex = 7;
            this.btPitchUp.Text = "+";
            this.btPitchUp.UseVisualStyleBackColor = true;
            this.btPitchUp.Click += new System.EventHandler(this.btPitchUp_Click);
            // 
            // btPitch0
            // 
            this.btPitch0.Location = new System.Drawing.Point(32, 76);
            this.btPitch0.Name = "btPitch0";
            this.btPitch0.Size = new System.Drawing.Size(20, 25);
            this.btPitch0.TabIndex = 6;
            this.btPitch0.Text = "0";
            this.btPitch0.UseVisualStyleBackColor = true;
            this.btPitch0.Click += new System.EventHandler(this.btPitch0_Click);
            // 
            // btPitchDown
            // 
            this.btPitchDown.Location = new System.Drawing.Point(7, 76);
            this.btPitchDown.Name = "btPitchDown";
            this.btPitchDown.Size = new System.Drawing.Size(20, 25);
            this.btPitchDown.TabIndex = 5;
            this.btPitchDown.Text = "-";
            this.btPitchDown.UseVisualStyleBackColor = true;
            this.btPitchDown.Click += new System.EventHandler(this.btPitchDown_Click);
            // 
            // pbPitch
            // 
            this.pbPitch.Location = new System.Drawing.Point(154, 19);
            this.pbPitch.Name = "pbPitch";
            this.pbPitch.Size = new System.Drawing.Size(81, 128);
            this.pbPitch.TabIndex = 25;
            this.pbPitch.TabStop = false;
            // 
            // btUpdatePitchCurve
            // 
            this.btUpdatePitchCurve.Location = new System.Drawing.Point(52, 45);
            this.btUpdatePitchCurve.Name = "btUpdatePitchCurve";
            this.btUpdatePitchCurve.Size = new System.Drawing.Size(86, 25);
            this.btUpdatePitchCurve.TabIndex = 4;
            this.btUpdatePitchCurve.Text = "Update curve";
            this.btUpdatePitchCurve.UseVisualStyleBackColor = true;
            this.btUpdatePitchCurve.Click += new System.EventHandler(this.btUpdatePitchCurve_Click);
            // 
            // btPlay
            // 
            this.btPlay.Location = new System.Drawing.Point(121, 16);
            this.btPlay.Name = "btPlay";
            this.btPlay.Size = new System.Drawing.Size(57, 25);
            this.btPlay.TabIndex = 8;
            this.btPlay.Text = "Play";
            this.btPlay.UseVisualStyleBackColor = true;
            this.btPlay.Click += new System.EventHandler(this.btPlay_Click);
            // 
            // lVelocity
            // 
            this.lVelocity.AutoSize = true;
            this.lVelocity.Location = new System.Drawing.Point(6, 22);
            this.lVelocity.Name = "lVelocity";
            this.lVelocity.Size = new System.Drawing.Size(44, 13);
            this.lVelocity.TabIndex = 6;
            this.lVelocity.Text = "Velocity";
            // 
            // tbVelocity
            // 
            this.tbVelocity.Location = new System.Drawing.Point(56, 19);
            this.tbVelocity.Name = "tbVelocity";
            this.tbVelocity.Size = new System.Drawing.Size(59, 20);
            this.tbVelocity.TabIndex = 7;
            // 
            // tbSwitch
            // 
            this.tbSwitch.Location = new System.Drawing.Point(6, 19);
            this.tbSwitch.Name = "tbSwitch";
            this.tbSwitch.Size = new System.Drawing.Size(45, 20);
            this.tbSwitch.TabIndex = 13;
            // 
            // btReset
            // 
            this.btReset.Location = new System.Drawing.Point(184, 16);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(57, 25);
            this.btReset.TabIndex = 9;
            this.btReset.Text = "Reset";
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            this.btReset.MouseHover += new System.EventHandler(this.btReset_MouseHover);
            // 
            // btHelpSwitch
            // 
            this.btHelpSwitch.Location = new System.Drawing.Point(57, 16);
            this.btHelpSwitch.Name = "btHelpSwitch";
            this.btHelpSwitch.Size = new System.Drawing.Size(48, 25);
            this.btHelpSwitch.TabIndex = 14;
            this.btHelpSwitch.Text = "Help";
            this.btHelpSwitch.UseVisualStyleBackColor = true;
            this.btHelpSwitch.Click += new System.EventHandler(this.btHelpSwitch_Click);
            // 
            // cbMute
            // 
            this.cbMute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbMute.AutoSize = true;
            this.cbMute.Location = new System.Drawing.Point(215, 505);
            this.cbMute.Name = "cbMute";
            this.cbMute.Size = new System.Drawing.Size(50, 17);
            this.cbMute.TabIndex = 3;
            this.cbMute.Text = "Mute";
            this.cbMute.UseVisualStyleBackColor = true;
            // 
            // gbFilter2
            // 
            this.gbFilter2.Controls.Add(this.cbFilter2Type);
            this.gbFilter2.Controls.Add(this.lFilter2Res2);
            this.gbFilter2.Controls.Add(this.lFilter2Res1);
            this.gbFilter2.Controls.Add(this.tbFilter2Res);
            this.gbFilter2.Controls.Add(this.lFilter2Freq3);
            this.gbFilter2.Controls.Add(this.lFilter2Freq2);
            this.gbFilter2.Controls.Add(this.lFilter2Freq1);
            this.gbFilter2.Controls.Add(this.tbFilter2Freq);
            this.gbFilter2.Controls.Add(this.cbFilter2);
            this.gbFilter2.Location = new System.Drawing.Point(161, 6);
            this.gbFilter2.Name = "gbFilter2";
            this.gbFilter2.Size = new System.Drawing.Size(149, 297);
            this.gbFilter2.TabIndex = 20;
            this.gbFilter2.TabStop = false;
            this.gbFilter2.Text = "Filter 2";
            // 
            // cbFilter2Type
            // 
            this.cbFilter2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter2Type.FormattingEnabled = true;
            this.cbFilter2Type.Items.AddRange(new object[] {
            "BQ High pass",
            "BQ Low pass",
            "BQ Band pass",
            "BQ Notch",
            "BQ High shelf",
            "BQ Low shelf",
            "BQ Peak",
            "BW High pass",
            "BW Low pass",
            "Ladder",
            "1-P Low pass",
            "SVF High pass",
            "SVF Low pass",
            "SVF Band pass",
            "SVF Notch"});
            this.cbFilter2Type.Location = new System.Drawing.Point(51, 19);
            this.cbFilter2Type.Name = "cbFilter2Type";
            this.cbFilter2Type.Size = new System.Drawing.Size(91, 21);
            this.cbFilter2Type.TabIndex = 22;
            this.cbFilter2Type.SelectedIndexChanged += new System.EventHandler(this.cbFilter2Type_SelectedIndexChanged);
            // 
            // lFilter2Res2
            // 
            this.lFilter2Res2.ForeColor = System.Drawing.Color.Blue;
            this.lFilter2Res2.Location = new System.Drawing.Point(74, 78);
            this.lFilter2Res2.Name = "lFilter2Res2";
            this.lFilter2Res2.Size = new System.Drawing.Size(61, 13);
            this.lFilter2Res2.TabIndex = 27;
            this.lFilter2Res2.Text = "1";
            this.lFilter2Res2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lFilter2Res2.Click += new System.EventHandler(this.lFilter2Res2_Click);
            // 
            // lFilter2Res1
            // 
            this.lFilter2Res1.Location = new System.Drawing.Point(74, 65);
            this.lFilter2Res1.Name = "lFilter2Res1";
            this.lFilter2Res1.Size = new System.Drawing.Size(69, 13);
            this.lFilter2Res1.TabIndex = 26;
            this.lFilter2Res1.Text = "Resonance";
            this.lFilter2Res1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilter2Res
            // 
            this.tbFilter2Res.LargeChange = 10;
            this.tbFilter2Res.Location = new System.Drawing.Point(88, 94);
            this.tbFilter2Res.Maximum = 1000;
            this.tbFilter2Res.Name = "tbFilter2Res";
            this.tbFilter2Res.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter2Res.Size = new System.Drawing.Size(45, 197);
            this.tbFilter2Res.TabIndex = 29;
            this.tbFilter2Res.TickFrequency = 100;
            this.tbFilter2Res.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter2Res.ValueChanged += new System.EventHandler(this.tbFilter2Res_ValueChanged);
            this.tbFilter2Res.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbFilter2Res_MouseDown);
            // 
            // lFilter2Freq3
            // 
            this.lFilter2Freq3.ForeColor = System.Drawing.Color.Blue;
            this.lFilter2Freq3.Location = new System.Drawing.Point(6, 78);
            this.lFilter2Freq3.Name = "lFilter2Freq3";
            this.lFilter2Freq3.Size = new System.Drawing.Size(61, 13);
            this.lFilter2Freq3.TabIndex = 25;
            this.lFilter2Freq3.Text = "100";
            this.lFilter2Freq3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lFilter2Freq3.Click += new System.EventHandler(this.lFilter2Freq3_Click);
            this.lFilter2Freq3.MouseHover += new System.EventHandler(this.lFilter2Freq3_MouseHover);
            // 
            // lFilter2Freq2
            // 
            this.lFilter2Freq2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lFilter2Freq2.Location = new System.Drawing.Point(6, 65);
            this.lFilter2Freq2.Name = "lFilter2Freq2";
            this.lFilter2Freq2.Size = new System.Drawing.Size(61, 13);
            this.lFilter2Freq2.TabIndex = 24;
            this.lFilter2Freq2.Text = "frequency";
            this.lFilter2Freq2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter2Freq1
            // 
            this.lFilter2Freq1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lFilter2Freq1.Location = new System.Drawing.Point(6, 52);
            this.lFilter2Freq1.Name = "lFilter2Freq1";
            this.lFilter2Freq1.Size = new System.Drawing.Size(61, 13);
            this.lFilter2Freq1.TabIndex = 23;
            this.lFilter2Freq1.Text = "Cutoff";
            this.lFilter2Freq1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilter2Freq
            // 
            this.tbFilter2Freq.Location = new System.Drawing.Point(17, 94);
            this.tbFilter2Freq.Maximum = 10010;
            this.tbFilter2Freq.Minimum = 10;
            this.tbFilter2Freq.Name = "tbFilter2Freq";
            this.tbFilter2Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter2Freq.Size = new System.Drawing.Size(45, 197);
            this.tbFilter2Freq.TabIndex = 28;
            this.tbFilter2Freq.TickFrequency = 1000;
            this.tbFilter2Freq.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter2Freq.Value = 10;
            this.tbFilter2Freq.ValueChanged += new System.EventHandler(this.tbFilter2Freq_ValueChanged);
            // 
            // cbFilter2
            // 
            this.cbFilter2.AutoSize = true;
            this.cbFilter2.Location = new System.Drawing.Point(5, 22);
            this.cbFilter2.Name = "cbFilter2";
            this.cbFilter2.Size = new System.Drawing.Size(40, 17);
            this.cbFilter2.TabIndex = 21;
            this.cbFilter2.Text = "On";
            this.cbFilter2.UseVisualStyleBackColor = true;
            // 
            // gbFilter_Envelopes
            // 
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_EG_Param);
            this.gbFilter_Envelopes.Controls.Add(this.sliderFilter_EG_Param);
            this.gbFilter_Envelopes.Controls.Add(this.cbFilter_EG_Curve);
            this.gbFilter_Envelopes.Controls.Add(this.cbFilterEnvelope);
            this.gbFilter_Envelopes.Controls.Add(this.lFilterEnvelope);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L4_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T4_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L4_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_L4);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T4_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_T4);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L3_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T3_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L2_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T2_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L1_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T1_1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L3_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_L3);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T3_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_T3);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L2_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_L2);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T2_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_T2);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_L1_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_L1);
            this.gbFilter_Envelopes.Controls.Add(this.lFilter_T1_2);
            this.gbFilter_Envelopes.Controls.Add(this.tbFilter_T1);
            this.gbFilter_Envelopes.Controls.Add(this.pbFilter_Envelope);
            this.gbFilter_Envelopes.Location = new System.Drawing.Point(316, 6);
            this.gbFilter_Envelopes.Name = "gbFilter_Envelopes";
            this.gbFilter_Envelopes.Size = new System.Drawing.Size(570, 191);
            this.gbFilter_Envelopes.TabIndex = 60;
            this.gbFilter_Envelopes.TabStop = false;
            this.gbFilter_Envelopes.Text = "Envelopes";
            // 
            // lFilter_EG_Param
            // 
            this.lFilter_EG_Param.ForeColor = System.Drawing.Color.Blue;
            this.lFilter_EG_Param.Location = new System.Drawing.Point(110, 54);
            this.lFilter_EG_Param.Name = "lFilter_EG_Param";
            this.lFilter_EG_Param.Size = new System.Drawing.Size(32, 16);
            this.lFilter_EG_Param.TabIndex = 64;
            this.lFilter_EG_Param.Text = "100";
            this.lFilter_EG_Param.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sliderFilter_EG_Param
            // 
            this.sliderFilter_EG_Param.BackColor = System.Drawing.SystemColors.Control;
            this.sliderFilter_EG_Param.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderFilter_EG_Param.Color2 = System.Drawing.Color.DarkGray;
            this.sliderFilter_EG_Param.DefaultValue = 500;
            this.sliderFilter_EG_Param.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sliderFilter_EG_Param.LargeChange = 10;
            this.sliderFilter_EG_Param.Location = new System.Drawing.Point(113, 73);
            this.sliderFilter_EG_Param.Maximum = 1000;
            this.sliderFilter_EG_Param.Minimum = 0;
            this.sliderFilter_EG_Param.Name = "sliderFilter_EG_Param";
            this.sliderFilter_EG_Param.Size = new System.Drawing.Size(26, 101);
            this.sliderFilter_EG_Param.SmallChange = 1;
            this.sliderFilter_EG_Param.TabIndex = 65;
            this.sliderFilter_EG_Param.Value = 500;
            this.sliderFilter_EG_Param.Vertical = true;
            this.sliderFilter_EG_Param.ValueChanged += new System.EventHandler(this.sliderFilter_EG_Param_ValueChanged);
            // 
            // cbFilter_EG_Curve
            // 
            this.cbFilter_EG_Curve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilter_EG_Curve.FormattingEnabled = true;
            this.cbFilter_EG_Curve.Location = new System.Drawing.Point(6, 46);
            this.cbFilter_EG_Curve.Name = "cbFilter_EG_Curve";
            this.cbFilter_EG_Curve.Size = new System.Drawing.Size(101, 21);
            this.cbFilter_EG_Curve.TabIndex = 63;
            this.cbFilter_EG_Curve.SelectedIndexChanged += new System.EventHandler(this.cbFilter_EG_Curve_SelectedIndexChanged);
            // 
            // cbFilterEnvelope
            // 
            this.cbFilterEnvelope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilterEnvelope.FormattingEnabled = true;
            this.cbFilterEnvelope.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbFilterEnvelope.Location = new System.Drawing.Point(41, 19);
            this.cbFilterEnvelope.Name = "cbFilterEnvelope";
            this.cbFilterEnvelope.Size = new System.Drawing.Size(47, 21);
            this.cbFilterEnvelope.TabIndex = 62;
            this.cbFilterEnvelope.SelectedIndexChanged += new System.EventHandler(this.cbFilterEnvelope_SelectedIndexChanged);
            // 
            // lFilterEnvelope
            // 
            this.lFilterEnvelope.AutoSize = true;
            this.lFilterEnvelope.Location = new System.Drawing.Point(6, 22);
            this.lFilterEnvelope.Name = "lFilterEnvelope";
            this.lFilterEnvelope.Size = new System.Drawing.Size(29, 13);
            this.lFilterEnvelope.TabIndex = 61;
            this.lFilterEnvelope.Text = "Filter";
            // 
            // lFilter_L4_1
            // 
            this.lFilter_L4_1.Location = new System.Drawing.Point(507, 168);
            this.lFilter_L4_1.Name = "lFilter_L4_1";
            this.lFilter_L4_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L4_1.TabIndex = 97;
            this.lFilter_L4_1.Text = "L4";
            this.lFilter_L4_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_T4_1
            // 
            this.lFilter_T4_1.Location = new System.Drawing.Point(456, 168);
            this.lFilter_T4_1.Name = "lFilter_T4_1";
            this.lFilter_T4_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T4_1.TabIndex = 96;
            this.lFilter_T4_1.Text = "T4";
            this.lFilter_T4_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_L4_2
            // 
            this.lFilter_L4_2.ForeColor = System.Drawing.Color.Blue;
            this.lFilter_L4_2.Location = new System.Drawing.Point(507, 16);
            this.lFilter_L4_2.Name = "lFilter_L4_2";
            this.lFilter_L4_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L4_2.TabIndex = 77;
            this.lFilter_L4_2.Text = "0";
            this.lFilter_L4_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lFilter_L4_2.Click += new System.EventHandler(this.lFilter_L4_2_Click);
            // 
            // tbFilter_L4
            // 
            this.tbFilter_L4.LargeChange = 10;
            this.tbFilter_L4.Location = new System.Drawing.Point(510, 37);
            this.tbFilter_L4.Maximum = 1000;
            this.tbFilter_L4.Name = "tbFilter_L4";
            this.tbFilter_L4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_L4.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_L4.TabIndex = 87;
            this.tbFilter_L4.TickFrequency = 100;
            this.tbFilter_L4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_L4.ValueChanged += new System.EventHandler(this.tbFIlter_L4_ValueChanged);
            // 
            // lFilter_T4_2
            // 
            this.lFilter_T4_2.Location = new System.Drawing.Point(456, 16);
            this.lFilter_T4_2.Name = "lFilter_T4_2";
            this.lFilter_T4_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T4_2.TabIndex = 76;
            this.lFilter_T4_2.Text = "0";
            this.lFilter_T4_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilter_T4
            // 
            this.tbFilter_T4.LargeChange = 10;
            this.tbFilter_T4.Location = new System.Drawing.Point(459, 37);
            this.tbFilter_T4.Maximum = 1000;
            this.tbFilter_T4.Name = "tbFilter_T4";
            this.tbFilter_T4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_T4.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_T4.TabIndex = 86;
            this.tbFilter_T4.TickFrequency = 100;
            this.tbFilter_T4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_T4.ValueChanged += new System.EventHandler(this.tbFilter_T4_ValueChanged);
            // 
            // lFilter_L3_1
            // 
            this.lFilter_L3_1.Location = new System.Drawing.Point(405, 168);
            this.lFilter_L3_1.Name = "lFilter_L3_1";
            this.lFilter_L3_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L3_1.TabIndex = 95;
            this.lFilter_L3_1.Text = "L3";
            this.lFilter_L3_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_T3_1
            // 
            this.lFilter_T3_1.Location = new System.Drawing.Point(354, 168);
            this.lFilter_T3_1.Name = "lFilter_T3_1";
            this.lFilter_T3_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T3_1.TabIndex = 94;
            this.lFilter_T3_1.Text = "T3";
            this.lFilter_T3_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_L2_1
            // 
            this.lFilter_L2_1.Location = new System.Drawing.Point(303, 168);
            this.lFilter_L2_1.Name = "lFilter_L2_1";
            this.lFilter_L2_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L2_1.TabIndex = 93;
            this.lFilter_L2_1.Text = "L2";
            this.lFilter_L2_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_T2_1
            // 
            this.lFilter_T2_1.Location = new System.Drawing.Point(252, 168);
            this.lFilter_T2_1.Name = "lFilter_T2_1";
            this.lFilter_T2_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T2_1.TabIndex = 92;
            this.lFilter_T2_1.Text = "T2";
            this.lFilter_T2_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_L1_1
            // 
            this.lFilter_L1_1.Location = new System.Drawing.Point(201, 168);
            this.lFilter_L1_1.Name = "lFilter_L1_1";
            this.lFilter_L1_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L1_1.TabIndex = 91;
            this.lFilter_L1_1.Text = "L1";
            this.lFilter_L1_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_T1_1
            // 
            this.lFilter_T1_1.Location = new System.Drawing.Point(150, 168);
            this.lFilter_T1_1.Name = "lFilter_T1_1";
            this.lFilter_T1_1.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T1_1.TabIndex = 90;
            this.lFilter_T1_1.Text = "T1";
            this.lFilter_T1_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lFilter_L3_2
            // 
            this.lFilter_L3_2.ForeColor = System.Drawing.Color.Blue;
            this.lFilter_L3_2.Location = new System.Drawing.Point(405, 16);
            this.lFilter_L3_2.Name = "lFilter_L3_2";
            this.lFilter_L3_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L3_2.TabIndex = 75;
            this.lFilter_L3_2.Text = "0";
            this.lFilter_L3_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lFilter_L3_2.Click += new System.EventHandler(this.lFilter_L3_2_Click);
            // 
            // tbFilter_L3
            // 
            this.tbFilter_L3.LargeChange = 10;
            this.tbFilter_L3.Location = new System.Drawing.Point(408, 37);
            this.tbFilter_L3.Maximum = 1000;
            this.tbFilter_L3.Name = "tbFilter_L3";
            this.tbFilter_L3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_L3.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_L3.TabIndex = 85;
            this.tbFilter_L3.TickFrequency = 100;
            this.tbFilter_L3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_L3.ValueChanged += new System.EventHandler(this.tbFilter_L3_ValueChanged);
            // 
            // lFilter_T3_2
            // 
            this.lFilter_T3_2.Location = new System.Drawing.Point(354, 16);
            this.lFilter_T3_2.Name = "lFilter_T3_2";
            this.lFilter_T3_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T3_2.TabIndex = 74;
            this.lFilter_T3_2.Text = "0";
            this.lFilter_T3_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilter_T3
            // 
            this.tbFilter_T3.LargeChange = 10;
            this.tbFilter_T3.Location = new System.Drawing.Point(357, 37);
            this.tbFilter_T3.Maximum = 1000;
            this.tbFilter_T3.Name = "tbFilter_T3";
            this.tbFilter_T3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_T3.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_T3.TabIndex = 84;
            this.tbFilter_T3.TickFrequency = 100;
            this.tbFilter_T3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_T3.ValueChanged += new System.EventHandler(this.tbFilter_T3_ValueChanged);
            // 
            // lFilter_L2_2
            // 
            this.lFilter_L2_2.ForeColor = System.Drawing.Color.Blue;
            this.lFilter_L2_2.Location = new System.Drawing.Point(303, 16);
            this.lFilter_L2_2.Name = "lFilter_L2_2";
            this.lFilter_L2_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L2_2.TabIndex = 73;
            this.lFilter_L2_2.Text = "0";
            this.lFilter_L2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lFilter_L2_2.Click += new System.EventHandler(this.lFilter_L2_2_Click);
            // 
            // tbFilter_L2
            // 
            this.tbFilter_L2.LargeChange = 10;
            this.tbFilter_L2.Location = new System.Drawing.Point(306, 37);
            this.tbFilter_L2.Maximum = 1000;
            this.tbFilter_L2.Name = "tbFilter_L2";
            this.tbFilter_L2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_L2.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_L2.TabIndex = 83;
            this.tbFilter_L2.TickFrequency = 100;
            this.tbFilter_L2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_L2.ValueChanged += new System.EventHandler(this.tbFilter_L2_ValueChanged);
            // 
            // lFilter_T2_2
            // 
            this.lFilter_T2_2.Location = new System.Drawing.Point(252, 16);
            this.lFilter_T2_2.Name = "lFilter_T2_2";
            this.lFilter_T2_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T2_2.TabIndex = 72;
            this.lFilter_T2_2.Text = "0";
            this.lFilter_T2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilter_T2
            // 
            this.tbFilter_T2.LargeChange = 10;
            this.tbFilter_T2.Location = new System.Drawing.Point(255, 37);
            this.tbFilter_T2.Maximum = 1000;
            this.tbFilter_T2.Name = "tbFilter_T2";
            this.tbFilter_T2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_T2.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_T2.TabIndex = 82;
            this.tbFilter_T2.TickFrequency = 100;
            this.tbFilter_T2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_T2.ValueChanged += new System.EventHandler(this.tbFilter_T2_ValueChanged);
            // 
            // lFilter_L1_2
            // 
            this.lFilter_L1_2.ForeColor = System.Drawing.Color.Blue;
            this.lFilter_L1_2.Location = new System.Drawing.Point(201, 16);
            this.lFilter_L1_2.Name = "lFilter_L1_2";
            this.lFilter_L1_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_L1_2.TabIndex = 71;
            this.lFilter_L1_2.Text = "0";
            this.lFilter_L1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lFilter_L1_2.Click += new System.EventHandler(this.lFilter_L1_2_Click);
            // 
            // tbFilter_L1
            // 
            this.tbFilter_L1.LargeChange = 10;
            this.tbFilter_L1.Location = new System.Drawing.Point(204, 37);
            this.tbFilter_L1.Maximum = 1000;
            this.tbFilter_L1.Name = "tbFilter_L1";
            this.tbFilter_L1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_L1.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_L1.TabIndex = 81;
            this.tbFilter_L1.TickFrequency = 100;
            this.tbFilter_L1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_L1.ValueChanged += new System.EventHandler(this.tbFilter_L1_ValueChanged);
            // 
            // lFilter_T1_2
            // 
            this.lFilter_T1_2.Location = new System.Drawing.Point(150, 16);
            this.lFilter_T1_2.Name = "lFilter_T1_2";
            this.lFilter_T1_2.Size = new System.Drawing.Size(45, 18);
            this.lFilter_T1_2.TabIndex = 70;
            this.lFilter_T1_2.Text = "0";
            this.lFilter_T1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilter_T1
            // 
            this.tbFilter_T1.LargeChange = 10;
            this.tbFilter_T1.Location = new System.Drawing.Point(153, 37);
            this.tbFilter_T1.Maximum = 1000;
            this.tbFilter_T1.Name = "tbFilter_T1";
            this.tbFilter_T1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilter_T1.Size = new System.Drawing.Size(45, 128);
            this.tbFilter_T1.TabIndex = 80;
            this.tbFilter_T1.TickFrequency = 100;
            this.tbFilter_T1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilter_T1.ValueChanged += new System.EventHandler(this.tbFilter_T1_ValueChanged);
            // 
            // pbFilter_Envelope
            // 
            this.pbFilter_Envelope.ContextMenuStrip = this.menuFilter;
            this.pbFilter_Envelope.Location = new System.Drawing.Point(6, 73);
            this.pbFilter_Envelope.Name = "pbFilter_Envelope";
            this.pbFilter_Envelope.Size = new System.Drawing.Size(101, 101);
            this.pbFilter_Envelope.TabIndex = 60;
            this.pbFilter_Envelope.TabStop = false;
            this.pbFilter_Envelope.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbFilter_Envelope_MouseDown);
            this.pbFilter_Envelope.MouseHover += new System.EventHandler(this.pbFilter_Envelope_MouseHover);
            // 
            // menuFilter
            // 
            this.menuFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.copyFromOtherFilterToolStripMenuItem,
            this.copyFromVolumeEnvelopeToolStripMenuItem});
            this.menuFilter.Name = "menuVolume";
            this.menuFilter.Size = new System.Drawing.Size(226, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem1.Text = "Copy T3/L3 to T4/L4";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // copyFromOtherFilterToolStripMenuItem
            // 
            this.copyFromOtherFilterToolStripMenuItem.Name = "copyFromOtherFilterToolStripMenuItem";
            this.copyFromOtherFilterToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.copyFromOtherFilterToolStripMenuItem.Text = "Copy from other filter";
            this.copyFromOtherFilterToolStripMenuItem.Click += new System.EventHandler(this.copyFromOtherFilterToolStripMenuItem_Click);
            // 
            // copyFromVolumeEnvelopeToolStripMenuItem
            // 
            this.copyFromVolumeEnvelopeToolStripMenuItem.Name = "copyFromVolumeEnvelopeToolStripMenuItem";
            this.copyFromVolumeEnvelopeToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.copyFromVolumeEnvelopeToolStripMenuItem.Text = "Copy from volume envelope";
            this.copyFromVolumeEnvelopeToolStripMenuItem.Click += new System.EventHandler(this.copyFromVolumeEnvelopeToolStripMenuItem_Click);
            // 
            // cbReverse
            // 
            this.cbReverse.AutoSize = true;
            this.cbReverse.Location = new System.Drawing.Point(6, 54);
            this.cbReverse.Name = "cbReverse";
            this.cbReverse.Size = new System.Drawing.Size(66, 17);
            this.cbReverse.TabIndex = 173;
            this.cbReverse.Text = "Reverse";
            this.cbReverse.UseVisualStyleBackColor = true;
            // 
            // gbReverb
            // 
            this.gbReverb.Controls.Add(this.btReverbSave);
            this.gbReverb.Controls.Add(this.btReverbOpen);
            this.gbReverb.Controls.Add(this.btHelpReverbConfig);
            this.gbReverb.Controls.Add(this.lReverbFBFfreq);
            this.gbReverb.Controls.Add(this.cbReverbFBF);
            this.gbReverb.Controls.Add(this.sliderReverbFBFfreq);
            this.gbReverb.Controls.Add(this.lReverbDiffusers);
            this.gbReverb.Controls.Add(this.cbReverbDiffusers);
            this.gbReverb.Controls.Add(this.cbReverbEarlyReflections);
            this.gbReverb.Controls.Add(this.cbReverbUseEQ);
            this.gbReverb.Controls.Add(this.lReverbConfig);
            this.gbReverb.Controls.Add(this.cbReverbConfig);
            this.gbReverb.Controls.Add(this.lReverbLPF2);
            this.gbReverb.Controls.Add(this.lReverbLPF1);
            this.gbReverb.Controls.Add(this.tbReverbLPF);
            this.gbReverb.Controls.Add(this.lReverbHPF2);
            this.gbReverb.Controls.Add(this.lReverbHPF1);
            this.gbReverb.Controls.Add(this.tbReverbHPF);
            this.gbReverb.Controls.Add(this.cbReverbUseGate);
            this.gbReverb.Controls.Add(this.lReverbGateRelease3);
            this.gbReverb.Controls.Add(this.lReverbGateRelease2);
            this.gbReverb.Controls.Add(this.lReverbGateRelease1);
            this.gbReverb.Controls.Add(this.tbReverbGateRelease);
            this.gbReverb.Controls.Add(this.lReverbGateHold3);
            this.gbReverb.Controls.Add(this.lReverbGateHold2);
            this.gbReverb.Controls.Add(this.lReverbGateHold1);
            this.gbReverb.Controls.Add(this.tbReverbGateHold);
            this.gbReverb.Controls.Add(this.ApplyReverbToAll);
            this.gbReverb.Controls.Add(this.btReverbDefault);
            this.gbReverb.Controls.Add(this.lReverbDryWet3);
            this.gbReverb.Controls.Add(this.lReverbDryWet2);
            this.gbReverb.Controls.Add(this.lReverbDryWet1);
            this.gbReverb.Controls.Add(this.tbReverbDryWet);
            this.gbReverb.Controls.Add(this.lReverbDamping3);
            this.gbReverb.Controls.Add(this.lReverbDamping2);
            this.gbReverb.Controls.Add(this.lReverbDamping1);
            this.gbReverb.Controls.Add(this.tbReverbDamping);
            this.gbReverb.Controls.Add(this.lReverbRoomSize3);
            this.gbReverb.Controls.Add(this.lReverbRoomSize2);
            this.gbReverb.Controls.Add(this.lReverbRoomSize1);
            this.gbReverb.Controls.Add(this.tbReverbRoomSize);
            this.gbReverb.Controls.Add(this.cbUseReverb);
            this.gbReverb.Location = new System.Drawing.Point(399, 6);
            this.gbReverb.Name = "gbReverb";
            this.gbReverb.Size = new System.Drawing.Size(295, 407);
            this.gbReverb.TabIndex = 65;
            this.gbReverb.TabStop = false;
            this.gbReverb.Text = "Reverb";
            // 
            // btReverbSave
            // 
            this.btReverbSave.Location = new System.Drawing.Point(180, 343);
            this.btReverbSave.Name = "btReverbSave";
            this.btReverbSave.Size = new System.Drawing.Size(45, 25);
            this.btReverbSave.TabIndex = 117;
            this.btReverbSave.Text = "Save";
            this.btReverbSave.UseVisualStyleBackColor = true;
            this.btReverbSave.Click += new System.EventHandler(this.btReverbSave_Click);
            // 
            // btReverbOpen
            // 
            this.btReverbOpen.Location = new System.Drawing.Point(129, 343);
            this.btReverbOpen.Name = "btReverbOpen";
            this.btReverbOpen.Size = new System.Drawing.Size(45, 25);
            this.btReverbOpen.TabIndex = 116;
            this.btReverbOpen.Text = "Open";
            this.btReverbOpen.UseVisualStyleBackColor = true;
            this.btReverbOpen.Click += new System.EventHandler(this.btReverbOpen_Click);
            // 
            // btHelpReverbConfig
            // 
            this.btHelpReverbConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btHelpReverbConfig.Location = new System.Drawing.Point(157, 14);
            this.btHelpReverbConfig.Name = "btHelpReverbConfig";
            this.btHelpReverbConfig.Size = new System.Drawing.Size(25, 25);
            this.btHelpReverbConfig.TabIndex = 69;
            this.btHelpReverbConfig.Text = "?";
            this.btHelpReverbConfig.UseVisualStyleBackColor = true;
            this.btHelpReverbConfig.Click += new System.EventHandler(this.btHelpReverbConfig_Click);
            // 
            // lReverbFBFfreq
            // 
            this.lReverbFBFfreq.AutoSize = true;
            this.lReverbFBFfreq.ForeColor = System.Drawing.Color.Blue;
            this.lReverbFBFfreq.Location = new System.Drawing.Point(262, 295);
            this.lReverbFBFfreq.Name = "lReverbFBFfreq";
            this.lReverbFBFfreq.Size = new System.Drawing.Size(13, 13);
            this.lReverbFBFfreq.TabIndex = 114;
            this.lReverbFBFfreq.Text = "0";
            this.lReverbFBFfreq.Click += new System.EventHandler(this.lReverbFBFfreq_Click);
            this.lReverbFBFfreq.MouseHover += new System.EventHandler(this.lReverbFBFfreq_MouseHover);
            // 
            // cbReverbFBF
            // 
            this.cbReverbFBF.AutoSize = true;
            this.cbReverbFBF.Location = new System.Drawing.Point(160, 294);
            this.cbReverbFBF.Name = "cbReverbFBF";
            this.cbReverbFBF.Size = new System.Drawing.Size(96, 17);
            this.cbReverbFBF.TabIndex = 113;
            this.cbReverbFBF.Text = "Feedback filter";
            this.cbReverbFBF.UseVisualStyleBackColor = true;
            // 
            // sliderReverbFBFfreq
            // 
            this.sliderReverbFBFfreq.BackColor = System.Drawing.SystemColors.Control;
            this.sliderReverbFBFfreq.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderReverbFBFfreq.Color2 = System.Drawing.Color.DarkGray;
            this.sliderReverbFBFfreq.DefaultValue = 0;
            this.sliderReverbFBFfreq.LargeChange = 10;
            this.sliderReverbFBFfreq.Location = new System.Drawing.Point(160, 317);
            this.sliderReverbFBFfreq.Maximum = 5000;
            this.sliderReverbFBFfreq.Minimum = 10;
            this.sliderReverbFBFfreq.Name = "sliderReverbFBFfreq";
            this.sliderReverbFBFfreq.Size = new System.Drawing.Size(129, 20);
            this.sliderReverbFBFfreq.SmallChange = 1;
            this.sliderReverbFBFfreq.TabIndex = 115;
            this.sliderReverbFBFfreq.Value = 10;
            this.sliderReverbFBFfreq.Vertical = false;
            this.sliderReverbFBFfreq.ValueChanged += new System.EventHandler(this.sliderReverbFBFfreq_ValueChanged);
            // 
            // lReverbDiffusers
            // 
            this.lReverbDiffusers.AutoSize = true;
            this.lReverbDiffusers.Location = new System.Drawing.Point(157, 264);
            this.lReverbDiffusers.Name = "lReverbDiffusers";
            this.lReverbDiffusers.Size = new System.Drawing.Size(68, 13);
            this.lReverbDiffusers.TabIndex = 111;
            this.lReverbDiffusers.Text = "Diffuse steps";
            // 
            // cbReverbDiffusers
            // 
            this.cbReverbDiffusers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReverbDiffusers.FormattingEnabled = true;
            this.cbReverbDiffusers.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbReverbDiffusers.Location = new System.Drawing.Point(231, 260);
            this.cbReverbDiffusers.Name = "cbReverbDiffusers";
            this.cbReverbDiffusers.Size = new System.Drawing.Size(39, 21);
            this.cbReverbDiffusers.TabIndex = 112;
            // 
            // cbReverbEarlyReflections
            // 
            this.cbReverbEarlyReflections.AutoSize = true;
            this.cbReverbEarlyReflections.Location = new System.Drawing.Point(160, 235);
            this.cbReverbEarlyReflections.Name = "cbReverbEarlyReflections";
            this.cbReverbEarlyReflections.Size = new System.Drawing.Size(100, 17);
            this.cbReverbEarlyReflections.TabIndex = 110;
            this.cbReverbEarlyReflections.Text = "Early reflections";
            this.cbReverbEarlyReflections.UseVisualStyleBackColor = true;
            // 
            // cbReverbUseEQ
            // 
            this.cbReverbUseEQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReverbUseEQ.FormattingEnabled = true;
        }
    }
}
