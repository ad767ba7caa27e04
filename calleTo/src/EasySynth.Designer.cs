using System.Drawing;
using System.Windows.Forms;
namespace calleTo
{
	partial class EasySynth
	{
		private void InitializeComponentPart3()
		{
			this.e3ToolStripMenuItem.Text = "E3";
			this.e3ToolStripMenuItem.Click += new System.EventHandler(this.e3ToolStripMenuItem_Click);
			// 
			// f3ToolStripMenuItem
			// 
			this.f3ToolStripMenuItem.Name = "f3ToolStripMenuItem";
			this.f3ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.f3ToolStripMenuItem.Text = "F3";
			this.f3ToolStripMenuItem.Click += new System.EventHandler(this.f3ToolStripMenuItem_Click);
			// 
			// fs3ToolStripMenuItem
			// 
			this.fs3ToolStripMenuItem.Name = "fs3ToolStripMenuItem";
			this.fs3ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.fs3ToolStripMenuItem.Text = "F#3";
			this.fs3ToolStripMenuItem.Click += new System.EventHandler(this.fs3ToolStripMenuItem_Click);
			// 
			// g3ToolStripMenuItem
			// 
			this.g3ToolStripMenuItem.Name = "g3ToolStripMenuItem";
			this.g3ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.g3ToolStripMenuItem.Text = "G3";
			this.g3ToolStripMenuItem.Click += new System.EventHandler(this.g3ToolStripMenuItem_Click);
			// 
			// gs3ToolStripMenuItem
			// 
			this.gs3ToolStripMenuItem.Name = "gs3ToolStripMenuItem";
			this.gs3ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.gs3ToolStripMenuItem.Text = "G#3";
			this.gs3ToolStripMenuItem.Click += new System.EventHandler(this.gs3ToolStripMenuItem_Click);
			// 
			// a3ToolStripMenuItem
			// 
			this.a3ToolStripMenuItem.Name = "a3ToolStripMenuItem";
			this.a3ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.a3ToolStripMenuItem.Text = "A3";
			this.a3ToolStripMenuItem.Click += new System.EventHandler(this.a3ToolStripMenuItem_Click);
			// 
			// as3ToolStripMenuItem
			// 
			this.as3ToolStripMenuItem.Name = "as3ToolStripMenuItem";
			this.as3ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.as3ToolStripMenuItem.Text = "A#3";
			this.as3ToolStripMenuItem.Click += new System.EventHandler(this.as3ToolStripMenuItem_Click);
			// 
			// b3ToolStripMenuItem
			// 
			this.b3ToolStripMenuItem.Name = "b3ToolStripMenuItem";
			this.b3ToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.b3ToolStripMenuItem.Text = "B3";
			this.b3ToolStripMenuItem.Click += new System.EventHandler(this.b3ToolStripMenuItem_Click);
			// 
			// lSnareDrumSweepTime1
			// 
			this.lSnareDrumSweepTime1.ForeColor = Color.Blue;
			this.lSnareDrumSweepTime1.Location = new System.Drawing.Point(108, 3);
			this.lSnareDrumSweepTime1.Name = "lSnareDrumSweepTime1";
			this.lSnareDrumSweepTime1.Size = new System.Drawing.Size(48, 18);
			this.lSnareDrumSweepTime1.TabIndex = 3;
			this.lSnareDrumSweepTime1.Text = "0";
			this.lSnareDrumSweepTime1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lSnareDrumSweepTime1.Click += new System.EventHandler(this.lSnareDrumSweepTime1_Click);
			// 
			// tbSnareDrumSweepTime
			// 
			this.tbSnareDrumSweepTime.LargeChange = 10;
			this.tbSnareDrumSweepTime.Location = new System.Drawing.Point(111, 24);
			this.tbSnareDrumSweepTime.Maximum = 1000;
			this.tbSnareDrumSweepTime.Name = "tbSnareDrumSweepTime";
			this.tbSnareDrumSweepTime.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbSnareDrumSweepTime.Size = new System.Drawing.Size(45, 128);
			this.tbSnareDrumSweepTime.TabIndex = 22;
			this.tbSnareDrumSweepTime.TickFrequency = 100;
			this.tbSnareDrumSweepTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbSnareDrumSweepTime.ValueChanged += new System.EventHandler(this.tbSnareDrumSweepTime_ValueChanged);
			// 
			// lSnareDrumSweepDepth1
			// 
			this.lSnareDrumSweepDepth1.ForeColor = Color.Blue;
			this.lSnareDrumSweepDepth1.Location = new System.Drawing.Point(57, 3);
			this.lSnareDrumSweepDepth1.Name = "lSnareDrumSweepDepth1";
			this.lSnareDrumSweepDepth1.Size = new System.Drawing.Size(48, 18);
			this.lSnareDrumSweepDepth1.TabIndex = 2;
			this.lSnareDrumSweepDepth1.Text = "0";
			this.lSnareDrumSweepDepth1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lSnareDrumSweepDepth1.Click += new System.EventHandler(this.lSnareDrumSweepDepth1_Click);
			// 
			// tbSnareDrumSweepDepth
			// 
			this.tbSnareDrumSweepDepth.LargeChange = 10;
			this.tbSnareDrumSweepDepth.Location = new System.Drawing.Point(60, 24);
			this.tbSnareDrumSweepDepth.Maximum = 1000;
			this.tbSnareDrumSweepDepth.Name = "tbSnareDrumSweepDepth";
			this.tbSnareDrumSweepDepth.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbSnareDrumSweepDepth.Size = new System.Drawing.Size(45, 128);
			this.tbSnareDrumSweepDepth.TabIndex = 21;
			this.tbSnareDrumSweepDepth.TickFrequency = 100;
			this.tbSnareDrumSweepDepth.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbSnareDrumSweepDepth.Value = 10;
			this.tbSnareDrumSweepDepth.ValueChanged += new System.EventHandler(this.tbSnareDrumSweepDepth_ValueChanged);
			// 
			// lSnareDrumVolume1
			// 
			this.lSnareDrumVolume1.ForeColor = Color.Blue;
			this.lSnareDrumVolume1.Location = new System.Drawing.Point(6, 3);
			this.lSnareDrumVolume1.Name = "lSnareDrumVolume1";
			this.lSnareDrumVolume1.Size = new System.Drawing.Size(48, 18);
			this.lSnareDrumVolume1.TabIndex = 1;
			this.lSnareDrumVolume1.Text = "0";
			this.lSnareDrumVolume1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lSnareDrumVolume1.Click += new System.EventHandler(this.lSnareDrumVolume1_Click);
			// 
			// tbSnareDrumVolume
			// 
			this.tbSnareDrumVolume.Location = new System.Drawing.Point(9, 24);
			this.tbSnareDrumVolume.Maximum = 100;
			this.tbSnareDrumVolume.Name = "tbSnareDrumVolume";
			this.tbSnareDrumVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbSnareDrumVolume.Size = new System.Drawing.Size(45, 128);
			this.tbSnareDrumVolume.TabIndex = 20;
			this.tbSnareDrumVolume.TickFrequency = 10;
			this.tbSnareDrumVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbSnareDrumVolume.ValueChanged += new System.EventHandler(this.tbSnareDrumVolume_ValueChanged);
			// 
			// tpToms
			// 
			this.tpToms.ContextMenuStrip = this.menuLoadSave;
			this.tpToms.Controls.Add(this.lbTomsPresets);
			this.tpToms.Controls.Add(this.cbTomsSweepInfluencesNoiseTone);
			this.tpToms.Controls.Add(this.lTomsNoiseResonance3);
			this.tpToms.Controls.Add(this.lTomsNoiseResonance2);
			this.tpToms.Controls.Add(this.lTomsNoiseResonance1);
			this.tpToms.Controls.Add(this.tbTomsNoiseResonance);
			this.tpToms.Controls.Add(this.lTomsWaveform);
			this.tpToms.Controls.Add(this.cbTomsWaveform);
			this.tpToms.Controls.Add(this.lTomsDistortion2);
			this.tpToms.Controls.Add(this.lTomsDistortion1);
			this.tpToms.Controls.Add(this.tbTomsDistortion);
			this.tpToms.Controls.Add(this.lTomsFreq2Feedback3);
			this.tpToms.Controls.Add(this.lTomsFreq2Feedback2);
			this.tpToms.Controls.Add(this.lTomsFreq2Feedback1);
			this.tpToms.Controls.Add(this.tbTomsFreq2Feedback);
			this.tpToms.Controls.Add(this.cbTomsUseDecayForModulator);
			this.tpToms.Controls.Add(this.lTomsDecay3);
			this.tpToms.Controls.Add(this.lTomsFreq2Decay3);
			this.tpToms.Controls.Add(this.lTomsFreq2Decay2);
			this.tpToms.Controls.Add(this.lTomsFreq2Decay1);
			this.tpToms.Controls.Add(this.tbTomsFreq2Decay);
			this.tpToms.Controls.Add(this.lTomsNoiseDecay3);
			this.tpToms.Controls.Add(this.lTomsNoiseDecay2);
			this.tpToms.Controls.Add(this.lTomsNoiseDecay1);
			this.tpToms.Controls.Add(this.tbTomsNoiseDecay);
			this.tpToms.Controls.Add(this.lTomsClick3);
			this.tpToms.Controls.Add(this.lTomsNoise3);
			this.tpToms.Controls.Add(this.cbTomsModulator);
			this.tpToms.Controls.Add(this.lTomsFreq2_3);
			this.tpToms.Controls.Add(this.lTomsFreq2Level3);
			this.tpToms.Controls.Add(this.lTomsFreq2Level2);
			this.tpToms.Controls.Add(this.lTomsFreq2Level1);
			this.tpToms.Controls.Add(this.tbTomsFreq2Level);
			this.tpToms.Controls.Add(this.lTomsFreq2_2);
			this.tpToms.Controls.Add(this.lTomsFreq2_1);
			this.tpToms.Controls.Add(this.tbTomsFreq2);
			this.tpToms.Controls.Add(this.lTomsNoiseTone3);
			this.tpToms.Controls.Add(this.lTomsNoiseTone2);
			this.tpToms.Controls.Add(this.lTomsNoiseTone1);
			this.tpToms.Controls.Add(this.tbTomsNoiseTone);
			this.tpToms.Controls.Add(this.lTomsNoise2);
			this.tpToms.Controls.Add(this.lTomsNoise1);
			this.tpToms.Controls.Add(this.tbTomsNoise);
			this.tpToms.Controls.Add(this.lTomsClick2);
			this.tpToms.Controls.Add(this.lTomsClick1);
			this.tpToms.Controls.Add(this.tbTomsClick);
			this.tpToms.Controls.Add(this.cbToms);
			this.tpToms.Controls.Add(this.lTomsFreq1_3);
			this.tpToms.Controls.Add(this.cbTomsSweepCurve);
			this.tpToms.Controls.Add(this.lTomsSweepTime3);
			this.tpToms.Controls.Add(this.lTomsSweepDepth3);
			this.tpToms.Controls.Add(this.lTomsDecay2);
			this.tpToms.Controls.Add(this.lTomsFreq1_2);
			this.tpToms.Controls.Add(this.lTomsSweepTime2);
			this.tpToms.Controls.Add(this.lTomsSweepDepth2);
			this.tpToms.Controls.Add(this.lTomsVolume2);
			this.tpToms.Controls.Add(this.lTomsDecay1);
			this.tpToms.Controls.Add(this.tbTomsDecay);
			this.tpToms.Controls.Add(this.lTomsFreq1_1);
			this.tpToms.Controls.Add(this.tbTomsFreq1);
			this.tpToms.Controls.Add(this.lTomsSweepTime1);
			this.tpToms.Controls.Add(this.tbTomsSweepTime);
			this.tpToms.Controls.Add(this.lTomsSweepDepth1);
			this.tpToms.Controls.Add(this.tbTomsSweepDepth);
			this.tpToms.Controls.Add(this.lTomsVolume1);
			this.tpToms.Controls.Add(this.tbTomsVolume);
			this.tpToms.Location = new System.Drawing.Point(4, 22);
			this.tpToms.Name = "tpToms";
			this.tpToms.Padding = new System.Windows.Forms.Padding(3);
			this.tpToms.Size = new System.Drawing.Size(892, 282);
			this.tpToms.TabIndex = 2;
			this.tpToms.Text = "Toms";
			this.tpToms.UseVisualStyleBackColor = true;
			// 
			// lbTomsPresets
			// 
			this.lbTomsPresets.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right)));
			this.lbTomsPresets.FormattingEnabled = true;
			this.lbTomsPresets.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4",
            "Preset 5",
            "Preset 6",
            "Preset 7",
            "Preset 8",
            "Preset 9",
            "Preset 10"});
			this.lbTomsPresets.Location = new System.Drawing.Point(794, 6);
			this.lbTomsPresets.Name = "lbTomsPresets";
			this.lbTomsPresets.Size = new System.Drawing.Size(92, 225);
			this.lbTomsPresets.TabIndex = 100;
			this.lbTomsPresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbTomsPresets_MouseClick);
			// 
			// cbTomsSweepInfluencesNoiseTone
			// 
			this.cbTomsSweepInfluencesNoiseTone.AutoSize = true;
			this.cbTomsSweepInfluencesNoiseTone.Location = new System.Drawing.Point(516, 223);
			this.cbTomsSweepInfluencesNoiseTone.Name = "cbTomsSweepInfluencesNoiseTone";
			this.cbTomsSweepInfluencesNoiseTone.Size = new System.Drawing.Size(164, 17);
			this.cbTomsSweepInfluencesNoiseTone.TabIndex = 94;
			this.cbTomsSweepInfluencesNoiseTone.Text = "Sweep influences Noise tone";
			this.cbTomsSweepInfluencesNoiseTone.UseVisualStyleBackColor = true;
			this.cbTomsSweepInfluencesNoiseTone.CheckedChanged += new System.EventHandler(this.cbTomsSweepInfluencesNoiseTone_CheckedChanged);
			// 
			// lTomsNoiseResonance3
			// 
			this.lTomsNoiseResonance3.Location = new System.Drawing.Point(665, 200);
			this.lTomsNoiseResonance3.Name = "lTomsNoiseResonance3";
			this.lTomsNoiseResonance3.Size = new System.Drawing.Size(55, 18);
			this.lTomsNoiseResonance3.TabIndex = 76;
			this.lTomsNoiseResonance3.Text = "res";
			this.lTomsNoiseResonance3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoiseResonance2
			// 
			this.lTomsNoiseResonance2.Location = new System.Drawing.Point(665, 182);
			this.lTomsNoiseResonance2.Name = "lTomsNoiseResonance2";
			this.lTomsNoiseResonance2.Size = new System.Drawing.Size(55, 18);
			this.lTomsNoiseResonance2.TabIndex = 75;
			this.lTomsNoiseResonance2.Text = "Noise";
			this.lTomsNoiseResonance2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoiseResonance1
			// 
			this.lTomsNoiseResonance1.ForeColor = Color.Blue;
			this.lTomsNoiseResonance1.Location = new System.Drawing.Point(667, 30);
			this.lTomsNoiseResonance1.Name = "lTomsNoiseResonance1";
			this.lTomsNoiseResonance1.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoiseResonance1.TabIndex = 23;
			this.lTomsNoiseResonance1.Text = "0";
			this.lTomsNoiseResonance1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsNoiseResonance1.Click += new System.EventHandler(this.lTomsNoiseResonance1_Click);
			// 
			// tbTomsNoiseResonance
			// 
			this.tbTomsNoiseResonance.Location = new System.Drawing.Point(670, 51);
			this.tbTomsNoiseResonance.Maximum = 100;
			this.tbTomsNoiseResonance.Name = "tbTomsNoiseResonance";
			this.tbTomsNoiseResonance.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsNoiseResonance.Size = new System.Drawing.Size(45, 128);
			this.tbTomsNoiseResonance.TabIndex = 43;
			this.tbTomsNoiseResonance.TickFrequency = 10;
			this.tbTomsNoiseResonance.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsNoiseResonance.ValueChanged += new System.EventHandler(this.tbTomsNoiseResonance_ValueChanged);
			// 
			// lTomsWaveform
			// 
			this.lTomsWaveform.AutoSize = true;
			this.lTomsWaveform.Location = new System.Drawing.Point(6, 251);
			this.lTomsWaveform.Name = "lTomsWaveform";
			this.lTomsWaveform.Size = new System.Drawing.Size(56, 13);
			this.lTomsWaveform.TabIndex = 108;
			this.lTomsWaveform.Text = "Waveform";
			// 
			// cbTomsWaveform
			// 
			this.cbTomsWaveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTomsWaveform.FormattingEnabled = true;
			this.cbTomsWaveform.Items.AddRange(new object[] {
            "Sine",
            "Triangle"});
			this.cbTomsWaveform.Location = new System.Drawing.Point(68, 248);
			this.cbTomsWaveform.Name = "cbTomsWaveform";
			this.cbTomsWaveform.Size = new System.Drawing.Size(85, 21);
			this.cbTomsWaveform.TabIndex = 91;
			this.cbTomsWaveform.SelectedIndexChanged += new System.EventHandler(this.cbTomsWaveform_SelectedIndexChanged);
			// 
			// lTomsDistortion2
			// 
			this.lTomsDistortion2.Location = new System.Drawing.Point(716, 182);
			this.lTomsDistortion2.Name = "lTomsDistortion2";
			this.lTomsDistortion2.Size = new System.Drawing.Size(55, 18);
			this.lTomsDistortion2.TabIndex = 77;
			this.lTomsDistortion2.Text = "Distortion";
			this.lTomsDistortion2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsDistortion1
			// 
			this.lTomsDistortion1.ForeColor = Color.Blue;
			this.lTomsDistortion1.Location = new System.Drawing.Point(718, 30);
			this.lTomsDistortion1.Name = "lTomsDistortion1";
			this.lTomsDistortion1.Size = new System.Drawing.Size(48, 18);
			this.lTomsDistortion1.TabIndex = 24;
			this.lTomsDistortion1.Text = "0";
			this.lTomsDistortion1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsDistortion1.Click += new System.EventHandler(this.lTomsDistortion1_Click);
			// 
			// tbTomsDistortion
			// 
			this.tbTomsDistortion.Location = new System.Drawing.Point(721, 51);
			this.tbTomsDistortion.Maximum = 100;
			this.tbTomsDistortion.Name = "tbTomsDistortion";
			this.tbTomsDistortion.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsDistortion.Size = new System.Drawing.Size(45, 128);
			this.tbTomsDistortion.TabIndex = 44;
			this.tbTomsDistortion.TickFrequency = 10;
			this.tbTomsDistortion.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsDistortion.ValueChanged += new System.EventHandler(this.tbTomsDistortion_ValueChanged);
			// 
			// lTomsFreq2Feedback3
			// 
			this.lTomsFreq2Feedback3.Location = new System.Drawing.Point(358, 200);
			this.lTomsFreq2Feedback3.Name = "lTomsFreq2Feedback3";
			this.lTomsFreq2Feedback3.Size = new System.Drawing.Size(54, 18);
			this.lTomsFreq2Feedback3.TabIndex = 64;
			this.lTomsFreq2Feedback3.Text = "feedback";
			this.lTomsFreq2Feedback3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Feedback2
			// 
			this.lTomsFreq2Feedback2.Location = new System.Drawing.Point(360, 182);
			this.lTomsFreq2Feedback2.Name = "lTomsFreq2Feedback2";
			this.lTomsFreq2Feedback2.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Feedback2.TabIndex = 63;
			this.lTomsFreq2Feedback2.Text = "Osc 2";
			this.lTomsFreq2Feedback2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Feedback1
			// 
			this.lTomsFreq2Feedback1.ForeColor = Color.Blue;
			this.lTomsFreq2Feedback1.Location = new System.Drawing.Point(360, 30);
			this.lTomsFreq2Feedback1.Name = "lTomsFreq2Feedback1";
			this.lTomsFreq2Feedback1.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Feedback1.TabIndex = 17;
			this.lTomsFreq2Feedback1.Text = "0";
			this.lTomsFreq2Feedback1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsFreq2Feedback1.Click += new System.EventHandler(this.lTomsFreq2Feedback1_Click);
			// 
			// tbTomsFreq2Feedback
			// 
			this.tbTomsFreq2Feedback.Location = new System.Drawing.Point(363, 51);
			this.tbTomsFreq2Feedback.Maximum = 100;
			this.tbTomsFreq2Feedback.Name = "tbTomsFreq2Feedback";
			this.tbTomsFreq2Feedback.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsFreq2Feedback.Size = new System.Drawing.Size(45, 128);
			this.tbTomsFreq2Feedback.TabIndex = 37;
			this.tbTomsFreq2Feedback.TickFrequency = 10;
			this.tbTomsFreq2Feedback.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsFreq2Feedback.ValueChanged += new System.EventHandler(this.tbTomsFreq2Feedback_ValueChanged);
			// 
			// cbTomsUseDecayForModulator
			// 
			this.cbTomsUseDecayForModulator.AutoSize = true;
			this.cbTomsUseDecayForModulator.Location = new System.Drawing.Point(261, 246);
			this.cbTomsUseDecayForModulator.Name = "cbTomsUseDecayForModulator";
			this.cbTomsUseDecayForModulator.Size = new System.Drawing.Size(181, 17);
			this.cbTomsUseDecayForModulator.TabIndex = 93;
			this.cbTomsUseDecayForModulator.Text = "Use decay also for the modulator";
			this.cbTomsUseDecayForModulator.UseVisualStyleBackColor = true;
			this.cbTomsUseDecayForModulator.CheckedChanged += new System.EventHandler(this.cbTomsUseDecayForModulator_CheckedChanged);
			// 
			// lTomsDecay3
			// 
			this.lTomsDecay3.Location = new System.Drawing.Point(207, 200);
			this.lTomsDecay3.Name = "lTomsDecay3";
			this.lTomsDecay3.Size = new System.Drawing.Size(48, 18);
			this.lTomsDecay3.TabIndex = 58;
			this.lTomsDecay3.Text = "decay";
			this.lTomsDecay3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Decay3
			// 
			this.lTomsFreq2Decay3.Location = new System.Drawing.Point(411, 200);
			this.lTomsFreq2Decay3.Name = "lTomsFreq2Decay3";
			this.lTomsFreq2Decay3.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Decay3.TabIndex = 66;
			this.lTomsFreq2Decay3.Text = "decay";
			this.lTomsFreq2Decay3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Decay2
			// 
			this.lTomsFreq2Decay2.Location = new System.Drawing.Point(411, 182);
			this.lTomsFreq2Decay2.Name = "lTomsFreq2Decay2";
			this.lTomsFreq2Decay2.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Decay2.TabIndex = 65;
			this.lTomsFreq2Decay2.Text = "Osc 2";
			this.lTomsFreq2Decay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Decay1
			// 
			this.lTomsFreq2Decay1.ForeColor = Color.Blue;
			this.lTomsFreq2Decay1.Location = new System.Drawing.Point(411, 30);
			this.lTomsFreq2Decay1.Name = "lTomsFreq2Decay1";
			this.lTomsFreq2Decay1.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Decay1.TabIndex = 18;
			this.lTomsFreq2Decay1.Text = "0";
			this.lTomsFreq2Decay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsFreq2Decay1.Click += new System.EventHandler(this.lTomsFreq2Decay1_Click);
			// 
			// tbTomsFreq2Decay
			// 
			this.tbTomsFreq2Decay.LargeChange = 10;
			this.tbTomsFreq2Decay.Location = new System.Drawing.Point(414, 51);
			this.tbTomsFreq2Decay.Maximum = 1000;
			this.tbTomsFreq2Decay.Name = "tbTomsFreq2Decay";
			this.tbTomsFreq2Decay.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsFreq2Decay.Size = new System.Drawing.Size(45, 128);
			this.tbTomsFreq2Decay.TabIndex = 38;
			this.tbTomsFreq2Decay.TickFrequency = 100;
			this.tbTomsFreq2Decay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsFreq2Decay.ValueChanged += new System.EventHandler(this.tbTomsFreq2Decay_ValueChanged);
			// 
			// lTomsNoiseDecay3
			// 
			this.lTomsNoiseDecay3.Location = new System.Drawing.Point(616, 200);
			this.lTomsNoiseDecay3.Name = "lTomsNoiseDecay3";
			this.lTomsNoiseDecay3.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoiseDecay3.TabIndex = 74;
			this.lTomsNoiseDecay3.Text = "decay";
			this.lTomsNoiseDecay3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoiseDecay2
			// 
			this.lTomsNoiseDecay2.Location = new System.Drawing.Point(616, 182);
			this.lTomsNoiseDecay2.Name = "lTomsNoiseDecay2";
			this.lTomsNoiseDecay2.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoiseDecay2.TabIndex = 73;
			this.lTomsNoiseDecay2.Text = "Noise";
			this.lTomsNoiseDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoiseDecay1
			// 
			this.lTomsNoiseDecay1.ForeColor = Color.Blue;
			this.lTomsNoiseDecay1.Location = new System.Drawing.Point(616, 30);
			this.lTomsNoiseDecay1.Name = "lTomsNoiseDecay1";
			this.lTomsNoiseDecay1.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoiseDecay1.TabIndex = 22;
			this.lTomsNoiseDecay1.Text = "0";
			this.lTomsNoiseDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsNoiseDecay1.Click += new System.EventHandler(this.lTomsNoiseDecay1_Click);
			// 
			// tbTomsNoiseDecay
			// 
			this.tbTomsNoiseDecay.LargeChange = 10;
			this.tbTomsNoiseDecay.Location = new System.Drawing.Point(619, 51);
			this.tbTomsNoiseDecay.Maximum = 1000;
			this.tbTomsNoiseDecay.Name = "tbTomsNoiseDecay";
			this.tbTomsNoiseDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsNoiseDecay.Size = new System.Drawing.Size(45, 128);
			this.tbTomsNoiseDecay.TabIndex = 42;
			this.tbTomsNoiseDecay.TickFrequency = 100;
			this.tbTomsNoiseDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsNoiseDecay.ValueChanged += new System.EventHandler(this.tbTomsNoiseDecay_ValueChanged);
			// 
			// lTomsClick3
			// 
			this.lTomsClick3.Location = new System.Drawing.Point(462, 200);
			this.lTomsClick3.Name = "lTomsClick3";
			this.lTomsClick3.Size = new System.Drawing.Size(48, 18);
			this.lTomsClick3.TabIndex = 68;
			this.lTomsClick3.Text = "level";
			this.lTomsClick3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoise3
			// 
			this.lTomsNoise3.Location = new System.Drawing.Point(513, 200);
			this.lTomsNoise3.Name = "lTomsNoise3";
			this.lTomsNoise3.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoise3.TabIndex = 70;
			this.lTomsNoise3.Text = "level";
			this.lTomsNoise3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbTomsModulator
			// 
			this.cbTomsModulator.AutoSize = true;
			this.cbTomsModulator.Location = new System.Drawing.Point(261, 223);
			this.cbTomsModulator.Name = "cbTomsModulator";
			this.cbTomsModulator.Size = new System.Drawing.Size(136, 17);
			this.cbTomsModulator.TabIndex = 92;
			this.cbTomsModulator.Text = "Osc 2 modulates Osc 1";
			this.cbTomsModulator.UseVisualStyleBackColor = true;
			this.cbTomsModulator.CheckedChanged += new System.EventHandler(this.cbTomsModulator_CheckedChanged);
			// 
			// lTomsFreq2_3
			// 
			this.lTomsFreq2_3.AutoSize = true;
			this.lTomsFreq2_3.Location = new System.Drawing.Point(261, 200);
			this.lTomsFreq2_3.Name = "lTomsFreq2_3";
			this.lTomsFreq2_3.Size = new System.Drawing.Size(38, 13);
			this.lTomsFreq2_3.TabIndex = 60;
			this.lTomsFreq2_3.Text = "???Hz";
			this.lTomsFreq2_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Level3
			// 
			this.lTomsFreq2Level3.Location = new System.Drawing.Point(309, 200);
			this.lTomsFreq2Level3.Name = "lTomsFreq2Level3";
			this.lTomsFreq2Level3.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Level3.TabIndex = 62;
			this.lTomsFreq2Level3.Text = "level";
			this.lTomsFreq2Level3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Level2
			// 
			this.lTomsFreq2Level2.Location = new System.Drawing.Point(309, 182);
			this.lTomsFreq2Level2.Name = "lTomsFreq2Level2";
			this.lTomsFreq2Level2.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Level2.TabIndex = 61;
			this.lTomsFreq2Level2.Text = "Osc 2";
			this.lTomsFreq2Level2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2Level1
			// 
			this.lTomsFreq2Level1.ForeColor = Color.Blue;
			this.lTomsFreq2Level1.Location = new System.Drawing.Point(309, 30);
			this.lTomsFreq2Level1.Name = "lTomsFreq2Level1";
			this.lTomsFreq2Level1.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2Level1.TabIndex = 16;
			this.lTomsFreq2Level1.Text = "0";
			this.lTomsFreq2Level1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsFreq2Level1.Click += new System.EventHandler(this.lTomsFreq2Level1_Click);
			// 
			// tbTomsFreq2Level
			// 
			this.tbTomsFreq2Level.Location = new System.Drawing.Point(312, 51);
			this.tbTomsFreq2Level.Maximum = 100;
			this.tbTomsFreq2Level.Name = "tbTomsFreq2Level";
			this.tbTomsFreq2Level.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsFreq2Level.Size = new System.Drawing.Size(45, 128);
			this.tbTomsFreq2Level.TabIndex = 36;
			this.tbTomsFreq2Level.TickFrequency = 10;
			this.tbTomsFreq2Level.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsFreq2Level.ValueChanged += new System.EventHandler(this.tbTomsFreq2Level_ValueChanged);
			// 
			// lTomsFreq2_2
			// 
			this.lTomsFreq2_2.Location = new System.Drawing.Point(258, 182);
			this.lTomsFreq2_2.Name = "lTomsFreq2_2";
			this.lTomsFreq2_2.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2_2.TabIndex = 59;
			this.lTomsFreq2_2.Text = "Osc 2";
			this.lTomsFreq2_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq2_1
			// 
			this.lTomsFreq2_1.Location = new System.Drawing.Point(258, 30);
			this.lTomsFreq2_1.Name = "lTomsFreq2_1";
			this.lTomsFreq2_1.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq2_1.TabIndex = 15;
			this.lTomsFreq2_1.Text = "0";
			this.lTomsFreq2_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbTomsFreq2
			// 
			this.tbTomsFreq2.LargeChange = 10;
			this.tbTomsFreq2.Location = new System.Drawing.Point(261, 51);
			this.tbTomsFreq2.Maximum = 1000;
			this.tbTomsFreq2.Minimum = -1000;
			this.tbTomsFreq2.Name = "tbTomsFreq2";
			this.tbTomsFreq2.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsFreq2.Size = new System.Drawing.Size(45, 128);
			this.tbTomsFreq2.TabIndex = 35;
			this.tbTomsFreq2.TickFrequency = 200;
			this.tbTomsFreq2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsFreq2.ValueChanged += new System.EventHandler(this.tbTomsFreq2_ValueChanged);
			this.tbTomsFreq2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbTomsFreq2_MouseDown);
			// 
			// lTomsNoiseTone3
			// 
			this.lTomsNoiseTone3.Location = new System.Drawing.Point(564, 200);
			this.lTomsNoiseTone3.Name = "lTomsNoiseTone3";
			this.lTomsNoiseTone3.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoiseTone3.TabIndex = 72;
			this.lTomsNoiseTone3.Text = "tone";
			this.lTomsNoiseTone3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoiseTone2
			// 
			this.lTomsNoiseTone2.Location = new System.Drawing.Point(564, 182);
			this.lTomsNoiseTone2.Name = "lTomsNoiseTone2";
			this.lTomsNoiseTone2.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoiseTone2.TabIndex = 71;
			this.lTomsNoiseTone2.Text = "Noise";
			this.lTomsNoiseTone2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoiseTone1
			// 
			this.lTomsNoiseTone1.ForeColor = Color.Blue;
			this.lTomsNoiseTone1.Location = new System.Drawing.Point(564, 30);
			this.lTomsNoiseTone1.Name = "lTomsNoiseTone1";
			this.lTomsNoiseTone1.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoiseTone1.TabIndex = 21;
			this.lTomsNoiseTone1.Text = "0";
			this.lTomsNoiseTone1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsNoiseTone1.Click += new System.EventHandler(this.lTomsNoiseTone1_Click);
			// 
			// tbTomsNoiseTone
			// 
			this.tbTomsNoiseTone.Location = new System.Drawing.Point(567, 51);
			this.tbTomsNoiseTone.Maximum = 100;
			this.tbTomsNoiseTone.Name = "tbTomsNoiseTone";
			this.tbTomsNoiseTone.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsNoiseTone.Size = new System.Drawing.Size(45, 128);
			this.tbTomsNoiseTone.TabIndex = 41;
			this.tbTomsNoiseTone.TickFrequency = 10;
			this.tbTomsNoiseTone.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsNoiseTone.ValueChanged += new System.EventHandler(this.tbTomsNoiseTone_ValueChanged);
			// 
			// lTomsNoise2
			// 
			this.lTomsNoise2.Location = new System.Drawing.Point(513, 182);
			this.lTomsNoise2.Name = "lTomsNoise2";
			this.lTomsNoise2.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoise2.TabIndex = 69;
			this.lTomsNoise2.Text = "Noise";
			this.lTomsNoise2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsNoise1
			// 
			this.lTomsNoise1.ForeColor = Color.Blue;
			this.lTomsNoise1.Location = new System.Drawing.Point(513, 30);
			this.lTomsNoise1.Name = "lTomsNoise1";
			this.lTomsNoise1.Size = new System.Drawing.Size(48, 18);
			this.lTomsNoise1.TabIndex = 20;
			this.lTomsNoise1.Text = "0";
			this.lTomsNoise1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsNoise1.Click += new System.EventHandler(this.lTomsNoise1_Click);
			// 
			// tbTomsNoise
			// 
			this.tbTomsNoise.Location = new System.Drawing.Point(516, 51);
			this.tbTomsNoise.Maximum = 100;
			this.tbTomsNoise.Name = "tbTomsNoise";
			this.tbTomsNoise.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsNoise.Size = new System.Drawing.Size(45, 128);
			this.tbTomsNoise.TabIndex = 40;
			this.tbTomsNoise.TickFrequency = 10;
			this.tbTomsNoise.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsNoise.ValueChanged += new System.EventHandler(this.tbTomsNoise_ValueChanged);
			// 
			// lTomsClick2
			// 
			this.lTomsClick2.Location = new System.Drawing.Point(462, 182);
			this.lTomsClick2.Name = "lTomsClick2";
			this.lTomsClick2.Size = new System.Drawing.Size(48, 18);
			this.lTomsClick2.TabIndex = 67;
			this.lTomsClick2.Text = "Click";
			this.lTomsClick2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsClick1
			// 
			this.lTomsClick1.ForeColor = Color.Blue;
			this.lTomsClick1.Location = new System.Drawing.Point(462, 30);
			this.lTomsClick1.Name = "lTomsClick1";
			this.lTomsClick1.Size = new System.Drawing.Size(48, 18);
			this.lTomsClick1.TabIndex = 19;
			this.lTomsClick1.Text = "0";
			this.lTomsClick1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsClick1.Click += new System.EventHandler(this.lTomsClick1_Click);
			// 
			// tbTomsClick
			// 
			this.tbTomsClick.Location = new System.Drawing.Point(465, 51);
			this.tbTomsClick.Maximum = 100;
			this.tbTomsClick.Name = "tbTomsClick";
			this.tbTomsClick.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsClick.Size = new System.Drawing.Size(45, 128);
			this.tbTomsClick.TabIndex = 39;
			this.tbTomsClick.TickFrequency = 10;
			this.tbTomsClick.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsClick.ValueChanged += new System.EventHandler(this.tbTomsClick_ValueChanged);
			// 
			// cbToms
			// 
			this.cbToms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbToms.FormattingEnabled = true;
			this.cbToms.Items.AddRange(new object[] {
            "Tom 1",
            "Tom 2",
            "Tom 3"});
			this.cbToms.Location = new System.Drawing.Point(6, 6);
			this.cbToms.Name = "cbToms";
			this.cbToms.Size = new System.Drawing.Size(154, 21);
			this.cbToms.TabIndex = 1;
			this.cbToms.SelectedIndexChanged += new System.EventHandler(this.cbToms_SelectedIndexChanged);
			// 
			// lTomsFreq1_3
			// 
			this.lTomsFreq1_3.AutoSize = true;
			this.lTomsFreq1_3.Location = new System.Drawing.Point(156, 200);
			this.lTomsFreq1_3.Name = "lTomsFreq1_3";
			this.lTomsFreq1_3.Size = new System.Drawing.Size(38, 13);
			this.lTomsFreq1_3.TabIndex = 56;
			this.lTomsFreq1_3.Text = "???Hz";
			this.lTomsFreq1_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbTomsSweepCurve
			// 
			this.cbTomsSweepCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTomsSweepCurve.FormattingEnabled = true;
			this.cbTomsSweepCurve.Location = new System.Drawing.Point(57, 221);
			this.cbTomsSweepCurve.Name = "cbTomsSweepCurve";
			this.cbTomsSweepCurve.Size = new System.Drawing.Size(96, 21);
			this.cbTomsSweepCurve.TabIndex = 90;
			this.cbTomsSweepCurve.SelectedIndexChanged += new System.EventHandler(this.cbTomsSweepCurve_SelectedIndexChanged);
			// 
			// lTomsSweepTime3
			// 
			this.lTomsSweepTime3.Location = new System.Drawing.Point(105, 200);
			this.lTomsSweepTime3.Name = "lTomsSweepTime3";
			this.lTomsSweepTime3.Size = new System.Drawing.Size(48, 18);
			this.lTomsSweepTime3.TabIndex = 54;
			this.lTomsSweepTime3.Text = "time";
			this.lTomsSweepTime3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsSweepDepth3
			// 
			this.lTomsSweepDepth3.Location = new System.Drawing.Point(54, 200);
			this.lTomsSweepDepth3.Name = "lTomsSweepDepth3";
			this.lTomsSweepDepth3.Size = new System.Drawing.Size(48, 18);
			this.lTomsSweepDepth3.TabIndex = 52;
			this.lTomsSweepDepth3.Text = "depth";
			this.lTomsSweepDepth3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsDecay2
			// 
			this.lTomsDecay2.Location = new System.Drawing.Point(207, 182);
			this.lTomsDecay2.Name = "lTomsDecay2";
			this.lTomsDecay2.Size = new System.Drawing.Size(48, 18);
			this.lTomsDecay2.TabIndex = 57;
			this.lTomsDecay2.Text = "Osc 1";
			this.lTomsDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsFreq1_2
			// 
			this.lTomsFreq1_2.Location = new System.Drawing.Point(156, 182);
			this.lTomsFreq1_2.Name = "lTomsFreq1_2";
			this.lTomsFreq1_2.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq1_2.TabIndex = 55;
			this.lTomsFreq1_2.Text = "Osc 1";
			this.lTomsFreq1_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsSweepTime2
			// 
			this.lTomsSweepTime2.Location = new System.Drawing.Point(105, 182);
			this.lTomsSweepTime2.Name = "lTomsSweepTime2";
			this.lTomsSweepTime2.Size = new System.Drawing.Size(48, 18);
			this.lTomsSweepTime2.TabIndex = 53;
			this.lTomsSweepTime2.Text = "Sweep";
			this.lTomsSweepTime2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsSweepDepth2
			// 
			this.lTomsSweepDepth2.Location = new System.Drawing.Point(54, 182);
			this.lTomsSweepDepth2.Name = "lTomsSweepDepth2";
			this.lTomsSweepDepth2.Size = new System.Drawing.Size(48, 18);
			this.lTomsSweepDepth2.TabIndex = 51;
			this.lTomsSweepDepth2.Text = "Sweep";
			this.lTomsSweepDepth2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsVolume2
			// 
			this.lTomsVolume2.ForeColor = SystemColors.ControlText;
			this.lTomsVolume2.Location = new System.Drawing.Point(3, 182);
			this.lTomsVolume2.Name = "lTomsVolume2";
			this.lTomsVolume2.Size = new System.Drawing.Size(48, 18);
			this.lTomsVolume2.TabIndex = 50;
			this.lTomsVolume2.Text = "Volume";
			this.lTomsVolume2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lTomsDecay1
			// 
			this.lTomsDecay1.ForeColor = Color.Blue;
			this.lTomsDecay1.Location = new System.Drawing.Point(207, 30);
			this.lTomsDecay1.Name = "lTomsDecay1";
			this.lTomsDecay1.Size = new System.Drawing.Size(48, 18);
			this.lTomsDecay1.TabIndex = 14;
			this.lTomsDecay1.Text = "0";
			this.lTomsDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsDecay1.Click += new System.EventHandler(this.lTomsDecay1_Click);
			// 
			// tbTomsDecay
			// 
			this.tbTomsDecay.LargeChange = 10;
			this.tbTomsDecay.Location = new System.Drawing.Point(210, 51);
			this.tbTomsDecay.Maximum = 1000;
			this.tbTomsDecay.Name = "tbTomsDecay";
			this.tbTomsDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsDecay.Size = new System.Drawing.Size(45, 128);
			this.tbTomsDecay.TabIndex = 34;
			this.tbTomsDecay.TickFrequency = 100;
			this.tbTomsDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsDecay.ValueChanged += new System.EventHandler(this.tbTomsDecay_ValueChanged);
			// 
			// lTomsFreq1_1
			// 
			this.lTomsFreq1_1.Location = new System.Drawing.Point(156, 30);
			this.lTomsFreq1_1.Name = "lTomsFreq1_1";
			this.lTomsFreq1_1.Size = new System.Drawing.Size(48, 18);
			this.lTomsFreq1_1.TabIndex = 13;
			this.lTomsFreq1_1.Text = "0";
			this.lTomsFreq1_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbTomsFreq1
			// 
			this.tbTomsFreq1.ContextMenuStrip = this.menuToms;
			this.tbTomsFreq1.LargeChange = 10;
			this.tbTomsFreq1.Location = new System.Drawing.Point(159, 51);
			this.tbTomsFreq1.Maximum = 1000;
			this.tbTomsFreq1.Minimum = -1000;
			this.tbTomsFreq1.Name = "tbTomsFreq1";
			this.tbTomsFreq1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsFreq1.Size = new System.Drawing.Size(45, 128);
			this.tbTomsFreq1.TabIndex = 33;
			this.tbTomsFreq1.TickFrequency = 200;
			this.tbTomsFreq1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsFreq1.ValueChanged += new System.EventHandler(this.tbTomsFreq1_ValueChanged);
			this.tbTomsFreq1.MouseHover += new System.EventHandler(this.tbTomsFreq1_MouseHover);
			// 
			// menuToms
			// 
			this.menuToms.Items.AddRange(new ToolStripItem[] {
            this.c3ToolStripMenuItem2,
            this.csh3ToolStripMenuItem2,
            this.d3ToolStripMenuItem2,
            this.dsh3ToolStripMenuItem2,
            this.e3ToolStripMenuItem2,
            this.f3ToolStripMenuItem2,
            this.fsh3ToolStripMenuItem2,
            this.g3ToolStripMenuItem2});
			this.menuToms.Name = "menuToms";
			this.menuToms.Size = new System.Drawing.Size(96, 180);
			// 
			// c3ToolStripMenuItem2
			// 
			this.c3ToolStripMenuItem2.Name = "c3ToolStripMenuItem2";
			this.c3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.c3ToolStripMenuItem2.Text = "C3";
			this.c3ToolStripMenuItem2.Click += new System.EventHandler(this.c3ToolStripMenuItem2_Click);
			// 
			// csh3ToolStripMenuItem2
			// 
			this.csh3ToolStripMenuItem2.Name = "csh3ToolStripMenuItem2";
			this.csh3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.csh3ToolStripMenuItem2.Text = "C#3";
			this.csh3ToolStripMenuItem2.Click += new System.EventHandler(this.csh3ToolStripMenuItem2_Click);
			// 
			// d3ToolStripMenuItem2
			// 
			this.d3ToolStripMenuItem2.Name = "d3ToolStripMenuItem2";
			this.d3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.d3ToolStripMenuItem2.Text = "D3";
			this.d3ToolStripMenuItem2.Click += new System.EventHandler(this.d3ToolStripMenuItem2_Click);
			// 
			// dsh3ToolStripMenuItem2
			// 
			this.dsh3ToolStripMenuItem2.Name = "dsh3ToolStripMenuItem2";
			this.dsh3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.dsh3ToolStripMenuItem2.Text = "D#3";
			this.dsh3ToolStripMenuItem2.Click += new System.EventHandler(this.dsh3ToolStripMenuItem2_Click);
			// 
			// e3ToolStripMenuItem2
			// 
			this.e3ToolStripMenuItem2.Name = "e3ToolStripMenuItem2";
			this.e3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.e3ToolStripMenuItem2.Text = "E3";
			this.e3ToolStripMenuItem2.Click += new System.EventHandler(this.e3ToolStripMenuItem2_Click);
			// 
			// f3ToolStripMenuItem2
			// 
			this.f3ToolStripMenuItem2.Name = "f3ToolStripMenuItem2";
			this.f3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.f3ToolStripMenuItem2.Text = "F3";
			this.f3ToolStripMenuItem2.Click += new System.EventHandler(this.f3ToolStripMenuItem2_Click);
			// 
			// fsh3ToolStripMenuItem2
			// 
			this.fsh3ToolStripMenuItem2.Name = "fsh3ToolStripMenuItem2";
			this.fsh3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.fsh3ToolStripMenuItem2.Text = "F#3";
			this.fsh3ToolStripMenuItem2.Click += new System.EventHandler(this.fsh3ToolStripMenuItem2_Click);
			// 
			// g3ToolStripMenuItem2
			// 
			this.g3ToolStripMenuItem2.Name = "g3ToolStripMenuItem2";
			this.g3ToolStripMenuItem2.Size = new System.Drawing.Size(95, 22);
			this.g3ToolStripMenuItem2.Text = "G3";
			this.g3ToolStripMenuItem2.Click += new System.EventHandler(this.g3ToolStripMenuItem2_Click);
			// 
			// lTomsSweepTime1
			// 
			this.lTomsSweepTime1.ForeColor = Color.Blue;
			this.lTomsSweepTime1.Location = new System.Drawing.Point(105, 30);
			this.lTomsSweepTime1.Name = "lTomsSweepTime1";
			this.lTomsSweepTime1.Size = new System.Drawing.Size(48, 18);
			this.lTomsSweepTime1.TabIndex = 12;
			this.lTomsSweepTime1.Text = "0";
			this.lTomsSweepTime1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsSweepTime1.Click += new System.EventHandler(this.lTomsSweepTime1_Click);
			// 
			// tbTomsSweepTime
			// 
			this.tbTomsSweepTime.Location = new System.Drawing.Point(108, 51);
			this.tbTomsSweepTime.Maximum = 100;
			this.tbTomsSweepTime.Name = "tbTomsSweepTime";
			this.tbTomsSweepTime.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsSweepTime.Size = new System.Drawing.Size(45, 128);
			this.tbTomsSweepTime.TabIndex = 32;
			this.tbTomsSweepTime.TickFrequency = 10;
			this.tbTomsSweepTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsSweepTime.ValueChanged += new System.EventHandler(this.tbTomsSweepTime_ValueChanged);
			// 
			// lTomsSweepDepth1
			// 
			this.lTomsSweepDepth1.Location = new System.Drawing.Point(54, 30);
			this.lTomsSweepDepth1.Name = "lTomsSweepDepth1";
			this.lTomsSweepDepth1.Size = new System.Drawing.Size(48, 18);
			this.lTomsSweepDepth1.TabIndex = 11;
			this.lTomsSweepDepth1.Text = "1";
			this.lTomsSweepDepth1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbTomsSweepDepth
			// 
			this.tbTomsSweepDepth.Location = new System.Drawing.Point(57, 51);
			this.tbTomsSweepDepth.Maximum = 40;
			this.tbTomsSweepDepth.Minimum = 10;
			this.tbTomsSweepDepth.Name = "tbTomsSweepDepth";
			this.tbTomsSweepDepth.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsSweepDepth.Size = new System.Drawing.Size(45, 128);
			this.tbTomsSweepDepth.TabIndex = 31;
			this.tbTomsSweepDepth.TickFrequency = 5;
			this.tbTomsSweepDepth.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsSweepDepth.Value = 10;
			this.tbTomsSweepDepth.ValueChanged += new System.EventHandler(this.tbTomsSweepDepth_ValueChanged);
			// 
			// lTomsVolume1
			// 
			this.lTomsVolume1.ForeColor = Color.Blue;
			this.lTomsVolume1.Location = new System.Drawing.Point(3, 30);
			this.lTomsVolume1.Name = "lTomsVolume1";
			this.lTomsVolume1.Size = new System.Drawing.Size(48, 18);
			this.lTomsVolume1.TabIndex = 10;
			this.lTomsVolume1.Text = "0";
			this.lTomsVolume1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lTomsVolume1.Click += new System.EventHandler(this.lTomsVolume1_Click);
			// 
			// tbTomsVolume
			// 
			this.tbTomsVolume.Location = new System.Drawing.Point(6, 51);
			this.tbTomsVolume.Maximum = 100;
			this.tbTomsVolume.Name = "tbTomsVolume";
			this.tbTomsVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbTomsVolume.Size = new System.Drawing.Size(45, 128);
			this.tbTomsVolume.TabIndex = 30;
			this.tbTomsVolume.TickFrequency = 10;
			this.tbTomsVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbTomsVolume.ValueChanged += new System.EventHandler(this.tbTomsVolume_ValueChanged);
			// 
			// tpCymbals
			// 
			this.tpCymbals.ContextMenuStrip = this.menuLoadSave;
			this.tpCymbals.Controls.Add(this.lbCymbals1Presets);
			this.tpCymbals.Controls.Add(this.cbCymbalSet);
			this.tpCymbals.Controls.Add(this.tcCymbals);
			this.tpCymbals.Controls.Add(this.cbCymbals);
			this.tpCymbals.Controls.Add(this.lCymbalsVolume2);
			this.tpCymbals.Controls.Add(this.lCymbalsVolume1);
			this.tpCymbals.Controls.Add(this.tbCymbalsVolume);
			this.tpCymbals.Location = new System.Drawing.Point(4, 22);
			this.tpCymbals.Name = "tpCymbals";
			this.tpCymbals.Padding = new System.Windows.Forms.Padding(3);
			this.tpCymbals.Size = new System.Drawing.Size(892, 282);
			this.tpCymbals.TabIndex = 3;
			this.tpCymbals.Text = "Hi-hat / Cymbals 1";
			this.tpCymbals.UseVisualStyleBackColor = true;
			// 
			// lbCymbals1Presets
			// 
			this.lbCymbals1Presets.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right)));
			this.lbCymbals1Presets.FormattingEnabled = true;
			this.lbCymbals1Presets.Items.AddRange(new object[] {
            "Preset HH",
            "Preset OH",
            "Preset RC",
            "Preset CC1",
            "Preset CC2",
            "Preset SC"});
			this.lbCymbals1Presets.Location = new System.Drawing.Point(794, 6);
			this.lbCymbals1Presets.Name = "lbCymbals1Presets";
			this.lbCymbals1Presets.Size = new System.Drawing.Size(92, 225);
			this.lbCymbals1Presets.TabIndex = 110;
			this.lbCymbals1Presets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbCymbals1Presets_MouseClick);
			// 
			// cbCymbalSet
			// 
			this.cbCymbalSet.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.cbCymbalSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCymbalSet.FormattingEnabled = true;
			this.cbCymbalSet.Items.AddRange(new object[] {
            "Cymbal set 1",
            "Cymbal set 2"});
			this.cbCymbalSet.Location = new System.Drawing.Point(794, 237);
			this.cbCymbalSet.Name = "cbCymbalSet";
			this.cbCymbalSet.Size = new System.Drawing.Size(92, 21);
			this.cbCymbalSet.TabIndex = 111;
			// 
			// tcCymbals
			// 
			this.tcCymbals.Controls.Add(this.tpMetal1);
			this.tcCymbals.Controls.Add(this.tpMetal2);
			this.tcCymbals.Controls.Add(this.tpNoise);
			this.tcCymbals.Location = new System.Drawing.Point(72, 33);
			this.tcCymbals.Name = "tcCymbals";
			this.tcCymbals.SelectedIndex = 0;
			this.tcCymbals.Size = new System.Drawing.Size(679, 243);
			this.tcCymbals.TabIndex = 20;
			// 
			// tpMetal1
			// 
			this.tpMetal1.Controls.Add(this.cbCymbalsMetal1UseSquareWaves);
			this.tpMetal1.Controls.Add(this.tbCymbalMetal1ModValue);
			this.tpMetal1.Controls.Add(this.cbCymbalsMetal1UseDecayCarrier);
			this.tpMetal1.Controls.Add(this.dgvCymbalsMetal1Modulators);
			this.tpMetal1.Controls.Add(this.gbCymbalsMetal1Filter);
			this.tpMetal1.Controls.Add(this.tbCymbalsMetal1Decay);
			this.tpMetal1.Controls.Add(this.lCymbalsMetal1Decay1);
			this.tpMetal1.Controls.Add(this.tbCymbalsMetal1Level);
			this.tpMetal1.Controls.Add(this.lCymbalsMetal1Pitch2);
			this.tpMetal1.Controls.Add(this.lCymbalsMetal1Level1);
			this.tpMetal1.Controls.Add(this.lCymbalsMetal1Pitch1);
			this.tpMetal1.Controls.Add(this.lCymbalsMetal1Level2);
			this.tpMetal1.Controls.Add(this.tbCymbalsMetal1Pitch);
			this.tpMetal1.Controls.Add(this.lCymbalsMetal1Decay2);
			this.tpMetal1.Location = new System.Drawing.Point(4, 22);
			this.tpMetal1.Name = "tpMetal1";
			this.tpMetal1.Padding = new System.Windows.Forms.Padding(3);
			this.tpMetal1.Size = new System.Drawing.Size(671, 217);
			this.tpMetal1.TabIndex = 0;
			this.tpMetal1.Text = "Metal 1";
			this.tpMetal1.UseVisualStyleBackColor = true;
			// 
			// cbCymbalsMetal1UseSquareWaves
			// 
			this.cbCymbalsMetal1UseSquareWaves.AutoSize = true;
			this.cbCymbalsMetal1UseSquareWaves.Location = new System.Drawing.Point(294, 175);
			this.cbCymbalsMetal1UseSquareWaves.Name = "cbCymbalsMetal1UseSquareWaves";
			this.cbCymbalsMetal1UseSquareWaves.Size = new System.Drawing.Size(114, 17);
			this.cbCymbalsMetal1UseSquareWaves.TabIndex = 47;
			this.cbCymbalsMetal1UseSquareWaves.Text = "Use square waves";
			this.cbCymbalsMetal1UseSquareWaves.UseVisualStyleBackColor = true;
			this.cbCymbalsMetal1UseSquareWaves.CheckedChanged += new System.EventHandler(this.cbCymbalsMetal1UseSquareWaves_CheckedChanged);
			// 
			// tbCymbalMetal1ModValue
			// 
			this.tbCymbalMetal1ModValue.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.tbCymbalMetal1ModValue.LargeChange = 10;
			this.tbCymbalMetal1ModValue.Location = new System.Drawing.Point(620, 6);
			this.tbCymbalMetal1ModValue.Maximum = 1000;
			this.tbCymbalMetal1ModValue.Name = "tbCymbalMetal1ModValue";
			this.tbCymbalMetal1ModValue.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbCymbalMetal1ModValue.Size = new System.Drawing.Size(45, 140);
			this.tbCymbalMetal1ModValue.TabIndex = 50;
			this.tbCymbalMetal1ModValue.TickFrequency = 100;
			this.tbCymbalMetal1ModValue.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbCymbalMetal1ModValue.ValueChanged += new System.EventHandler(this.tbCymbalMetal1ModValue_ValueChanged);
			// 
			// cbCymbalsMetal1UseDecayCarrier
			// 
			this.cbCymbalsMetal1UseDecayCarrier.AutoSize = true;
			this.cbCymbalsMetal1UseDecayCarrier.Location = new System.Drawing.Point(294, 152);
			this.cbCymbalsMetal1UseDecayCarrier.Name = "cbCymbalsMetal1UseDecayCarrier";
			this.cbCymbalsMetal1UseDecayCarrier.Size = new System.Drawing.Size(178, 17);
			this.cbCymbalsMetal1UseDecayCarrier.TabIndex = 46;
			this.cbCymbalsMetal1UseDecayCarrier.Text = "Use decay carrier for modulators";
			this.cbCymbalsMetal1UseDecayCarrier.UseVisualStyleBackColor = true;
			this.cbCymbalsMetal1UseDecayCarrier.CheckedChanged += new System.EventHandler(this.cbCymbalsMetal1UseDecayCarrier_CheckedChanged);
			// 
			// dgvCymbalsMetal1Modulators
			// 
			this.dgvCymbalsMetal1Modulators.AllowUserToAddRows = false;
			this.dgvCymbalsMetal1Modulators.AllowUserToDeleteRows = false;
			this.dgvCymbalsMetal1Modulators.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.dgvCymbalsMetal1Modulators.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCymbalsMetal1Modulators.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colModulator1,
            this.colModulator2,
            this.colModulator3,
            this.colAll});
			this.dgvCymbalsMetal1Modulators.Location = new System.Drawing.Point(294, 6);
			this.dgvCymbalsMetal1Modulators.Name = "dgvCymbalsMetal1Modulators";
			this.dgvCymbalsMetal1Modulators.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvCymbalsMetal1Modulators.Size = new System.Drawing.Size(320, 140);
			this.dgvCymbalsMetal1Modulators.TabIndex = 45;
			this.dgvCymbalsMetal1Modulators.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCymbalsMetal1Modulators_CellClick);
			this.dgvCymbalsMetal1Modulators.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCymbalsMetal1Modulators_CellValueChanged);
			// 
			// colModulator1
			// 
			this.colModulator1.HeaderText = "Mod 1";
			this.colModulator1.Name = "colModulator1";
			this.colModulator1.Resizable = ((DataGridViewTriState)(DataGridViewTriState.False));
			this.colModulator1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colModulator1.Width = 50;
			// 
			// colModulator2
			// 
			this.colModulator2.HeaderText = "Mod 2";
			this.colModulator2.Name = "colModulator2";
			this.colModulator2.Resizable = ((DataGridViewTriState)(DataGridViewTriState.False));
			this.colModulator2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colModulator2.Width = 50;
			// 
			// colModulator3
			// 
			this.colModulator3.HeaderText = "Mod 3";
			this.colModulator3.Name = "colModulator3";
			this.colModulator3.Resizable = ((DataGridViewTriState)(DataGridViewTriState.False));
			this.colModulator3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colModulator3.Width = 50;
			// 
			// colAll
			// 
			this.colAll.HeaderText = "All";
			this.colAll.Name = "colAll";
			this.colAll.Resizable = ((DataGridViewTriState)(DataGridViewTriState.False));
			this.colAll.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.colAll.Width = 50;
			// 
			// gbCymbalsMetal1Filter
			// 
			this.gbCymbalsMetal1Filter.Controls.Add(this.lCymbalsMetal1FilterResonance1);
			this.gbCymbalsMetal1Filter.Controls.Add(this.tbCymbalsMetal1FilterResonance);
			this.gbCymbalsMetal1Filter.Controls.Add(this.lCymbalsMetal1FilterResonance2);
			this.gbCymbalsMetal1Filter.Controls.Add(this.cbCymbalsMetal1FilterType);
			this.gbCymbalsMetal1Filter.Controls.Add(this.lCymbalsMetal1FilterFreq1);
			this.gbCymbalsMetal1Filter.Controls.Add(this.tbCymbalsMetal1FilterFreq);
			this.gbCymbalsMetal1Filter.Controls.Add(this.lCymbalsMetal1FilterFreq2);
			this.gbCymbalsMetal1Filter.Location = new System.Drawing.Point(159, 6);
			this.gbCymbalsMetal1Filter.Name = "gbCymbalsMetal1Filter";
			this.gbCymbalsMetal1Filter.Size = new System.Drawing.Size(108, 205);
			this.gbCymbalsMetal1Filter.TabIndex = 35;
			this.gbCymbalsMetal1Filter.TabStop = false;
			this.gbCymbalsMetal1Filter.Text = "Filter";
			// 
			// lCymbalsMetal1FilterResonance1
			// 
			this.lCymbalsMetal1FilterResonance1.ForeColor = Color.Blue;
			this.lCymbalsMetal1FilterResonance1.Location = new System.Drawing.Point(54, 43);
			this.lCymbalsMetal1FilterResonance1.Name = "lCymbalsMetal1FilterResonance1";
			this.lCymbalsMetal1FilterResonance1.Size = new System.Drawing.Size(48, 18);
			this.lCymbalsMetal1FilterResonance1.TabIndex = 38;
			this.lCymbalsMetal1FilterResonance1.Text = "0";
			this.lCymbalsMetal1FilterResonance1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lCymbalsMetal1FilterResonance1.Click += new System.EventHandler(this.lCymbalsMetal1FilterResonance1_Click);
			// 
			// tbCymbalsMetal1FilterResonance
			// 
			this.tbCymbalsMetal1FilterResonance.LargeChange = 10;
			this.tbCymbalsMetal1FilterResonance.Location = new System.Drawing.Point(57, 64);
			this.tbCymbalsMetal1FilterResonance.Maximum = 1000;
			this.tbCymbalsMetal1FilterResonance.Name = "tbCymbalsMetal1FilterResonance";
			this.tbCymbalsMetal1FilterResonance.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbCymbalsMetal1FilterResonance.Size = new System.Drawing.Size(45, 117);
			this.tbCymbalsMetal1FilterResonance.TabIndex = 40;
			this.tbCymbalsMetal1FilterResonance.TickFrequency = 100;
			this.tbCymbalsMetal1FilterResonance.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbCymbalsMetal1FilterResonance.ValueChanged += new System.EventHandler(this.tbCymbalsMetal1FilterResonance_ValueChanged);
			// 
			// lCymbalsMetal1FilterResonance2
			// 
			this.lCymbalsMetal1FilterResonance2.Location = new System.Drawing.Point(54, 184);
			this.lCymbalsMetal1FilterResonance2.Name = "lCymbalsMetal1FilterResonance2";
			this.lCymbalsMetal1FilterResonance2.Size = new System.Drawing.Size(48, 18);
			this.lCymbalsMetal1FilterResonance2.TabIndex = 42;
			this.lCymbalsMetal1FilterResonance2.Text = "Res";
			this.lCymbalsMetal1FilterResonance2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbCymbalsMetal1FilterType
			// 
			this.cbCymbalsMetal1FilterType.FormattingEnabled = true;
			this.cbCymbalsMetal1FilterType.Items.AddRange(new object[] {
            "Highpass",
            "Lowpass",
            "Bandpass",
            "Notch"});
			this.cbCymbalsMetal1FilterType.Location = new System.Drawing.Point(6, 19);
			this.cbCymbalsMetal1FilterType.Name = "cbCymbalsMetal1FilterType";
			this.cbCymbalsMetal1FilterType.Size = new System.Drawing.Size(96, 21);
			this.cbCymbalsMetal1FilterType.TabIndex = 36;
			this.cbCymbalsMetal1FilterType.SelectedIndexChanged += new System.EventHandler(this.cbCymbalsMetal1FilterType_SelectedIndexChanged);
			// 
			// lCymbalsMetal1FilterFreq1
			// 
			this.lCymbalsMetal1FilterFreq1.ForeColor = Color.Blue;
			this.lCymbalsMetal1FilterFreq1.Location = new System.Drawing.Point(3, 43);
			this.lCymbalsMetal1FilterFreq1.Name = "lCymbalsMetal1FilterFreq1";
			this.lCymbalsMetal1FilterFreq1.Size = new System.Drawing.Size(48, 18);
			this.lCymbalsMetal1FilterFreq1.TabIndex = 37;
			this.lCymbalsMetal1FilterFreq1.Text = "0";
			this.lCymbalsMetal1FilterFreq1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lCymbalsMetal1FilterFreq1.Click += new System.EventHandler(this.lCymbalsMetal1FilterFreq1_Click);
			// 
			// tbCymbalsMetal1FilterFreq
			// 
			this.tbCymbalsMetal1FilterFreq.LargeChange = 10;
			this.tbCymbalsMetal1FilterFreq.Location = new System.Drawing.Point(6, 64);
		}
	}
}
