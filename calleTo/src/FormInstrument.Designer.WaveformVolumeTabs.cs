/*
 * Sets layout, ranges, defaults and event handlers for the oscillator, level, volume envelope,
 * easy-slider and filter-tab controls, nesting each inside its group box or tab page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;
using CustomControls;

namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// Only sets properties, adds children and attaches handlers, so every control it touches
        /// must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            lLFO_Destination.Size = new System.Drawing.Size(60, 13);
            lLFO_Destination.TabIndex = 81;
            lLFO_Destination.Text = "Destination";
            // 
            // gbWaveformLevel
            // 
            this.gbWaveformLevel.Controls.Add(this.sliderWaveformMaxLevel);
            this.gbWaveformLevel.Controls.Add(this.lWaveformMixOsc2);
            this.gbWaveformLevel.Controls.Add(this.lWaveformMixOsc1);
            this.gbWaveformLevel.Controls.Add(this.sliderMixOsc1Osc2);
            this.gbWaveformLevel.Controls.Add(this.lWaveformMixOsc1Osc2Perc);
            this.gbWaveformLevel.Controls.Add(this.lWaveformMixOsc1Osc2);
            this.gbWaveformLevel.Controls.Add(this.lWaveformMaxLevelPerc);
            this.gbWaveformLevel.Controls.Add(this.lWaveformMaxLevel);
            this.gbWaveformLevel.Location = new System.Drawing.Point(6, 336);
            this.gbWaveformLevel.Name = "gbWaveformLevel";
            this.gbWaveformLevel.Size = new System.Drawing.Size(253, 77);
            this.gbWaveformLevel.TabIndex = 60;
            this.gbWaveformLevel.TabStop = false;
            this.gbWaveformLevel.Text = "Level";
            // 
            // sliderWaveformMaxLevel
            // 
            this.sliderWaveformMaxLevel.BackColor = System.Drawing.SystemColors.Control;
            this.sliderWaveformMaxLevel.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderWaveformMaxLevel.Color2 = System.Drawing.Color.DarkGray;
            this.sliderWaveformMaxLevel.DefaultValue = 75;
            this.sliderWaveformMaxLevel.LargeChange = 10;
            this.sliderWaveformMaxLevel.Location = new System.Drawing.Point(84, 19);
            this.sliderWaveformMaxLevel.Maximum = 100;
            this.sliderWaveformMaxLevel.Minimum = 0;
            this.sliderWaveformMaxLevel.Name = "sliderWaveformMaxLevel";
            this.sliderWaveformMaxLevel.Size = new System.Drawing.Size(122, 20);
            this.sliderWaveformMaxLevel.SmallChange = 1;
            this.sliderWaveformMaxLevel.TabIndex = 62;
            this.sliderWaveformMaxLevel.Value = 50;
            this.sliderWaveformMaxLevel.Vertical = false;
            this.sliderWaveformMaxLevel.ValueChanged += new System.EventHandler(this.sliderWaveformMaxLevel_ValueChanged);
            // 
            // lWaveformMixOsc2
            // 
            this.lWaveformMixOsc2.AutoSize = true;
            this.lWaveformMixOsc2.Location = new System.Drawing.Point(174, 48);
            this.lWaveformMixOsc2.Name = "lWaveformMixOsc2";
            this.lWaveformMixOsc2.Size = new System.Drawing.Size(35, 13);
            this.lWaveformMixOsc2.TabIndex = 67;
            this.lWaveformMixOsc2.Text = "Osc 2";
            // 
            // lWaveformMixOsc1
            // 
            this.lWaveformMixOsc1.AutoSize = true;
            this.lWaveformMixOsc1.Location = new System.Drawing.Point(43, 48);
            this.lWaveformMixOsc1.Name = "lWaveformMixOsc1";
            this.lWaveformMixOsc1.Size = new System.Drawing.Size(35, 13);
            this.lWaveformMixOsc1.TabIndex = 65;
            this.lWaveformMixOsc1.Text = "Osc 1";
            // 
            // sliderMixOsc1Osc2
            // 
            this.sliderMixOsc1Osc2.BackColor = System.Drawing.SystemColors.Control;
            this.sliderMixOsc1Osc2.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderMixOsc1Osc2.Color2 = System.Drawing.Color.DarkGray;
            this.sliderMixOsc1Osc2.DefaultValue = 0;
            this.sliderMixOsc1Osc2.LargeChange = 10;
            this.sliderMixOsc1Osc2.Location = new System.Drawing.Point(84, 45);
            this.sliderMixOsc1Osc2.Maximum = 100;
            this.sliderMixOsc1Osc2.Minimum = 0;
            this.sliderMixOsc1Osc2.Name = "sliderMixOsc1Osc2";
            this.sliderMixOsc1Osc2.Size = new System.Drawing.Size(84, 20);
            this.sliderMixOsc1Osc2.SmallChange = 1;
            this.sliderMixOsc1Osc2.TabIndex = 66;
            this.sliderMixOsc1Osc2.Value = 50;
            this.sliderMixOsc1Osc2.Vertical = false;
            this.sliderMixOsc1Osc2.ValueChanged += new System.EventHandler(this.sliderMixOsc1Osc2_ValueChanged);
            // 
            // lWaveformMixOsc1Osc2Perc
            // 
            this.lWaveformMixOsc1Osc2Perc.ForeColor = System.Drawing.Color.Blue;
            this.lWaveformMixOsc1Osc2Perc.Location = new System.Drawing.Point(212, 48);
            this.lWaveformMixOsc1Osc2Perc.Name = "lWaveformMixOsc1Osc2Perc";
            this.lWaveformMixOsc1Osc2Perc.Size = new System.Drawing.Size(35, 13);
            this.lWaveformMixOsc1Osc2Perc.TabIndex = 68;
            this.lWaveformMixOsc1Osc2Perc.Text = "50%";
            this.lWaveformMixOsc1Osc2Perc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lWaveformMixOsc1Osc2Perc.Click += new System.EventHandler(this.lWaveformMixOsc1Osc2Perc_Click);
            // 
            // lWaveformMixOsc1Osc2
            // 
            this.lWaveformMixOsc1Osc2.AutoSize = true;
            this.lWaveformMixOsc1Osc2.Location = new System.Drawing.Point(6, 48);
            this.lWaveformMixOsc1Osc2.Name = "lWaveformMixOsc1Osc2";
            this.lWaveformMixOsc1Osc2.Size = new System.Drawing.Size(23, 13);
            this.lWaveformMixOsc1Osc2.TabIndex = 64;
            this.lWaveformMixOsc1Osc2.Text = "Mix";
            // 
            // lWaveformMaxLevelPerc
            // 
            this.lWaveformMaxLevelPerc.ForeColor = System.Drawing.Color.Blue;
            this.lWaveformMaxLevelPerc.Location = new System.Drawing.Point(212, 22);
            this.lWaveformMaxLevelPerc.Name = "lWaveformMaxLevelPerc";
            this.lWaveformMaxLevelPerc.Size = new System.Drawing.Size(35, 13);
            this.lWaveformMaxLevelPerc.TabIndex = 63;
            this.lWaveformMaxLevelPerc.Text = "100%";
            this.lWaveformMaxLevelPerc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lWaveformMaxLevelPerc.Click += new System.EventHandler(this.lWaveformMaxLevelPerc_Click);
            // 
            // lWaveformMaxLevel
            // 
            this.lWaveformMaxLevel.AutoSize = true;
            this.lWaveformMaxLevel.Location = new System.Drawing.Point(6, 22);
            this.lWaveformMaxLevel.Name = "lWaveformMaxLevel";
            this.lWaveformMaxLevel.Size = new System.Drawing.Size(52, 13);
            this.lWaveformMaxLevel.TabIndex = 61;
            this.lWaveformMaxLevel.Text = "Max level";
            // 
            // gbOscillator2
            // 
            this.gbOscillator2.Controls.Add(this.sliderOsc2DutyCycle);
            this.gbOscillator2.Controls.Add(this.lOsc2DutyCyclePercent);
            this.gbOscillator2.Controls.Add(this.lOsc2DutyCycle);
            this.gbOscillator2.Controls.Add(this.btOsc2FreqUp);
            this.gbOscillator2.Controls.Add(this.cbOsc2Waveform);
            this.gbOscillator2.Controls.Add(this.btOsc2FreqDown);
            this.gbOscillator2.Controls.Add(this.lOsc2Waveform);
            this.gbOscillator2.Controls.Add(this.lOsc2FrequencyHz);
            this.gbOscillator2.Controls.Add(this.lOsc2Frequency);
            this.gbOscillator2.Controls.Add(this.tbOsc2Frequency);
            this.gbOscillator2.Location = new System.Drawing.Point(6, 226);
            this.gbOscillator2.Name = "gbOscillator2";
            this.gbOscillator2.Size = new System.Drawing.Size(253, 104);
            this.gbOscillator2.TabIndex = 40;
            this.gbOscillator2.TabStop = false;
            this.gbOscillator2.Text = "Oscillator 2";
            // 
            // sliderOsc2DutyCycle
            // 
            this.sliderOsc2DutyCycle.BackColor = System.Drawing.SystemColors.Control;
            this.sliderOsc2DutyCycle.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderOsc2DutyCycle.Color2 = System.Drawing.Color.DarkGray;
            this.sliderOsc2DutyCycle.DefaultValue = 50;
            this.sliderOsc2DutyCycle.LargeChange = 10;
            this.sliderOsc2DutyCycle.Location = new System.Drawing.Point(84, 46);
            this.sliderOsc2DutyCycle.Maximum = 99;
            this.sliderOsc2DutyCycle.Minimum = 1;
            this.sliderOsc2DutyCycle.Name = "sliderOsc2DutyCycle";
            this.sliderOsc2DutyCycle.Size = new System.Drawing.Size(122, 20);
            this.sliderOsc2DutyCycle.SmallChange = 1;
            this.sliderOsc2DutyCycle.TabIndex = 44;
            this.sliderOsc2DutyCycle.Value = 50;
            this.sliderOsc2DutyCycle.Vertical = false;
            this.sliderOsc2DutyCycle.ValueChanged += new System.EventHandler(this.sliderOsc2DutyCycle_ValueChanged);
            // 
            // lOsc2DutyCyclePercent
            // 
            this.lOsc2DutyCyclePercent.Location = new System.Drawing.Point(212, 49);
            this.lOsc2DutyCyclePercent.Name = "lOsc2DutyCyclePercent";
            this.lOsc2DutyCyclePercent.Size = new System.Drawing.Size(35, 13);
            this.lOsc2DutyCyclePercent.TabIndex = 45;
            this.lOsc2DutyCyclePercent.Text = "50%";
            this.lOsc2DutyCyclePercent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lOsc2DutyCycle
            // 
            this.lOsc2DutyCycle.AutoSize = true;
            this.lOsc2DutyCycle.Location = new System.Drawing.Point(6, 49);
            this.lOsc2DutyCycle.Name = "lOsc2DutyCycle";
            this.lOsc2DutyCycle.Size = new System.Drawing.Size(57, 13);
            this.lOsc2DutyCycle.TabIndex = 43;
            this.lOsc2DutyCycle.Text = "Duty cycle";
            // 
            // btOsc2FreqUp
            // 
            this.btOsc2FreqUp.Location = new System.Drawing.Point(213, 69);
            this.btOsc2FreqUp.Name = "btOsc2FreqUp";
            this.btOsc2FreqUp.Size = new System.Drawing.Size(30, 25);
            this.btOsc2FreqUp.TabIndex = 50;
            this.btOsc2FreqUp.Text = "+";
            this.btOsc2FreqUp.UseVisualStyleBackColor = true;
            this.btOsc2FreqUp.Click += new System.EventHandler(this.btOsc2FreqUp_Click);
            // 
            // cbOsc2Waveform
            // 
            this.cbOsc2Waveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOsc2Waveform.FormattingEnabled = true;
            this.cbOsc2Waveform.Items.AddRange(new object[] {
            "Square",
            "Saw",
            "Triangle",
            "Sine",
            "White Noise",
            "Pink Noise",
            "Brown Noise",
            "Special 1",
            "Special 2",
            "Special 3",
            "Special 4",
            "Special 5",
            "Special 6",
            "Special 7",
            "Special 8",
            "Special 9",
            "Special 10",
            "Wave combiner",
            "Sample & hold",
            "Noise and HPF",
            "Noise and LPF",
            "Noise and BPF"});
            this.cbOsc2Waveform.Location = new System.Drawing.Point(84, 19);
            this.cbOsc2Waveform.Name = "cbOsc2Waveform";
            this.cbOsc2Waveform.Size = new System.Drawing.Size(93, 21);
            this.cbOsc2Waveform.TabIndex = 42;
            this.cbOsc2Waveform.SelectedIndexChanged += new System.EventHandler(this.cbOsc2Waveform_SelectedIndexChanged);
            // 
            // btOsc2FreqDown
            // 
            this.btOsc2FreqDown.Location = new System.Drawing.Point(177, 69);
            this.btOsc2FreqDown.Name = "btOsc2FreqDown";
            this.btOsc2FreqDown.Size = new System.Drawing.Size(30, 25);
            this.btOsc2FreqDown.TabIndex = 49;
            this.btOsc2FreqDown.Text = "-";
            this.btOsc2FreqDown.UseVisualStyleBackColor = true;
            this.btOsc2FreqDown.Click += new System.EventHandler(this.btOsc2FreqDown_Click);
            // 
            // lOsc2Waveform
            // 
            this.lOsc2Waveform.AutoSize = true;
            this.lOsc2Waveform.Location = new System.Drawing.Point(6, 22);
            this.lOsc2Waveform.Name = "lOsc2Waveform";
            this.lOsc2Waveform.Size = new System.Drawing.Size(56, 13);
            this.lOsc2Waveform.TabIndex = 41;
            this.lOsc2Waveform.Text = "Waveform";
            // 
            // lOsc2FrequencyHz
            // 
            this.lOsc2FrequencyHz.AutoSize = true;
            this.lOsc2FrequencyHz.Location = new System.Drawing.Point(151, 75);
            this.lOsc2FrequencyHz.Name = "lOsc2FrequencyHz";
            this.lOsc2FrequencyHz.Size = new System.Drawing.Size(20, 13);
            this.lOsc2FrequencyHz.TabIndex = 48;
            this.lOsc2FrequencyHz.Text = "Hz";
            // 
            // lOsc2Frequency
            // 
            this.lOsc2Frequency.AutoSize = true;
            this.lOsc2Frequency.Location = new System.Drawing.Point(6, 75);
            this.lOsc2Frequency.Name = "lOsc2Frequency";
            this.lOsc2Frequency.Size = new System.Drawing.Size(57, 13);
            this.lOsc2Frequency.TabIndex = 46;
            this.lOsc2Frequency.Text = "Frequency";
            // 
            // tbOsc2Frequency
            // 
            this.tbOsc2Frequency.ContextMenuStrip = this.menuNotes;
            this.tbOsc2Frequency.Location = new System.Drawing.Point(84, 72);
            this.tbOsc2Frequency.Name = "tbOsc2Frequency";
            this.tbOsc2Frequency.Size = new System.Drawing.Size(61, 20);
            this.tbOsc2Frequency.TabIndex = 47;
            this.tbOsc2Frequency.TextChanged += new System.EventHandler(this.tbOsc2Frequency_TextChanged);
            this.tbOsc2Frequency.MouseHover += new System.EventHandler(this.tbOsc2Frequency_MouseHover);
            // 
            // cbSampleSynth
            // 
            this.cbSampleSynth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSampleSynth.FormattingEnabled = true;
            this.cbSampleSynth.Items.AddRange(new object[] {
            "Sample",
            "Synth"});
            this.cbSampleSynth.Location = new System.Drawing.Point(6, 6);
            this.cbSampleSynth.Name = "cbSampleSynth";
            this.cbSampleSynth.Size = new System.Drawing.Size(93, 21);
            this.cbSampleSynth.TabIndex = 1;
            this.cbSampleSynth.SelectedIndexChanged += new System.EventHandler(this.cbSampleSynth_SelectedIndexChanged);
            // 
            // gbOscillator1
            // 
            this.gbOscillator1.Controls.Add(this.sliderOsc1Phase);
            this.gbOscillator1.Controls.Add(this.sliderOsc1DutyCycle);
            this.gbOscillator1.Controls.Add(this.lOsc1PhasePerc);
            this.gbOscillator1.Controls.Add(this.lOsc1Phase);
            this.gbOscillator1.Controls.Add(this.cbOsc1DecayCurve);
            this.gbOscillator1.Controls.Add(this.lOsc1DutyCyclePercent);
            this.gbOscillator1.Controls.Add(this.lOsc1DutyCycle);
            this.gbOscillator1.Controls.Add(this.btOsc1Freq2Up);
            this.gbOscillator1.Controls.Add(this.btOsc1Freq2Down);
            this.gbOscillator1.Controls.Add(this.btOsc1Freq1Up);
            this.gbOscillator1.Controls.Add(this.btOsc1Freq1Down);
            this.gbOscillator1.Controls.Add(this.lOsc1TimeFreq1toFreq2Perc);
            this.gbOscillator1.Controls.Add(this.tbOsc1TimeFreq1toFreq2);
            this.gbOscillator1.Controls.Add(this.lOsc1TimeFreq1toFreq2);
            this.gbOscillator1.Controls.Add(this.lOsc1Frequency2Hz);
            this.gbOscillator1.Controls.Add(this.lOsc1Frequency1Hz);
            this.gbOscillator1.Controls.Add(this.tbOsc1Frequency2);
            this.gbOscillator1.Controls.Add(this.lOsc1Frequency2);
            this.gbOscillator1.Controls.Add(this.tbOsc1Frequency1);
            this.gbOscillator1.Controls.Add(this.lOsc1Frequency1);
            this.gbOscillator1.Controls.Add(this.cbOsc1Waveform);
            this.gbOscillator1.Controls.Add(this.lOsc1Waveform);
            this.gbOscillator1.Location = new System.Drawing.Point(6, 33);
            this.gbOscillator1.Name = "gbOscillator1";
            this.gbOscillator1.Size = new System.Drawing.Size(253, 187);
            this.gbOscillator1.TabIndex = 10;
            this.gbOscillator1.TabStop = false;
            this.gbOscillator1.Text = "Oscillator 1";
            // 
            // sliderOsc1Phase
            // 
            this.sliderOsc1Phase.BackColor = System.Drawing.SystemColors.Control;
            this.sliderOsc1Phase.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderOsc1Phase.Color2 = System.Drawing.Color.DarkGray;
            this.sliderOsc1Phase.DefaultValue = 0;
            this.sliderOsc1Phase.LargeChange = 10;
            this.sliderOsc1Phase.Location = new System.Drawing.Point(84, 156);
            this.sliderOsc1Phase.Maximum = 100;
            this.sliderOsc1Phase.Minimum = 0;
            this.sliderOsc1Phase.Name = "sliderOsc1Phase";
            this.sliderOsc1Phase.Size = new System.Drawing.Size(122, 20);
            this.sliderOsc1Phase.SmallChange = 1;
            this.sliderOsc1Phase.TabIndex = 31;
            this.sliderOsc1Phase.Value = 50;
            this.sliderOsc1Phase.Vertical = false;
            this.sliderOsc1Phase.ValueChanged += new System.EventHandler(this.sliderOsc1Phase_ValueChanged);
            // 
            // sliderOsc1DutyCycle
            // 
            this.sliderOsc1DutyCycle.BackColor = System.Drawing.SystemColors.Control;
            this.sliderOsc1DutyCycle.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderOsc1DutyCycle.Color2 = System.Drawing.Color.DarkGray;
            this.sliderOsc1DutyCycle.DefaultValue = 50;
            this.sliderOsc1DutyCycle.LargeChange = 10;
            this.sliderOsc1DutyCycle.Location = new System.Drawing.Point(84, 46);
            this.sliderOsc1DutyCycle.Maximum = 99;
            this.sliderOsc1DutyCycle.Minimum = 1;
            this.sliderOsc1DutyCycle.Name = "sliderOsc1DutyCycle";
            this.sliderOsc1DutyCycle.Size = new System.Drawing.Size(122, 20);
            this.sliderOsc1DutyCycle.SmallChange = 1;
            this.sliderOsc1DutyCycle.TabIndex = 14;
            this.sliderOsc1DutyCycle.Value = 50;
            this.sliderOsc1DutyCycle.Vertical = false;
            this.sliderOsc1DutyCycle.ValueChanged += new System.EventHandler(this.sliderOsc1DutyCycle_ValueChanged);
            // 
            // lOsc1PhasePerc
            // 
            this.lOsc1PhasePerc.ForeColor = System.Drawing.Color.Blue;
            this.lOsc1PhasePerc.Location = new System.Drawing.Point(212, 159);
            this.lOsc1PhasePerc.Name = "lOsc1PhasePerc";
            this.lOsc1PhasePerc.Size = new System.Drawing.Size(35, 13);
            this.lOsc1PhasePerc.TabIndex = 32;
            this.lOsc1PhasePerc.Text = "0%";
            this.lOsc1PhasePerc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lOsc1PhasePerc.Click += new System.EventHandler(this.lOsc1PhasePerc_Click);
            // 
            // lOsc1Phase
            // 
            this.lOsc1Phase.AutoSize = true;
            this.lOsc1Phase.Location = new System.Drawing.Point(6, 159);
            this.lOsc1Phase.Name = "lOsc1Phase";
            this.lOsc1Phase.Size = new System.Drawing.Size(37, 13);
            this.lOsc1Phase.TabIndex = 30;
            this.lOsc1Phase.Text = "Phase";
            // 
            // cbOsc1DecayCurve
            // 
            this.cbOsc1DecayCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOsc1DecayCurve.FormattingEnabled = true;
            this.cbOsc1DecayCurve.Location = new System.Drawing.Point(154, 129);
            this.cbOsc1DecayCurve.Name = "cbOsc1DecayCurve";
            this.cbOsc1DecayCurve.Size = new System.Drawing.Size(88, 21);
            this.cbOsc1DecayCurve.TabIndex = 29;
            this.cbOsc1DecayCurve.SelectedIndexChanged += new System.EventHandler(this.cbOsc1DecayCurve_SelectedIndexChanged);
            // 
            // lOsc1DutyCyclePercent
            // 
            this.lOsc1DutyCyclePercent.Location = new System.Drawing.Point(212, 49);
            this.lOsc1DutyCyclePercent.Name = "lOsc1DutyCyclePercent";
            this.lOsc1DutyCyclePercent.Size = new System.Drawing.Size(35, 13);
            this.lOsc1DutyCyclePercent.TabIndex = 15;
            this.lOsc1DutyCyclePercent.Text = "50%";
            this.lOsc1DutyCyclePercent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lOsc1DutyCycle
            // 
            this.lOsc1DutyCycle.AutoSize = true;
            this.lOsc1DutyCycle.Location = new System.Drawing.Point(6, 49);
            this.lOsc1DutyCycle.Name = "lOsc1DutyCycle";
            this.lOsc1DutyCycle.Size = new System.Drawing.Size(57, 13);
            this.lOsc1DutyCycle.TabIndex = 13;
            this.lOsc1DutyCycle.Text = "Duty cycle";
            // 
            // btOsc1Freq2Up
            // 
            this.btOsc1Freq2Up.Location = new System.Drawing.Point(213, 98);
            this.btOsc1Freq2Up.Name = "btOsc1Freq2Up";
            this.btOsc1Freq2Up.Size = new System.Drawing.Size(30, 25);
            this.btOsc1Freq2Up.TabIndex = 25;
            this.btOsc1Freq2Up.Text = "+";
            this.btOsc1Freq2Up.UseVisualStyleBackColor = true;
            this.btOsc1Freq2Up.Click += new System.EventHandler(this.btOsc1Freq2Up_Click);
            // 
            // btOsc1Freq2Down
            // 
            this.btOsc1Freq2Down.Location = new System.Drawing.Point(177, 98);
            this.btOsc1Freq2Down.Name = "btOsc1Freq2Down";
            this.btOsc1Freq2Down.Size = new System.Drawing.Size(30, 25);
            this.btOsc1Freq2Down.TabIndex = 24;
            this.btOsc1Freq2Down.Text = "-";
            this.btOsc1Freq2Down.UseVisualStyleBackColor = true;
            this.btOsc1Freq2Down.Click += new System.EventHandler(this.btOsc1Freq2Down_Click);
            // 
            // btOsc1Freq1Up
            // 
            this.btOsc1Freq1Up.Location = new System.Drawing.Point(213, 67);
            this.btOsc1Freq1Up.Name = "btOsc1Freq1Up";
            this.btOsc1Freq1Up.Size = new System.Drawing.Size(30, 25);
            this.btOsc1Freq1Up.TabIndex = 20;
            this.btOsc1Freq1Up.Text = "+";
            this.btOsc1Freq1Up.UseVisualStyleBackColor = true;
            this.btOsc1Freq1Up.Click += new System.EventHandler(this.btOsc1Freq1Up_Click);
            // 
            // btOsc1Freq1Down
            // 
            this.btOsc1Freq1Down.Location = new System.Drawing.Point(177, 67);
            this.btOsc1Freq1Down.Name = "btOsc1Freq1Down";
            this.btOsc1Freq1Down.Size = new System.Drawing.Size(30, 25);
            this.btOsc1Freq1Down.TabIndex = 19;
            this.btOsc1Freq1Down.Text = "-";
            this.btOsc1Freq1Down.UseVisualStyleBackColor = true;
            this.btOsc1Freq1Down.Click += new System.EventHandler(this.btOsc1Freq1Down_Click);
            // 
            // lOsc1TimeFreq1toFreq2Perc
            // 
            this.lOsc1TimeFreq1toFreq2Perc.AutoSize = true;
            this.lOsc1TimeFreq1toFreq2Perc.Location = new System.Drawing.Point(119, 133);
            this.lOsc1TimeFreq1toFreq2Perc.Name = "lOsc1TimeFreq1toFreq2Perc";
            this.lOsc1TimeFreq1toFreq2Perc.Size = new System.Drawing.Size(15, 13);
            this.lOsc1TimeFreq1toFreq2Perc.TabIndex = 28;
            this.lOsc1TimeFreq1toFreq2Perc.Text = "%";
            // 
            // tbOsc1TimeFreq1toFreq2
            // 
            this.tbOsc1TimeFreq1toFreq2.Location = new System.Drawing.Point(84, 130);
            this.tbOsc1TimeFreq1toFreq2.Name = "tbOsc1TimeFreq1toFreq2";
            this.tbOsc1TimeFreq1toFreq2.Size = new System.Drawing.Size(29, 20);
            this.tbOsc1TimeFreq1toFreq2.TabIndex = 27;
            this.tbOsc1TimeFreq1toFreq2.TextChanged += new System.EventHandler(this.tbOsc1TimeFreq1toFreq2_TextChanged);
            // 
            // lOsc1TimeFreq1toFreq2
            // 
            this.lOsc1TimeFreq1toFreq2.AutoSize = true;
            this.lOsc1TimeFreq1toFreq2.Location = new System.Drawing.Point(6, 133);
            this.lOsc1TimeFreq1toFreq2.Name = "lOsc1TimeFreq1toFreq2";
            this.lOsc1TimeFreq1toFreq2.Size = new System.Drawing.Size(72, 13);
            this.lOsc1TimeFreq1toFreq2.TabIndex = 26;
            this.lOsc1TimeFreq1toFreq2.Text = "Time F1 -> F2";
            // 
            // lOsc1Frequency2Hz
            // 
            this.lOsc1Frequency2Hz.AutoSize = true;
            this.lOsc1Frequency2Hz.Location = new System.Drawing.Point(151, 101);
            this.lOsc1Frequency2Hz.Name = "lOsc1Frequency2Hz";
            this.lOsc1Frequency2Hz.Size = new System.Drawing.Size(20, 13);
            this.lOsc1Frequency2Hz.TabIndex = 23;
            this.lOsc1Frequency2Hz.Text = "Hz";
            // 
            // lOsc1Frequency1Hz
            // 
            this.lOsc1Frequency1Hz.AutoSize = true;
            this.lOsc1Frequency1Hz.Location = new System.Drawing.Point(151, 75);
            this.lOsc1Frequency1Hz.Name = "lOsc1Frequency1Hz";
            this.lOsc1Frequency1Hz.Size = new System.Drawing.Size(20, 13);
            this.lOsc1Frequency1Hz.TabIndex = 18;
            this.lOsc1Frequency1Hz.Text = "Hz";
            // 
            // tbOsc1Frequency2
            // 
            this.tbOsc1Frequency2.ContextMenuStrip = this.menuNotes;
            this.tbOsc1Frequency2.Location = new System.Drawing.Point(84, 98);
            this.tbOsc1Frequency2.Name = "tbOsc1Frequency2";
            this.tbOsc1Frequency2.Size = new System.Drawing.Size(61, 20);
            this.tbOsc1Frequency2.TabIndex = 22;
            this.tbOsc1Frequency2.TextChanged += new System.EventHandler(this.tbOsc1Frequency2_TextChanged);
            this.tbOsc1Frequency2.MouseHover += new System.EventHandler(this.tbOsc1Frequency2_MouseHover);
            // 
            // lOsc1Frequency2
            // 
            this.lOsc1Frequency2.AutoSize = true;
            this.lOsc1Frequency2.Location = new System.Drawing.Point(6, 101);
            this.lOsc1Frequency2.Name = "lOsc1Frequency2";
            this.lOsc1Frequency2.Size = new System.Drawing.Size(66, 13);
            this.lOsc1Frequency2.TabIndex = 21;
            this.lOsc1Frequency2.Text = "Frequency 2";
            // 
            // tbOsc1Frequency1
            // 
            this.tbOsc1Frequency1.ContextMenuStrip = this.menuNotes;
            this.tbOsc1Frequency1.Location = new System.Drawing.Point(84, 72);
            this.tbOsc1Frequency1.Name = "tbOsc1Frequency1";
            this.tbOsc1Frequency1.Size = new System.Drawing.Size(61, 20);
            this.tbOsc1Frequency1.TabIndex = 17;
            this.tbOsc1Frequency1.TextChanged += new System.EventHandler(this.tbOsc1Frequency1_TextChanged);
            this.tbOsc1Frequency1.MouseHover += new System.EventHandler(this.tbOsc1Frequency1_MouseHover);
            // 
            // lOsc1Frequency1
            // 
            this.lOsc1Frequency1.AutoSize = true;
            this.lOsc1Frequency1.Location = new System.Drawing.Point(6, 75);
            this.lOsc1Frequency1.Name = "lOsc1Frequency1";
            this.lOsc1Frequency1.Size = new System.Drawing.Size(66, 13);
            this.lOsc1Frequency1.TabIndex = 16;
            this.lOsc1Frequency1.Text = "Frequency 1";
            // 
            // cbOsc1Waveform
            // 
            this.cbOsc1Waveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOsc1Waveform.FormattingEnabled = true;
            this.cbOsc1Waveform.Items.AddRange(new object[] {
            "Square",
            "Saw",
            "Triangle",
            "Sine",
            "White Noise",
            "Pink Noise",
            "Brown Noise",
            "Noise and HPF",
            "Noise and LPF",
            "Noise and BPF"});
            this.cbOsc1Waveform.Location = new System.Drawing.Point(84, 19);
            this.cbOsc1Waveform.Name = "cbOsc1Waveform";
            this.cbOsc1Waveform.Size = new System.Drawing.Size(93, 21);
            this.cbOsc1Waveform.TabIndex = 12;
            this.cbOsc1Waveform.SelectedIndexChanged += new System.EventHandler(this.tbOsc1Frequency1_TextChanged);
            // 
            // lOsc1Waveform
            // 
            this.lOsc1Waveform.AutoSize = true;
            this.lOsc1Waveform.Location = new System.Drawing.Point(6, 22);
            this.lOsc1Waveform.Name = "lOsc1Waveform";
            this.lOsc1Waveform.Size = new System.Drawing.Size(56, 13);
            this.lOsc1Waveform.TabIndex = 11;
            this.lOsc1Waveform.Text = "Waveform";
            // 
            // tpVolume
            // 
            this.tpVolume.Controls.Add(this.lbVolumeEnvelopePresets);
            this.tpVolume.Controls.Add(this.btTest);
            this.tpVolume.Controls.Add(this.gbEasyVolumeSliders);
            this.tpVolume.Controls.Add(this.gbVol_Envelope);
            this.tpVolume.Controls.Add(this.gbChangeVolume);
            this.tpVolume.Controls.Add(this.gbPan);
            this.tpVolume.Location = new System.Drawing.Point(4, 22);
            this.tpVolume.Name = "tpVolume";
            this.tpVolume.Padding = new System.Windows.Forms.Padding(3);
            this.tpVolume.Size = new System.Drawing.Size(892, 419);
            this.tpVolume.TabIndex = 2;
            this.tpVolume.Text = "Volume";
            this.tpVolume.UseVisualStyleBackColor = true;
            // 
            // lbVolumeEnvelopePresets
            // 
            this.lbVolumeEnvelopePresets.FormattingEnabled = true;
            this.lbVolumeEnvelopePresets.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4",
            "Preset 5",
            "Preset 6",
            "Preset 7",
            "Preset 8",
            "Preset 9",
            "Preset 10",
            "Preset 11",
            "Preset 12"});
            this.lbVolumeEnvelopePresets.Location = new System.Drawing.Point(299, 203);
            this.lbVolumeEnvelopePresets.Name = "lbVolumeEnvelopePresets";
            this.lbVolumeEnvelopePresets.Size = new System.Drawing.Size(92, 199);
            this.lbVolumeEnvelopePresets.TabIndex = 60;
            this.lbVolumeEnvelopePresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbVolumeEnvelopePresets_MouseClick);
            // 
            // btTest
            // 
            this.btTest.Location = new System.Drawing.Point(6, 379);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(68, 23);
            this.btTest.TabIndex = 0;
            this.btTest.Text = "Test";
            this.btTest.UseVisualStyleBackColor = true;
            this.btTest.Visible = false;
            this.btTest.Click += new System.EventHandler(this.btTest_Click);
            // 
            // gbEasyVolumeSliders
            // 
            this.gbEasyVolumeSliders.Controls.Add(this.pbVolumeEasySliders);
            this.gbEasyVolumeSliders.Controls.Add(this.lbVolumeEasySliders);
            this.gbEasyVolumeSliders.Controls.Add(this.tbVolumeEasySlider4);
            this.gbEasyVolumeSliders.Controls.Add(this.lVolumeEasySlider4);
            this.gbEasyVolumeSliders.Controls.Add(this.tbVolumeEasySlider3);
            this.gbEasyVolumeSliders.Controls.Add(this.lVolumeEasySlider3);
            this.gbEasyVolumeSliders.Controls.Add(this.tbVolumeEasySlider2);
            this.gbEasyVolumeSliders.Controls.Add(this.lVolumeEasySlider2);
            this.gbEasyVolumeSliders.Controls.Add(this.cbVolumeEasySliders);
            this.gbEasyVolumeSliders.Controls.Add(this.tbVolumeEasySlider1);
            this.gbEasyVolumeSliders.Controls.Add(this.lVolumeEasySlider1);
            this.gbEasyVolumeSliders.Location = new System.Drawing.Point(402, 203);
            this.gbEasyVolumeSliders.Name = "gbEasyVolumeSliders";
            this.gbEasyVolumeSliders.Size = new System.Drawing.Size(484, 210);
            this.gbEasyVolumeSliders.TabIndex = 65;
            this.gbEasyVolumeSliders.TabStop = false;
            this.gbEasyVolumeSliders.Text = "Easy sliders";
            // 
            // pbVolumeEasySliders
            // 
            this.pbVolumeEasySliders.Location = new System.Drawing.Point(251, 19);
            this.pbVolumeEasySliders.Name = "pbVolumeEasySliders";
            this.pbVolumeEasySliders.Size = new System.Drawing.Size(101, 101);
            this.pbVolumeEasySliders.TabIndex = 125;
            this.pbVolumeEasySliders.TabStop = false;
            // 
            // lbVolumeEasySliders
            // 
            this.lbVolumeEasySliders.FormattingEnabled = true;
            this.lbVolumeEasySliders.Items.AddRange(new object[] {
            "AD",
            "AHD",
            "2 levels",
            "3 levels",
            "4 levels",
            "2 x AD",
            "2 x ramp down",
            "2 x ramp up",
            "Delayed AD"});
            this.lbVolumeEasySliders.Location = new System.Drawing.Point(374, 19);
            this.lbVolumeEasySliders.Name = "lbVolumeEasySliders";
            this.lbVolumeEasySliders.Size = new System.Drawing.Size(104, 173);
            this.lbVolumeEasySliders.TabIndex = 90;
            this.lbVolumeEasySliders.SelectedIndexChanged += new System.EventHandler(this.lbVolumeEasySliders_SelectedIndexChanged);
            // 
            // tbVolumeEasySlider4
            // 
            this.tbVolumeEasySlider4.LargeChange = 10;
            this.tbVolumeEasySlider4.Location = new System.Drawing.Point(183, 50);
            this.tbVolumeEasySlider4.Maximum = 1000;
            this.tbVolumeEasySlider4.Name = "tbVolumeEasySlider4";
            this.tbVolumeEasySlider4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVolumeEasySlider4.Size = new System.Drawing.Size(45, 128);
            this.tbVolumeEasySlider4.TabIndex = 73;
            this.tbVolumeEasySlider4.TickFrequency = 100;
            this.tbVolumeEasySlider4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVolumeEasySlider4.ValueChanged += new System.EventHandler(this.tbVolumeEasySlider4_ValueChanged);
            // 
            // lVolumeEasySlider4
            // 
            this.lVolumeEasySlider4.Location = new System.Drawing.Point(180, 181);
            this.lVolumeEasySlider4.Name = "lVolumeEasySlider4";
            this.lVolumeEasySlider4.Size = new System.Drawing.Size(45, 18);
            this.lVolumeEasySlider4.TabIndex = 83;
            this.lVolumeEasySlider4.Text = "0";
            this.lVolumeEasySlider4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVolumeEasySlider3
            // 
            this.tbVolumeEasySlider3.LargeChange = 10;
            this.tbVolumeEasySlider3.Location = new System.Drawing.Point(132, 50);
            this.tbVolumeEasySlider3.Maximum = 1000;
            this.tbVolumeEasySlider3.Name = "tbVolumeEasySlider3";
            this.tbVolumeEasySlider3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVolumeEasySlider3.Size = new System.Drawing.Size(45, 128);
            this.tbVolumeEasySlider3.TabIndex = 72;
            this.tbVolumeEasySlider3.TickFrequency = 100;
            this.tbVolumeEasySlider3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVolumeEasySlider3.ValueChanged += new System.EventHandler(this.tbVolumeEasySlider3_ValueChanged);
            // 
            // lVolumeEasySlider3
            // 
            this.lVolumeEasySlider3.Location = new System.Drawing.Point(129, 181);
            this.lVolumeEasySlider3.Name = "lVolumeEasySlider3";
            this.lVolumeEasySlider3.Size = new System.Drawing.Size(45, 18);
            this.lVolumeEasySlider3.TabIndex = 82;
            this.lVolumeEasySlider3.Text = "0";
            this.lVolumeEasySlider3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVolumeEasySlider2
            // 
            this.tbVolumeEasySlider2.LargeChange = 10;
            this.tbVolumeEasySlider2.Location = new System.Drawing.Point(81, 50);
            this.tbVolumeEasySlider2.Maximum = 1000;
            this.tbVolumeEasySlider2.Name = "tbVolumeEasySlider2";
            this.tbVolumeEasySlider2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVolumeEasySlider2.Size = new System.Drawing.Size(45, 128);
            this.tbVolumeEasySlider2.TabIndex = 71;
            this.tbVolumeEasySlider2.TickFrequency = 100;
            this.tbVolumeEasySlider2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVolumeEasySlider2.ValueChanged += new System.EventHandler(this.tbVolumeEasySlider2_ValueChanged);
            // 
            // lVolumeEasySlider2
            // 
            this.lVolumeEasySlider2.Location = new System.Drawing.Point(78, 181);
            this.lVolumeEasySlider2.Name = "lVolumeEasySlider2";
            this.lVolumeEasySlider2.Size = new System.Drawing.Size(45, 18);
            this.lVolumeEasySlider2.TabIndex = 81;
            this.lVolumeEasySlider2.Text = "0";
            this.lVolumeEasySlider2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbVolumeEasySliders
            // 
            this.cbVolumeEasySliders.AutoSize = true;
            this.cbVolumeEasySliders.Location = new System.Drawing.Point(30, 19);
            this.cbVolumeEasySliders.Name = "cbVolumeEasySliders";
            this.cbVolumeEasySliders.Size = new System.Drawing.Size(65, 17);
            this.cbVolumeEasySliders.TabIndex = 66;
            this.cbVolumeEasySliders.Text = "Enabled";
            this.cbVolumeEasySliders.UseVisualStyleBackColor = true;
            // 
            // tbVolumeEasySlider1
            // 
            this.tbVolumeEasySlider1.LargeChange = 10;
            this.tbVolumeEasySlider1.Location = new System.Drawing.Point(30, 50);
            this.tbVolumeEasySlider1.Maximum = 1000;
            this.tbVolumeEasySlider1.Name = "tbVolumeEasySlider1";
            this.tbVolumeEasySlider1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVolumeEasySlider1.Size = new System.Drawing.Size(45, 128);
            this.tbVolumeEasySlider1.TabIndex = 70;
            this.tbVolumeEasySlider1.TickFrequency = 100;
            this.tbVolumeEasySlider1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVolumeEasySlider1.ValueChanged += new System.EventHandler(this.tbVolumeEasySlider1_ValueChanged);
            // 
            // lVolumeEasySlider1
            // 
            this.lVolumeEasySlider1.Location = new System.Drawing.Point(27, 181);
            this.lVolumeEasySlider1.Name = "lVolumeEasySlider1";
            this.lVolumeEasySlider1.Size = new System.Drawing.Size(45, 18);
            this.lVolumeEasySlider1.TabIndex = 80;
            this.lVolumeEasySlider1.Text = "0";
            this.lVolumeEasySlider1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbVol_Envelope
            // 
            this.gbVol_Envelope.Controls.Add(this.lVol_EG_Param);
            this.gbVol_Envelope.Controls.Add(this.sliderVol_EG_Param);
            this.gbVol_Envelope.Controls.Add(this.cbVol_EG_Curve);
            this.gbVol_Envelope.Controls.Add(this.lVol_L4_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_T4_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_L4_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_L4);
            this.gbVol_Envelope.Controls.Add(this.lVol_T4_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_T4);
            this.gbVol_Envelope.Controls.Add(this.lVol_L3_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_T3_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_L2_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_T2_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_L1_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_T1_1);
            this.gbVol_Envelope.Controls.Add(this.lVol_L3_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_L3);
            this.gbVol_Envelope.Controls.Add(this.lVol_T3_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_T3);
            this.gbVol_Envelope.Controls.Add(this.lVol_L2_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_L2);
            this.gbVol_Envelope.Controls.Add(this.lVol_T2_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_T2);
            this.gbVol_Envelope.Controls.Add(this.lVol_L1_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_L1);
            this.gbVol_Envelope.Controls.Add(this.lVol_T1_2);
            this.gbVol_Envelope.Controls.Add(this.tbVol_T1);
            this.gbVol_Envelope.Controls.Add(this.pbVol_Envelope);
            this.gbVol_Envelope.Location = new System.Drawing.Point(299, 6);
            this.gbVol_Envelope.Name = "gbVol_Envelope";
            this.gbVol_Envelope.Size = new System.Drawing.Size(587, 191);
            this.gbVol_Envelope.TabIndex = 20;
            this.gbVol_Envelope.TabStop = false;
            this.gbVol_Envelope.Text = "Envelope";
            // 
            // lVol_EG_Param
            // 
            this.lVol_EG_Param.ForeColor = System.Drawing.Color.Blue;
            this.lVol_EG_Param.Location = new System.Drawing.Point(110, 27);
            this.lVol_EG_Param.Name = "lVol_EG_Param";
            this.lVol_EG_Param.Size = new System.Drawing.Size(32, 16);
            this.lVol_EG_Param.TabIndex = 22;
            this.lVol_EG_Param.Text = "100";
            this.lVol_EG_Param.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sliderVol_EG_Param
            // 
            this.sliderVol_EG_Param.BackColor = System.Drawing.SystemColors.Control;
            this.sliderVol_EG_Param.Color1 = System.Drawing.SystemColors.Highlight;
            this.sliderVol_EG_Param.Color2 = System.Drawing.Color.DarkGray;
            this.sliderVol_EG_Param.DefaultValue = 500;
            this.sliderVol_EG_Param.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sliderVol_EG_Param.LargeChange = 10;
            this.sliderVol_EG_Param.Location = new System.Drawing.Point(113, 46);
            this.sliderVol_EG_Param.Maximum = 1000;
            this.sliderVol_EG_Param.Minimum = 0;
            this.sliderVol_EG_Param.Name = "sliderVol_EG_Param";
            this.sliderVol_EG_Param.Size = new System.Drawing.Size(26, 101);
            this.sliderVol_EG_Param.SmallChange = 1;
            this.sliderVol_EG_Param.TabIndex = 23;
            this.sliderVol_EG_Param.Value = 500;
            this.sliderVol_EG_Param.Vertical = true;
            this.sliderVol_EG_Param.ValueChanged += new System.EventHandler(this.sliderVol_EG_Param_ValueChanged);
            // 
            // cbVol_EG_Curve
            // 
            this.cbVol_EG_Curve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVol_EG_Curve.FormattingEnabled = true;
            this.cbVol_EG_Curve.Location = new System.Drawing.Point(6, 19);
            this.cbVol_EG_Curve.Name = "cbVol_EG_Curve";
            this.cbVol_EG_Curve.Size = new System.Drawing.Size(101, 21);
            this.cbVol_EG_Curve.TabIndex = 21;
            this.cbVol_EG_Curve.SelectedIndexChanged += new System.EventHandler(this.cbVol_EG_Curve_SelectedIndexChanged);
            // 
            // lVol_L4_1
            // 
            this.lVol_L4_1.Location = new System.Drawing.Point(525, 168);
            this.lVol_L4_1.Name = "lVol_L4_1";
            this.lVol_L4_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_L4_1.TabIndex = 58;
            this.lVol_L4_1.Text = "L4";
            this.lVol_L4_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_T4_1
            // 
            this.lVol_T4_1.Location = new System.Drawing.Point(474, 168);
            this.lVol_T4_1.Name = "lVol_T4_1";
            this.lVol_T4_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_T4_1.TabIndex = 57;
            this.lVol_T4_1.Text = "T4";
            this.lVol_T4_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_L4_2
            // 
            this.lVol_L4_2.ForeColor = System.Drawing.Color.Blue;
            this.lVol_L4_2.Location = new System.Drawing.Point(525, 16);
            this.lVol_L4_2.Name = "lVol_L4_2";
            this.lVol_L4_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_L4_2.TabIndex = 38;
            this.lVol_L4_2.Text = "0";
            this.lVol_L4_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lVol_L4_2.Click += new System.EventHandler(this.lVol_L4_2_Click);
            // 
            // tbVol_L4
            // 
            this.tbVol_L4.LargeChange = 10;
            this.tbVol_L4.Location = new System.Drawing.Point(528, 37);
            this.tbVol_L4.Maximum = 1000;
            this.tbVol_L4.Name = "tbVol_L4";
            this.tbVol_L4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_L4.Size = new System.Drawing.Size(45, 128);
            this.tbVol_L4.TabIndex = 48;
            this.tbVol_L4.TickFrequency = 100;
            this.tbVol_L4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_L4.ValueChanged += new System.EventHandler(this.tbVol_L4_ValueChanged);
            // 
            // lVol_T4_2
            // 
            this.lVol_T4_2.Location = new System.Drawing.Point(474, 16);
            this.lVol_T4_2.Name = "lVol_T4_2";
            this.lVol_T4_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_T4_2.TabIndex = 37;
            this.lVol_T4_2.Text = "0";
            this.lVol_T4_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVol_T4
            // 
            this.tbVol_T4.LargeChange = 10;
            this.tbVol_T4.Location = new System.Drawing.Point(477, 37);
            this.tbVol_T4.Maximum = 1000;
            this.tbVol_T4.Name = "tbVol_T4";
            this.tbVol_T4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_T4.Size = new System.Drawing.Size(45, 128);
            this.tbVol_T4.TabIndex = 47;
            this.tbVol_T4.TickFrequency = 100;
            this.tbVol_T4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_T4.ValueChanged += new System.EventHandler(this.tbVol_T4_ValueChanged);
            // 
            // lVol_L3_1
            // 
            this.lVol_L3_1.Location = new System.Drawing.Point(423, 168);
            this.lVol_L3_1.Name = "lVol_L3_1";
            this.lVol_L3_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_L3_1.TabIndex = 56;
            this.lVol_L3_1.Text = "L3";
            this.lVol_L3_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_T3_1
            // 
            this.lVol_T3_1.Location = new System.Drawing.Point(372, 168);
            this.lVol_T3_1.Name = "lVol_T3_1";
            this.lVol_T3_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_T3_1.TabIndex = 55;
            this.lVol_T3_1.Text = "T3";
            this.lVol_T3_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_L2_1
            // 
            this.lVol_L2_1.Location = new System.Drawing.Point(321, 168);
            this.lVol_L2_1.Name = "lVol_L2_1";
            this.lVol_L2_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_L2_1.TabIndex = 54;
            this.lVol_L2_1.Text = "L2";
            this.lVol_L2_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_T2_1
            // 
            this.lVol_T2_1.Location = new System.Drawing.Point(270, 168);
            this.lVol_T2_1.Name = "lVol_T2_1";
            this.lVol_T2_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_T2_1.TabIndex = 53;
            this.lVol_T2_1.Text = "T2";
            this.lVol_T2_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_L1_1
            // 
            this.lVol_L1_1.Location = new System.Drawing.Point(219, 168);
            this.lVol_L1_1.Name = "lVol_L1_1";
            this.lVol_L1_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_L1_1.TabIndex = 52;
            this.lVol_L1_1.Text = "L1";
            this.lVol_L1_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_T1_1
            // 
            this.lVol_T1_1.Location = new System.Drawing.Point(168, 168);
            this.lVol_T1_1.Name = "lVol_T1_1";
            this.lVol_T1_1.Size = new System.Drawing.Size(45, 18);
            this.lVol_T1_1.TabIndex = 51;
            this.lVol_T1_1.Text = "T1";
            this.lVol_T1_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lVol_L3_2
            // 
            this.lVol_L3_2.ForeColor = System.Drawing.Color.Blue;
            this.lVol_L3_2.Location = new System.Drawing.Point(423, 16);
            this.lVol_L3_2.Name = "lVol_L3_2";
            this.lVol_L3_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_L3_2.TabIndex = 36;
            this.lVol_L3_2.Text = "0";
            this.lVol_L3_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lVol_L3_2.Click += new System.EventHandler(this.lVol_L3_2_Click);
            // 
            // tbVol_L3
            // 
            this.tbVol_L3.LargeChange = 10;
            this.tbVol_L3.Location = new System.Drawing.Point(426, 37);
            this.tbVol_L3.Maximum = 1000;
            this.tbVol_L3.Name = "tbVol_L3";
            this.tbVol_L3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_L3.Size = new System.Drawing.Size(45, 128);
            this.tbVol_L3.TabIndex = 46;
            this.tbVol_L3.TickFrequency = 100;
            this.tbVol_L3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_L3.ValueChanged += new System.EventHandler(this.tbVol_L3_ValueChanged);
            // 
            // lVol_T3_2
            // 
            this.lVol_T3_2.Location = new System.Drawing.Point(372, 16);
            this.lVol_T3_2.Name = "lVol_T3_2";
            this.lVol_T3_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_T3_2.TabIndex = 35;
            this.lVol_T3_2.Text = "0";
            this.lVol_T3_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVol_T3
            // 
            this.tbVol_T3.LargeChange = 10;
            this.tbVol_T3.Location = new System.Drawing.Point(375, 37);
            this.tbVol_T3.Maximum = 1000;
            this.tbVol_T3.Name = "tbVol_T3";
            this.tbVol_T3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_T3.Size = new System.Drawing.Size(45, 128);
            this.tbVol_T3.TabIndex = 45;
            this.tbVol_T3.TickFrequency = 100;
            this.tbVol_T3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_T3.ValueChanged += new System.EventHandler(this.tbVol_T3_ValueChanged);
            // 
            // lVol_L2_2
            // 
            this.lVol_L2_2.ForeColor = System.Drawing.Color.Blue;
            this.lVol_L2_2.Location = new System.Drawing.Point(321, 16);
            this.lVol_L2_2.Name = "lVol_L2_2";
            this.lVol_L2_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_L2_2.TabIndex = 34;
            this.lVol_L2_2.Text = "0";
            this.lVol_L2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lVol_L2_2.Click += new System.EventHandler(this.lVol_L2_2_Click);
            // 
            // tbVol_L2
            // 
            this.tbVol_L2.LargeChange = 10;
            this.tbVol_L2.Location = new System.Drawing.Point(324, 37);
            this.tbVol_L2.Maximum = 1000;
            this.tbVol_L2.Name = "tbVol_L2";
            this.tbVol_L2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_L2.Size = new System.Drawing.Size(45, 128);
            this.tbVol_L2.TabIndex = 44;
            this.tbVol_L2.TickFrequency = 100;
            this.tbVol_L2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_L2.ValueChanged += new System.EventHandler(this.tbVol_L2_ValueChanged);
            // 
            // lVol_T2_2
            // 
            this.lVol_T2_2.Location = new System.Drawing.Point(270, 16);
            this.lVol_T2_2.Name = "lVol_T2_2";
            this.lVol_T2_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_T2_2.TabIndex = 33;
            this.lVol_T2_2.Text = "0";
            this.lVol_T2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVol_T2
            // 
            this.tbVol_T2.LargeChange = 10;
            this.tbVol_T2.Location = new System.Drawing.Point(273, 37);
            this.tbVol_T2.Maximum = 1000;
            this.tbVol_T2.Name = "tbVol_T2";
            this.tbVol_T2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_T2.Size = new System.Drawing.Size(45, 128);
            this.tbVol_T2.TabIndex = 43;
            this.tbVol_T2.TickFrequency = 100;
            this.tbVol_T2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_T2.ValueChanged += new System.EventHandler(this.tbVol_T2_ValueChanged);
            // 
            // lVol_L1_2
            // 
            this.lVol_L1_2.ForeColor = System.Drawing.Color.Blue;
            this.lVol_L1_2.Location = new System.Drawing.Point(219, 16);
            this.lVol_L1_2.Name = "lVol_L1_2";
            this.lVol_L1_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_L1_2.TabIndex = 32;
            this.lVol_L1_2.Text = "0";
            this.lVol_L1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lVol_L1_2.Click += new System.EventHandler(this.lVol_L1_2_Click);
            // 
            // tbVol_L1
            // 
            this.tbVol_L1.LargeChange = 10;
            this.tbVol_L1.Location = new System.Drawing.Point(222, 37);
            this.tbVol_L1.Maximum = 1000;
            this.tbVol_L1.Name = "tbVol_L1";
            this.tbVol_L1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_L1.Size = new System.Drawing.Size(45, 128);
            this.tbVol_L1.TabIndex = 42;
            this.tbVol_L1.TickFrequency = 100;
            this.tbVol_L1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_L1.ValueChanged += new System.EventHandler(this.tbVol_L1_ValueChanged);
            // 
            // lVol_T1_2
            // 
            this.lVol_T1_2.Location = new System.Drawing.Point(168, 16);
            this.lVol_T1_2.Name = "lVol_T1_2";
            this.lVol_T1_2.Size = new System.Drawing.Size(45, 18);
            this.lVol_T1_2.TabIndex = 31;
            this.lVol_T1_2.Text = "0";
            this.lVol_T1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbVol_T1
            // 
            this.tbVol_T1.LargeChange = 10;
            this.tbVol_T1.Location = new System.Drawing.Point(171, 37);
            this.tbVol_T1.Maximum = 1000;
            this.tbVol_T1.Name = "tbVol_T1";
            this.tbVol_T1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbVol_T1.Size = new System.Drawing.Size(45, 128);
            this.tbVol_T1.TabIndex = 41;
            this.tbVol_T1.TickFrequency = 100;
            this.tbVol_T1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbVol_T1.ValueChanged += new System.EventHandler(this.tbVol_T1_ValueChanged);
            // 
            // pbVol_Envelope
            // 
            this.pbVol_Envelope.ContextMenuStrip = this.menuVolume;
            this.pbVol_Envelope.Location = new System.Drawing.Point(6, 46);
            this.pbVol_Envelope.Name = "pbVol_Envelope";
            this.pbVol_Envelope.Size = new System.Drawing.Size(101, 101);
            this.pbVol_Envelope.TabIndex = 60;
            this.pbVol_Envelope.TabStop = false;
            this.pbVol_Envelope.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbVol_Envelope_MouseDown);
            this.pbVol_Envelope.MouseHover += new System.EventHandler(this.pbVol_Envelope_MouseHover);
            // 
            // menuVolume
            // 
            this.menuVolume.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyT3L3ToT4L4ToolStripMenuItem,
            this.copyFromFilter1ToolStripMenuItem,
            this.copyFromFilter2ToolStripMenuItem});
            this.menuVolume.Name = "menuVolume";
            this.menuVolume.Size = new System.Drawing.Size(181, 70);
            // 
            // copyT3L3ToT4L4ToolStripMenuItem
            // 
            this.copyT3L3ToT4L4ToolStripMenuItem.Name = "copyT3L3ToT4L4ToolStripMenuItem";
            this.copyT3L3ToT4L4ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyT3L3ToT4L4ToolStripMenuItem.Text = "Copy T3/L3 to T4/L4";
            this.copyT3L3ToT4L4ToolStripMenuItem.Click += new System.EventHandler(this.copyT3L3ToT4L4ToolStripMenuItem_Click);
            // 
            // copyFromFilter1ToolStripMenuItem
            // 
            this.copyFromFilter1ToolStripMenuItem.Name = "copyFromFilter1ToolStripMenuItem";
            this.copyFromFilter1ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyFromFilter1ToolStripMenuItem.Text = "Copy from filter 1";
            this.copyFromFilter1ToolStripMenuItem.Click += new System.EventHandler(this.copyFromFilter1ToolStripMenuItem_Click);
            // 
            // copyFromFilter2ToolStripMenuItem
            // 
            this.copyFromFilter2ToolStripMenuItem.Name = "copyFromFilter2ToolStripMenuItem";
            this.copyFromFilter2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyFromFilter2ToolStripMenuItem.Text = "Copy from filter 2";
            this.copyFromFilter2ToolStripMenuItem.Click += new System.EventHandler(this.copyFromFilter2ToolStripMenuItem_Click);
            // 
            // tpPitch
            // 
            this.tpPitch.Controls.Add(this.gbPitch);
            this.tpPitch.Location = new System.Drawing.Point(4, 22);
            this.tpPitch.Name = "tpPitch";
            this.tpPitch.Padding = new System.Windows.Forms.Padding(3);
            this.tpPitch.Size = new System.Drawing.Size(892, 419);
            this.tpPitch.TabIndex = 3;
            this.tpPitch.Text = "Pitch";
            this.tpPitch.UseVisualStyleBackColor = true;
            // 
            // tpFilters
            // 
            this.tpFilters.Controls.Add(this.lbFilterEnvelopePresets);
            this.tpFilters.Controls.Add(this.gbFilterRouting);
            this.tpFilters.Controls.Add(this.gbEasyFilterSliders);
            this.tpFilters.Controls.Add(this.gbAmplifier);
            this.tpFilters.Controls.Add(this.gbFilter1);
            this.tpFilters.Controls.Add(this.gbFilter2);
            this.tpFilters.Controls.Add(this.gbFilter_Envelopes);
            this.tpFilters.Location = new System.Drawing.Point(4, 22);
            this.tpFilters.Name = "tpFilters";
            this.tpFilters.Padding = new System.Windows.Forms.Padding(3);
            this.tpFilters.Size = new System.Drawing.Size(892, 419);
            this.tpFilters.TabIndex = 4;
            this.tpFilters.Text = "Filters";
            this.tpFilters.UseVisualStyleBackColor = true;
            // 
            // lbFilterEnvelopePresets
            // 
            this.lbFilterEnvelopePresets.FormattingEnabled = true;
            this.lbFilterEnvelopePresets.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4",
            "Preset 5",
            "Preset 6",
            "Preset 7",
            "Preset 8",
            "Preset 9",
            "Preset 10",
            "Preset 11",
            "Preset 12"});
            this.lbFilterEnvelopePresets.Location = new System.Drawing.Point(322, 209);
            this.lbFilterEnvelopePresets.Name = "lbFilterEnvelopePresets";
            this.lbFilterEnvelopePresets.Size = new System.Drawing.Size(92, 199);
            this.lbFilterEnvelopePresets.TabIndex = 110;
            this.lbFilterEnvelopePresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbFilterEnvelopePresets_MouseClick);
            // 
            // gbFilterRouting
            // 
            this.gbFilterRouting.Controls.Add(this.rbFilterRoutingParallel);
            this.gbFilterRouting.Controls.Add(this.rbFilterRoutingSeries);
            this.gbFilterRouting.Location = new System.Drawing.Point(6, 309);
            this.gbFilterRouting.Name = "gbFilterRouting";
            this.gbFilterRouting.Size = new System.Drawing.Size(149, 104);
            this.gbFilterRouting.TabIndex = 40;
            this.gbFilterRouting.TabStop = false;
            this.gbFilterRouting.Text = "Filter routing";
            // 
            // rbFilterRoutingParallel
            // 
            this.rbFilterRoutingParallel.AutoSize = true;
            this.rbFilterRoutingParallel.Location = new System.Drawing.Point(6, 55);
            this.rbFilterRoutingParallel.Name = "rbFilterRoutingParallel";
            this.rbFilterRoutingParallel.Size = new System.Drawing.Size(59, 17);
            this.rbFilterRoutingParallel.TabIndex = 42;
            this.rbFilterRoutingParallel.TabStop = true;
            this.rbFilterRoutingParallel.Text = "Parallel";
            this.rbFilterRoutingParallel.UseVisualStyleBackColor = true;
            // 
            // rbFilterRoutingSeries
            // 
            this.rbFilterRoutingSeries.AutoSize = true;
            this.rbFilterRoutingSeries.Location = new System.Drawing.Point(6, 32);
            this.rbFilterRoutingSeries.Name = "rbFilterRoutingSeries";
            this.rbFilterRoutingSeries.Size = new System.Drawing.Size(54, 17);
            this.rbFilterRoutingSeries.TabIndex = 41;
            this.rbFilterRoutingSeries.TabStop = true;
            this.rbFilterRoutingSeries.Text = "Series";
            this.rbFilterRoutingSeries.UseVisualStyleBackColor = true;
            // 
            // gbEasyFilterSliders
            // 
            this.gbEasyFilterSliders.Controls.Add(this.pbFilterEasySliders);
            this.gbEasyFilterSliders.Controls.Add(this.lbFilterEasySliders);
            this.gbEasyFilterSliders.Controls.Add(this.tbFilterEasySlider4);
            this.gbEasyFilterSliders.Controls.Add(this.lFilterEasySlider4);
            this.gbEasyFilterSliders.Controls.Add(this.tbFilterEasySlider3);
            this.gbEasyFilterSliders.Controls.Add(this.lFilterEasySlider3);
            this.gbEasyFilterSliders.Controls.Add(this.tbFilterEasySlider2);
            this.gbEasyFilterSliders.Controls.Add(this.lFilterEasySlider2);
            this.gbEasyFilterSliders.Controls.Add(this.cbFilterEasySliders);
            this.gbEasyFilterSliders.Controls.Add(this.tbFilterEasySlider1);
            this.gbEasyFilterSliders.Controls.Add(this.lFilterEasySlider1);
            this.gbEasyFilterSliders.Location = new System.Drawing.Point(430, 203);
            this.gbEasyFilterSliders.Name = "gbEasyFilterSliders";
            this.gbEasyFilterSliders.Size = new System.Drawing.Size(456, 210);
            this.gbEasyFilterSliders.TabIndex = 120;
            this.gbEasyFilterSliders.TabStop = false;
            this.gbEasyFilterSliders.Text = "Easy sliders";
            // 
            // pbFilterEasySliders
            // 
            this.pbFilterEasySliders.Location = new System.Drawing.Point(231, 19);
            this.pbFilterEasySliders.Name = "pbFilterEasySliders";
            this.pbFilterEasySliders.Size = new System.Drawing.Size(101, 101);
            this.pbFilterEasySliders.TabIndex = 125;
            this.pbFilterEasySliders.TabStop = false;
            // 
            // lbFilterEasySliders
            // 
            this.lbFilterEasySliders.FormattingEnabled = true;
            this.lbFilterEasySliders.Items.AddRange(new object[] {
            "AD",
            "AHD",
            "2 levels",
            "3 levels",
            "4 levels",
            "2 x AD",
            "2 x ramp down",
            "2 x ramp up",
            "Delayed AD"});
            this.lbFilterEasySliders.Location = new System.Drawing.Point(346, 19);
            this.lbFilterEasySliders.Name = "lbFilterEasySliders";
            this.lbFilterEasySliders.Size = new System.Drawing.Size(104, 173);
            this.lbFilterEasySliders.TabIndex = 136;
            this.lbFilterEasySliders.SelectedIndexChanged += new System.EventHandler(this.lbFilterEasySliders_SelectedIndexChanged);
            // 
            // tbFilterEasySlider4
            // 
            this.tbFilterEasySlider4.LargeChange = 10;
            this.tbFilterEasySlider4.Location = new System.Drawing.Point(170, 50);
            this.tbFilterEasySlider4.Maximum = 1000;
            this.tbFilterEasySlider4.Name = "tbFilterEasySlider4";
            this.tbFilterEasySlider4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilterEasySlider4.Size = new System.Drawing.Size(45, 128);
            this.tbFilterEasySlider4.TabIndex = 128;
            this.tbFilterEasySlider4.TickFrequency = 100;
            this.tbFilterEasySlider4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilterEasySlider4.ValueChanged += new System.EventHandler(this.tbFilterEasySlider4_ValueChanged);
            // 
            // lFilterEasySlider4
            // 
            this.lFilterEasySlider4.Location = new System.Drawing.Point(167, 181);
            this.lFilterEasySlider4.Name = "lFilterEasySlider4";
            this.lFilterEasySlider4.Size = new System.Drawing.Size(45, 18);
            this.lFilterEasySlider4.TabIndex = 133;
            this.lFilterEasySlider4.Text = "0";
            this.lFilterEasySlider4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilterEasySlider3
            // 
            this.tbFilterEasySlider3.LargeChange = 10;
            this.tbFilterEasySlider3.Location = new System.Drawing.Point(119, 50);
            this.tbFilterEasySlider3.Maximum = 1000;
            this.tbFilterEasySlider3.Name = "tbFilterEasySlider3";
            this.tbFilterEasySlider3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbFilterEasySlider3.Size = new System.Drawing.Size(45, 128);
            this.tbFilterEasySlider3.TabIndex = 127;
            this.tbFilterEasySlider3.TickFrequency = 100;
            this.tbFilterEasySlider3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbFilterEasySlider3.ValueChanged += new System.EventHandler(this.tbFilterEasySlider3_ValueChanged);
            // 
            // lFilterEasySlider3
            // 
            this.lFilterEasySlider3.Location = new System.Drawing.Point(116, 181);
            this.lFilterEasySlider3.Name = "lFilterEasySlider3";
            this.lFilterEasySlider3.Size = new System.Drawing.Size(45, 18);
            this.lFilterEasySlider3.TabIndex = 132;
            this.lFilterEasySlider3.Text = "0";
            this.lFilterEasySlider3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbFilterEasySlider2
            // 
            this.tbFilterEasySlider2.LargeChange = 10;
            this.tbFilterEasySlider2.Location = new System.Drawing.Point(68, 50);
            this.tbFilterEasySlider2.Maximum = 1000;
            this.tbFilterEasySlider2.Name = "tbFilterEasySlider2";
        }
    }
}
