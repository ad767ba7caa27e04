/*
 * Lays out the metallic percussion, clap and cowbell tabs, and binds control events to handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace calleTo
{
    public partial class EasySynth : System.Windows.Forms.Form
    { 
        private void InitializeComponentPart5()
        {
            this.tpMetallic.Controls.Add(this.btMetallicPercussionRandomFreq);
            this.tpMetallic.Controls.Add(this.groupBox1);
            this.tpMetallic.Controls.Add(this.cbMetallicPercussionDecayFilters);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionFilterRouting);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionNoise2);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionNoise1);
            this.tpMetallic.Controls.Add(this.tbMetallicPercussionNoise);
            this.tpMetallic.Controls.Add(this.cbMetallicPercussionDecayCurve);
            this.tpMetallic.Controls.Add(this.gbMetallicPercussionFilter2);
            this.tpMetallic.Controls.Add(this.gbMetallicPercussionFilter1);
            this.tpMetallic.Controls.Add(this.cbMetallicPercussionFreq4);
            this.tpMetallic.Controls.Add(this.cbMetallicPercussionFreq3);
            this.tpMetallic.Controls.Add(this.cbMetallicPercussionFreq2);
            this.tpMetallic.Controls.Add(this.cbMetallicPercussionFreq1);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionDecay2);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionDecay1);
            this.tpMetallic.Controls.Add(this.tbMetallicPercussionDecay);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionFreq4);
            this.tpMetallic.Controls.Add(this.tbMetallicPercussionFreq4);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionFreq3);
            this.tpMetallic.Controls.Add(this.tbMetallicPercussionFreq3);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionFreq2);
            this.tpMetallic.Controls.Add(this.tbMetallicPercussionFreq2);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionFreq1);
            this.tpMetallic.Controls.Add(this.tbMetallicPercussionFreq1);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionVolume2);
            this.tpMetallic.Controls.Add(this.lMetallicPercussionVolume1);
            this.tpMetallic.Controls.Add(this.tbMetallicPercussionVolume);
            this.tpMetallic.Location = new System.Drawing.Point(4, 22);
            this.tpMetallic.Name = "tpMetallic";
            this.tpMetallic.Padding = new System.Windows.Forms.Padding(3);
            this.tpMetallic.Size = new System.Drawing.Size(892, 282);
            this.tpMetallic.TabIndex = 9;
            this.tpMetallic.Text = "Metallic percussion";
            this.tpMetallic.UseVisualStyleBackColor = true;
            // 
            // btMetallicPercussionRandomFreq
            // 
            this.btMetallicPercussionRandomFreq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionRandomFreq.Location = new System.Drawing.Point(774, 187);
            this.btMetallicPercussionRandomFreq.Name = "btMetallicPercussionRandomFreq";
            this.btMetallicPercussionRandomFreq.Size = new System.Drawing.Size(92, 21);
            this.btMetallicPercussionRandomFreq.TabIndex = 85;
            this.btMetallicPercussionRandomFreq.Text = "Random freq";
            this.btMetallicPercussionRandomFreq.UseVisualStyleBackColor = true;
            this.btMetallicPercussionRandomFreq.Click += new System.EventHandler(this.btMetallicPercussionRandomFreq_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbMetallicPercussionPresets);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset1);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset2);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset3);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset4);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset5);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset6);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset7);
            this.groupBox1.Controls.Add(this.btMetallicPercussionPreset8);
            this.groupBox1.Location = new System.Drawing.Point(777, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(89, 175);
            this.groupBox1.TabIndex = 70;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Presets";
            // 
            // cbMetallicPercussionPresets
            // 
            this.cbMetallicPercussionPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetallicPercussionPresets.FormattingEnabled = true;
            this.cbMetallicPercussionPresets.Items.AddRange(new object[] {
            "Metallic",
            "Cymbals",
            "Other"});
            this.cbMetallicPercussionPresets.Location = new System.Drawing.Point(6, 143);
            this.cbMetallicPercussionPresets.Name = "cbMetallicPercussionPresets";
            this.cbMetallicPercussionPresets.Size = new System.Drawing.Size(77, 21);
            this.cbMetallicPercussionPresets.TabIndex = 81;
            this.cbMetallicPercussionPresets.SelectedIndexChanged += new System.EventHandler(this.cbMetallicPercussionPresets_SelectedIndexChanged);
            // 
            // btMetallicPercussionPreset1
            // 
            this.btMetallicPercussionPreset1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset1.Location = new System.Drawing.Point(6, 19);
            this.btMetallicPercussionPreset1.Name = "btMetallicPercussionPreset1";
            this.btMetallicPercussionPreset1.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset1.TabIndex = 71;
            this.btMetallicPercussionPreset1.Text = "1";
            this.btMetallicPercussionPreset1.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset1.Click += new System.EventHandler(this.btMetallicPercussionPreset1_Click);
            // 
            // btMetallicPercussionPreset2
            // 
            this.btMetallicPercussionPreset2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset2.Location = new System.Drawing.Point(47, 19);
            this.btMetallicPercussionPreset2.Name = "btMetallicPercussionPreset2";
            this.btMetallicPercussionPreset2.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset2.TabIndex = 72;
            this.btMetallicPercussionPreset2.Text = "2";
            this.btMetallicPercussionPreset2.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset2.Click += new System.EventHandler(this.btMetallicPercussionPreset2_Click);
            // 
            // btMetallicPercussionPreset3
            // 
            this.btMetallicPercussionPreset3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset3.Location = new System.Drawing.Point(6, 50);
            this.btMetallicPercussionPreset3.Name = "btMetallicPercussionPreset3";
            this.btMetallicPercussionPreset3.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset3.TabIndex = 73;
            this.btMetallicPercussionPreset3.Text = "3";
            this.btMetallicPercussionPreset3.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset3.Click += new System.EventHandler(this.btMetallicPercussionPreset3_Click);
            // 
            // btMetallicPercussionPreset4
            // 
            this.btMetallicPercussionPreset4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset4.Location = new System.Drawing.Point(48, 50);
            this.btMetallicPercussionPreset4.Name = "btMetallicPercussionPreset4";
            this.btMetallicPercussionPreset4.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset4.TabIndex = 74;
            this.btMetallicPercussionPreset4.Text = "4";
            this.btMetallicPercussionPreset4.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset4.Click += new System.EventHandler(this.btMetallicPercussionPreset4_Click);
            // 
            // btMetallicPercussionPreset5
            // 
            this.btMetallicPercussionPreset5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset5.Location = new System.Drawing.Point(6, 81);
            this.btMetallicPercussionPreset5.Name = "btMetallicPercussionPreset5";
            this.btMetallicPercussionPreset5.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset5.TabIndex = 75;
            this.btMetallicPercussionPreset5.Text = "5";
            this.btMetallicPercussionPreset5.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset5.Click += new System.EventHandler(this.btMetallicPercussionPreset5_Click);
            // 
            // btMetallicPercussionPreset6
            // 
            this.btMetallicPercussionPreset6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset6.Location = new System.Drawing.Point(48, 81);
            this.btMetallicPercussionPreset6.Name = "btMetallicPercussionPreset6";
            this.btMetallicPercussionPreset6.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset6.TabIndex = 76;
            this.btMetallicPercussionPreset6.Text = "6";
            this.btMetallicPercussionPreset6.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset6.Click += new System.EventHandler(this.btMetallicPercussionPreset6_Click);
            // 
            // btMetallicPercussionPreset7
            // 
            this.btMetallicPercussionPreset7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset7.Location = new System.Drawing.Point(6, 112);
            this.btMetallicPercussionPreset7.Name = "btMetallicPercussionPreset7";
            this.btMetallicPercussionPreset7.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset7.TabIndex = 77;
            this.btMetallicPercussionPreset7.Text = "7";
            this.btMetallicPercussionPreset7.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset7.Click += new System.EventHandler(this.btMetallicPercussionPreset7_Click);
            // 
            // btMetallicPercussionPreset8
            // 
            this.btMetallicPercussionPreset8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetallicPercussionPreset8.Location = new System.Drawing.Point(48, 112);
            this.btMetallicPercussionPreset8.Name = "btMetallicPercussionPreset8";
            this.btMetallicPercussionPreset8.Size = new System.Drawing.Size(35, 25);
            this.btMetallicPercussionPreset8.TabIndex = 78;
            this.btMetallicPercussionPreset8.Text = "8";
            this.btMetallicPercussionPreset8.UseVisualStyleBackColor = true;
            this.btMetallicPercussionPreset8.Click += new System.EventHandler(this.btMetallicPercussionPreset8_Click);
            // 
            // cbMetallicPercussionDecayFilters
            // 
            this.cbMetallicPercussionDecayFilters.AutoSize = true;
            this.cbMetallicPercussionDecayFilters.Location = new System.Drawing.Point(138, 254);
            this.cbMetallicPercussionDecayFilters.Name = "cbMetallicPercussionDecayFilters";
            this.cbMetallicPercussionDecayFilters.Size = new System.Drawing.Size(53, 17);
            this.cbMetallicPercussionDecayFilters.TabIndex = 175;
            this.cbMetallicPercussionDecayFilters.Text = "Filters";
            this.cbMetallicPercussionDecayFilters.UseVisualStyleBackColor = true;
            this.cbMetallicPercussionDecayFilters.CheckedChanged += new System.EventHandler(this.cbMetallicPercussionDecayFilters_CheckedChanged);
            // 
            // lMetallicPercussionFilterRouting
            // 
            this.lMetallicPercussionFilterRouting.AutoSize = true;
            this.lMetallicPercussionFilterRouting.Location = new System.Drawing.Point(436, 263);
            this.lMetallicPercussionFilterRouting.Name = "lMetallicPercussionFilterRouting";
            this.lMetallicPercussionFilterRouting.Size = new System.Drawing.Size(111, 13);
            this.lMetallicPercussionFilterRouting.TabIndex = 173;
            this.lMetallicPercussionFilterRouting.Text = "Filter routing is Parallel";
            // 
            // lMetallicPercussionNoise2
            // 
            this.lMetallicPercussionNoise2.Location = new System.Drawing.Point(57, 251);
            this.lMetallicPercussionNoise2.Name = "lMetallicPercussionNoise2";
            this.lMetallicPercussionNoise2.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionNoise2.TabIndex = 169;
            this.lMetallicPercussionNoise2.Text = "Noise";
            this.lMetallicPercussionNoise2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMetallicPercussionNoise1
            // 
            this.lMetallicPercussionNoise1.ForeColor = System.Drawing.Color.Blue;
            this.lMetallicPercussionNoise1.Location = new System.Drawing.Point(57, 13);
            this.lMetallicPercussionNoise1.Name = "lMetallicPercussionNoise1";
            this.lMetallicPercussionNoise1.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionNoise1.TabIndex = 2;
            this.lMetallicPercussionNoise1.Text = "0";
            this.lMetallicPercussionNoise1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMetallicPercussionNoise1.Click += new System.EventHandler(this.lMetallicPercussionNoise1_Click);
            // 
            // tbMetallicPercussionNoise
            // 
            this.tbMetallicPercussionNoise.Location = new System.Drawing.Point(60, 34);
            this.tbMetallicPercussionNoise.Maximum = 100;
            this.tbMetallicPercussionNoise.Name = "tbMetallicPercussionNoise";
            this.tbMetallicPercussionNoise.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionNoise.Size = new System.Drawing.Size(45, 214);
            this.tbMetallicPercussionNoise.TabIndex = 12;
            this.tbMetallicPercussionNoise.TickFrequency = 10;
            this.tbMetallicPercussionNoise.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionNoise.ValueChanged += new System.EventHandler(this.tbMetallicPercussionNoise_ValueChanged);
            // 
            // cbMetallicPercussionDecayCurve
            // 
            this.cbMetallicPercussionDecayCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetallicPercussionDecayCurve.FormattingEnabled = true;
            this.cbMetallicPercussionDecayCurve.Location = new System.Drawing.Point(125, 227);
            this.cbMetallicPercussionDecayCurve.Name = "cbMetallicPercussionDecayCurve";
            this.cbMetallicPercussionDecayCurve.Size = new System.Drawing.Size(76, 21);
            this.cbMetallicPercussionDecayCurve.TabIndex = 21;
            this.cbMetallicPercussionDecayCurve.SelectedIndexChanged += new System.EventHandler(this.cbMetallicPercussionDecayCurve_SelectedIndexChanged);
            // 
            // gbMetallicPercussionFilter2
            // 
            this.gbMetallicPercussionFilter2.Controls.Add(this.cbMetallicPercussionFilter2Type);
            this.gbMetallicPercussionFilter2.Controls.Add(this.lMetallicPercussionFilter2Res2);
            this.gbMetallicPercussionFilter2.Controls.Add(this.lMetallicPercussionFilter2Res1);
            this.gbMetallicPercussionFilter2.Controls.Add(this.tbMetallicPercussionFilter2Res);
            this.gbMetallicPercussionFilter2.Controls.Add(this.lMetallicPercussionFilter2Cutoff2);
            this.gbMetallicPercussionFilter2.Controls.Add(this.lMetallicPercussionFilter2Cutoff1);
            this.gbMetallicPercussionFilter2.Controls.Add(this.tbMetallicPercussionFilter2Cutoff);
            this.gbMetallicPercussionFilter2.Controls.Add(this.cbMetallicPercussionFilter2);
            this.gbMetallicPercussionFilter2.Location = new System.Drawing.Point(594, 6);
            this.gbMetallicPercussionFilter2.Name = "gbMetallicPercussionFilter2";
            this.gbMetallicPercussionFilter2.Size = new System.Drawing.Size(149, 252);
            this.gbMetallicPercussionFilter2.TabIndex = 51;
            this.gbMetallicPercussionFilter2.TabStop = false;
            this.gbMetallicPercussionFilter2.Text = "Filter 2";
            // 
            // cbMetallicPercussionFilter2Type
            // 
            this.cbMetallicPercussionFilter2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetallicPercussionFilter2Type.FormattingEnabled = true;
            this.cbMetallicPercussionFilter2Type.Items.AddRange(new object[] {
            "High pass",
            "Low pass",
            "Band pass",
            "Notch"});
            this.cbMetallicPercussionFilter2Type.Location = new System.Drawing.Point(51, 19);
            this.cbMetallicPercussionFilter2Type.Name = "cbMetallicPercussionFilter2Type";
            this.cbMetallicPercussionFilter2Type.Size = new System.Drawing.Size(91, 21);
            this.cbMetallicPercussionFilter2Type.TabIndex = 53;
            this.cbMetallicPercussionFilter2Type.SelectedIndexChanged += new System.EventHandler(this.cbMetallicPercussionFilter2Type_SelectedIndexChanged);
            // 
            // lMetallicPercussionFilter2Res2
            // 
            this.lMetallicPercussionFilter2Res2.ForeColor = System.Drawing.Color.Blue;
            this.lMetallicPercussionFilter2Res2.Location = new System.Drawing.Point(74, 56);
            this.lMetallicPercussionFilter2Res2.Name = "lMetallicPercussionFilter2Res2";
            this.lMetallicPercussionFilter2Res2.Size = new System.Drawing.Size(61, 13);
            this.lMetallicPercussionFilter2Res2.TabIndex = 57;
            this.lMetallicPercussionFilter2Res2.Text = "1";
            this.lMetallicPercussionFilter2Res2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMetallicPercussionFilter2Res2.Click += new System.EventHandler(this.lMetallicPercussionFilter2Res2_Click);
            // 
            // lMetallicPercussionFilter2Res1
            // 
            this.lMetallicPercussionFilter2Res1.Location = new System.Drawing.Point(74, 43);
            this.lMetallicPercussionFilter2Res1.Name = "lMetallicPercussionFilter2Res1";
            this.lMetallicPercussionFilter2Res1.Size = new System.Drawing.Size(69, 13);
            this.lMetallicPercussionFilter2Res1.TabIndex = 55;
            this.lMetallicPercussionFilter2Res1.Text = "Resonance";
            this.lMetallicPercussionFilter2Res1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFilter2Res
            // 
            this.tbMetallicPercussionFilter2Res.LargeChange = 10;
            this.tbMetallicPercussionFilter2Res.Location = new System.Drawing.Point(88, 72);
            this.tbMetallicPercussionFilter2Res.Maximum = 1000;
            this.tbMetallicPercussionFilter2Res.Name = "tbMetallicPercussionFilter2Res";
            this.tbMetallicPercussionFilter2Res.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFilter2Res.Size = new System.Drawing.Size(45, 170);
            this.tbMetallicPercussionFilter2Res.TabIndex = 62;
            this.tbMetallicPercussionFilter2Res.TickFrequency = 100;
            this.tbMetallicPercussionFilter2Res.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFilter2Res.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFilter2Res_ValueChanged);
            // 
            // lMetallicPercussionFilter2Cutoff2
            // 
            this.lMetallicPercussionFilter2Cutoff2.ForeColor = System.Drawing.Color.Blue;
            this.lMetallicPercussionFilter2Cutoff2.Location = new System.Drawing.Point(6, 56);
            this.lMetallicPercussionFilter2Cutoff2.Name = "lMetallicPercussionFilter2Cutoff2";
            this.lMetallicPercussionFilter2Cutoff2.Size = new System.Drawing.Size(61, 13);
            this.lMetallicPercussionFilter2Cutoff2.TabIndex = 56;
            this.lMetallicPercussionFilter2Cutoff2.Text = "100";
            this.lMetallicPercussionFilter2Cutoff2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMetallicPercussionFilter2Cutoff2.Click += new System.EventHandler(this.lMetallicPercussionFilter2Cutoff2_Click);
            this.lMetallicPercussionFilter2Cutoff2.MouseHover += new System.EventHandler(this.lMetallicPercussionFilter2Cutoff2_MouseHover);
            // 
            // lMetallicPercussionFilter2Cutoff1
            // 
            this.lMetallicPercussionFilter2Cutoff1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lMetallicPercussionFilter2Cutoff1.Location = new System.Drawing.Point(6, 43);
            this.lMetallicPercussionFilter2Cutoff1.Name = "lMetallicPercussionFilter2Cutoff1";
            this.lMetallicPercussionFilter2Cutoff1.Size = new System.Drawing.Size(61, 13);
            this.lMetallicPercussionFilter2Cutoff1.TabIndex = 54;
            this.lMetallicPercussionFilter2Cutoff1.Text = "Cutoff";
            this.lMetallicPercussionFilter2Cutoff1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFilter2Cutoff
            // 
            this.tbMetallicPercussionFilter2Cutoff.Location = new System.Drawing.Point(17, 72);
            this.tbMetallicPercussionFilter2Cutoff.Maximum = 10010;
            this.tbMetallicPercussionFilter2Cutoff.Minimum = 10;
            this.tbMetallicPercussionFilter2Cutoff.Name = "tbMetallicPercussionFilter2Cutoff";
            this.tbMetallicPercussionFilter2Cutoff.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFilter2Cutoff.Size = new System.Drawing.Size(45, 170);
            this.tbMetallicPercussionFilter2Cutoff.TabIndex = 61;
            this.tbMetallicPercussionFilter2Cutoff.TickFrequency = 1000;
            this.tbMetallicPercussionFilter2Cutoff.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFilter2Cutoff.Value = 10;
            this.tbMetallicPercussionFilter2Cutoff.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFilter2Cutoff_ValueChanged);
            // 
            // cbMetallicPercussionFilter2
            // 
            this.cbMetallicPercussionFilter2.AutoSize = true;
            this.cbMetallicPercussionFilter2.Location = new System.Drawing.Point(5, 22);
            this.cbMetallicPercussionFilter2.Name = "cbMetallicPercussionFilter2";
            this.cbMetallicPercussionFilter2.Size = new System.Drawing.Size(40, 17);
            this.cbMetallicPercussionFilter2.TabIndex = 52;
            this.cbMetallicPercussionFilter2.Text = "On";
            this.cbMetallicPercussionFilter2.UseVisualStyleBackColor = true;
            this.cbMetallicPercussionFilter2.CheckedChanged += new System.EventHandler(this.cbMetallicPercussionFilter2_CheckedChanged);
            // 
            // gbMetallicPercussionFilter1
            // 
            this.gbMetallicPercussionFilter1.Controls.Add(this.cbMetallicPercussionFilter1Type);
            this.gbMetallicPercussionFilter1.Controls.Add(this.lMetallicPercussionFilter1Res2);
            this.gbMetallicPercussionFilter1.Controls.Add(this.lMetallicPercussionFilter1Res1);
            this.gbMetallicPercussionFilter1.Controls.Add(this.tbMetallicPercussionFilter1Res);
            this.gbMetallicPercussionFilter1.Controls.Add(this.lMetallicPercussionFilter1Cutoff2);
            this.gbMetallicPercussionFilter1.Controls.Add(this.lMetallicPercussionFilter1Cutoff1);
            this.gbMetallicPercussionFilter1.Controls.Add(this.tbMetallicPercussionFilter1Cutoff);
            this.gbMetallicPercussionFilter1.Controls.Add(this.cbMetallicPercussionFilter1);
            this.gbMetallicPercussionFilter1.Location = new System.Drawing.Point(439, 6);
            this.gbMetallicPercussionFilter1.Name = "gbMetallicPercussionFilter1";
            this.gbMetallicPercussionFilter1.Size = new System.Drawing.Size(149, 252);
            this.gbMetallicPercussionFilter1.TabIndex = 31;
            this.gbMetallicPercussionFilter1.TabStop = false;
            this.gbMetallicPercussionFilter1.Text = "Filter 1";
            // 
            // cbMetallicPercussionFilter1Type
            // 
            this.cbMetallicPercussionFilter1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMetallicPercussionFilter1Type.FormattingEnabled = true;
            this.cbMetallicPercussionFilter1Type.Items.AddRange(new object[] {
            "High pass",
            "Low pass",
            "Band pass",
            "Notch"});
            this.cbMetallicPercussionFilter1Type.Location = new System.Drawing.Point(52, 19);
            this.cbMetallicPercussionFilter1Type.Name = "cbMetallicPercussionFilter1Type";
            this.cbMetallicPercussionFilter1Type.Size = new System.Drawing.Size(91, 21);
            this.cbMetallicPercussionFilter1Type.TabIndex = 33;
            this.cbMetallicPercussionFilter1Type.SelectedIndexChanged += new System.EventHandler(this.cbMetallicPercussionFilter1Type_SelectedIndexChanged);
            // 
            // lMetallicPercussionFilter1Res2
            // 
            this.lMetallicPercussionFilter1Res2.ForeColor = System.Drawing.Color.Blue;
            this.lMetallicPercussionFilter1Res2.Location = new System.Drawing.Point(74, 56);
            this.lMetallicPercussionFilter1Res2.Name = "lMetallicPercussionFilter1Res2";
            this.lMetallicPercussionFilter1Res2.Size = new System.Drawing.Size(61, 13);
            this.lMetallicPercussionFilter1Res2.TabIndex = 37;
            this.lMetallicPercussionFilter1Res2.Text = "1";
            this.lMetallicPercussionFilter1Res2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMetallicPercussionFilter1Res2.Click += new System.EventHandler(this.lMetallicPercussionFilter1Res2_Click);
            // 
            // lMetallicPercussionFilter1Res1
            // 
            this.lMetallicPercussionFilter1Res1.Location = new System.Drawing.Point(74, 43);
            this.lMetallicPercussionFilter1Res1.Name = "lMetallicPercussionFilter1Res1";
            this.lMetallicPercussionFilter1Res1.Size = new System.Drawing.Size(69, 13);
            this.lMetallicPercussionFilter1Res1.TabIndex = 35;
            this.lMetallicPercussionFilter1Res1.Text = "Resonance";
            this.lMetallicPercussionFilter1Res1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFilter1Res
            // 
            this.tbMetallicPercussionFilter1Res.LargeChange = 10;
            this.tbMetallicPercussionFilter1Res.Location = new System.Drawing.Point(88, 72);
            this.tbMetallicPercussionFilter1Res.Maximum = 1000;
            this.tbMetallicPercussionFilter1Res.Name = "tbMetallicPercussionFilter1Res";
            this.tbMetallicPercussionFilter1Res.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFilter1Res.Size = new System.Drawing.Size(45, 170);
            this.tbMetallicPercussionFilter1Res.TabIndex = 41;
            this.tbMetallicPercussionFilter1Res.TickFrequency = 100;
            this.tbMetallicPercussionFilter1Res.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFilter1Res.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFilter1Res_ValueChanged);
            // 
            // lMetallicPercussionFilter1Cutoff2
            // 
            this.lMetallicPercussionFilter1Cutoff2.ForeColor = System.Drawing.Color.Blue;
            this.lMetallicPercussionFilter1Cutoff2.Location = new System.Drawing.Point(6, 56);
            this.lMetallicPercussionFilter1Cutoff2.Name = "lMetallicPercussionFilter1Cutoff2";
            this.lMetallicPercussionFilter1Cutoff2.Size = new System.Drawing.Size(61, 13);
            this.lMetallicPercussionFilter1Cutoff2.TabIndex = 36;
            this.lMetallicPercussionFilter1Cutoff2.Text = "100";
            this.lMetallicPercussionFilter1Cutoff2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMetallicPercussionFilter1Cutoff2.Click += new System.EventHandler(this.lMetallicPercussionFilter1Cutoff2_Click);
            this.lMetallicPercussionFilter1Cutoff2.MouseHover += new System.EventHandler(this.lMetallicPercussionFilter1Cutoff2_MouseHover);
            // 
            // lMetallicPercussionFilter1Cutoff1
            // 
            this.lMetallicPercussionFilter1Cutoff1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lMetallicPercussionFilter1Cutoff1.Location = new System.Drawing.Point(6, 43);
            this.lMetallicPercussionFilter1Cutoff1.Name = "lMetallicPercussionFilter1Cutoff1";
            this.lMetallicPercussionFilter1Cutoff1.Size = new System.Drawing.Size(61, 13);
            this.lMetallicPercussionFilter1Cutoff1.TabIndex = 34;
            this.lMetallicPercussionFilter1Cutoff1.Text = "Cutoff";
            this.lMetallicPercussionFilter1Cutoff1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFilter1Cutoff
            // 
            this.tbMetallicPercussionFilter1Cutoff.Location = new System.Drawing.Point(15, 72);
            this.tbMetallicPercussionFilter1Cutoff.Maximum = 10010;
            this.tbMetallicPercussionFilter1Cutoff.Minimum = 10;
            this.tbMetallicPercussionFilter1Cutoff.Name = "tbMetallicPercussionFilter1Cutoff";
            this.tbMetallicPercussionFilter1Cutoff.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFilter1Cutoff.Size = new System.Drawing.Size(45, 170);
            this.tbMetallicPercussionFilter1Cutoff.TabIndex = 40;
            this.tbMetallicPercussionFilter1Cutoff.TickFrequency = 1000;
            this.tbMetallicPercussionFilter1Cutoff.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFilter1Cutoff.Value = 10;
            this.tbMetallicPercussionFilter1Cutoff.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFilter1Cutoff_ValueChanged);
            // 
            // cbMetallicPercussionFilter1
            // 
            this.cbMetallicPercussionFilter1.AutoSize = true;
            this.cbMetallicPercussionFilter1.Location = new System.Drawing.Point(6, 21);
            this.cbMetallicPercussionFilter1.Name = "cbMetallicPercussionFilter1";
            this.cbMetallicPercussionFilter1.Size = new System.Drawing.Size(40, 17);
            this.cbMetallicPercussionFilter1.TabIndex = 32;
            this.cbMetallicPercussionFilter1.Text = "On";
            this.cbMetallicPercussionFilter1.UseVisualStyleBackColor = true;
            this.cbMetallicPercussionFilter1.CheckedChanged += new System.EventHandler(this.cbMetallicPercussionFilter1_CheckedChanged);
            // 
            // cbMetallicPercussionFreq4
            // 
            this.cbMetallicPercussionFreq4.AutoSize = true;
            this.cbMetallicPercussionFreq4.Location = new System.Drawing.Point(378, 254);
            this.cbMetallicPercussionFreq4.Name = "cbMetallicPercussionFreq4";
            this.cbMetallicPercussionFreq4.Size = new System.Drawing.Size(38, 17);
            this.cbMetallicPercussionFreq4.TabIndex = 25;
            this.cbMetallicPercussionFreq4.Text = "F4";
            this.cbMetallicPercussionFreq4.UseVisualStyleBackColor = true;
            this.cbMetallicPercussionFreq4.CheckedChanged += new System.EventHandler(this.cbMetallicPercussionFreq4_CheckedChanged);
            // 
            // cbMetallicPercussionFreq3
            // 
            this.cbMetallicPercussionFreq3.AutoSize = true;
            this.cbMetallicPercussionFreq3.Location = new System.Drawing.Point(327, 254);
            this.cbMetallicPercussionFreq3.Name = "cbMetallicPercussionFreq3";
            this.cbMetallicPercussionFreq3.Size = new System.Drawing.Size(38, 17);
            this.cbMetallicPercussionFreq3.TabIndex = 24;
            this.cbMetallicPercussionFreq3.Text = "F3";
            this.cbMetallicPercussionFreq3.UseVisualStyleBackColor = true;
            this.cbMetallicPercussionFreq3.CheckedChanged += new System.EventHandler(this.cbMetallicPercussionFreq3_CheckedChanged);
            // 
            // cbMetallicPercussionFreq2
            // 
            this.cbMetallicPercussionFreq2.AutoSize = true;
            this.cbMetallicPercussionFreq2.Location = new System.Drawing.Point(276, 254);
            this.cbMetallicPercussionFreq2.Name = "cbMetallicPercussionFreq2";
            this.cbMetallicPercussionFreq2.Size = new System.Drawing.Size(38, 17);
            this.cbMetallicPercussionFreq2.TabIndex = 23;
            this.cbMetallicPercussionFreq2.Text = "F2";
            this.cbMetallicPercussionFreq2.UseVisualStyleBackColor = true;
            this.cbMetallicPercussionFreq2.CheckedChanged += new System.EventHandler(this.cbMetallicPercussionFreq2_CheckedChanged);
            // 
            // cbMetallicPercussionFreq1
            // 
            this.cbMetallicPercussionFreq1.AutoSize = true;
            this.cbMetallicPercussionFreq1.Location = new System.Drawing.Point(225, 254);
            this.cbMetallicPercussionFreq1.Name = "cbMetallicPercussionFreq1";
            this.cbMetallicPercussionFreq1.Size = new System.Drawing.Size(38, 17);
            this.cbMetallicPercussionFreq1.TabIndex = 22;
            this.cbMetallicPercussionFreq1.Text = "F1";
            this.cbMetallicPercussionFreq1.UseVisualStyleBackColor = true;
            this.cbMetallicPercussionFreq1.CheckedChanged += new System.EventHandler(this.cbMetallicPercussionFreq1_CheckedChanged);
            // 
            // lMetallicPercussionDecay2
            // 
            this.lMetallicPercussionDecay2.Location = new System.Drawing.Point(139, 206);
            this.lMetallicPercussionDecay2.Name = "lMetallicPercussionDecay2";
            this.lMetallicPercussionDecay2.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionDecay2.TabIndex = 159;
            this.lMetallicPercussionDecay2.Text = "Decay";
            this.lMetallicPercussionDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMetallicPercussionDecay1
            // 
            this.lMetallicPercussionDecay1.ForeColor = System.Drawing.Color.Blue;
            this.lMetallicPercussionDecay1.Location = new System.Drawing.Point(139, 13);
            this.lMetallicPercussionDecay1.Name = "lMetallicPercussionDecay1";
            this.lMetallicPercussionDecay1.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionDecay1.TabIndex = 3;
            this.lMetallicPercussionDecay1.Text = "0";
            this.lMetallicPercussionDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMetallicPercussionDecay1.Click += new System.EventHandler(this.lMetallicPercussionDecay1_Click);
            // 
            // tbMetallicPercussionDecay
            // 
            this.tbMetallicPercussionDecay.LargeChange = 10;
            this.tbMetallicPercussionDecay.Location = new System.Drawing.Point(142, 34);
            this.tbMetallicPercussionDecay.Maximum = 1000;
            this.tbMetallicPercussionDecay.Name = "tbMetallicPercussionDecay";
            this.tbMetallicPercussionDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionDecay.Size = new System.Drawing.Size(45, 169);
            this.tbMetallicPercussionDecay.TabIndex = 13;
            this.tbMetallicPercussionDecay.TickFrequency = 100;
            this.tbMetallicPercussionDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionDecay.ValueChanged += new System.EventHandler(this.tbMetallicPercussionDecay_ValueChanged);
            // 
            // lMetallicPercussionFreq4
            // 
            this.lMetallicPercussionFreq4.Location = new System.Drawing.Point(375, 13);
            this.lMetallicPercussionFreq4.Name = "lMetallicPercussionFreq4";
            this.lMetallicPercussionFreq4.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionFreq4.TabIndex = 7;
            this.lMetallicPercussionFreq4.Text = "0";
            this.lMetallicPercussionFreq4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFreq4
            // 
            this.tbMetallicPercussionFreq4.LargeChange = 10;
            this.tbMetallicPercussionFreq4.Location = new System.Drawing.Point(378, 34);
            this.tbMetallicPercussionFreq4.Maximum = 10000;
            this.tbMetallicPercussionFreq4.Name = "tbMetallicPercussionFreq4";
            this.tbMetallicPercussionFreq4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFreq4.Size = new System.Drawing.Size(45, 214);
            this.tbMetallicPercussionFreq4.TabIndex = 17;
            this.tbMetallicPercussionFreq4.TickFrequency = 1000;
            this.tbMetallicPercussionFreq4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFreq4.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFreq4_ValueChanged);
            // 
            // lMetallicPercussionFreq3
            // 
            this.lMetallicPercussionFreq3.Location = new System.Drawing.Point(324, 13);
            this.lMetallicPercussionFreq3.Name = "lMetallicPercussionFreq3";
            this.lMetallicPercussionFreq3.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionFreq3.TabIndex = 6;
            this.lMetallicPercussionFreq3.Text = "0";
            this.lMetallicPercussionFreq3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFreq3
            // 
            this.tbMetallicPercussionFreq3.LargeChange = 10;
            this.tbMetallicPercussionFreq3.Location = new System.Drawing.Point(327, 34);
            this.tbMetallicPercussionFreq3.Maximum = 10000;
            this.tbMetallicPercussionFreq3.Name = "tbMetallicPercussionFreq3";
            this.tbMetallicPercussionFreq3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFreq3.Size = new System.Drawing.Size(45, 214);
            this.tbMetallicPercussionFreq3.TabIndex = 16;
            this.tbMetallicPercussionFreq3.TickFrequency = 1000;
            this.tbMetallicPercussionFreq3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFreq3.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFreq3_ValueChanged);
            // 
            // lMetallicPercussionFreq2
            // 
            this.lMetallicPercussionFreq2.Location = new System.Drawing.Point(273, 13);
            this.lMetallicPercussionFreq2.Name = "lMetallicPercussionFreq2";
            this.lMetallicPercussionFreq2.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionFreq2.TabIndex = 5;
            this.lMetallicPercussionFreq2.Text = "0";
            this.lMetallicPercussionFreq2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFreq2
            // 
            this.tbMetallicPercussionFreq2.LargeChange = 10;
            this.tbMetallicPercussionFreq2.Location = new System.Drawing.Point(276, 34);
            this.tbMetallicPercussionFreq2.Maximum = 10000;
            this.tbMetallicPercussionFreq2.Name = "tbMetallicPercussionFreq2";
            this.tbMetallicPercussionFreq2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFreq2.Size = new System.Drawing.Size(45, 214);
            this.tbMetallicPercussionFreq2.TabIndex = 15;
            this.tbMetallicPercussionFreq2.TickFrequency = 1000;
            this.tbMetallicPercussionFreq2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFreq2.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFreq2_ValueChanged);
            // 
            // lMetallicPercussionFreq1
            // 
            this.lMetallicPercussionFreq1.Location = new System.Drawing.Point(222, 13);
            this.lMetallicPercussionFreq1.Name = "lMetallicPercussionFreq1";
            this.lMetallicPercussionFreq1.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionFreq1.TabIndex = 4;
            this.lMetallicPercussionFreq1.Text = "0";
            this.lMetallicPercussionFreq1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMetallicPercussionFreq1
            // 
            this.tbMetallicPercussionFreq1.LargeChange = 10;
            this.tbMetallicPercussionFreq1.Location = new System.Drawing.Point(225, 34);
            this.tbMetallicPercussionFreq1.Maximum = 10000;
            this.tbMetallicPercussionFreq1.Name = "tbMetallicPercussionFreq1";
            this.tbMetallicPercussionFreq1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionFreq1.Size = new System.Drawing.Size(45, 214);
            this.tbMetallicPercussionFreq1.TabIndex = 14;
            this.tbMetallicPercussionFreq1.TickFrequency = 1000;
            this.tbMetallicPercussionFreq1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionFreq1.ValueChanged += new System.EventHandler(this.tbMetallicPercussionFreq1_ValueChanged);
            // 
            // lMetallicPercussionVolume2
            // 
            this.lMetallicPercussionVolume2.Location = new System.Drawing.Point(6, 251);
            this.lMetallicPercussionVolume2.Name = "lMetallicPercussionVolume2";
            this.lMetallicPercussionVolume2.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionVolume2.TabIndex = 144;
            this.lMetallicPercussionVolume2.Text = "Volume";
            this.lMetallicPercussionVolume2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMetallicPercussionVolume1
            // 
            this.lMetallicPercussionVolume1.ForeColor = System.Drawing.Color.Blue;
            this.lMetallicPercussionVolume1.Location = new System.Drawing.Point(6, 13);
            this.lMetallicPercussionVolume1.Name = "lMetallicPercussionVolume1";
            this.lMetallicPercussionVolume1.Size = new System.Drawing.Size(48, 18);
            this.lMetallicPercussionVolume1.TabIndex = 1;
            this.lMetallicPercussionVolume1.Text = "0";
            this.lMetallicPercussionVolume1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMetallicPercussionVolume1.Click += new System.EventHandler(this.lMetallicPercussionVolume1_Click);
            // 
            // tbMetallicPercussionVolume
            // 
            this.tbMetallicPercussionVolume.Location = new System.Drawing.Point(9, 34);
            this.tbMetallicPercussionVolume.Maximum = 100;
            this.tbMetallicPercussionVolume.Name = "tbMetallicPercussionVolume";
            this.tbMetallicPercussionVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMetallicPercussionVolume.Size = new System.Drawing.Size(45, 215);
            this.tbMetallicPercussionVolume.TabIndex = 11;
            this.tbMetallicPercussionVolume.TickFrequency = 10;
            this.tbMetallicPercussionVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMetallicPercussionVolume.ValueChanged += new System.EventHandler(this.tbMetallicPercussionVolume_ValueChanged);
            // 
            // tpClap
            // 
            this.tpClap.ContextMenuStrip = this.menuLoadSave;
            this.tpClap.Controls.Add(this.lClapFilterRes3);
            this.tpClap.Controls.Add(this.lClapFilterRes2);
            this.tpClap.Controls.Add(this.lClapFilterRes1);
            this.tpClap.Controls.Add(this.tbClapFilterRes);
            this.tpClap.Controls.Add(this.lClapFilterFreq3);
            this.tpClap.Controls.Add(this.cbClapFilterType);
            this.tpClap.Controls.Add(this.lClapFilter);
            this.tpClap.Controls.Add(this.lClapClapCurve);
            this.tpClap.Controls.Add(this.cbClapClapCurve);
            this.tpClap.Controls.Add(this.lbClapPresets);
            this.tpClap.Controls.Add(this.lClapDistortion2);
            this.tpClap.Controls.Add(this.lClapDistortion1);
            this.tpClap.Controls.Add(this.tbClapDistortion);
            this.tpClap.Controls.Add(this.lClapDecayCurve);
            this.tpClap.Controls.Add(this.cbClapDecayCurve);
            this.tpClap.Controls.Add(this.lClapDecay2);
            this.tpClap.Controls.Add(this.lClapDecay1);
            this.tpClap.Controls.Add(this.tbClapDecay);
            this.tpClap.Controls.Add(this.lClapReverb2);
            this.tpClap.Controls.Add(this.lClapReverb1);
            this.tpClap.Controls.Add(this.tbClapReverb);
            this.tpClap.Controls.Add(this.cbClapRepetitions);
            this.tpClap.Controls.Add(this.lClapRepetitions);
            this.tpClap.Controls.Add(this.lClapFilterFreq2);
            this.tpClap.Controls.Add(this.lClapFilterFreq1);
            this.tpClap.Controls.Add(this.tbClapFilterFreq);
            this.tpClap.Controls.Add(this.lClapVolume2);
            this.tpClap.Controls.Add(this.lClapVolume1);
            this.tpClap.Controls.Add(this.tbClapVolume);
            this.tpClap.Location = new System.Drawing.Point(4, 22);
            this.tpClap.Name = "tpClap";
            this.tpClap.Padding = new System.Windows.Forms.Padding(3);
            this.tpClap.Size = new System.Drawing.Size(892, 282);
            this.tpClap.TabIndex = 8;
            this.tpClap.Text = "Clap";
            this.tpClap.UseVisualStyleBackColor = true;
            // 
            // lClapFilterRes3
            // 
            this.lClapFilterRes3.Location = new System.Drawing.Point(108, 200);
            this.lClapFilterRes3.Name = "lClapFilterRes3";
            this.lClapFilterRes3.Size = new System.Drawing.Size(48, 18);
            this.lClapFilterRes3.TabIndex = 34;
            this.lClapFilterRes3.Text = "Res";
            this.lClapFilterRes3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClapFilterRes2
            // 
            this.lClapFilterRes2.Location = new System.Drawing.Point(108, 182);
            this.lClapFilterRes2.Name = "lClapFilterRes2";
            this.lClapFilterRes2.Size = new System.Drawing.Size(48, 18);
            this.lClapFilterRes2.TabIndex = 33;
            this.lClapFilterRes2.Text = "Filter";
            this.lClapFilterRes2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClapFilterRes1
            // 
            this.lClapFilterRes1.ForeColor = System.Drawing.Color.Blue;
            this.lClapFilterRes1.Location = new System.Drawing.Point(108, 30);
            this.lClapFilterRes1.Name = "lClapFilterRes1";
            this.lClapFilterRes1.Size = new System.Drawing.Size(48, 18);
            this.lClapFilterRes1.TabIndex = 3;
            this.lClapFilterRes1.Text = "0";
            this.lClapFilterRes1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lClapFilterRes1.Click += new System.EventHandler(this.lClapFilterRes1_Click);
            // 
            // tbClapFilterRes
            // 
            this.tbClapFilterRes.Location = new System.Drawing.Point(111, 51);
            this.tbClapFilterRes.Maximum = 100;
            this.tbClapFilterRes.Name = "tbClapFilterRes";
            this.tbClapFilterRes.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbClapFilterRes.Size = new System.Drawing.Size(45, 128);
            this.tbClapFilterRes.TabIndex = 13;
            this.tbClapFilterRes.TickFrequency = 10;
            this.tbClapFilterRes.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbClapFilterRes.ValueChanged += new System.EventHandler(this.tbClapFilterRes_ValueChanged);
            // 
            // lClapFilterFreq3
            // 
            this.lClapFilterFreq3.Location = new System.Drawing.Point(57, 200);
            this.lClapFilterFreq3.Name = "lClapFilterFreq3";
            this.lClapFilterFreq3.Size = new System.Drawing.Size(48, 18);
            this.lClapFilterFreq3.TabIndex = 32;
            this.lClapFilterFreq3.Text = "Freq";
            this.lClapFilterFreq3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbClapFilterType
            // 
            this.cbClapFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClapFilterType.FormattingEnabled = true;
            this.cbClapFilterType.Items.AddRange(new object[] {
            "High pass",
            "Band pass"});
            this.cbClapFilterType.Location = new System.Drawing.Point(41, 252);
            this.cbClapFilterType.Name = "cbClapFilterType";
            this.cbClapFilterType.Size = new System.Drawing.Size(74, 21);
            this.cbClapFilterType.TabIndex = 53;
            this.cbClapFilterType.SelectedIndexChanged += new System.EventHandler(this.cbClapFilterType_SelectedIndexChanged);
            // 
            // lClapFilter
            // 
            this.lClapFilter.AutoSize = true;
            this.lClapFilter.Location = new System.Drawing.Point(6, 255);
            this.lClapFilter.Name = "lClapFilter";
            this.lClapFilter.Size = new System.Drawing.Size(29, 13);
            this.lClapFilter.TabIndex = 52;
            this.lClapFilter.Text = "Filter";
            // 
            // lClapClapCurve
            // 
            this.lClapClapCurve.AutoSize = true;
            this.lClapClapCurve.Location = new System.Drawing.Point(136, 255);
            this.lClapClapCurve.Name = "lClapClapCurve";
            this.lClapClapCurve.Size = new System.Drawing.Size(58, 13);
            this.lClapClapCurve.TabIndex = 62;
            this.lClapClapCurve.Text = "Clap curve";
            // 
            // cbClapClapCurve
            // 
            this.cbClapClapCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClapClapCurve.FormattingEnabled = true;
            this.cbClapClapCurve.Items.AddRange(new object[] {
            "Linear",
            "Curve 1",
            "Curve 2",
            "Curve 3",
            "Curve 4",
            "Curve 5",
            "Curve 6",
            "Special 1",
            "Special 2",
            "Special 3"});
            this.cbClapClapCurve.Location = new System.Drawing.Point(210, 252);
            this.cbClapClapCurve.Name = "cbClapClapCurve";
            this.cbClapClapCurve.Size = new System.Drawing.Size(96, 21);
            this.cbClapClapCurve.TabIndex = 63;
            this.cbClapClapCurve.SelectedIndexChanged += new System.EventHandler(this.cbClapClapCurve_SelectedIndexChanged);
            // 
            // lbClapPresets
            // 
            this.lbClapPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbClapPresets.FormattingEnabled = true;
            this.lbClapPresets.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4",
            "Preset 5",
            "Preset 6",
            "Preset 7"});
            this.lbClapPresets.Location = new System.Drawing.Point(794, 6);
            this.lbClapPresets.Name = "lbClapPresets";
            this.lbClapPresets.Size = new System.Drawing.Size(92, 225);
            this.lbClapPresets.TabIndex = 100;
            this.lbClapPresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbClapPresets_MouseClick);
            // 
            // lClapDistortion2
            // 
            this.lClapDistortion2.Location = new System.Drawing.Point(208, 182);
            this.lClapDistortion2.Name = "lClapDistortion2";
            this.lClapDistortion2.Size = new System.Drawing.Size(55, 18);
            this.lClapDistortion2.TabIndex = 36;
            this.lClapDistortion2.Text = "Distortion";
            this.lClapDistortion2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClapDistortion1
            // 
            this.lClapDistortion1.ForeColor = System.Drawing.Color.Blue;
            this.lClapDistortion1.Location = new System.Drawing.Point(210, 30);
            this.lClapDistortion1.Name = "lClapDistortion1";
            this.lClapDistortion1.Size = new System.Drawing.Size(48, 18);
            this.lClapDistortion1.TabIndex = 5;
            this.lClapDistortion1.Text = "0";
            this.lClapDistortion1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lClapDistortion1.Click += new System.EventHandler(this.lClapDistortion1_Click);
            // 
            // tbClapDistortion
            // 
            this.tbClapDistortion.Location = new System.Drawing.Point(213, 51);
            this.tbClapDistortion.Maximum = 100;
            this.tbClapDistortion.Name = "tbClapDistortion";
            this.tbClapDistortion.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbClapDistortion.Size = new System.Drawing.Size(45, 128);
            this.tbClapDistortion.TabIndex = 15;
            this.tbClapDistortion.TickFrequency = 10;
            this.tbClapDistortion.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbClapDistortion.ValueChanged += new System.EventHandler(this.tbClapDistortion_ValueChanged);
            // 
            // lClapDecayCurve
            // 
            this.lClapDecayCurve.AutoSize = true;
            this.lClapDecayCurve.Location = new System.Drawing.Point(136, 228);
            this.lClapDecayCurve.Name = "lClapDecayCurve";
            this.lClapDecayCurve.Size = new System.Drawing.Size(68, 13);
            this.lClapDecayCurve.TabIndex = 60;
            this.lClapDecayCurve.Text = hint04;
            // 
            // cbClapDecayCurve
            // 
            this.cbClapDecayCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClapDecayCurve.FormattingEnabled = true;
            this.cbClapDecayCurve.Location = new System.Drawing.Point(210, 225);
            this.cbClapDecayCurve.Name = "cbClapDecayCurve";
            this.cbClapDecayCurve.Size = new System.Drawing.Size(96, 21);
            this.cbClapDecayCurve.TabIndex = 61;
            this.cbClapDecayCurve.SelectedIndexChanged += new System.EventHandler(this.cbClapDecayCurve_SelectedIndexChanged);
            // 
            // lClapDecay2
            // 
            this.lClapDecay2.Location = new System.Drawing.Point(159, 182);
            this.lClapDecay2.Name = "lClapDecay2";
            this.lClapDecay2.Size = new System.Drawing.Size(48, 18);
            this.lClapDecay2.TabIndex = 35;
            this.lClapDecay2.Text = "Decay";
            this.lClapDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClapDecay1
            // 
            this.lClapDecay1.Location = new System.Drawing.Point(159, 30);
            this.lClapDecay1.Name = "lClapDecay1";
            this.lClapDecay1.Size = new System.Drawing.Size(48, 18);
            this.lClapDecay1.TabIndex = 4;
            this.lClapDecay1.Text = "0";
            this.lClapDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbClapDecay
            // 
            this.tbClapDecay.Location = new System.Drawing.Point(162, 51);
            this.tbClapDecay.Maximum = 100;
            this.tbClapDecay.Name = "tbClapDecay";
            this.tbClapDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbClapDecay.Size = new System.Drawing.Size(45, 128);
            this.tbClapDecay.TabIndex = 14;
            this.tbClapDecay.TickFrequency = 10;
            this.tbClapDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbClapDecay.ValueChanged += new System.EventHandler(this.tbClapDecay_ValueChanged);
            // 
            // lClapReverb2
            // 
            this.lClapReverb2.Location = new System.Drawing.Point(261, 182);
            this.lClapReverb2.Name = "lClapReverb2";
            this.lClapReverb2.Size = new System.Drawing.Size(48, 18);
            this.lClapReverb2.TabIndex = 37;
            this.lClapReverb2.Text = "Reverb";
            this.lClapReverb2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClapReverb1
            // 
            this.lClapReverb1.ForeColor = System.Drawing.Color.Blue;
            this.lClapReverb1.Location = new System.Drawing.Point(261, 30);
            this.lClapReverb1.Name = "lClapReverb1";
            this.lClapReverb1.Size = new System.Drawing.Size(48, 18);
            this.lClapReverb1.TabIndex = 6;
            this.lClapReverb1.Text = "0";
            this.lClapReverb1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lClapReverb1.Click += new System.EventHandler(this.lClapReverb1_Click);
            // 
            // tbClapReverb
            // 
            this.tbClapReverb.Location = new System.Drawing.Point(264, 51);
            this.tbClapReverb.Maximum = 100;
            this.tbClapReverb.Name = "tbClapReverb";
            this.tbClapReverb.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbClapReverb.Size = new System.Drawing.Size(45, 128);
            this.tbClapReverb.TabIndex = 16;
            this.tbClapReverb.TickFrequency = 10;
            this.tbClapReverb.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbClapReverb.ValueChanged += new System.EventHandler(this.tbClapReverb_ValueChanged);
            // 
            // cbClapRepetitions
            // 
            this.cbClapRepetitions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClapRepetitions.FormattingEnabled = true;
            this.cbClapRepetitions.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cbClapRepetitions.Location = new System.Drawing.Point(72, 225);
            this.cbClapRepetitions.Name = "cbClapRepetitions";
            this.cbClapRepetitions.Size = new System.Drawing.Size(43, 21);
            this.cbClapRepetitions.TabIndex = 51;
            this.cbClapRepetitions.SelectedIndexChanged += new System.EventHandler(this.cbClapRepetitions_SelectedIndexChanged);
            // 
            // lClapRepetitions
            // 
            this.lClapRepetitions.AutoSize = true;
            this.lClapRepetitions.Location = new System.Drawing.Point(6, 228);
            this.lClapRepetitions.Name = "lClapRepetitions";
            this.lClapRepetitions.Size = new System.Drawing.Size(60, 13);
            this.lClapRepetitions.TabIndex = 50;
            this.lClapRepetitions.Text = "Repetitions";
            // 
            // lClapFilterFreq2
            // 
            this.lClapFilterFreq2.Location = new System.Drawing.Point(57, 182);
            this.lClapFilterFreq2.Name = "lClapFilterFreq2";
            this.lClapFilterFreq2.Size = new System.Drawing.Size(48, 18);
            this.lClapFilterFreq2.TabIndex = 31;
            this.lClapFilterFreq2.Text = "Filter";
            this.lClapFilterFreq2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClapFilterFreq1
            // 
            this.lClapFilterFreq1.ForeColor = System.Drawing.Color.Blue;
            this.lClapFilterFreq1.Location = new System.Drawing.Point(57, 30);
            this.lClapFilterFreq1.Name = "lClapFilterFreq1";
            this.lClapFilterFreq1.Size = new System.Drawing.Size(48, 18);
            this.lClapFilterFreq1.TabIndex = 2;
            this.lClapFilterFreq1.Text = "0";
            this.lClapFilterFreq1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lClapFilterFreq1.Click += new System.EventHandler(this.lClapFilterFreq1_Click);
            // 
            // tbClapFilterFreq
            // 
            this.tbClapFilterFreq.Location = new System.Drawing.Point(60, 51);
            this.tbClapFilterFreq.Maximum = 100;
            this.tbClapFilterFreq.Name = "tbClapFilterFreq";
            this.tbClapFilterFreq.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbClapFilterFreq.Size = new System.Drawing.Size(45, 128);
            this.tbClapFilterFreq.TabIndex = 12;
            this.tbClapFilterFreq.TickFrequency = 10;
            this.tbClapFilterFreq.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbClapFilterFreq.ValueChanged += new System.EventHandler(this.tbClapFilterFreq_ValueChanged);
            // 
            // lClapVolume2
            // 
            this.lClapVolume2.Location = new System.Drawing.Point(6, 182);
            this.lClapVolume2.Name = "lClapVolume2";
            this.lClapVolume2.Size = new System.Drawing.Size(48, 18);
            this.lClapVolume2.TabIndex = 30;
            this.lClapVolume2.Text = "Volume";
            this.lClapVolume2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lClapVolume1
            // 
            this.lClapVolume1.ForeColor = System.Drawing.Color.Blue;
            this.lClapVolume1.Location = new System.Drawing.Point(6, 30);
            this.lClapVolume1.Name = "lClapVolume1";
            this.lClapVolume1.Size = new System.Drawing.Size(48, 18);
            this.lClapVolume1.TabIndex = 1;
            this.lClapVolume1.Text = "0";
            this.lClapVolume1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lClapVolume1.Click += new System.EventHandler(this.lClapVolume1_Click);
            // 
            // tbClapVolume
            // 
            this.tbClapVolume.Location = new System.Drawing.Point(9, 51);
            this.tbClapVolume.Maximum = 100;
            this.tbClapVolume.Name = "tbClapVolume";
            this.tbClapVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbClapVolume.Size = new System.Drawing.Size(45, 128);
            this.tbClapVolume.TabIndex = 11;
            this.tbClapVolume.TickFrequency = 10;
            this.tbClapVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbClapVolume.ValueChanged += new System.EventHandler(this.tbClapVolume_ValueChanged);
            // 
            // tpCowbell
            // 
            this.tpCowbell.ContextMenuStrip = this.menuLoadSave;
            this.tpCowbell.Controls.Add(this.lbCowbellPresets);
            this.tpCowbell.Controls.Add(this.cbCowbellDecayCurve);
            this.tpCowbell.Controls.Add(this.lCowbellStroke);
            this.tpCowbell.Controls.Add(this.cbCowbellStroke);
            this.tpCowbell.Controls.Add(this.lCowbellMixOsc2);
            this.tpCowbell.Controls.Add(this.lCowbellMixOsc1);
            this.tpCowbell.Controls.Add(this.tbCowbellMixOsc);
            this.tpCowbell.Controls.Add(this.lCowbellWaveform);
            this.tpCowbell.Controls.Add(this.cbCowbellWaveform);
            this.tpCowbell.Controls.Add(this.lCowbellPitch3);
            this.tpCowbell.Controls.Add(this.cbCowbell);
            this.tpCowbell.Controls.Add(this.lCowbellDecay2);
            this.tpCowbell.Controls.Add(this.lCowbellPitch2);
            this.tpCowbell.Controls.Add(this.lCowbellVolume2);
            this.tpCowbell.Controls.Add(this.lCowbellDecay1);
            this.tpCowbell.Controls.Add(this.tbCowbellDecay);
            this.tpCowbell.Controls.Add(this.lCowbellPitch1);
            this.tpCowbell.Controls.Add(this.tbCowbellPitch);
            this.tpCowbell.Controls.Add(this.lCowbellVolume1);
            this.tpCowbell.Controls.Add(this.tbCowbellVolume);
            this.tpCowbell.Location = new System.Drawing.Point(4, 22);
            this.tpCowbell.Name = "tpCowbell";
            this.tpCowbell.Padding = new System.Windows.Forms.Padding(3);
            this.tpCowbell.Size = new System.Drawing.Size(892, 282);
            this.tpCowbell.TabIndex = 5;
            this.tpCowbell.Text = "Cowbell";
            this.tpCowbell.UseVisualStyleBackColor = true;
            // 
            // lbCowbellPresets
            // 
            this.lbCowbellPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCowbellPresets.FormattingEnabled = true;
            this.lbCowbellPresets.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4",
            "Preset 5M",
            "Preset 5B",
            "Preset 6M",
            "Preset 6B",
            "Preset 7M",
            "Preset 7B"});
            this.lbCowbellPresets.Location = new System.Drawing.Point(794, 6);
            this.lbCowbellPresets.Name = "lbCowbellPresets";
            this.lbCowbellPresets.Size = new System.Drawing.Size(92, 225);
            this.lbCowbellPresets.TabIndex = 100;
            this.lbCowbellPresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbCowbellPresets_MouseClick);
            this.lbCowbellPresets.MouseHover += new System.EventHandler(this.lbCowbellPresets_MouseHover);
            // 
            // cbCowbellDecayCurve
            // 
            this.cbCowbellDecayCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCowbellDecayCurve.FormattingEnabled = true;
            this.cbCowbellDecayCurve.Location = new System.Drawing.Point(111, 221);
            this.cbCowbellDecayCurve.Name = "cbCowbellDecayCurve";
            this.cbCowbellDecayCurve.Size = new System.Drawing.Size(76, 21);
            this.cbCowbellDecayCurve.TabIndex = 40;
            this.cbCowbellDecayCurve.SelectedIndexChanged += new System.EventHandler(this.cbCowbellDecayCurve_SelectedIndexChanged);
            this.cbCowbellDecayCurve.MouseHover += new System.EventHandler(this.cbCowbellDecayCurve_MouseHover);
            // 
            // lCowbellStroke
            // 
            this.lCowbellStroke.AutoSize = true;
        }
    }
}
