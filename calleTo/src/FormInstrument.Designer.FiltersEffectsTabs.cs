/*
 * Configures filter, amplifier and effects controls: layout, ranges, list items and event
 * handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Text;

namespace calleTo
{
	public partial class FormInstrument : System.Windows.Forms.Form
	{
    /// <summary>
    /// Every control referenced here must already be constructed before this runs.
    /// </summary>
    private void InitializeComponentPart5() {
      // 
      // tbFilterEasySlider2
      // 
      this.tbFilterEasySlider2.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbFilterEasySlider2.Size = new System.Drawing.Size(45, 128);
      this.tbFilterEasySlider2.TabIndex = 126;
      this.tbFilterEasySlider2.TickFrequency = 100;
      this.tbFilterEasySlider2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbFilterEasySlider2.ValueChanged += new System.EventHandler(this.tbFilterEasySlider2_ValueChanged);
      // 
      // lFilterEasySlider2
      // 
      this.lFilterEasySlider2.Location = new System.Drawing.Point(65, 181);
      this.lFilterEasySlider2.Name = "lFilterEasySlider2";
      this.lFilterEasySlider2.Size = new System.Drawing.Size(45, 18);
      this.lFilterEasySlider2.TabIndex = 131;
      this.lFilterEasySlider2.Text = "0";
      this.lFilterEasySlider2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // cbFilterEasySliders
      // 
      this.cbFilterEasySliders.AutoSize = true;
      this.cbFilterEasySliders.Location = new System.Drawing.Point(17, 19);
      this.cbFilterEasySliders.Name = "cbFilterEasySliders";
      this.cbFilterEasySliders.Size = new System.Drawing.Size(65, 17);
      this.cbFilterEasySliders.TabIndex = 121;
      this.cbFilterEasySliders.Text = "Enabled";
      this.cbFilterEasySliders.UseVisualStyleBackColor = true;
      // 
      // tbFilterEasySlider1
      // 
      this.tbFilterEasySlider1.LargeChange = 10;
      this.tbFilterEasySlider1.Location = new System.Drawing.Point(17, 50);
      this.tbFilterEasySlider1.Maximum = 1000;
      this.tbFilterEasySlider1.Name = "tbFilterEasySlider1";
      this.tbFilterEasySlider1.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbFilterEasySlider1.Size = new System.Drawing.Size(45, 128);
      this.tbFilterEasySlider1.TabIndex = 125;
      this.tbFilterEasySlider1.TickFrequency = 100;
      this.tbFilterEasySlider1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbFilterEasySlider1.ValueChanged += new System.EventHandler(this.tbFilterEasySlider1_ValueChanged);
      // 
      // lFilterEasySlider1
      // 
      this.lFilterEasySlider1.Location = new System.Drawing.Point(14, 181);
      this.lFilterEasySlider1.Name = "lFilterEasySlider1";
      this.lFilterEasySlider1.Size = new System.Drawing.Size(45, 18);
      this.lFilterEasySlider1.TabIndex = 130;
      this.lFilterEasySlider1.Text = "0";
      this.lFilterEasySlider1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // gbAmplifier
      // 
      this.gbAmplifier.Controls.Add(this.tbAmplifierVolume);
      this.gbAmplifier.Controls.Add(this.lAmplifierVolume);
      this.gbAmplifier.Controls.Add(this.cbUseAmplifier);
      this.gbAmplifier.Location = new System.Drawing.Point(161, 309);
      this.gbAmplifier.Name = "gbAmplifier";
      this.gbAmplifier.Size = new System.Drawing.Size(149, 104);
      this.gbAmplifier.TabIndex = 45;
      this.gbAmplifier.TabStop = false;
      this.gbAmplifier.Text = "Amplifier";
      // 
      // tbAmplifierVolume
      // 
      this.tbAmplifierVolume.Location = new System.Drawing.Point(5, 42);
      this.tbAmplifierVolume.Maximum = 100;
      this.tbAmplifierVolume.Name = "tbAmplifierVolume";
      this.tbAmplifierVolume.Size = new System.Drawing.Size(137, 45);
      this.tbAmplifierVolume.TabIndex = 48;
      this.tbAmplifierVolume.TickFrequency = 10;
      this.tbAmplifierVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbAmplifierVolume.ValueChanged += new System.EventHandler(this.tbAmplifierVolume_ValueChanged);
      // 
      // lAmplifierVolume
      // 
      this.lAmplifierVolume.ForeColor = System.Drawing.Color.Blue;
      this.lAmplifierVolume.Location = new System.Drawing.Point(114, 20);
      this.lAmplifierVolume.Name = "lAmplifierVolume";
      this.lAmplifierVolume.Size = new System.Drawing.Size(29, 18);
      this.lAmplifierVolume.TabIndex = 47;
      this.lAmplifierVolume.Text = "100";
      this.lAmplifierVolume.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.lAmplifierVolume.Click += new System.EventHandler(this.lAmplifierVolume_Click);
      // 
      // cbUseAmplifier
      // 
      this.cbUseAmplifier.AutoSize = true;
      this.cbUseAmplifier.Location = new System.Drawing.Point(6, 19);
      this.cbUseAmplifier.Name = "cbUseAmplifier";
      this.cbUseAmplifier.Size = new System.Drawing.Size(86, 17);
      this.cbUseAmplifier.TabIndex = 46;
      this.cbUseAmplifier.Text = "Use amplifier";
      this.cbUseAmplifier.UseVisualStyleBackColor = true;
      // 
      // gbFilter1
      // 
      this.gbFilter1.Controls.Add(this.cbFilter1Type);
      this.gbFilter1.Controls.Add(this.lFilter1Res2);
      this.gbFilter1.Controls.Add(this.lFilter1Res1);
      this.gbFilter1.Controls.Add(this.tbFilter1Res);
      this.gbFilter1.Controls.Add(this.lFilter1Freq3);
      this.gbFilter1.Controls.Add(this.lFilter1Freq2);
      this.gbFilter1.Controls.Add(this.lFilter1Freq1);
      this.gbFilter1.Controls.Add(this.tbFilter1Freq);
      this.gbFilter1.Controls.Add(this.cbFilter1);
      this.gbFilter1.Location = new System.Drawing.Point(6, 6);
      this.gbFilter1.Name = "gbFilter1";
      this.gbFilter1.Size = new System.Drawing.Size(149, 297);
      this.gbFilter1.TabIndex = 1;
      this.gbFilter1.TabStop = false;
      this.gbFilter1.Text = "Filter 1";
      // 
      // cbFilter1Type
      // 
      this.cbFilter1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbFilter1Type.FormattingEnabled = true;
      this.cbFilter1Type.Items.AddRange(new object[] {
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
      this.cbFilter1Type.Location = new System.Drawing.Point(52, 19);
      this.cbFilter1Type.Name = "cbFilter1Type";
      this.cbFilter1Type.Size = new System.Drawing.Size(91, 21);
      this.cbFilter1Type.TabIndex = 3;
      this.cbFilter1Type.SelectedIndexChanged += new System.EventHandler(this.cbFilter1Type_SelectedIndexChanged);
      // 
      // lFilter1Res2
      // 
      this.lFilter1Res2.ForeColor = System.Drawing.Color.Blue;
      this.lFilter1Res2.Location = new System.Drawing.Point(74, 78);
      this.lFilter1Res2.Name = "lFilter1Res2";
      this.lFilter1Res2.Size = new System.Drawing.Size(61, 13);
      this.lFilter1Res2.TabIndex = 8;
      this.lFilter1Res2.Text = "1";
      this.lFilter1Res2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lFilter1Res2.Click += new System.EventHandler(this.lFilter1Res2_Click);
      // 
      // lFilter1Res1
      // 
      this.lFilter1Res1.Location = new System.Drawing.Point(74, 65);
      this.lFilter1Res1.Name = "lFilter1Res1";
      this.lFilter1Res1.Size = new System.Drawing.Size(69, 13);
      this.lFilter1Res1.TabIndex = 7;
      this.lFilter1Res1.Text = "Resonance";
      this.lFilter1Res1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbFilter1Res
      // 
      this.tbFilter1Res.LargeChange = 10;
      this.tbFilter1Res.Location = new System.Drawing.Point(88, 94);
      this.tbFilter1Res.Maximum = 1000;
      this.tbFilter1Res.Name = "tbFilter1Res";
      this.tbFilter1Res.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbFilter1Res.Size = new System.Drawing.Size(45, 197);
      this.tbFilter1Res.TabIndex = 10;
      this.tbFilter1Res.TickFrequency = 100;
      this.tbFilter1Res.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbFilter1Res.ValueChanged += new System.EventHandler(this.tbFilter1Res_ValueChanged);
      this.tbFilter1Res.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbFilter1Res_MouseDown);
      // 
      // lFilter1Freq3
      // 
      this.lFilter1Freq3.ForeColor = System.Drawing.Color.Blue;
      this.lFilter1Freq3.Location = new System.Drawing.Point(6, 78);
      this.lFilter1Freq3.Name = "lFilter1Freq3";
      this.lFilter1Freq3.Size = new System.Drawing.Size(61, 13);
      this.lFilter1Freq3.TabIndex = 6;
      this.lFilter1Freq3.Text = "100";
      this.lFilter1Freq3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lFilter1Freq3.Click += new System.EventHandler(this.lFilter1Freq3_Click);
      this.lFilter1Freq3.MouseHover += new System.EventHandler(this.lFilter1Freq3_MouseHover);
      // 
      // lFilter1Freq2
      // 
      this.lFilter1Freq2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lFilter1Freq2.Location = new System.Drawing.Point(6, 65);
      this.lFilter1Freq2.Name = "lFilter1Freq2";
      this.lFilter1Freq2.Size = new System.Drawing.Size(61, 13);
      this.lFilter1Freq2.TabIndex = 5;
      this.lFilter1Freq2.Text = "frequency";
      this.lFilter1Freq2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lFilter1Freq1
      // 
      this.lFilter1Freq1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lFilter1Freq1.Location = new System.Drawing.Point(6, 52);
      this.lFilter1Freq1.Name = "lFilter1Freq1";
      this.lFilter1Freq1.Size = new System.Drawing.Size(61, 13);
      this.lFilter1Freq1.TabIndex = 4;
      this.lFilter1Freq1.Text = "Cutoff";
      this.lFilter1Freq1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbFilter1Freq
      // 
      this.tbFilter1Freq.Location = new System.Drawing.Point(17, 94);
      this.tbFilter1Freq.Maximum = 10010;
      this.tbFilter1Freq.Minimum = 10;
      this.tbFilter1Freq.Name = "tbFilter1Freq";
      this.tbFilter1Freq.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbFilter1Freq.Size = new System.Drawing.Size(45, 197);
      this.tbFilter1Freq.TabIndex = 9;
      this.tbFilter1Freq.TickFrequency = 1000;
      this.tbFilter1Freq.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbFilter1Freq.Value = 10;
      this.tbFilter1Freq.ValueChanged += new System.EventHandler(this.tbFilter1Freq_ValueChanged);
      // 
      // cbFilter1
      // 
      this.cbFilter1.AutoSize = true;
      this.cbFilter1.Location = new System.Drawing.Point(6, 21);
      this.cbFilter1.Name = "cbFilter1";
      this.cbFilter1.Size = new System.Drawing.Size(40, 17);
      this.cbFilter1.TabIndex = 2;
      this.cbFilter1.Text = "On";
      this.cbFilter1.UseVisualStyleBackColor = true;
      // 
      // tpEffects
      // 
      this.tpEffects.Controls.Add(this.gbSpecialEffects);
      this.tpEffects.Controls.Add(this.gbDelay);
      this.tpEffects.Controls.Add(this.gbDistortion);
      this.tpEffects.Controls.Add(this.gbReverb);
      this.tpEffects.Location = new System.Drawing.Point(4, 22);
      this.tpEffects.Name = "tpEffects";
      this.tpEffects.Padding = new System.Windows.Forms.Padding(3);
      this.tpEffects.Size = new System.Drawing.Size(892, 419);
      this.tpEffects.TabIndex = 5;
      this.tpEffects.Text = "Effects";
      this.tpEffects.UseVisualStyleBackColor = true;
      // 
      // gbSpecialEffects
      // 
      this.gbSpecialEffects.Controls.Add(this.cbFormantFilter);
      this.gbSpecialEffects.Controls.Add(this.lFormantFilter);
      this.gbSpecialEffects.Controls.Add(this.cbReverse);
      this.gbSpecialEffects.Location = new System.Drawing.Point(700, 330);
      this.gbSpecialEffects.Name = "gbSpecialEffects";
      this.gbSpecialEffects.Size = new System.Drawing.Size(186, 83);
      this.gbSpecialEffects.TabIndex = 170;
      this.gbSpecialEffects.TabStop = false;
      this.gbSpecialEffects.Text = "Special";
      // 
      // cbFormantFilter
      // 
      this.cbFormantFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbFormantFilter.FormattingEnabled = true;
      this.cbFormantFilter.Items.AddRange(new object[] {
            "Off",
            "A",
            "E",
            "I",
            "O",
            "U"});
      this.cbFormantFilter.Location = new System.Drawing.Point(76, 19);
      this.cbFormantFilter.Name = "cbFormantFilter";
      this.cbFormantFilter.Size = new System.Drawing.Size(82, 21);
      this.cbFormantFilter.TabIndex = 172;
      // 
      // lFormantFilter
      // 
      this.lFormantFilter.AutoSize = true;
      this.lFormantFilter.Location = new System.Drawing.Point(3, 22);
      this.lFormantFilter.Name = "lFormantFilter";
      this.lFormantFilter.Size = new System.Drawing.Size(67, 13);
      this.lFormantFilter.TabIndex = 171;
      this.lFormantFilter.Text = "Formant filter";
      // 
      // gbDelay
      // 
      this.gbDelay.Controls.Add(this.cbDelay1orDelay2);
      this.gbDelay.Controls.Add(this.lDelayFilterRes1);
      this.gbDelay.Controls.Add(this.lDelayFilterFreq1);
      this.gbDelay.Controls.Add(this.lDelayFilterRes2);
      this.gbDelay.Controls.Add(this.sliderDelayFilterRes);
      this.gbDelay.Controls.Add(this.cbDelayFilter);
      this.gbDelay.Controls.Add(this.btDelayMore);
      this.gbDelay.Controls.Add(this.cbDelayType);
      this.gbDelay.Controls.Add(this.lDelayFilterFreq2);
      this.gbDelay.Controls.Add(this.sliderDelayFilterFreq);
      this.gbDelay.Controls.Add(this.btDelayDefault);
      this.gbDelay.Controls.Add(this.lDelayDryWet3);
      this.gbDelay.Controls.Add(this.lDelayDryWet2);
      this.gbDelay.Controls.Add(this.lDelayDryWet1);
      this.gbDelay.Controls.Add(this.tbDelayDryWet);
      this.gbDelay.Controls.Add(this.lDelayDecayFactor3);
      this.gbDelay.Controls.Add(this.lDelayDecayFactor2);
      this.gbDelay.Controls.Add(this.lDelayDecayFactor1);
      this.gbDelay.Controls.Add(this.tbDelayDecayFactor);
      this.gbDelay.Controls.Add(this.lDelayTime3);
      this.gbDelay.Controls.Add(this.lDelayTime2);
      this.gbDelay.Controls.Add(this.lDelayTime1);
      this.gbDelay.Controls.Add(this.tbDelayTime);
      this.gbDelay.Controls.Add(this.cbUseDelay);
      this.gbDelay.Location = new System.Drawing.Point(700, 6);
      this.gbDelay.Name = "gbDelay";
      this.gbDelay.Size = new System.Drawing.Size(186, 318);
      this.gbDelay.TabIndex = 130;
      this.gbDelay.TabStop = false;
      this.gbDelay.Text = "Delay / Comb / All-pass";
      // 
      // cbDelay1orDelay2
      // 
      this.cbDelay1orDelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDelay1orDelay2.FormattingEnabled = true;
      this.cbDelay1orDelay2.Items.AddRange(new object[] {
            "1",
            "2"});
      this.cbDelay1orDelay2.Location = new System.Drawing.Point(6, 17);
      this.cbDelay1orDelay2.Name = "cbDelay1orDelay2";
      this.cbDelay1orDelay2.Size = new System.Drawing.Size(34, 21);
      this.cbDelay1orDelay2.TabIndex = 160;
      this.cbDelay1orDelay2.SelectedIndexChanged += new System.EventHandler(this.cbDelay1orDelay2_SelectedIndexChanged);
      // 
      // lDelayFilterRes1
      // 
      this.lDelayFilterRes1.AutoSize = true;
      this.lDelayFilterRes1.Location = new System.Drawing.Point(6, 259);
      this.lDelayFilterRes1.Name = "lDelayFilterRes1";
      this.lDelayFilterRes1.Size = new System.Drawing.Size(26, 13);
      this.lDelayFilterRes1.TabIndex = 155;
      this.lDelayFilterRes1.Text = "Res";
      // 
      // lDelayFilterFreq1
      // 
      this.lDelayFilterFreq1.AutoSize = true;
      this.lDelayFilterFreq1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lDelayFilterFreq1.Location = new System.Drawing.Point(6, 234);
      this.lDelayFilterFreq1.Name = "lDelayFilterFreq1";
      this.lDelayFilterFreq1.Size = new System.Drawing.Size(28, 13);
      this.lDelayFilterFreq1.TabIndex = 152;
      this.lDelayFilterFreq1.Text = "Freq";
      // 
      // lDelayFilterRes2
      // 
      this.lDelayFilterRes2.AutoSize = true;
      this.lDelayFilterRes2.ForeColor = System.Drawing.Color.Blue;
      this.lDelayFilterRes2.Location = new System.Drawing.Point(141, 259);
      this.lDelayFilterRes2.Name = "lDelayFilterRes2";
      this.lDelayFilterRes2.Size = new System.Drawing.Size(13, 13);
      this.lDelayFilterRes2.TabIndex = 157;
      this.lDelayFilterRes2.Text = "0";
      this.lDelayFilterRes2.Click += new System.EventHandler(this.lDelayFilterRes2_Click);
      // 
      // sliderDelayFilterRes
      // 
      this.sliderDelayFilterRes.BackColor = System.Drawing.SystemColors.Control;
      this.sliderDelayFilterRes.Color1 = System.Drawing.SystemColors.Highlight;
      this.sliderDelayFilterRes.Color2 = System.Drawing.Color.DarkGray;
      this.sliderDelayFilterRes.DefaultValue = 0;
      this.sliderDelayFilterRes.LargeChange = 10;
      this.sliderDelayFilterRes.Location = new System.Drawing.Point(37, 256);
      this.sliderDelayFilterRes.Maximum = 1000;
      this.sliderDelayFilterRes.Minimum = 0;
      this.sliderDelayFilterRes.Name = "sliderDelayFilterRes";
      this.sliderDelayFilterRes.Size = new System.Drawing.Size(98, 20);
      this.sliderDelayFilterRes.SmallChange = 1;
      this.sliderDelayFilterRes.TabIndex = 156;
      this.sliderDelayFilterRes.Value = 0;
      this.sliderDelayFilterRes.Vertical = false;
      this.sliderDelayFilterRes.ValueChanged += new System.EventHandler(this.sliderDelayFilterRes_ValueChanged);
      // 
      // cbDelayFilter
      // 
      this.cbDelayFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDelayFilter.FormattingEnabled = true;
      this.cbDelayFilter.Items.AddRange(new object[] {
            "No filter",
            "LP filter in feedback loop",
            "HP filter in feedback loop",
            "BP filter in feedback loop",
            "LP filtering of wet signal",
            "HP filtering of wet signal",
            "BP filtering of wet signal",
            "1-P LP filter in feedback loop",
            "1-P LP filtering of wet signal"});
      this.cbDelayFilter.Location = new System.Drawing.Point(6, 203);
      this.cbDelayFilter.Name = "cbDelayFilter";
      this.cbDelayFilter.Size = new System.Drawing.Size(166, 21);
      this.cbDelayFilter.TabIndex = 151;
      this.cbDelayFilter.SelectedIndexChanged += new System.EventHandler(this.cbDelayFilter_SelectedIndexChanged);
      // 
      // btDelayMore
      // 
      this.btDelayMore.Location = new System.Drawing.Point(121, 287);
      this.btDelayMore.Name = "btDelayMore";
      this.btDelayMore.Size = new System.Drawing.Size(59, 25);
      this.btDelayMore.TabIndex = 159;
      this.btDelayMore.Text = "More";
      this.btDelayMore.UseVisualStyleBackColor = true;
      this.btDelayMore.Click += new System.EventHandler(this.btDelayMore_Click);
      // 
      // cbDelayType
      // 
      this.cbDelayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDelayType.DropDownWidth = 100;
      this.cbDelayType.FormattingEnabled = true;
      this.cbDelayType.Items.AddRange(new object[] {
            "Delay",
            "FB comb 1",
            "FB comb 2",
            "FF comb",
            "All-pass",
            "Schroeder All-pass"});
      this.cbDelayType.Location = new System.Drawing.Point(108, 17);
      this.cbDelayType.Name = "cbDelayType";
      this.cbDelayType.Size = new System.Drawing.Size(64, 21);
      this.cbDelayType.TabIndex = 132;
      this.cbDelayType.SelectedIndexChanged += new System.EventHandler(this.cbDelayType_SelectedIndexChanged);
      // 
      // lDelayFilterFreq2
      // 
      this.lDelayFilterFreq2.AutoSize = true;
      this.lDelayFilterFreq2.ForeColor = System.Drawing.Color.Blue;
      this.lDelayFilterFreq2.Location = new System.Drawing.Point(141, 233);
      this.lDelayFilterFreq2.Name = "lDelayFilterFreq2";
      this.lDelayFilterFreq2.Size = new System.Drawing.Size(13, 13);
      this.lDelayFilterFreq2.TabIndex = 154;
      this.lDelayFilterFreq2.Text = "0";
      this.lDelayFilterFreq2.Click += new System.EventHandler(this.lDelayFilterFreq2_Click);
      this.lDelayFilterFreq2.MouseHover += new System.EventHandler(this.lDelayFilterFreq2_MouseHover);
      // 
      // sliderDelayFilterFreq
      // 
      this.sliderDelayFilterFreq.BackColor = System.Drawing.SystemColors.Control;
      this.sliderDelayFilterFreq.Color1 = System.Drawing.SystemColors.Highlight;
      this.sliderDelayFilterFreq.Color2 = System.Drawing.Color.DarkGray;
      this.sliderDelayFilterFreq.DefaultValue = 0;
      this.sliderDelayFilterFreq.LargeChange = 10;
      this.sliderDelayFilterFreq.Location = new System.Drawing.Point(37, 230);
      this.sliderDelayFilterFreq.Maximum = 10010;
      this.sliderDelayFilterFreq.Minimum = 10;
      this.sliderDelayFilterFreq.Name = "sliderDelayFilterFreq";
      this.sliderDelayFilterFreq.Size = new System.Drawing.Size(98, 20);
      this.sliderDelayFilterFreq.SmallChange = 1;
      this.sliderDelayFilterFreq.TabIndex = 153;
      this.sliderDelayFilterFreq.Value = 10;
      this.sliderDelayFilterFreq.Vertical = false;
      this.sliderDelayFilterFreq.ValueChanged += new System.EventHandler(this.sliderDelayFilterFreq_ValueChanged);
      // 
      // btDelayDefault
      // 
      this.btDelayDefault.Location = new System.Drawing.Point(6, 287);
      this.btDelayDefault.Name = "btDelayDefault";
      this.btDelayDefault.Size = new System.Drawing.Size(59, 25);
      this.btDelayDefault.TabIndex = 158;
      this.btDelayDefault.Text = "Default";
      this.btDelayDefault.UseVisualStyleBackColor = true;
      this.btDelayDefault.Click += new System.EventHandler(this.btDelayDefault_Click);
      // 
      // lDelayDryWet3
      // 
      this.lDelayDryWet3.ForeColor = System.Drawing.Color.Blue;
      this.lDelayDryWet3.Location = new System.Drawing.Point(127, 76);
      this.lDelayDryWet3.Name = "lDelayDryWet3";
      this.lDelayDryWet3.Size = new System.Drawing.Size(45, 13);
      this.lDelayDryWet3.TabIndex = 145;
      this.lDelayDryWet3.Text = "100";
      this.lDelayDryWet3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lDelayDryWet3.Click += new System.EventHandler(this.lDelayDryWet3_Click);
      // 
      // lDelayDryWet2
      // 
      this.lDelayDryWet2.Location = new System.Drawing.Point(127, 59);
      this.lDelayDryWet2.Name = "lDelayDryWet2";
      this.lDelayDryWet2.Size = new System.Drawing.Size(45, 13);
      this.lDelayDryWet2.TabIndex = 144;
      this.lDelayDryWet2.Text = "(%)";
      this.lDelayDryWet2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDelayDryWet1
      // 
      this.lDelayDryWet1.AutoSize = true;
      this.lDelayDryWet1.Location = new System.Drawing.Point(124, 46);
      this.lDelayDryWet1.Name = "lDelayDryWet1";
      this.lDelayDryWet1.Size = new System.Drawing.Size(51, 13);
      this.lDelayDryWet1.TabIndex = 143;
      this.lDelayDryWet1.Text = "Dry / wet";
      this.lDelayDryWet1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDelayDryWet
      // 
      this.tbDelayDryWet.Location = new System.Drawing.Point(127, 92);
      this.tbDelayDryWet.Maximum = 100;
      this.tbDelayDryWet.Name = "tbDelayDryWet";
      this.tbDelayDryWet.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDelayDryWet.Size = new System.Drawing.Size(45, 105);
      this.tbDelayDryWet.TabIndex = 146;
      this.tbDelayDryWet.TickFrequency = 10;
      this.tbDelayDryWet.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDelayDryWet.Value = 10;
      this.tbDelayDryWet.ValueChanged += new System.EventHandler(this.tbDelayDryWet_ValueChanged);
      this.tbDelayDryWet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbDelayDryWet_MouseDown);
      // 
      // lDelayDecayFactor3
      // 
      this.lDelayDecayFactor3.Location = new System.Drawing.Point(72, 76);
      this.lDelayDecayFactor3.Name = "lDelayDecayFactor3";
      this.lDelayDecayFactor3.Size = new System.Drawing.Size(45, 13);
      this.lDelayDecayFactor3.TabIndex = 141;
      this.lDelayDecayFactor3.Text = "0.5";
      this.lDelayDecayFactor3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDelayDecayFactor2
      // 
      this.lDelayDecayFactor2.Location = new System.Drawing.Point(72, 59);
      this.lDelayDecayFactor2.Name = "lDelayDecayFactor2";
      this.lDelayDecayFactor2.Size = new System.Drawing.Size(45, 13);
      this.lDelayDecayFactor2.TabIndex = 140;
      this.lDelayDecayFactor2.Text = "factor";
      this.lDelayDecayFactor2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDelayDecayFactor1
      // 
      this.lDelayDecayFactor1.AutoSize = true;
      this.lDelayDecayFactor1.Location = new System.Drawing.Point(72, 46);
      this.lDelayDecayFactor1.Name = "lDelayDecayFactor1";
      this.lDelayDecayFactor1.Size = new System.Drawing.Size(38, 13);
      this.lDelayDecayFactor1.TabIndex = 139;
      this.lDelayDecayFactor1.Text = "Decay";
      this.lDelayDecayFactor1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDelayDecayFactor
      // 
      this.tbDelayDecayFactor.LargeChange = 10;
      this.tbDelayDecayFactor.Location = new System.Drawing.Point(72, 92);
      this.tbDelayDecayFactor.Maximum = 1000;
      this.tbDelayDecayFactor.Name = "tbDelayDecayFactor";
      this.tbDelayDecayFactor.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDelayDecayFactor.Size = new System.Drawing.Size(45, 105);
      this.tbDelayDecayFactor.TabIndex = 142;
      this.tbDelayDecayFactor.TickFrequency = 100;
      this.tbDelayDecayFactor.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDelayDecayFactor.Value = 500;
      this.tbDelayDecayFactor.ValueChanged += new System.EventHandler(this.tbDelayDecayFactor_ValueChanged);
      // 
      // lDelayTime3
      // 
      this.lDelayTime3.ForeColor = System.Drawing.Color.Blue;
      this.lDelayTime3.Location = new System.Drawing.Point(21, 77);
      this.lDelayTime3.Name = "lDelayTime3";
      this.lDelayTime3.Size = new System.Drawing.Size(45, 13);
      this.lDelayTime3.TabIndex = 137;
      this.lDelayTime3.Text = "500";
      this.lDelayTime3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lDelayTime3.Click += new System.EventHandler(this.lDelayTime3_Click);
      this.lDelayTime3.MouseHover += new System.EventHandler(this.lDelayTime3_MouseHover);
      // 
      // lDelayTime2
      // 
      this.lDelayTime2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lDelayTime2.Location = new System.Drawing.Point(17, 59);
      this.lDelayTime2.Name = "lDelayTime2";
      this.lDelayTime2.Size = new System.Drawing.Size(45, 13);
      this.lDelayTime2.TabIndex = 136;
      this.lDelayTime2.Text = "(msec)";
      this.lDelayTime2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDelayTime1
      // 
      this.lDelayTime1.AutoSize = true;
      this.lDelayTime1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lDelayTime1.Location = new System.Drawing.Point(10, 46);
      this.lDelayTime1.Name = "lDelayTime1";
      this.lDelayTime1.Size = new System.Drawing.Size(56, 13);
      this.lDelayTime1.TabIndex = 135;
      this.lDelayTime1.Text = "Delay time";
      this.lDelayTime1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDelayTime
      // 
      this.tbDelayTime.LargeChange = 10;
      this.tbDelayTime.Location = new System.Drawing.Point(17, 92);
      this.tbDelayTime.Maximum = 10010;
      this.tbDelayTime.Minimum = 10;
      this.tbDelayTime.Name = "tbDelayTime";
      this.tbDelayTime.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDelayTime.Size = new System.Drawing.Size(45, 105);
      this.tbDelayTime.TabIndex = 138;
      this.tbDelayTime.TickFrequency = 1000;
      this.tbDelayTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDelayTime.Value = 500;
      this.tbDelayTime.ValueChanged += new System.EventHandler(this.tbDelayTime_ValueChanged);
      // 
      // cbUseDelay
      // 
      this.cbUseDelay.AutoSize = true;
      this.cbUseDelay.Location = new System.Drawing.Point(46, 19);
      this.cbUseDelay.Name = "cbUseDelay";
      this.cbUseDelay.Size = new System.Drawing.Size(56, 17);
      this.cbUseDelay.TabIndex = 131;
      this.cbUseDelay.Text = "Active";
      this.cbUseDelay.UseVisualStyleBackColor = true;
      // 
      // gbDistortion
      // 
      this.gbDistortion.Controls.Add(this.lDistortionView);
      this.gbDistortion.Controls.Add(this.cbDistortionViewMode);
      this.gbDistortion.Controls.Add(this.btDistortionMore);
      this.gbDistortion.Controls.Add(this.btDistortionFilters);
      this.gbDistortion.Controls.Add(this.cbDistortionBias);
      this.gbDistortion.Controls.Add(this.cbDistortionEnvOffset);
      this.gbDistortion.Controls.Add(this.cbDistortionEnvInvert);
      this.gbDistortion.Controls.Add(this.lDistortionBias);
      this.gbDistortion.Controls.Add(this.sliderDistortionBias);
      this.gbDistortion.Controls.Add(this.lDistortionWarpY1);
      this.gbDistortion.Controls.Add(this.lDistortionWarpY2);
      this.gbDistortion.Controls.Add(this.tbDistortionWarpY);
      this.gbDistortion.Controls.Add(this.lDistortionWarpX1);
      this.gbDistortion.Controls.Add(this.lDistortionWarpX2);
      this.gbDistortion.Controls.Add(this.tbDistortionWarpX);
      this.gbDistortion.Controls.Add(this.cbDistortionDCfilter);
      this.gbDistortion.Controls.Add(this.lDistortionEnvCurve);
      this.gbDistortion.Controls.Add(this.cbDistortionEnvCurve);
      this.gbDistortion.Controls.Add(this.lDistortionEnvDest);
      this.gbDistortion.Controls.Add(this.cbDistortionEnvDest);
      this.gbDistortion.Controls.Add(this.lDistortionDecay1);
      this.gbDistortion.Controls.Add(this.lDistortionDecay2);
      this.gbDistortion.Controls.Add(this.tbDistortionDecay);
      this.gbDistortion.Controls.Add(this.lDistortionHold1);
      this.gbDistortion.Controls.Add(this.lDistortionHold2);
      this.gbDistortion.Controls.Add(this.tbDistortionHold);
      this.gbDistortion.Controls.Add(this.lDistortionAttack1);
      this.gbDistortion.Controls.Add(this.lDistortionAttack2);
      this.gbDistortion.Controls.Add(this.tbDistortionAttack);
      this.gbDistortion.Controls.Add(this.lDistortionParamN);
      this.gbDistortion.Controls.Add(this.sliderDistortionParamN);
      this.gbDistortion.Controls.Add(this.lDistortionParamP);
      this.gbDistortion.Controls.Add(this.sliderDistortionParamP);
      this.gbDistortion.Controls.Add(this.btDistortionCopyNeg);
      this.gbDistortion.Controls.Add(this.btDistortionCopyPos);
      this.gbDistortion.Controls.Add(this.cbDistortionSymmetrical);
      this.gbDistortion.Controls.Add(this.cbDistortionCurveN);
      this.gbDistortion.Controls.Add(this.lDistortionDriveN2);
      this.gbDistortion.Controls.Add(this.lDistortionDriveN3);
      this.gbDistortion.Controls.Add(this.lDistortionDriveN1);
      this.gbDistortion.Controls.Add(this.tbDistortionDriveN);
      this.gbDistortion.Controls.Add(this.pbDistortion);
      this.gbDistortion.Controls.Add(this.cbDistortionCurveP);
      this.gbDistortion.Controls.Add(this.lDistortionDriveP2);
      this.gbDistortion.Controls.Add(this.lDistortionDryWet1);
      this.gbDistortion.Controls.Add(this.lDistortionDriveP3);
      this.gbDistortion.Controls.Add(this.lDistortionDryWet3);
      this.gbDistortion.Controls.Add(this.cbUseDistortion);
      this.gbDistortion.Controls.Add(this.lDistortionDriveP1);
      this.gbDistortion.Controls.Add(this.lDistortionDryWet2);
      this.gbDistortion.Controls.Add(this.tbDistortionDriveP);
      this.gbDistortion.Controls.Add(this.tbDistortionDryWet);
      this.gbDistortion.Location = new System.Drawing.Point(6, 6);
      this.gbDistortion.Name = "gbDistortion";
      this.gbDistortion.Size = new System.Drawing.Size(387, 407);
      this.gbDistortion.TabIndex = 1;
      this.gbDistortion.TabStop = false;
      this.gbDistortion.Text = "Distortion";
      // 
      // lDistortionView
      // 
      this.lDistortionView.AutoSize = true;
      this.lDistortionView.Location = new System.Drawing.Point(282, 73);
      this.lDistortionView.Name = "lDistortionView";
      this.lDistortionView.Size = new System.Drawing.Size(30, 13);
      this.lDistortionView.TabIndex = 29;
      this.lDistortionView.Text = "View";
      // 
      // cbDistortionViewMode
      // 
      this.cbDistortionViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDistortionViewMode.FormattingEnabled = true;
      this.cbDistortionViewMode.Items.AddRange(new object[] {
            "Curve",
            "Curve & Result",
            "Result",
            "Curve detail",
            "Result detail"});
      this.cbDistortionViewMode.Location = new System.Drawing.Point(280, 89);
      this.cbDistortionViewMode.Name = "cbDistortionViewMode";
      this.cbDistortionViewMode.Size = new System.Drawing.Size(101, 21);
      this.cbDistortionViewMode.TabIndex = 30;
      this.cbDistortionViewMode.SelectedIndexChanged += new System.EventHandler(this.cbDistortionViewMode_SelectedIndexChanged);
      this.cbDistortionViewMode.MouseHover += new System.EventHandler(this.cbDistortionViewMode_MouseHover);
      // 
      // btDistortionMore
      // 
      this.btDistortionMore.Location = new System.Drawing.Point(322, 376);
      this.btDistortionMore.Name = "btDistortionMore";
      this.btDistortionMore.Size = new System.Drawing.Size(59, 25);
      this.btDistortionMore.TabIndex = 61;
      this.btDistortionMore.Text = "More";
      this.btDistortionMore.UseVisualStyleBackColor = true;
      this.btDistortionMore.Click += new System.EventHandler(this.btDistortionMore_Click);
      // 
      // btDistortionFilters
      // 
      this.btDistortionFilters.Location = new System.Drawing.Point(306, 287);
      this.btDistortionFilters.Name = "btDistortionFilters";
      this.btDistortionFilters.Size = new System.Drawing.Size(69, 23);
      this.btDistortionFilters.TabIndex = 42;
      this.btDistortionFilters.Text = "Filters";
      this.btDistortionFilters.UseVisualStyleBackColor = true;
      this.btDistortionFilters.Click += new System.EventHandler(this.btDistortionFilters_Click);
      // 
      // cbDistortionBias
      // 
      this.cbDistortionBias.AutoSize = true;
      this.cbDistortionBias.Location = new System.Drawing.Point(178, 263);
      this.cbDistortionBias.Name = "cbDistortionBias";
      this.cbDistortionBias.Size = new System.Drawing.Size(46, 17);
      this.cbDistortionBias.TabIndex = 39;
      this.cbDistortionBias.Text = "Bias";
      this.cbDistortionBias.UseVisualStyleBackColor = true;
      this.cbDistortionBias.CheckedChanged += new System.EventHandler(this.cbDistortionBias_CheckedChanged);
      // 
      // cbDistortionEnvOffset
      // 
      this.cbDistortionEnvOffset.AutoSize = true;
      this.cbDistortionEnvOffset.Location = new System.Drawing.Point(331, 328);
      this.cbDistortionEnvOffset.Name = "cbDistortionEnvOffset";
      this.cbDistortionEnvOffset.Size = new System.Drawing.Size(54, 17);
      this.cbDistortionEnvOffset.TabIndex = 59;
      this.cbDistortionEnvOffset.Text = "Offset";
      this.cbDistortionEnvOffset.UseVisualStyleBackColor = true;
      // 
      // cbDistortionEnvInvert
      // 
      this.cbDistortionEnvInvert.AutoSize = true;
      this.cbDistortionEnvInvert.Location = new System.Drawing.Point(331, 351);
      this.cbDistortionEnvInvert.Name = "cbDistortionEnvInvert";
      this.cbDistortionEnvInvert.Size = new System.Drawing.Size(53, 17);
      this.cbDistortionEnvInvert.TabIndex = 60;
      this.cbDistortionEnvInvert.Text = "Invert";
      this.cbDistortionEnvInvert.UseVisualStyleBackColor = true;
      // 
      // lDistortionBias
      // 
      this.lDistortionBias.AutoSize = true;
      this.lDistortionBias.Location = new System.Drawing.Point(346, 264);
      this.lDistortionBias.Name = "lDistortionBias";
      this.lDistortionBias.Size = new System.Drawing.Size(13, 13);
      this.lDistortionBias.TabIndex = 41;
      this.lDistortionBias.Text = "0";
      // 
      // sliderDistortionBias
      // 
      this.sliderDistortionBias.BackColor = System.Drawing.SystemColors.Control;
      this.sliderDistortionBias.Color1 = System.Drawing.SystemColors.Highlight;
      this.sliderDistortionBias.Color2 = System.Drawing.Color.DarkGray;
      this.sliderDistortionBias.DefaultValue = 0;
      this.sliderDistortionBias.LargeChange = 10;
      this.sliderDistortionBias.Location = new System.Drawing.Point(220, 261);
      this.sliderDistortionBias.Maximum = 100;
      this.sliderDistortionBias.Minimum = -100;
      this.sliderDistortionBias.Name = "sliderDistortionBias";
      this.sliderDistortionBias.Size = new System.Drawing.Size(120, 20);
      this.sliderDistortionBias.SmallChange = 1;
      this.sliderDistortionBias.TabIndex = 40;
      this.sliderDistortionBias.Value = 0;
      this.sliderDistortionBias.Vertical = false;
      this.sliderDistortionBias.ValueChanged += new System.EventHandler(this.sliderDistortionBias_ValueChanged);
      // 
      // lDistortionWarpY1
      // 
      this.lDistortionWarpY1.Location = new System.Drawing.Point(333, 113);
      this.lDistortionWarpY1.Name = "lDistortionWarpY1";
      this.lDistortionWarpY1.Size = new System.Drawing.Size(45, 18);
      this.lDistortionWarpY1.TabIndex = 34;
      this.lDistortionWarpY1.Text = "Warp Y";
      this.lDistortionWarpY1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionWarpY2
      // 
      this.lDistortionWarpY2.Location = new System.Drawing.Point(330, 131);
      this.lDistortionWarpY2.Name = "lDistortionWarpY2";
      this.lDistortionWarpY2.Size = new System.Drawing.Size(45, 18);
      this.lDistortionWarpY2.TabIndex = 5;
      this.lDistortionWarpY2.Text = "0";
      this.lDistortionWarpY2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDistortionWarpY
      // 
      this.tbDistortionWarpY.LargeChange = 10;
      this.tbDistortionWarpY.Location = new System.Drawing.Point(333, 152);
      this.tbDistortionWarpY.Maximum = 100;
      this.tbDistortionWarpY.Minimum = -100;
      this.tbDistortionWarpY.Name = "tbDistortionWarpY";
      this.tbDistortionWarpY.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDistortionWarpY.Size = new System.Drawing.Size(45, 98);
      this.tbDistortionWarpY.TabIndex = 36;
      this.tbDistortionWarpY.TickFrequency = 20;
      this.tbDistortionWarpY.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDistortionWarpY.ValueChanged += new System.EventHandler(this.tbDistortionWarpY_ValueChanged);
      this.tbDistortionWarpY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbDistortionWarpY_MouseDown);
      this.tbDistortionWarpY.MouseHover += new System.EventHandler(this.tbDistortionWarpY_MouseHover);
      // 
      // lDistortionWarpX1
      // 
      this.lDistortionWarpX1.Location = new System.Drawing.Point(282, 113);
      this.lDistortionWarpX1.Name = "lDistortionWarpX1";
      this.lDistortionWarpX1.Size = new System.Drawing.Size(45, 18);
      this.lDistortionWarpX1.TabIndex = 31;
      this.lDistortionWarpX1.Text = "Warp X";
      this.lDistortionWarpX1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionWarpX2
      // 
      this.lDistortionWarpX2.Location = new System.Drawing.Point(279, 131);
      this.lDistortionWarpX2.Name = "lDistortionWarpX2";
      this.lDistortionWarpX2.Size = new System.Drawing.Size(45, 18);
      this.lDistortionWarpX2.TabIndex = 32;
      this.lDistortionWarpX2.Text = "0";
      this.lDistortionWarpX2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDistortionWarpX
      // 
      this.tbDistortionWarpX.LargeChange = 10;
      this.tbDistortionWarpX.Location = new System.Drawing.Point(282, 152);
      this.tbDistortionWarpX.Maximum = 100;
      this.tbDistortionWarpX.Minimum = -100;
      this.tbDistortionWarpX.Name = "tbDistortionWarpX";
      this.tbDistortionWarpX.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDistortionWarpX.Size = new System.Drawing.Size(45, 98);
      this.tbDistortionWarpX.TabIndex = 33;
      this.tbDistortionWarpX.TickFrequency = 20;
      this.tbDistortionWarpX.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDistortionWarpX.ValueChanged += new System.EventHandler(this.tbDistortionWarpX_ValueChanged);
      this.tbDistortionWarpX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbDistortionWarpX_MouseDown);
      this.tbDistortionWarpX.MouseHover += new System.EventHandler(this.tbDistortionWarpX_MouseHover);
      // 
      // cbDistortionDCfilter
      // 
      this.cbDistortionDCfilter.AutoSize = true;
      this.cbDistortionDCfilter.Location = new System.Drawing.Point(87, 19);
      this.cbDistortionDCfilter.Name = "cbDistortionDCfilter";
      this.cbDistortionDCfilter.Size = new System.Drawing.Size(63, 17);
      this.cbDistortionDCfilter.TabIndex = 3;
      this.cbDistortionDCfilter.Text = "DC filter";
      this.cbDistortionDCfilter.UseVisualStyleBackColor = true;
      // 
      // lDistortionEnvCurve
      // 
      this.lDistortionEnvCurve.AutoSize = true;
      this.lDistortionEnvCurve.Location = new System.Drawing.Point(162, 324);
      this.lDistortionEnvCurve.Name = "lDistortionEnvCurve";
      this.lDistortionEnvCurve.Size = new System.Drawing.Size(82, 13);
      this.lDistortionEnvCurve.TabIndex = 55;
      this.lDistortionEnvCurve.Text = "Envelope curve";
      // 
      // cbDistortionEnvCurve
      // 
      this.cbDistortionEnvCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDistortionEnvCurve.FormattingEnabled = true;
      this.cbDistortionEnvCurve.Location = new System.Drawing.Point(164, 340);
      this.cbDistortionEnvCurve.Name = "cbDistortionEnvCurve";
      this.cbDistortionEnvCurve.Size = new System.Drawing.Size(148, 21);
      this.cbDistortionEnvCurve.TabIndex = 56;
      // 
      // lDistortionEnvDest
      // 
      this.lDistortionEnvDest.AutoSize = true;
      this.lDistortionEnvDest.Location = new System.Drawing.Point(162, 364);
      this.lDistortionEnvDest.Name = "lDistortionEnvDest";
      this.lDistortionEnvDest.Size = new System.Drawing.Size(75, 13);
      this.lDistortionEnvDest.TabIndex = 57;
      this.lDistortionEnvDest.Text = "Envelope dest";
      // 
      // cbDistortionEnvDest
      // 
      this.cbDistortionEnvDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDistortionEnvDest.FormattingEnabled = true;
      this.cbDistortionEnvDest.Items.AddRange(new object[] {
            "Dry / wet",
            "Drive",
            "Parameter",
            "Warp X",
            "Warp Y",
            "Warp X and Warp Y",
            "Mix or Bias"});
      this.cbDistortionEnvDest.Location = new System.Drawing.Point(164, 380);
      this.cbDistortionEnvDest.Name = "cbDistortionEnvDest";
      this.cbDistortionEnvDest.Size = new System.Drawing.Size(148, 21);
      this.cbDistortionEnvDest.TabIndex = 58;
      // 
      // lDistortionDecay1
      // 
      this.lDistortionDecay1.Location = new System.Drawing.Point(108, 264);
      this.lDistortionDecay1.Name = "lDistortionDecay1";
      this.lDistortionDecay1.Size = new System.Drawing.Size(45, 18);
      this.lDistortionDecay1.TabIndex = 51;
      this.lDistortionDecay1.Text = "Decay";
      this.lDistortionDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionDecay2
      // 
      this.lDistortionDecay2.Location = new System.Drawing.Point(105, 282);
      this.lDistortionDecay2.Name = "lDistortionDecay2";
      this.lDistortionDecay2.Size = new System.Drawing.Size(45, 18);
      this.lDistortionDecay2.TabIndex = 52;
      this.lDistortionDecay2.Text = "0";
      this.lDistortionDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDistortionDecay
      // 
      this.tbDistortionDecay.LargeChange = 10;
      this.tbDistortionDecay.Location = new System.Drawing.Point(108, 303);
      this.tbDistortionDecay.Maximum = 1000;
      this.tbDistortionDecay.Name = "tbDistortionDecay";
      this.tbDistortionDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDistortionDecay.Size = new System.Drawing.Size(45, 98);
      this.tbDistortionDecay.TabIndex = 53;
      this.tbDistortionDecay.TickFrequency = 100;
      this.tbDistortionDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDistortionDecay.ValueChanged += new System.EventHandler(this.tbDistortionDecay_ValueChanged);
      // 
      // lDistortionHold1
      // 
      this.lDistortionHold1.Location = new System.Drawing.Point(57, 264);
      this.lDistortionHold1.Name = "lDistortionHold1";
      this.lDistortionHold1.Size = new System.Drawing.Size(45, 18);
      this.lDistortionHold1.TabIndex = 48;
      this.lDistortionHold1.Text = "Hold";
      this.lDistortionHold1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionHold2
      // 
      this.lDistortionHold2.Location = new System.Drawing.Point(54, 282);
      this.lDistortionHold2.Name = "lDistortionHold2";
      this.lDistortionHold2.Size = new System.Drawing.Size(45, 18);
      this.lDistortionHold2.TabIndex = 49;
      this.lDistortionHold2.Text = "0";
      this.lDistortionHold2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDistortionHold
      // 
      this.tbDistortionHold.LargeChange = 10;
      this.tbDistortionHold.Location = new System.Drawing.Point(57, 303);
      this.tbDistortionHold.Maximum = 1000;
      this.tbDistortionHold.Name = "tbDistortionHold";
      this.tbDistortionHold.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDistortionHold.Size = new System.Drawing.Size(45, 98);
      this.tbDistortionHold.TabIndex = 50;
      this.tbDistortionHold.TickFrequency = 100;
      this.tbDistortionHold.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDistortionHold.ValueChanged += new System.EventHandler(this.tbDistortionHold_ValueChanged);
      // 
      // lDistortionAttack1
      // 
      this.lDistortionAttack1.Location = new System.Drawing.Point(6, 264);
      this.lDistortionAttack1.Name = "lDistortionAttack1";
      this.lDistortionAttack1.Size = new System.Drawing.Size(45, 18);
      this.lDistortionAttack1.TabIndex = 45;
      this.lDistortionAttack1.Text = "Attack";
      this.lDistortionAttack1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionAttack2
      // 
      this.lDistortionAttack2.Location = new System.Drawing.Point(3, 282);
      this.lDistortionAttack2.Name = "lDistortionAttack2";
      this.lDistortionAttack2.Size = new System.Drawing.Size(45, 18);
      this.lDistortionAttack2.TabIndex = 46;
      this.lDistortionAttack2.Text = "0";
      this.lDistortionAttack2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDistortionAttack
      // 
      this.tbDistortionAttack.LargeChange = 10;
      this.tbDistortionAttack.Location = new System.Drawing.Point(6, 303);
      this.tbDistortionAttack.Maximum = 1000;
      this.tbDistortionAttack.Name = "tbDistortionAttack";
      this.tbDistortionAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDistortionAttack.Size = new System.Drawing.Size(45, 98);
      this.tbDistortionAttack.TabIndex = 47;
      this.tbDistortionAttack.TickFrequency = 100;
      this.tbDistortionAttack.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDistortionAttack.ValueChanged += new System.EventHandler(this.tbDistortionAttack_ValueChanged);
      // 
      // lDistortionParamN
      // 
      this.lDistortionParamN.Location = new System.Drawing.Point(240, 207);
      this.lDistortionParamN.Name = "lDistortionParamN";
      this.lDistortionParamN.Size = new System.Drawing.Size(25, 13);
      this.lDistortionParamN.TabIndex = 25;
      this.lDistortionParamN.Text = "100";
      this.lDistortionParamN.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // sliderDistortionParamN
      // 
      this.sliderDistortionParamN.BackColor = System.Drawing.SystemColors.Control;
      this.sliderDistortionParamN.Color1 = System.Drawing.SystemColors.Highlight;
      this.sliderDistortionParamN.Color2 = System.Drawing.Color.DarkGray;
      this.sliderDistortionParamN.DefaultValue = 50;
      this.sliderDistortionParamN.LargeChange = 10;
      this.sliderDistortionParamN.Location = new System.Drawing.Point(168, 203);
      this.sliderDistortionParamN.Maximum = 100;
      this.sliderDistortionParamN.Minimum = 0;
      this.sliderDistortionParamN.Name = "sliderDistortionParamN";
      this.sliderDistortionParamN.Size = new System.Drawing.Size(69, 20);
      this.sliderDistortionParamN.SmallChange = 1;
      this.sliderDistortionParamN.TabIndex = 24;
      this.sliderDistortionParamN.Value = 50;
      this.sliderDistortionParamN.Vertical = false;
      this.sliderDistortionParamN.ValueChanged += new System.EventHandler(this.sliderDistortionParamN_ValueChanged);
      // 
      // lDistortionParamP
      // 
      this.lDistortionParamP.Location = new System.Drawing.Point(240, 73);
      this.lDistortionParamP.Name = "lDistortionParamP";
      this.lDistortionParamP.Size = new System.Drawing.Size(25, 13);
      this.lDistortionParamP.TabIndex = 22;
      this.lDistortionParamP.Text = "100";
      this.lDistortionParamP.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // sliderDistortionParamP
      // 
      this.sliderDistortionParamP.BackColor = System.Drawing.SystemColors.Control;
      this.sliderDistortionParamP.Color1 = System.Drawing.SystemColors.Highlight;
      this.sliderDistortionParamP.Color2 = System.Drawing.Color.DarkGray;
      this.sliderDistortionParamP.DefaultValue = 50;
      this.sliderDistortionParamP.LargeChange = 10;
      this.sliderDistortionParamP.Location = new System.Drawing.Point(168, 69);
      this.sliderDistortionParamP.Maximum = 100;
      this.sliderDistortionParamP.Minimum = 0;
      this.sliderDistortionParamP.Name = "sliderDistortionParamP";
      this.sliderDistortionParamP.Size = new System.Drawing.Size(69, 20);
      this.sliderDistortionParamP.SmallChange = 1;
      this.sliderDistortionParamP.TabIndex = 22;
      this.sliderDistortionParamP.Value = 50;
      this.sliderDistortionParamP.Vertical = false;
      this.sliderDistortionParamP.ValueChanged += new System.EventHandler(this.sliderDistortionParamP_ValueChanged);
      // 
      // btDistortionCopyNeg
      // 
      this.btDistortionCopyNeg.Location = new System.Drawing.Point(280, 45);
      this.btDistortionCopyNeg.Name = "btDistortionCopyNeg";
      this.btDistortionCopyNeg.Size = new System.Drawing.Size(101, 25);
      this.btDistortionCopyNeg.TabIndex = 28;
      this.btDistortionCopyNeg.Text = "Copy Neg to Pos";
      this.btDistortionCopyNeg.UseVisualStyleBackColor = true;
      this.btDistortionCopyNeg.Click += new System.EventHandler(this.btDistortionCopyNeg_Click);
      // 
      // btDistortionCopyPos
      // 
      this.btDistortionCopyPos.Location = new System.Drawing.Point(280, 14);
      this.btDistortionCopyPos.Name = "btDistortionCopyPos";
      this.btDistortionCopyPos.Size = new System.Drawing.Size(101, 25);
      this.btDistortionCopyPos.TabIndex = 27;
      this.btDistortionCopyPos.Text = "Copy Pos to Neg";
      this.btDistortionCopyPos.UseVisualStyleBackColor = true;
      this.btDistortionCopyPos.Click += new System.EventHandler(this.btDistortionCopyPos_Click);
      // 
      // cbDistortionSymmetrical
      // 
      this.cbDistortionSymmetrical.AutoSize = true;
      this.cbDistortionSymmetrical.Location = new System.Drawing.Point(164, 19);
      this.cbDistortionSymmetrical.Name = "cbDistortionSymmetrical";
      this.cbDistortionSymmetrical.Size = new System.Drawing.Size(82, 17);
      this.cbDistortionSymmetrical.TabIndex = 4;
      this.cbDistortionSymmetrical.Text = "Symmetrical";
      this.cbDistortionSymmetrical.UseVisualStyleBackColor = true;
      this.cbDistortionSymmetrical.CheckedChanged += new System.EventHandler(this.cbDistortionSymmetrical_CheckedChanged);
      // 
      // cbDistortionCurveN
      // 
      this.cbDistortionCurveN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDistortionCurveN.FormattingEnabled = true;
      this.cbDistortionCurveN.Items.AddRange(new object[] {
            "No distortion",
            "Curve 1",
            "Curve 2",
            "Curve 3",
            "Curve 4",
            "Curve 5",
            "Curve 6",
            "Curve 7",
            "Curve 8",
            "Curve 9",
            "Curve 10",
            "Curve 11",
            "Curve 12",
            "Curve 13",
            "Curve 14",
            "Curve 15",
            "Curve 16",
            "Curve 17",
            "Curve 18",
            "Curve 19",
            "Curve 20",
            "Curve 21",
            "Curve 22",
            "Curve 23",
            "Curve 24",
            "Curve 25",
            "Curve 26",
            "Curve 27",
            "Curve 28",
            "Curve 29",
            "Curve 30",
            "Curve 31",
            "Curve 32",
            "Curve 33",
            "Curve 34",
            "Curve 35",
            "Curve 36",
            "Curve 37",
            "Curve 38",
            "Curve 39",
            "Curve 40",
            "Curve 41",
            "Curve 42",
            "User curve 1",
            "User curve 2",
            "User c1 (asym)",
            "User c2 (asym)",
            "Curve 43",
            "Curve 44 (asym)",
            "Curve 45 (asym)",
            "Curve 46 (asym)",
            "Curve 47",
            "Curve 48",
            "Curve 49",
            "Curve 50"});
      this.cbDistortionCurveN.Location = new System.Drawing.Point(165, 229);
      this.cbDistortionCurveN.Name = "cbDistortionCurveN";
      this.cbDistortionCurveN.Size = new System.Drawing.Size(101, 21);
      this.cbDistortionCurveN.TabIndex = 26;
      this.cbDistortionCurveN.SelectedIndexChanged += new System.EventHandler(this.cbDistortionCurveN_SelectedIndexChanged);
      // 
      // lDistortionDriveN2
      // 
      this.lDistortionDriveN2.Location = new System.Drawing.Point(57, 59);
      this.lDistortionDriveN2.Name = "lDistortionDriveN2";
      this.lDistortionDriveN2.Size = new System.Drawing.Size(45, 13);
      this.lDistortionDriveN2.TabIndex = 11;
      this.lDistortionDriveN2.Text = "(%)";
      this.lDistortionDriveN2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionDriveN3
      // 
      this.lDistortionDriveN3.ForeColor = System.Drawing.Color.Blue;
      this.lDistortionDriveN3.Location = new System.Drawing.Point(57, 76);
      this.lDistortionDriveN3.Name = "lDistortionDriveN3";
      this.lDistortionDriveN3.Size = new System.Drawing.Size(45, 13);
      this.lDistortionDriveN3.TabIndex = 12;
      this.lDistortionDriveN3.Text = "100";
      this.lDistortionDriveN3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lDistortionDriveN3.Click += new System.EventHandler(this.lDistortionDriveN3_Click);
      // 
      // lDistortionDriveN1
      // 
      this.lDistortionDriveN1.Location = new System.Drawing.Point(57, 46);
      this.lDistortionDriveN1.Name = "lDistortionDriveN1";
      this.lDistortionDriveN1.Size = new System.Drawing.Size(45, 13);
      this.lDistortionDriveN1.TabIndex = 10;
      this.lDistortionDriveN1.Text = "Drive -";
      this.lDistortionDriveN1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // tbDistortionDriveN
      // 
      this.tbDistortionDriveN.Location = new System.Drawing.Point(57, 92);
      this.tbDistortionDriveN.Maximum = 100;
      this.tbDistortionDriveN.Name = "tbDistortionDriveN";
      this.tbDistortionDriveN.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.tbDistortionDriveN.Size = new System.Drawing.Size(45, 160);
      this.tbDistortionDriveN.TabIndex = 13;
      this.tbDistortionDriveN.TickFrequency = 10;
      this.tbDistortionDriveN.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.tbDistortionDriveN.Value = 50;
      this.tbDistortionDriveN.ValueChanged += new System.EventHandler(this.tbDistortionDriveN_ValueChanged);
      // 
      // pbDistortion
      // 
      this.pbDistortion.Location = new System.Drawing.Point(164, 96);
      this.pbDistortion.Name = "pbDistortion";
      this.pbDistortion.Size = new System.Drawing.Size(101, 101);
      this.pbDistortion.TabIndex = 133;
      this.pbDistortion.TabStop = false;
      this.pbDistortion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbDistortion_MouseDown);
      this.pbDistortion.MouseHover += new System.EventHandler(this.pbDistortion_MouseHover);
      // 
      // cbDistortionCurveP
      // 
      this.cbDistortionCurveP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDistortionCurveP.FormattingEnabled = true;
      this.cbDistortionCurveP.Items.AddRange(new object[] {
            "No distortion",
            "Curve 1",
            "Curve 2",
            "Curve 3",
            "Curve 4",
            "Curve 5",
            "Curve 6",
            "Curve 7",
            "Curve 8",
            "Curve 9",
            "Curve 10",
            "Curve 11",
            "Curve 12",
            "Curve 13",
            "Curve 14",
            "Curve 15",
            "Curve 16",
            "Curve 17",
            "Curve 18",
            "Curve 19",
            "Curve 20",
            "Curve 21",
            "Curve 22",
            "Curve 23",
            "Curve 24",
            "Curve 25",
            "Curve 26",
            "Curve 27",
            "Curve 28",
            "Curve 29",
            "Curve 30",
            "Curve 31",
            "Curve 32",
            "Curve 33",
            "Curve 34",
            "Curve 35",
            "Curve 36",
            "Curve 37",
            "Curve 38",
            "Curve 39",
            "Curve 40",
            "Curve 41",
            "Curve 42",
            "User curve 1",
            "User curve 2",
            "User c1 (asym)",
            "User c2 (asym)",
            "Curve 43",
            "Curve 44 (asym)",
            "Curve 45 (asym)",
            "Curve 46 (asym)",
            "Curve 47",
            "Curve 48",
            "Curve 49",
            "Curve 50"});
      this.cbDistortionCurveP.Location = new System.Drawing.Point(165, 43);
      this.cbDistortionCurveP.Name = "cbDistortionCurveP";
      this.cbDistortionCurveP.Size = new System.Drawing.Size(101, 21);
      this.cbDistortionCurveP.TabIndex = 21;
      this.cbDistortionCurveP.SelectedIndexChanged += new System.EventHandler(this.cbDistortionCurveP_SelectedIndexChanged);
      // 
      // lDistortionDriveP2
      // 
      this.lDistortionDriveP2.Location = new System.Drawing.Point(6, 59);
      this.lDistortionDriveP2.Name = "lDistortionDriveP2";
      this.lDistortionDriveP2.Size = new System.Drawing.Size(45, 13);
      this.lDistortionDriveP2.TabIndex = 7;
      this.lDistortionDriveP2.Text = "(%)";
      this.lDistortionDriveP2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionDryWet1
      // 
      this.lDistortionDryWet1.Location = new System.Drawing.Point(108, 46);
      this.lDistortionDryWet1.Name = "lDistortionDryWet1";
      this.lDistortionDryWet1.Size = new System.Drawing.Size(51, 13);
      this.lDistortionDryWet1.TabIndex = 14;
      this.lDistortionDryWet1.Text = "Dry / wet";
      this.lDistortionDryWet1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // lDistortionDriveP3
      // 
      this.lDistortionDriveP3.ForeColor = System.Drawing.Color.Blue;
      this.lDistortionDriveP3.Location = new System.Drawing.Point(6, 76);
      this.lDistortionDriveP3.Name = "lDistortionDriveP3";
      this.lDistortionDriveP3.Size = new System.Drawing.Size(45, 13);
      this.lDistortionDriveP3.TabIndex = 8;
      this.lDistortionDriveP3.Text = "100";
      this.lDistortionDriveP3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lDistortionDriveP3.Click += new System.EventHandler(this.lDistortionDriveP3_Click);
      // 
      // lDistortionDryWet3
      // 
      this.lDistortionDryWet3.ForeColor = System.Drawing.Color.Blue;
      this.lDistortionDryWet3.Location = new System.Drawing.Point(108, 76);
      this.lDistortionDryWet3.Name = "lDistortionDryWet3";
      this.lDistortionDryWet3.Size = new System.Drawing.Size(45, 13);
      this.lDistortionDryWet3.TabIndex = 16;
      this.lDistortionDryWet3.Text = "100";
      this.lDistortionDryWet3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.lDistortionDryWet3.Click += new System.EventHandler(this.lDistortionDryWet3_Click);
      // 
      // cbUseDistortion
      // 
      this.cbUseDistortion.AutoSize = true;
      this.cbUseDistortion.Location = new System.Drawing.Point(6, 19);
      this.cbUseDistortion.Name = "cbUseDistortion";
      this.cbUseDistortion.Size = new System.Drawing.Size(56, 17);
      this.cbUseDistortion.TabIndex = 2;
      this.cbUseDistortion.Text = "Active";
      this.cbUseDistortion.UseVisualStyleBackColor = true;
      // 
      // lDistortionDriveP1
      // 
      this.lDistortionDriveP1.Location = new System.Drawing.Point(6, 46);
      this.lDistortionDriveP1.Name = "lDistortionDriveP1";
      this.lDistortionDriveP1.Size = new System.Drawing.Size(45, 13);
      this.lDistortionDriveP1.TabIndex = 6;
      this.lDistortionDriveP1.Text = "Drive +";
    }
  }
}
