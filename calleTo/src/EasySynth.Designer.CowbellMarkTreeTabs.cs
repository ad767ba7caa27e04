using System;
using System.Windows.Forms;

namespace calleTo
{
    public partial class EasySynth : System.Windows.Forms.Form
    {
        /// <summary>
        /// Continues Part 5 in the middle of lCowbellStroke: the rest of the Cowbell tab and the
        /// Mark tree tab with its ratio menu.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.lCowbellStroke.Location = new System.Drawing.Point(193, 255);
            this.lCowbellStroke.Name = "lCowbellStroke";
            this.lCowbellStroke.Size = new System.Drawing.Size(38, 13);
            this.lCowbellStroke.TabIndex = 43;
            this.lCowbellStroke.Text = "Stroke";
            // 
            // cbCowbellStroke
            // 
            this.cbCowbellStroke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCowbellStroke.FormattingEnabled = true;
            this.cbCowbellStroke.Items.AddRange(new object[] {
            "Mouth",
            "Body"});
            this.cbCowbellStroke.Location = new System.Drawing.Point(237, 252);
            this.cbCowbellStroke.Name = "cbCowbellStroke";
            this.cbCowbellStroke.Size = new System.Drawing.Size(70, 21);
            this.cbCowbellStroke.TabIndex = 44;
            this.cbCowbellStroke.SelectedIndexChanged += new System.EventHandler(this.cbCowbellStroke_SelectedIndexChanged);
            // 
            // lCowbellMixOsc2
            // 
            this.lCowbellMixOsc2.Location = new System.Drawing.Point(159, 182);
            this.lCowbellMixOsc2.Name = "lCowbellMixOsc2";
            this.lCowbellMixOsc2.Size = new System.Drawing.Size(48, 18);
            this.lCowbellMixOsc2.TabIndex = 33;
            this.lCowbellMixOsc2.Text = "Mix";
            this.lCowbellMixOsc2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lCowbellMixOsc1
            // 
            this.lCowbellMixOsc1.ForeColor = System.Drawing.Color.Blue;
            this.lCowbellMixOsc1.Location = new System.Drawing.Point(159, 30);
            this.lCowbellMixOsc1.Name = "lCowbellMixOsc1";
            this.lCowbellMixOsc1.Size = new System.Drawing.Size(48, 18);
            this.lCowbellMixOsc1.TabIndex = 4;
            this.lCowbellMixOsc1.Text = "0";
            this.lCowbellMixOsc1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lCowbellMixOsc1.Click += new System.EventHandler(this.lCowbellMixOsc1_Click);
            // 
            // tbCowbellMixOsc
            // 
            this.tbCowbellMixOsc.Location = new System.Drawing.Point(162, 51);
            this.tbCowbellMixOsc.Maximum = 100;
            this.tbCowbellMixOsc.Name = "tbCowbellMixOsc";
            this.tbCowbellMixOsc.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbCowbellMixOsc.Size = new System.Drawing.Size(45, 128);
            this.tbCowbellMixOsc.TabIndex = 14;
            this.tbCowbellMixOsc.TickFrequency = 10;
            this.tbCowbellMixOsc.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbCowbellMixOsc.ValueChanged += new System.EventHandler(this.tbCowbellMixOsc_ValueChanged);
            // 
            // lCowbellWaveform
            // 
            this.lCowbellWaveform.AutoSize = true;
            this.lCowbellWaveform.Location = new System.Drawing.Point(6, 255);
            this.lCowbellWaveform.Name = "lCowbellWaveform";
            this.lCowbellWaveform.Size = new System.Drawing.Size(51, 13);
            this.lCowbellWaveform.TabIndex = 41;
            this.lCowbellWaveform.Text = "Waveform";
            // 
            // cbCowbellWaveform
            // 
            this.cbCowbellWaveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCowbellWaveform.FormattingEnabled = true;
            this.cbCowbellWaveform.Items.AddRange(new object[] {
            "Square",
            "Sine",
            "Triangle",
            "Saw"});
            this.cbCowbellWaveform.Location = new System.Drawing.Point(72, 252);
            this.cbCowbellWaveform.Name = "cbCowbellWaveform";
            this.cbCowbellWaveform.Size = new System.Drawing.Size(76, 21);
            this.cbCowbellWaveform.TabIndex = 42;
            this.cbCowbellWaveform.SelectedIndexChanged += new System.EventHandler(this.cbCowbellWaveform_SelectedIndexChanged);
            // 
            // lCowbellPitch3
            // 
            this.lCowbellPitch3.Location = new System.Drawing.Point(57, 200);
            this.lCowbellPitch3.Name = "lCowbellPitch3";
            this.lCowbellPitch3.Size = new System.Drawing.Size(54, 18);
            this.lCowbellPitch3.TabIndex = 34;
            this.lCowbellPitch3.Text = "???Hz";
            this.lCowbellPitch3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbCowbell
            // 
            this.cbCowbell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCowbell.FormattingEnabled = true;
            this.cbCowbell.Items.AddRange(new object[] {
            "Cowbell 1",
            "Cowbell 2",
            "Cowbell 3",
            "Cowbell 4",
            "Cowbell 5",
            "Cowbell 6",
            "Cowbell 7"});
            this.cbCowbell.Location = new System.Drawing.Point(6, 221);
            this.cbCowbell.Name = "cbCowbell";
            this.cbCowbell.Size = new System.Drawing.Size(99, 21);
            this.cbCowbell.TabIndex = 39;
            this.cbCowbell.SelectedIndexChanged += new System.EventHandler(this.cbCowbell_SelectedIndexChanged);
            // 
            // lCowbellDecay2
            // 
            this.lCowbellDecay2.Location = new System.Drawing.Point(108, 182);
            this.lCowbellDecay2.Name = "lCowbellDecay2";
            this.lCowbellDecay2.Size = new System.Drawing.Size(48, 18);
            this.lCowbellDecay2.TabIndex = 32;
            this.lCowbellDecay2.Text = "Decay";
            this.lCowbellDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lCowbellPitch2
            // 
            this.lCowbellPitch2.Location = new System.Drawing.Point(57, 182);
            this.lCowbellPitch2.Name = "lCowbellPitch2";
            this.lCowbellPitch2.Size = new System.Drawing.Size(48, 18);
            this.lCowbellPitch2.TabIndex = 31;
            this.lCowbellPitch2.Text = "Pitch";
            this.lCowbellPitch2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lCowbellVolume2
            // 
            this.lCowbellVolume2.Location = new System.Drawing.Point(6, 182);
            this.lCowbellVolume2.Name = "lCowbellVolume2";
            this.lCowbellVolume2.Size = new System.Drawing.Size(48, 18);
            this.lCowbellVolume2.TabIndex = 30;
            this.lCowbellVolume2.Text = "Volume";
            this.lCowbellVolume2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lCowbellDecay1
            // 
            this.lCowbellDecay1.ForeColor = System.Drawing.Color.Blue;
            this.lCowbellDecay1.Location = new System.Drawing.Point(108, 30);
            this.lCowbellDecay1.Name = "lCowbellDecay1";
            this.lCowbellDecay1.Size = new System.Drawing.Size(48, 18);
            this.lCowbellDecay1.TabIndex = 3;
            this.lCowbellDecay1.Text = "0";
            this.lCowbellDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lCowbellDecay1.Click += new System.EventHandler(this.lCowbellDecay1_Click);
            // 
            // tbCowbellDecay
            // 
            this.tbCowbellDecay.LargeChange = 10;
            this.tbCowbellDecay.Location = new System.Drawing.Point(111, 51);
            this.tbCowbellDecay.Maximum = 1000;
            this.tbCowbellDecay.Name = "tbCowbellDecay";
            this.tbCowbellDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbCowbellDecay.Size = new System.Drawing.Size(45, 128);
            this.tbCowbellDecay.TabIndex = 13;
            this.tbCowbellDecay.TickFrequency = 100;
            this.tbCowbellDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbCowbellDecay.ValueChanged += new System.EventHandler(this.tbCowbellDecay_ValueChanged);
            // 
            // lCowbellPitch1
            // 
            this.lCowbellPitch1.ForeColor = System.Drawing.Color.Blue;
            this.lCowbellPitch1.Location = new System.Drawing.Point(57, 30);
            this.lCowbellPitch1.Name = "lCowbellPitch1";
            this.lCowbellPitch1.Size = new System.Drawing.Size(48, 18);
            this.lCowbellPitch1.TabIndex = 2;
            this.lCowbellPitch1.Text = "0";
            this.lCowbellPitch1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbCowbellPitch
            // 
            this.tbCowbellPitch.Location = new System.Drawing.Point(60, 51);
            this.tbCowbellPitch.Maximum = 100;
            this.tbCowbellPitch.Minimum = -100;
            this.tbCowbellPitch.Name = "tbCowbellPitch";
            this.tbCowbellPitch.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbCowbellPitch.Size = new System.Drawing.Size(45, 128);
            this.tbCowbellPitch.TabIndex = 12;
            this.tbCowbellPitch.TickFrequency = 20;
            this.tbCowbellPitch.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbCowbellPitch.ValueChanged += new System.EventHandler(this.tbCowbellPitch_ValueChanged);
            this.tbCowbellPitch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbCowbellPitch_MouseDown);
            // 
            // lCowbellVolume1
            // 
            this.lCowbellVolume1.ForeColor = System.Drawing.Color.Blue;
            this.lCowbellVolume1.Location = new System.Drawing.Point(6, 30);
            this.lCowbellVolume1.Name = "lCowbellVolume1";
            this.lCowbellVolume1.Size = new System.Drawing.Size(48, 18);
            this.lCowbellVolume1.TabIndex = 1;
            this.lCowbellVolume1.Text = "0";
            this.lCowbellVolume1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lCowbellVolume1.Click += new System.EventHandler(this.lCowbellVolume1_Click);
            // 
            // tbCowbellVolume
            // 
            this.tbCowbellVolume.Location = new System.Drawing.Point(9, 51);
            this.tbCowbellVolume.Maximum = 100;
            this.tbCowbellVolume.Name = "tbCowbellVolume";
            this.tbCowbellVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbCowbellVolume.Size = new System.Drawing.Size(45, 128);
            this.tbCowbellVolume.TabIndex = 11;
            this.tbCowbellVolume.TickFrequency = 10;
            this.tbCowbellVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbCowbellVolume.ValueChanged += new System.EventHandler(this.tbCowbellVolume_ValueChanged);
            // 
            // tpMarkTree
            // 
            this.tpMarkTree.ContextMenuStrip = this.menuLoadSave;
            this.tpMarkTree.Controls.Add(this.lMarkTreeStart);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeStart);
            this.tpMarkTree.Controls.Add(this.label1);
            this.tpMarkTree.Controls.Add(this.lMarkTreeScale2);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeFreqCurve);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeFreqCurve);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeRandomFreq);
            this.tpMarkTree.Controls.Add(this.lMarkTreeMaxFreq);
            this.tpMarkTree.Controls.Add(this.lMarkTreeMinFreq);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeMaxFreq);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeMinFreq);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeFrequencies);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeUseFrequencies);
            this.tpMarkTree.Controls.Add(this.lMarkTreeSpeedChange3);
            this.tpMarkTree.Controls.Add(this.lMarkTreeSpeedChange2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeSpeedChange1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeSpeedChange);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneDecay3);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneDecay2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneDecay1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeOvertoneDecay);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneRatio3);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneRatio2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneRatio1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeOvertoneRatio);
            this.tpMarkTree.Controls.Add(this.lMarkTreeCollisions2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeCollisions1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeCollisions);
            this.tpMarkTree.Controls.Add(this.lMarkTreeReverb2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeReverb1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeReverb);
            this.tpMarkTree.Controls.Add(this.lMarkTreeWaveform);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeWaveform);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeCurve);
            this.tpMarkTree.Controls.Add(this.lbMarkTreePresets);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneLevel3);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneLevel2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeOvertoneLevel1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeOvertoneLevel);
            this.tpMarkTree.Controls.Add(this.cbMarkTree);
            this.tpMarkTree.Controls.Add(this.lMarkTreeVolumeChange3);
            this.tpMarkTree.Controls.Add(this.lMarkTreeVolumeChange2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeVolumeChange1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeVolumeChange);
            this.tpMarkTree.Controls.Add(this.lMarkTreeScale1);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeScale);
            this.tpMarkTree.Controls.Add(this.lMarkTreeAttack3);
            this.tpMarkTree.Controls.Add(this.lMarkTreeAttack2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeAttack1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeAttack);
            this.tpMarkTree.Controls.Add(this.lNumberOfChimes);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeNumberOfChimes);
            this.tpMarkTree.Controls.Add(this.lMarkTreeDecay3);
            this.tpMarkTree.Controls.Add(this.lMarkTreeDecay2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeDecay1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeDecay);
            this.tpMarkTree.Controls.Add(this.lMarkTreeGlissando);
            this.tpMarkTree.Controls.Add(this.cbMarkTreeGlissando);
            this.tpMarkTree.Controls.Add(this.lMarkTreeDuration2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeDuration1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeDuration);
            this.tpMarkTree.Controls.Add(this.lMarkTreePitch3);
            this.tpMarkTree.Controls.Add(this.lMarkTreePitch2);
            this.tpMarkTree.Controls.Add(this.lMarkTreeVolume2);
            this.tpMarkTree.Controls.Add(this.lMarkTreePitch1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreePitch);
            this.tpMarkTree.Controls.Add(this.lMarkTreeVolume1);
            this.tpMarkTree.Controls.Add(this.tbMarkTreeVolume);
            this.tpMarkTree.Location = new System.Drawing.Point(4, 22);
            this.tpMarkTree.Name = "tpMarkTree";
            this.tpMarkTree.Padding = new System.Windows.Forms.Padding(3);
            this.tpMarkTree.Size = new System.Drawing.Size(892, 282);
            this.tpMarkTree.TabIndex = 8;
            this.tpMarkTree.Text = "Mark tree";
            this.tpMarkTree.UseVisualStyleBackColor = true;
            // 
            // lMarkTreeStart
            // 
            this.lMarkTreeStart.AutoSize = true;
            this.lMarkTreeStart.Location = new System.Drawing.Point(432, 255);
            this.lMarkTreeStart.Name = "lMarkTreeStart";
            this.lMarkTreeStart.Size = new System.Drawing.Size(29, 13);
            this.lMarkTreeStart.TabIndex = 62;
            this.lMarkTreeStart.Text = "Start";
            // 
            // cbMarkTreeStart
            // 
            this.cbMarkTreeStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTreeStart.FormattingEnabled = true;
            this.cbMarkTreeStart.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbMarkTreeStart.Location = new System.Drawing.Point(467, 252);
            this.cbMarkTreeStart.Name = "cbMarkTreeStart";
            this.cbMarkTreeStart.Size = new System.Drawing.Size(45, 21);
            this.cbMarkTreeStart.TabIndex = 63;
            this.cbMarkTreeStart.SelectedIndexChanged += new System.EventHandler(this.cbMarkTreeStart_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(838, 235);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "Hz";
            // 
            // lMarkTreeScale2
            // 
            this.lMarkTreeScale2.AutoSize = true;
            this.lMarkTreeScale2.Location = new System.Drawing.Point(628, 209);
            this.lMarkTreeScale2.Name = "lMarkTreeScale2";
            this.lMarkTreeScale2.Size = new System.Drawing.Size(35, 13);
            this.lMarkTreeScale2.TabIndex = 73;
            this.lMarkTreeScale2.Text = "Curve";
            // 
            // tbMarkTreeFreqCurve
            // 
            this.tbMarkTreeFreqCurve.Location = new System.Drawing.Point(800, 204);
            this.tbMarkTreeFreqCurve.Name = "tbMarkTreeFreqCurve";
            this.tbMarkTreeFreqCurve.Size = new System.Drawing.Size(86, 23);
            this.tbMarkTreeFreqCurve.TabIndex = 75;
            this.tbMarkTreeFreqCurve.Text = "Curve";
            this.tbMarkTreeFreqCurve.UseVisualStyleBackColor = true;
            this.tbMarkTreeFreqCurve.Click += new System.EventHandler(this.tbMarkTreeFreqCurve_Click);
            // 
            // cbMarkTreeFreqCurve
            // 
            this.cbMarkTreeFreqCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTreeFreqCurve.FormattingEnabled = true;
            this.cbMarkTreeFreqCurve.Items.AddRange(new object[] {
            "Linear",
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
            "R=L, F=C1",
            "R=L, F=C2",
            "R=L, F=C3",
            "R=C4, F=C1",
            "R=C5, F=C2",
            "R=C6, F=C3",
            "R=C1, F=C4",
            "R=C2, F=C5",
            "R=C3, F=C6",
            "Curve 13",
            "Curve 14",
            "Curve 15",
            "Curve 16",
            "Curve 17",
            "Curve 18",
            "R=C18, F=C17",
            "R=C17, F=C18",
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
            "R=C4, F=L",
            "R=C5, F=L",
            "R=C6, F=L",
            "R=L, F=C4",
            "R=L, F=C5",
            "R=L, F=C6",
            "R=C1, F=L",
            "R=C2, F=L",
            "R=C3, F=L",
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
            "Curve 43",
            "Curve 44",
            "Curve 45",
            "Curve 46",
            "Curve 47",
            "Curve 48",
            "Curve 49",
            "Curve 50"});
            this.cbMarkTreeFreqCurve.Location = new System.Drawing.Point(669, 206);
            this.cbMarkTreeFreqCurve.Name = "cbMarkTreeFreqCurve";
            this.cbMarkTreeFreqCurve.Size = new System.Drawing.Size(125, 21);
            this.cbMarkTreeFreqCurve.TabIndex = 74;
            // 
            // tbMarkTreeRandomFreq
            // 
            this.tbMarkTreeRandomFreq.Location = new System.Drawing.Point(800, 177);
            this.tbMarkTreeRandomFreq.Name = "tbMarkTreeRandomFreq";
            this.tbMarkTreeRandomFreq.Size = new System.Drawing.Size(86, 23);
            this.tbMarkTreeRandomFreq.TabIndex = 72;
            this.tbMarkTreeRandomFreq.Text = "Random";
            this.tbMarkTreeRandomFreq.UseVisualStyleBackColor = true;
            this.tbMarkTreeRandomFreq.Click += new System.EventHandler(this.tbMarkTreeRandomFreq_Click);
            // 
            // lMarkTreeMaxFreq
            // 
            this.lMarkTreeMaxFreq.AutoSize = true;
            this.lMarkTreeMaxFreq.Location = new System.Drawing.Point(734, 235);
            this.lMarkTreeMaxFreq.Name = "lMarkTreeMaxFreq";
            this.lMarkTreeMaxFreq.Size = new System.Drawing.Size(27, 13);
            this.lMarkTreeMaxFreq.TabIndex = 78;
            this.lMarkTreeMaxFreq.Text = "Max";
            // 
            // lMarkTreeMinFreq
            // 
            this.lMarkTreeMinFreq.AutoSize = true;
            this.lMarkTreeMinFreq.Location = new System.Drawing.Point(628, 235);
            this.lMarkTreeMinFreq.Name = "lMarkTreeMinFreq";
            this.lMarkTreeMinFreq.Size = new System.Drawing.Size(24, 13);
            this.lMarkTreeMinFreq.TabIndex = 77;
            this.lMarkTreeMinFreq.Text = "Min";
            // 
            // tbMarkTreeMaxFreq
            // 
            this.tbMarkTreeMaxFreq.Location = new System.Drawing.Point(767, 232);
            this.tbMarkTreeMaxFreq.Name = "tbMarkTreeMaxFreq";
            this.tbMarkTreeMaxFreq.Size = new System.Drawing.Size(65, 20);
            this.tbMarkTreeMaxFreq.TabIndex = 71;
            this.tbMarkTreeMaxFreq.Text = "2500";
            // 
            // tbMarkTreeMinFreq
            // 
            this.tbMarkTreeMinFreq.Location = new System.Drawing.Point(658, 232);
            this.tbMarkTreeMinFreq.Name = "tbMarkTreeMinFreq";
            this.tbMarkTreeMinFreq.Size = new System.Drawing.Size(65, 20);
            this.tbMarkTreeMinFreq.TabIndex = 70;
            this.tbMarkTreeMinFreq.Text = "100";
            // 
            // tbMarkTreeFrequencies
            // 
            this.tbMarkTreeFrequencies.Location = new System.Drawing.Point(628, 29);
            this.tbMarkTreeFrequencies.Multiline = true;
            this.tbMarkTreeFrequencies.Name = "tbMarkTreeFrequencies";
            this.tbMarkTreeFrequencies.Size = new System.Drawing.Size(160, 142);
            this.tbMarkTreeFrequencies.TabIndex = 69;
            this.tbMarkTreeFrequencies.TextChanged += new System.EventHandler(this.tbMarkTreeFrequencies_TextChanged);
            // 
            // cbMarkTreeUseFrequencies
            // 
            this.cbMarkTreeUseFrequencies.AutoSize = true;
            this.cbMarkTreeUseFrequencies.Location = new System.Drawing.Point(628, 6);
            this.cbMarkTreeUseFrequencies.Name = "cbMarkTreeUseFrequencies";
            this.cbMarkTreeUseFrequencies.Size = new System.Drawing.Size(104, 17);
            this.cbMarkTreeUseFrequencies.TabIndex = 68;
            this.cbMarkTreeUseFrequencies.Text = "Use frequencies";
            this.cbMarkTreeUseFrequencies.UseVisualStyleBackColor = true;
            this.cbMarkTreeUseFrequencies.CheckedChanged += new System.EventHandler(this.cbMarkTreeUseFrequencies_CheckedChanged);
            // 
            // lMarkTreeSpeedChange3
            // 
            this.lMarkTreeSpeedChange3.Location = new System.Drawing.Point(465, 200);
            this.lMarkTreeSpeedChange3.Name = "lMarkTreeSpeedChange3";
            this.lMarkTreeSpeedChange3.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeSpeedChange3.TabIndex = 59;
            this.lMarkTreeSpeedChange3.Text = "change";
            this.lMarkTreeSpeedChange3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeSpeedChange2
            // 
            this.lMarkTreeSpeedChange2.Location = new System.Drawing.Point(465, 182);
            this.lMarkTreeSpeedChange2.Name = "lMarkTreeSpeedChange2";
            this.lMarkTreeSpeedChange2.Size = new System.Drawing.Size(50, 18);
            this.lMarkTreeSpeedChange2.TabIndex = 49;
            this.lMarkTreeSpeedChange2.Text = "Speed";
            this.lMarkTreeSpeedChange2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeSpeedChange1
            // 
            this.lMarkTreeSpeedChange1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeSpeedChange1.Location = new System.Drawing.Point(465, 30);
            this.lMarkTreeSpeedChange1.Name = "lMarkTreeSpeedChange1";
            this.lMarkTreeSpeedChange1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeSpeedChange1.TabIndex = 9;
            this.lMarkTreeSpeedChange1.Text = "0";
            this.lMarkTreeSpeedChange1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeSpeedChange
            // 
            this.tbMarkTreeSpeedChange.Location = new System.Drawing.Point(468, 51);
            this.tbMarkTreeSpeedChange.Maximum = 100;
            this.tbMarkTreeSpeedChange.Minimum = -100;
            this.tbMarkTreeSpeedChange.Name = "tbMarkTreeSpeedChange";
            this.tbMarkTreeSpeedChange.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeSpeedChange.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeSpeedChange.TabIndex = 19;
            this.tbMarkTreeSpeedChange.TickFrequency = 20;
            this.tbMarkTreeSpeedChange.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeSpeedChange.ValueChanged += new System.EventHandler(this.tbMarkTreeSpeedChange_ValueChanged);
            this.tbMarkTreeSpeedChange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMarkTreeSpeedChange_MouseDown);
            // 
            // lMarkTreeOvertoneDecay3
            // 
            this.lMarkTreeOvertoneDecay3.Location = new System.Drawing.Point(414, 200);
            this.lMarkTreeOvertoneDecay3.Name = "lMarkTreeOvertoneDecay3";
            this.lMarkTreeOvertoneDecay3.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeOvertoneDecay3.TabIndex = 58;
            this.lMarkTreeOvertoneDecay3.Text = "decay";
            this.lMarkTreeOvertoneDecay3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeOvertoneDecay2
            // 
            this.lMarkTreeOvertoneDecay2.Location = new System.Drawing.Point(414, 182);
            this.lMarkTreeOvertoneDecay2.Name = "lMarkTreeOvertoneDecay2";
            this.lMarkTreeOvertoneDecay2.Size = new System.Drawing.Size(50, 18);
            this.lMarkTreeOvertoneDecay2.TabIndex = 48;
            this.lMarkTreeOvertoneDecay2.Text = "Overtone";
            this.lMarkTreeOvertoneDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeOvertoneDecay1
            // 
            this.lMarkTreeOvertoneDecay1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeOvertoneDecay1.Location = new System.Drawing.Point(414, 30);
            this.lMarkTreeOvertoneDecay1.Name = "lMarkTreeOvertoneDecay1";
            this.lMarkTreeOvertoneDecay1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeOvertoneDecay1.TabIndex = 8;
            this.lMarkTreeOvertoneDecay1.Text = "0";
            this.lMarkTreeOvertoneDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeOvertoneDecay
            // 
            this.tbMarkTreeOvertoneDecay.Location = new System.Drawing.Point(417, 51);
            this.tbMarkTreeOvertoneDecay.Maximum = 100;
            this.tbMarkTreeOvertoneDecay.Name = "tbMarkTreeOvertoneDecay";
            this.tbMarkTreeOvertoneDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeOvertoneDecay.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeOvertoneDecay.TabIndex = 18;
            this.tbMarkTreeOvertoneDecay.TickFrequency = 10;
            this.tbMarkTreeOvertoneDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeOvertoneDecay.ValueChanged += new System.EventHandler(this.tbMarkTreeOvertoneDecay_ValueChanged);
            // 
            // lMarkTreeOvertoneRatio3
            // 
            this.lMarkTreeOvertoneRatio3.Location = new System.Drawing.Point(363, 200);
            this.lMarkTreeOvertoneRatio3.Name = "lMarkTreeOvertoneRatio3";
            this.lMarkTreeOvertoneRatio3.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeOvertoneRatio3.TabIndex = 57;
            this.lMarkTreeOvertoneRatio3.Text = "ratio";
            this.lMarkTreeOvertoneRatio3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeOvertoneRatio2
            // 
            this.lMarkTreeOvertoneRatio2.Location = new System.Drawing.Point(363, 182);
            this.lMarkTreeOvertoneRatio2.Name = "lMarkTreeOvertoneRatio2";
            this.lMarkTreeOvertoneRatio2.Size = new System.Drawing.Size(50, 18);
            this.lMarkTreeOvertoneRatio2.TabIndex = 47;
            this.lMarkTreeOvertoneRatio2.Text = "Overtone";
            this.lMarkTreeOvertoneRatio2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeOvertoneRatio1
            // 
            this.lMarkTreeOvertoneRatio1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeOvertoneRatio1.Location = new System.Drawing.Point(363, 30);
            this.lMarkTreeOvertoneRatio1.Name = "lMarkTreeOvertoneRatio1";
            this.lMarkTreeOvertoneRatio1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeOvertoneRatio1.TabIndex = 7;
            this.lMarkTreeOvertoneRatio1.Text = "0";
            this.lMarkTreeOvertoneRatio1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeOvertoneRatio
            // 
            this.tbMarkTreeOvertoneRatio.ContextMenuStrip = this.menuMarkTreeRatio;
            this.tbMarkTreeOvertoneRatio.LargeChange = 10;
            this.tbMarkTreeOvertoneRatio.Location = new System.Drawing.Point(366, 51);
            this.tbMarkTreeOvertoneRatio.Maximum = 3000;
            this.tbMarkTreeOvertoneRatio.Minimum = 500;
            this.tbMarkTreeOvertoneRatio.Name = "tbMarkTreeOvertoneRatio";
            this.tbMarkTreeOvertoneRatio.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeOvertoneRatio.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeOvertoneRatio.TabIndex = 17;
            this.tbMarkTreeOvertoneRatio.TickFrequency = 250;
            this.tbMarkTreeOvertoneRatio.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeOvertoneRatio.ValueChanged += new System.EventHandler(this.tbMarkTreeOvertoneRatio_ValueChanged);
            // 
            // menuMarkTreeRatio
            // 
            this.menuMarkTreeRatio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.metalToolStripMenuItem,
            this.thirdToolStripMenuItem,
            this.fifthToolStripMenuItem,
            this.octaveToolStripMenuItem});
            this.menuMarkTreeRatio.Name = "menuMarkTreeRatio";
            this.menuMarkTreeRatio.Size = new System.Drawing.Size(110, 92);
            // 
            // metalToolStripMenuItem
            // 
            this.metalToolStripMenuItem.Name = "metalToolStripMenuItem";
            this.metalToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.metalToolStripMenuItem.Text = "Metal";
            this.metalToolStripMenuItem.Click += new System.EventHandler(this.metalToolStripMenuItem_Click);
            // 
            // thirdToolStripMenuItem
            // 
            this.thirdToolStripMenuItem.Name = "thirdToolStripMenuItem";
            this.thirdToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.thirdToolStripMenuItem.Text = "Third";
            this.thirdToolStripMenuItem.Click += new System.EventHandler(this.thirdToolStripMenuItem_Click);
            // 
            // fifthToolStripMenuItem
            // 
            this.fifthToolStripMenuItem.Name = "fifthToolStripMenuItem";
            this.fifthToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fifthToolStripMenuItem.Text = "Fifth";
            this.fifthToolStripMenuItem.Click += new System.EventHandler(this.fifthToolStripMenuItem_Click);
            // 
            // octaveToolStripMenuItem
            // 
            this.octaveToolStripMenuItem.Name = "octaveToolStripMenuItem";
            this.octaveToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.octaveToolStripMenuItem.Text = "Octave";
            this.octaveToolStripMenuItem.Click += new System.EventHandler(this.octaveToolStripMenuItem_Click);
            // 
            // lMarkTreeCollisions2
            // 
            this.lMarkTreeCollisions2.Location = new System.Drawing.Point(516, 182);
            this.lMarkTreeCollisions2.Name = "lMarkTreeCollisions2";
            this.lMarkTreeCollisions2.Size = new System.Drawing.Size(52, 18);
            this.lMarkTreeCollisions2.TabIndex = 50;
            this.lMarkTreeCollisions2.Text = "Collisions";
            this.lMarkTreeCollisions2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeCollisions1
            // 
            this.lMarkTreeCollisions1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeCollisions1.Location = new System.Drawing.Point(516, 30);
            this.lMarkTreeCollisions1.Name = "lMarkTreeCollisions1";
            this.lMarkTreeCollisions1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeCollisions1.TabIndex = 10;
            this.lMarkTreeCollisions1.Text = "0";
            this.lMarkTreeCollisions1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeCollisions
            // 
            this.tbMarkTreeCollisions.Location = new System.Drawing.Point(519, 51);
            this.tbMarkTreeCollisions.Maximum = 100;
            this.tbMarkTreeCollisions.Name = "tbMarkTreeCollisions";
            this.tbMarkTreeCollisions.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeCollisions.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeCollisions.TabIndex = 20;
            this.tbMarkTreeCollisions.TickFrequency = 10;
            this.tbMarkTreeCollisions.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeCollisions.ValueChanged += new System.EventHandler(this.tbMarkTreeCollisions_ValueChanged);
            // 
            // lMarkTreeReverb2
            // 
            this.lMarkTreeReverb2.Location = new System.Drawing.Point(567, 182);
            this.lMarkTreeReverb2.Name = "lMarkTreeReverb2";
            this.lMarkTreeReverb2.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeReverb2.TabIndex = 51;
            this.lMarkTreeReverb2.Text = "Reverb";
            this.lMarkTreeReverb2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeReverb1
            // 
            this.lMarkTreeReverb1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeReverb1.Location = new System.Drawing.Point(567, 30);
            this.lMarkTreeReverb1.Name = "lMarkTreeReverb1";
            this.lMarkTreeReverb1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeReverb1.TabIndex = 11;
            this.lMarkTreeReverb1.Text = "0";
            this.lMarkTreeReverb1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMarkTreeReverb1.Click += new System.EventHandler(this.lMarkTreeReverb1_Click);
            // 
            // tbMarkTreeReverb
            // 
            this.tbMarkTreeReverb.Location = new System.Drawing.Point(570, 51);
            this.tbMarkTreeReverb.Maximum = 100;
            this.tbMarkTreeReverb.Name = "tbMarkTreeReverb";
            this.tbMarkTreeReverb.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeReverb.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeReverb.TabIndex = 21;
            this.tbMarkTreeReverb.TickFrequency = 10;
            this.tbMarkTreeReverb.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeReverb.ValueChanged += new System.EventHandler(this.tbMarkTreeReverb_ValueChanged);
            // 
            // lMarkTreeWaveform
            // 
            this.lMarkTreeWaveform.AutoSize = true;
            this.lMarkTreeWaveform.Location = new System.Drawing.Point(282, 255);
            this.lMarkTreeWaveform.Name = "lMarkTreeWaveform";
            this.lMarkTreeWaveform.Size = new System.Drawing.Size(51, 13);
            this.lMarkTreeWaveform.TabIndex = 60;
            this.lMarkTreeWaveform.Text = "Waveform";
            // 
            // cbMarkTreeWaveform
            // 
            this.cbMarkTreeWaveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTreeWaveform.FormattingEnabled = true;
            this.cbMarkTreeWaveform.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Square",
            "Saw"});
            this.cbMarkTreeWaveform.Location = new System.Drawing.Point(339, 252);
            this.cbMarkTreeWaveform.Name = "cbMarkTreeWaveform";
            this.cbMarkTreeWaveform.Size = new System.Drawing.Size(76, 21);
            this.cbMarkTreeWaveform.TabIndex = 61;
            this.cbMarkTreeWaveform.SelectedIndexChanged += new System.EventHandler(this.cbMarkTreeWaveform_SelectedIndexChanged);
            // 
            // cbMarkTreeCurve
            // 
            this.cbMarkTreeCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTreeCurve.FormattingEnabled = true;
            this.cbMarkTreeCurve.Location = new System.Drawing.Point(210, 221);
            this.cbMarkTreeCurve.Name = "cbMarkTreeCurve";
            this.cbMarkTreeCurve.Size = new System.Drawing.Size(96, 21);
            this.cbMarkTreeCurve.TabIndex = 56;
            this.cbMarkTreeCurve.SelectedIndexChanged += new System.EventHandler(this.cbMarkTreeCurve_SelectedIndexChanged);
            // 
            // lbMarkTreePresets
            // 
            this.lbMarkTreePresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMarkTreePresets.FormattingEnabled = true;
            this.lbMarkTreePresets.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4"});
            this.lbMarkTreePresets.Location = new System.Drawing.Point(794, 6);
            this.lbMarkTreePresets.Name = "lbMarkTreePresets";
            this.lbMarkTreePresets.Size = new System.Drawing.Size(92, 160);
            this.lbMarkTreePresets.TabIndex = 100;
            this.lbMarkTreePresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbMarkTreePresets_MouseClick);
            // 
            // lMarkTreeOvertoneLevel3
            // 
            this.lMarkTreeOvertoneLevel3.Location = new System.Drawing.Point(312, 200);
            this.lMarkTreeOvertoneLevel3.Name = "lMarkTreeOvertoneLevel3";
            this.lMarkTreeOvertoneLevel3.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeOvertoneLevel3.TabIndex = 56;
            this.lMarkTreeOvertoneLevel3.Text = "level";
            this.lMarkTreeOvertoneLevel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeOvertoneLevel2
            // 
            this.lMarkTreeOvertoneLevel2.Location = new System.Drawing.Point(312, 182);
            this.lMarkTreeOvertoneLevel2.Name = "lMarkTreeOvertoneLevel2";
            this.lMarkTreeOvertoneLevel2.Size = new System.Drawing.Size(50, 18);
            this.lMarkTreeOvertoneLevel2.TabIndex = 46;
            this.lMarkTreeOvertoneLevel2.Text = "Overtone";
            this.lMarkTreeOvertoneLevel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeOvertoneLevel1
            // 
            this.lMarkTreeOvertoneLevel1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeOvertoneLevel1.Location = new System.Drawing.Point(312, 30);
            this.lMarkTreeOvertoneLevel1.Name = "lMarkTreeOvertoneLevel1";
            this.lMarkTreeOvertoneLevel1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeOvertoneLevel1.TabIndex = 6;
            this.lMarkTreeOvertoneLevel1.Text = "0";
            this.lMarkTreeOvertoneLevel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeOvertoneLevel
            // 
            this.tbMarkTreeOvertoneLevel.Location = new System.Drawing.Point(315, 51);
            this.tbMarkTreeOvertoneLevel.Maximum = 100;
            this.tbMarkTreeOvertoneLevel.Name = "tbMarkTreeOvertoneLevel";
            this.tbMarkTreeOvertoneLevel.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeOvertoneLevel.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeOvertoneLevel.TabIndex = 16;
            this.tbMarkTreeOvertoneLevel.TickFrequency = 10;
            this.tbMarkTreeOvertoneLevel.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeOvertoneLevel.ValueChanged += new System.EventHandler(this.tbMarkTreeOvertoneLevel_ValueChanged);
            // 
            // cbMarkTree
            // 
            this.cbMarkTree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTree.FormattingEnabled = true;
            this.cbMarkTree.Items.AddRange(new object[] {
            "Mark tree",
            "Wind chimes",
            "Bell tree"});
            this.cbMarkTree.Location = new System.Drawing.Point(6, 221);
            this.cbMarkTree.Name = "cbMarkTree";
            this.cbMarkTree.Size = new System.Drawing.Size(99, 21);
            this.cbMarkTree.TabIndex = 52;
            this.cbMarkTree.SelectedIndexChanged += new System.EventHandler(this.cbMarkTree_SelectedIndexChanged);
            // 
            // lMarkTreeVolumeChange3
            // 
            this.lMarkTreeVolumeChange3.Location = new System.Drawing.Point(261, 200);
            this.lMarkTreeVolumeChange3.Name = "lMarkTreeVolumeChange3";
            this.lMarkTreeVolumeChange3.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeVolumeChange3.TabIndex = 55;
            this.lMarkTreeVolumeChange3.Text = "change";
            this.lMarkTreeVolumeChange3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeVolumeChange2
            // 
            this.lMarkTreeVolumeChange2.Location = new System.Drawing.Point(261, 182);
            this.lMarkTreeVolumeChange2.Name = "lMarkTreeVolumeChange2";
            this.lMarkTreeVolumeChange2.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeVolumeChange2.TabIndex = 45;
            this.lMarkTreeVolumeChange2.Text = "Volume";
            this.lMarkTreeVolumeChange2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeVolumeChange1
            // 
            this.lMarkTreeVolumeChange1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeVolumeChange1.Location = new System.Drawing.Point(261, 30);
            this.lMarkTreeVolumeChange1.Name = "lMarkTreeVolumeChange1";
            this.lMarkTreeVolumeChange1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeVolumeChange1.TabIndex = 5;
            this.lMarkTreeVolumeChange1.Text = "0";
            this.lMarkTreeVolumeChange1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeVolumeChange
            // 
            this.tbMarkTreeVolumeChange.Location = new System.Drawing.Point(264, 51);
            this.tbMarkTreeVolumeChange.Maximum = 100;
            this.tbMarkTreeVolumeChange.Minimum = -100;
            this.tbMarkTreeVolumeChange.Name = "tbMarkTreeVolumeChange";
            this.tbMarkTreeVolumeChange.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeVolumeChange.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeVolumeChange.TabIndex = 15;
            this.tbMarkTreeVolumeChange.TickFrequency = 20;
            this.tbMarkTreeVolumeChange.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeVolumeChange.ValueChanged += new System.EventHandler(this.tbMarkTreeVolumeChange_ValueChanged);
            this.tbMarkTreeVolumeChange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMarkTreeVolumeChange_MouseDown);
            // 
            // lMarkTreeScale1
            // 
            this.lMarkTreeScale1.AutoSize = true;
            this.lMarkTreeScale1.Location = new System.Drawing.Point(6, 255);
            this.lMarkTreeScale1.Name = "lMarkTreeScale1";
            this.lMarkTreeScale1.Size = new System.Drawing.Size(34, 13);
            this.lMarkTreeScale1.TabIndex = 57;
            this.lMarkTreeScale1.Text = "Scale";
            // 
            // cbMarkTreeScale
            // 
            this.cbMarkTreeScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTreeScale.FormattingEnabled = true;
            this.cbMarkTreeScale.Items.AddRange(new object[] {
            "Pentatonic",
            "Major",
            "Minor",
            "Whole tone",
            "Chromatic"});
            this.cbMarkTreeScale.Location = new System.Drawing.Point(46, 252);
            this.cbMarkTreeScale.Name = "cbMarkTreeScale";
            this.cbMarkTreeScale.Size = new System.Drawing.Size(90, 21);
            this.cbMarkTreeScale.TabIndex = 58;
            this.cbMarkTreeScale.SelectedIndexChanged += new System.EventHandler(this.cbMarkTreeScale_SelectedIndexChanged);
            // 
            // lMarkTreeAttack3
            // 
            this.lMarkTreeAttack3.Location = new System.Drawing.Point(159, 200);
            this.lMarkTreeAttack3.Name = "lMarkTreeAttack3";
            this.lMarkTreeAttack3.Size = new System.Drawing.Size(50, 18);
            this.lMarkTreeAttack3.TabIndex = 53;
            this.lMarkTreeAttack3.Text = "(one note)";
            this.lMarkTreeAttack3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeAttack2
            // 
            this.lMarkTreeAttack2.Location = new System.Drawing.Point(159, 182);
            this.lMarkTreeAttack2.Name = "lMarkTreeAttack2";
            this.lMarkTreeAttack2.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeAttack2.TabIndex = 43;
            this.lMarkTreeAttack2.Text = "Attack";
            this.lMarkTreeAttack2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeAttack1
            // 
            this.lMarkTreeAttack1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeAttack1.Location = new System.Drawing.Point(159, 30);
            this.lMarkTreeAttack1.Name = "lMarkTreeAttack1";
            this.lMarkTreeAttack1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeAttack1.TabIndex = 3;
            this.lMarkTreeAttack1.Text = "0";
            this.lMarkTreeAttack1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeAttack
            // 
            this.tbMarkTreeAttack.Location = new System.Drawing.Point(162, 51);
            this.tbMarkTreeAttack.Maximum = 100;
            this.tbMarkTreeAttack.Name = "tbMarkTreeAttack";
            this.tbMarkTreeAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeAttack.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeAttack.TabIndex = 13;
            this.tbMarkTreeAttack.TickFrequency = 10;
            this.tbMarkTreeAttack.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeAttack.ValueChanged += new System.EventHandler(this.tbMarkTreeAttack_ValueChanged);
            // 
            // lNumberOfChimes
            // 
            this.lNumberOfChimes.AutoSize = true;
            this.lNumberOfChimes.Location = new System.Drawing.Point(111, 224);
            this.lNumberOfChimes.Name = "lNumberOfChimes";
            this.lNumberOfChimes.Size = new System.Drawing.Size(41, 13);
            this.lNumberOfChimes.TabIndex = 53;
            this.lNumberOfChimes.Text = "Chimes";
            // 
            // cbMarkTreeNumberOfChimes
            // 
            this.cbMarkTreeNumberOfChimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTreeNumberOfChimes.FormattingEnabled = true;
            this.cbMarkTreeNumberOfChimes.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbMarkTreeNumberOfChimes.Location = new System.Drawing.Point(158, 221);
            this.cbMarkTreeNumberOfChimes.Name = "cbMarkTreeNumberOfChimes";
            this.cbMarkTreeNumberOfChimes.Size = new System.Drawing.Size(45, 21);
            this.cbMarkTreeNumberOfChimes.TabIndex = 54;
            this.cbMarkTreeNumberOfChimes.SelectedIndexChanged += new System.EventHandler(this.cbMarkTreeNumberOfChimes_SelectedIndexChanged);
            // 
            // lMarkTreeDecay3
            // 
            this.lMarkTreeDecay3.Location = new System.Drawing.Point(210, 200);
            this.lMarkTreeDecay3.Name = "lMarkTreeDecay3";
            this.lMarkTreeDecay3.Size = new System.Drawing.Size(50, 18);
            this.lMarkTreeDecay3.TabIndex = 54;
            this.lMarkTreeDecay3.Text = "(one note)";
            this.lMarkTreeDecay3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeDecay2
            // 
            this.lMarkTreeDecay2.Location = new System.Drawing.Point(210, 182);
            this.lMarkTreeDecay2.Name = "lMarkTreeDecay2";
            this.lMarkTreeDecay2.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeDecay2.TabIndex = 44;
            this.lMarkTreeDecay2.Text = "Decay";
            this.lMarkTreeDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeDecay1
            // 
            this.lMarkTreeDecay1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeDecay1.Location = new System.Drawing.Point(210, 30);
            this.lMarkTreeDecay1.Name = "lMarkTreeDecay1";
            this.lMarkTreeDecay1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeDecay1.TabIndex = 4;
            this.lMarkTreeDecay1.Text = "0";
            this.lMarkTreeDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeDecay
            // 
            this.tbMarkTreeDecay.Location = new System.Drawing.Point(213, 51);
            this.tbMarkTreeDecay.Maximum = 100;
            this.tbMarkTreeDecay.Name = "tbMarkTreeDecay";
            this.tbMarkTreeDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeDecay.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeDecay.TabIndex = 14;
            this.tbMarkTreeDecay.TickFrequency = 10;
            this.tbMarkTreeDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeDecay.ValueChanged += new System.EventHandler(this.tbMarkTreeDecay_ValueChanged);
            // 
            // lMarkTreeGlissando
            // 
            this.lMarkTreeGlissando.AutoSize = true;
            this.lMarkTreeGlissando.Location = new System.Drawing.Point(142, 255);
            this.lMarkTreeGlissando.Name = "lMarkTreeGlissando";
            this.lMarkTreeGlissando.Size = new System.Drawing.Size(52, 13);
            this.lMarkTreeGlissando.TabIndex = 59;
            this.lMarkTreeGlissando.Text = "Glissando";
            // 
            // cbMarkTreeGlissando
            // 
            this.cbMarkTreeGlissando.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarkTreeGlissando.FormattingEnabled = true;
            this.cbMarkTreeGlissando.Items.AddRange(new object[] {
            "Down",
            "Up",
            "Up and down"});
            this.cbMarkTreeGlissando.Location = new System.Drawing.Point(200, 252);
            this.cbMarkTreeGlissando.Name = "cbMarkTreeGlissando";
            this.cbMarkTreeGlissando.Size = new System.Drawing.Size(76, 21);
            this.cbMarkTreeGlissando.TabIndex = 60;
            this.cbMarkTreeGlissando.SelectedIndexChanged += new System.EventHandler(this.cbMarkTreeGlissando_SelectedIndexChanged);
            // 
            // lMarkTreeDuration2
            // 
            this.lMarkTreeDuration2.Location = new System.Drawing.Point(108, 182);
            this.lMarkTreeDuration2.Name = "lMarkTreeDuration2";
            this.lMarkTreeDuration2.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeDuration2.TabIndex = 42;
            this.lMarkTreeDuration2.Text = "Duration";
            this.lMarkTreeDuration2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeDuration1
            // 
            this.lMarkTreeDuration1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeDuration1.Location = new System.Drawing.Point(108, 30);
            this.lMarkTreeDuration1.Name = "lMarkTreeDuration1";
            this.lMarkTreeDuration1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeDuration1.TabIndex = 2;
            this.lMarkTreeDuration1.Text = "0";
            this.lMarkTreeDuration1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreeDuration
            // 
            this.tbMarkTreeDuration.Location = new System.Drawing.Point(111, 51);
            this.tbMarkTreeDuration.Maximum = 100;
            this.tbMarkTreeDuration.Name = "tbMarkTreeDuration";
            this.tbMarkTreeDuration.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeDuration.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeDuration.TabIndex = 12;
            this.tbMarkTreeDuration.TickFrequency = 10;
            this.tbMarkTreeDuration.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeDuration.ValueChanged += new System.EventHandler(this.tbMarkTreeDuration_ValueChanged);
            // 
            // lMarkTreePitch3
            // 
            this.lMarkTreePitch3.Location = new System.Drawing.Point(57, 200);
            this.lMarkTreePitch3.Name = "lMarkTreePitch3";
            this.lMarkTreePitch3.Size = new System.Drawing.Size(54, 18);
            this.lMarkTreePitch3.TabIndex = 52;
            this.lMarkTreePitch3.Text = "???Hz";
            this.lMarkTreePitch3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreePitch2
            // 
            this.lMarkTreePitch2.Location = new System.Drawing.Point(57, 182);
            this.lMarkTreePitch2.Name = "lMarkTreePitch2";
            this.lMarkTreePitch2.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreePitch2.TabIndex = 41;
            this.lMarkTreePitch2.Text = "Pitch";
            this.lMarkTreePitch2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreeVolume2
            // 
            this.lMarkTreeVolume2.Location = new System.Drawing.Point(6, 182);
            this.lMarkTreeVolume2.Name = "lMarkTreeVolume2";
            this.lMarkTreeVolume2.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeVolume2.TabIndex = 40;
            this.lMarkTreeVolume2.Text = "Volume";
            this.lMarkTreeVolume2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lMarkTreePitch1
            // 
            this.lMarkTreePitch1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreePitch1.Location = new System.Drawing.Point(57, 30);
            this.lMarkTreePitch1.Name = "lMarkTreePitch1";
            this.lMarkTreePitch1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreePitch1.TabIndex = 1;
            this.lMarkTreePitch1.Text = "0";
            this.lMarkTreePitch1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbMarkTreePitch
            // 
            this.tbMarkTreePitch.Location = new System.Drawing.Point(60, 51);
            this.tbMarkTreePitch.Maximum = 100;
            this.tbMarkTreePitch.Minimum = -100;
            this.tbMarkTreePitch.Name = "tbMarkTreePitch";
            this.tbMarkTreePitch.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreePitch.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreePitch.TabIndex = 11;
            this.tbMarkTreePitch.TickFrequency = 20;
            this.tbMarkTreePitch.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreePitch.ValueChanged += new System.EventHandler(this.tbMarkTreePitch_ValueChanged);
            this.tbMarkTreePitch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMarkTreePitch_MouseDown);
            // 
            // lMarkTreeVolume1
            // 
            this.lMarkTreeVolume1.ForeColor = System.Drawing.Color.Blue;
            this.lMarkTreeVolume1.Location = new System.Drawing.Point(6, 30);
            this.lMarkTreeVolume1.Name = "lMarkTreeVolume1";
            this.lMarkTreeVolume1.Size = new System.Drawing.Size(48, 18);
            this.lMarkTreeVolume1.TabIndex = 0;
            this.lMarkTreeVolume1.Text = "0";
            this.lMarkTreeVolume1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lMarkTreeVolume1.Click += new System.EventHandler(this.lMarkTreeVolume1_Click);
            // 
            // tbMarkTreeVolume
            // 
            this.tbMarkTreeVolume.Location = new System.Drawing.Point(9, 51);
            this.tbMarkTreeVolume.Maximum = 100;
            this.tbMarkTreeVolume.Name = "tbMarkTreeVolume";
            this.tbMarkTreeVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbMarkTreeVolume.Size = new System.Drawing.Size(45, 128);
            this.tbMarkTreeVolume.TabIndex = 10;
            this.tbMarkTreeVolume.TickFrequency = 10;
            this.tbMarkTreeVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbMarkTreeVolume.ValueChanged += new System.EventHandler(this.tbMarkTreeVolume_ValueChanged);
        }
    }
}
