/*
 * Configures layout, ranges, menus and event handlers for the chorus, multi-comb-filter and
 * EQ/process-order tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// Only sets properties, so every referenced control must already exist.
        /// </summary>
        private void InitializeComponentPart9()
        {
            // 
            // tbChorusDelayR
            // 
            tbChorusDelayR.Name = "tbChorusDelayR";
            tbChorusDelayR.Orientation = Orientation.Vertical;
            tbChorusDelayR.Size = new Size(45, 204);
            tbChorusDelayR.TabIndex = 44;
            tbChorusDelayR.TickFrequency = 2;
            tbChorusDelayR.TickStyle = TickStyle.TopLeft;
            tbChorusDelayR.Value = 20;
            tbChorusDelayR.ValueChanged += new EventHandler(tbChorusDelayR_ValueChanged);
            // 
            // lChorusFreqL1
            // 
            lChorusFreqL1.Location = new System.Drawing.Point(159, 50);
            lChorusFreqL1.Name = "lChorusFreqL1";
            lChorusFreqL1.Size = new Size(45, 13);
            lChorusFreqL1.TabIndex = 50;
            lChorusFreqL1.Text = "Freq";
            lChorusFreqL1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDelayL1
            // 
            lChorusDelayL1.Location = new System.Drawing.Point(57, 50);
            lChorusDelayL1.Name = "lChorusDelayL1";
            lChorusDelayL1.Size = new Size(45, 13);
            lChorusDelayL1.TabIndex = 30;
            lChorusDelayL1.Text = "Delay";
            lChorusDelayL1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDelayL2
            // 
            lChorusDelayL2.Location = new System.Drawing.Point(57, 63);
            lChorusDelayL2.Name = "lChorusDelayL2";
            lChorusDelayL2.Size = new Size(45, 13);
            lChorusDelayL2.TabIndex = 31;
            lChorusDelayL2.Text = "Left";
            lChorusDelayL2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDelayL4
            // 
            lChorusDelayL4.ForeColor = SystemColors.ControlText;
            lChorusDelayL4.Location = new System.Drawing.Point(57, 93);
            lChorusDelayL4.Name = "lChorusDelayL4";
            lChorusDelayL4.Size = new Size(45, 13);
            lChorusDelayL4.TabIndex = 33;
            lChorusDelayL4.Text = "1";
            lChorusDelayL4.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDelayL3
            // 
            lChorusDelayL3.Location = new System.Drawing.Point(57, 76);
            lChorusDelayL3.Name = "lChorusDelayL3";
            lChorusDelayL3.Size = new Size(45, 13);
            lChorusDelayL3.TabIndex = 32;
            lChorusDelayL3.Text = "(msec)";
            lChorusDelayL3.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbChorusDelayL
            // 
            tbChorusDelayL.Location = new System.Drawing.Point(57, 109);
            tbChorusDelayL.Maximum = 20;
            tbChorusDelayL.Name = "tbChorusDelayL";
            tbChorusDelayL.Orientation = Orientation.Vertical;
            tbChorusDelayL.Size = new Size(45, 204);
            tbChorusDelayL.TabIndex = 34;
            tbChorusDelayL.TickFrequency = 2;
            tbChorusDelayL.TickStyle = TickStyle.TopLeft;
            tbChorusDelayL.Value = 20;
            tbChorusDelayL.ValueChanged += new EventHandler(tbChorusDelayL_ValueChanged);
            // 
            // btChorus_Init
            // 
            btChorus_Init.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btChorus_Init.Location = new System.Drawing.Point(816, 381);
            btChorus_Init.Name = "btChorus_Init";
            btChorus_Init.Size = new Size(56, 23);
            btChorus_Init.TabIndex = 202;
            btChorus_Init.Text = "Init";
            btChorus_Init.UseVisualStyleBackColor = true;
            btChorus_Init.Click += new EventHandler(btChorus_Init_Click);
            // 
            // lChorusFreqL2
            // 
            lChorusFreqL2.Location = new System.Drawing.Point(159, 63);
            lChorusFreqL2.Name = "lChorusFreqL2";
            lChorusFreqL2.Size = new Size(45, 13);
            lChorusFreqL2.TabIndex = 51;
            lChorusFreqL2.Text = "Left";
            lChorusFreqL2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusFreqL4
            // 
            lChorusFreqL4.ForeColor = SystemColors.ControlText;
            lChorusFreqL4.Location = new System.Drawing.Point(159, 93);
            lChorusFreqL4.Name = "lChorusFreqL4";
            lChorusFreqL4.Size = new Size(45, 13);
            lChorusFreqL4.TabIndex = 53;
            lChorusFreqL4.Text = "1";
            lChorusFreqL4.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusFreqL3
            // 
            lChorusFreqL3.Location = new System.Drawing.Point(159, 76);
            lChorusFreqL3.Name = "lChorusFreqL3";
            lChorusFreqL3.Size = new Size(45, 13);
            lChorusFreqL3.TabIndex = 52;
            lChorusFreqL3.Text = "(Hz)";
            lChorusFreqL3.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbChorusFreqL
            // 
            tbChorusFreqL.LargeChange = 10;
            tbChorusFreqL.Location = new System.Drawing.Point(159, 109);
            tbChorusFreqL.Maximum = 310;
            tbChorusFreqL.Minimum = 10;
            tbChorusFreqL.Name = "tbChorusFreqL";
            tbChorusFreqL.Orientation = Orientation.Vertical;
            tbChorusFreqL.Size = new Size(45, 204);
            tbChorusFreqL.TabIndex = 54;
            tbChorusFreqL.TickFrequency = 30;
            tbChorusFreqL.TickStyle = TickStyle.TopLeft;
            tbChorusFreqL.Value = 25;
            tbChorusFreqL.ValueChanged += new EventHandler(tbChorusFreqL_ValueChanged);
            // 
            // lChorusDepth1
            // 
            lChorusDepth1.Location = new System.Drawing.Point(261, 63);
            lChorusDepth1.Name = "lChorusDepth1";
            lChorusDepth1.Size = new Size(45, 13);
            lChorusDepth1.TabIndex = 70;
            lChorusDepth1.Text = "Depth";
            lChorusDepth1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDepth3
            // 
            lChorusDepth3.ForeColor = SystemColors.ControlText;
            lChorusDepth3.Location = new System.Drawing.Point(261, 93);
            lChorusDepth3.Name = "lChorusDepth3";
            lChorusDepth3.Size = new Size(45, 13);
            lChorusDepth3.TabIndex = 72;
            lChorusDepth3.Text = "1";
            lChorusDepth3.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDepth2
            // 
            lChorusDepth2.Location = new System.Drawing.Point(261, 76);
            lChorusDepth2.Name = "lChorusDepth2";
            lChorusDepth2.Size = new Size(45, 13);
            lChorusDepth2.TabIndex = 71;
            lChorusDepth2.Text = "(msec)";
            lChorusDepth2.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbChorusDepth
            // 
            tbChorusDepth.Location = new System.Drawing.Point(261, 109);
            tbChorusDepth.Maximum = 50;
            tbChorusDepth.Name = "tbChorusDepth";
            tbChorusDepth.Orientation = Orientation.Vertical;
            tbChorusDepth.Size = new Size(45, 204);
            tbChorusDepth.TabIndex = 73;
            tbChorusDepth.TickFrequency = 5;
            tbChorusDepth.TickStyle = TickStyle.TopLeft;
            tbChorusDepth.Value = 50;
            tbChorusDepth.ValueChanged += new EventHandler(tbChorusDepth_ValueChanged);
            // 
            // lChorusDryWet1
            // 
            lChorusDryWet1.Location = new System.Drawing.Point(6, 63);
            lChorusDryWet1.Name = "lChorusDryWet1";
            lChorusDryWet1.Size = new Size(51, 13);
            lChorusDryWet1.TabIndex = 20;
            lChorusDryWet1.Text = "Dry / wet";
            lChorusDryWet1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDryWet3
            // 
            lChorusDryWet3.ForeColor = SystemColors.ControlText;
            lChorusDryWet3.Location = new System.Drawing.Point(6, 93);
            lChorusDryWet3.Name = "lChorusDryWet3";
            lChorusDryWet3.Size = new Size(45, 13);
            lChorusDryWet3.TabIndex = 22;
            lChorusDryWet3.Text = "100";
            lChorusDryWet3.TextAlign = ContentAlignment.TopCenter;
            // 
            // lChorusDryWet2
            // 
            lChorusDryWet2.Location = new System.Drawing.Point(6, 76);
            lChorusDryWet2.Name = "lChorusDryWet2";
            lChorusDryWet2.Size = new Size(45, 13);
            lChorusDryWet2.TabIndex = 21;
            lChorusDryWet2.Text = "(%)";
            lChorusDryWet2.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbChorusDryWet
            // 
            tbChorusDryWet.Location = new System.Drawing.Point(6, 109);
            tbChorusDryWet.Maximum = 100;
            tbChorusDryWet.Name = "tbChorusDryWet";
            tbChorusDryWet.Orientation = Orientation.Vertical;
            tbChorusDryWet.Size = new Size(45, 204);
            tbChorusDryWet.TabIndex = 23;
            tbChorusDryWet.TickFrequency = 10;
            tbChorusDryWet.TickStyle = TickStyle.TopLeft;
            tbChorusDryWet.Value = 50;
            tbChorusDryWet.ValueChanged += new EventHandler(tbChorusDryWet_ValueChanged);
            tbChorusDryWet.MouseDown += new MouseEventHandler(tbChorusDryWet_MouseDown);
            // 
            // cbChorus_Active
            // 
            cbChorus_Active.AutoSize = true;
            cbChorus_Active.Location = new System.Drawing.Point(6, 6);
            cbChorus_Active.Name = "cbChorus_Active";
            cbChorus_Active.Size = new Size(56, 17);
            cbChorus_Active.TabIndex = 5;
            cbChorus_Active.Text = "Active";
            cbChorus_Active.UseVisualStyleBackColor = true;
            // 
            // tpMultiCombFilter
            // 
            tpMultiCombFilter.Controls.Add((Control)cbMCF_Algorithm);
            tpMultiCombFilter.Controls.Add((Control)lMCF_Algorithm);
            tpMultiCombFilter.Controls.Add((Control)gbMCF_RatioRandom);
            tpMultiCombFilter.Controls.Add((Control)cbMCF_FreqMod);
            tpMultiCombFilter.Controls.Add((Control)lMCF_FreqMod);
            tpMultiCombFilter.Controls.Add((Control)gbMCF_EasySlider);
            tpMultiCombFilter.Controls.Add((Control)cbMCF_Combine);
            tpMultiCombFilter.Controls.Add((Control)lMCF_Combine);
            tpMultiCombFilter.Controls.Add((Control)gbMCF_RatioPresets);
            tpMultiCombFilter.Controls.Add((Control)btMCF_Save);
            tpMultiCombFilter.Controls.Add((Control)btMCF_Open);
            tpMultiCombFilter.Controls.Add((Control)btMCF_Init);
            tpMultiCombFilter.Controls.Add((Control)tbMCF_Value);
            tpMultiCombFilter.Controls.Add((Control)dgvMCF);
            tpMultiCombFilter.Controls.Add((Control)lMCF_Frequency2);
            tpMultiCombFilter.Controls.Add((Control)tbMCF_Frequency);
            tpMultiCombFilter.Controls.Add((Control)lMCF_Frequency1);
            tpMultiCombFilter.Controls.Add((Control)cbMCF_Active);
            tpMultiCombFilter.Location = new System.Drawing.Point(4, 22);
            tpMultiCombFilter.Name = "tpMultiCombFilter";
            tpMultiCombFilter.Size = new Size(892, 419);
            tpMultiCombFilter.TabIndex = 13;
            tpMultiCombFilter.Text = "Multi comb filter";
            tpMultiCombFilter.UseVisualStyleBackColor = true;
            // 
            // cbMCF_Algorithm
            // 
            cbMCF_Algorithm.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMCF_Algorithm.FormattingEnabled = true;
            cbMCF_Algorithm.Items.AddRange(new object[] { "1", "2" });
            cbMCF_Algorithm.Location = new System.Drawing.Point(763, 12);
            cbMCF_Algorithm.Name = "cbMCF_Algorithm";
            cbMCF_Algorithm.Size = new Size(47, 21);
            cbMCF_Algorithm.TabIndex = 16;
            // 
            // lMCF_Algorithm
            // 
            lMCF_Algorithm.AutoSize = true;
            lMCF_Algorithm.Location = new System.Drawing.Point(709, 16);
            lMCF_Algorithm.Name = "lMCF_Algorithm";
            lMCF_Algorithm.Size = new Size(50, 13);
            lMCF_Algorithm.TabIndex = 15;
            lMCF_Algorithm.Text = "Algorithm";
            // 
            // gbMCF_RatioRandom
            // 
            gbMCF_RatioRandom.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            gbMCF_RatioRandom.Controls.Add((Control)cbMCF_RatioRandomPlay);
            gbMCF_RatioRandom.Controls.Add((Control)cbMCF_RatioRandomFilters);
            gbMCF_RatioRandom.Controls.Add((Control)lMCF_RatioRandomFilters);
            gbMCF_RatioRandom.Controls.Add((Control)cbMCF_RatioRandomMaxRatio);
            gbMCF_RatioRandom.Controls.Add((Control)btMCF_RatioRandom);
            gbMCF_RatioRandom.Controls.Add((Control)lMCF_RatioRandomMaxRatio);
            gbMCF_RatioRandom.Location = new System.Drawing.Point(9, 344);
            gbMCF_RatioRandom.Name = "gbMCF_RatioRandom";
            gbMCF_RatioRandom.Size = new Size(382, 60);
            gbMCF_RatioRandom.TabIndex = 60;
            gbMCF_RatioRandom.TabStop = false;
            gbMCF_RatioRandom.Text = "Ratio random";
            // 
            // cbMCF_RatioRandomPlay
            // 
            cbMCF_RatioRandomPlay.AutoSize = true;
            cbMCF_RatioRandomPlay.Location = new System.Drawing.Point(240, 24);
            cbMCF_RatioRandomPlay.Name = "cbMCF_RatioRandomPlay";
            cbMCF_RatioRandomPlay.Size = new Size(46, 17);
            cbMCF_RatioRandomPlay.TabIndex = 67;
            cbMCF_RatioRandomPlay.Text = "Play";
            cbMCF_RatioRandomPlay.UseVisualStyleBackColor = true;
            // 
            // cbMCF_RatioRandomFilters
            // 
            cbMCF_RatioRandomFilters.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMCF_RatioRandomFilters.FormattingEnabled = true;
            cbMCF_RatioRandomFilters.Items.AddRange(new object[] { "2", "3", "4", "5", "6", "7", "8" });
            cbMCF_RatioRandomFilters.Location = new System.Drawing.Point(46, 22);
            cbMCF_RatioRandomFilters.Name = "cbMCF_RatioRandomFilters";
            cbMCF_RatioRandomFilters.Size = new Size(50, 21);
            cbMCF_RatioRandomFilters.TabIndex = 62;
            // 
            // lMCF_RatioRandomFilters
            // 
            lMCF_RatioRandomFilters.AutoSize = true;
            lMCF_RatioRandomFilters.Location = new System.Drawing.Point(6, 25);
            lMCF_RatioRandomFilters.Name = "lMCF_RatioRandomFilters";
            lMCF_RatioRandomFilters.Size = new Size(34, 13);
            lMCF_RatioRandomFilters.TabIndex = 61;
            lMCF_RatioRandomFilters.Text = "Filters";
            // 
            // cbMCF_RatioRandomMaxRatio
            // 
            cbMCF_RatioRandomMaxRatio.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMCF_RatioRandomMaxRatio.FormattingEnabled = true;
            cbMCF_RatioRandomMaxRatio.Items.AddRange(new object[] { "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            cbMCF_RatioRandomMaxRatio.Location = new System.Drawing.Point(167, 22);
            cbMCF_RatioRandomMaxRatio.Name = "cbMCF_RatioRandomMaxRatio";
            cbMCF_RatioRandomMaxRatio.Size = new Size(50, 21);
            cbMCF_RatioRandomMaxRatio.TabIndex = 65;
            // 
            // btMCF_RatioRandom
            // 
            btMCF_RatioRandom.Location = new System.Drawing.Point(306, 20);
            btMCF_RatioRandom.Name = "btMCF_RatioRandom";
            btMCF_RatioRandom.Size = new Size(69, 23);
            btMCF_RatioRandom.TabIndex = 68;
            btMCF_RatioRandom.Text = "Random";
            btMCF_RatioRandom.UseVisualStyleBackColor = true;
            btMCF_RatioRandom.Click += new EventHandler(btRatioRandom_Click);
            // 
            // lMCF_RatioRandomMaxRatio
            // 
            lMCF_RatioRandomMaxRatio.AutoSize = true;
            lMCF_RatioRandomMaxRatio.Location = new System.Drawing.Point(111, 25);
            lMCF_RatioRandomMaxRatio.Name = "lMCF_RatioRandomMaxRatio";
            lMCF_RatioRandomMaxRatio.Size = new Size(50, 13);
            lMCF_RatioRandomMaxRatio.TabIndex = 64;
            lMCF_RatioRandomMaxRatio.Text = "Max ratio";
            // 
            // cbMCF_FreqMod
            // 
            cbMCF_FreqMod.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMCF_FreqMod.FormattingEnabled = true;
            cbMCF_FreqMod.Items.AddRange(new object[] { "-", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16" });
            cbMCF_FreqMod.Location = new System.Drawing.Point(405, 12);
            cbMCF_FreqMod.Name = "cbMCF_FreqMod";
            cbMCF_FreqMod.Size = new Size(52, 21);
            cbMCF_FreqMod.TabIndex = 9;
            // 
            // lMCF_FreqMod
            // 
            lMCF_FreqMod.AutoSize = true;
            lMCF_FreqMod.Location = new System.Drawing.Point(273, 16);
            lMCF_FreqMod.Name = "lMCF_FreqMod";
            lMCF_FreqMod.Size = new Size(126, 13);
            lMCF_FreqMod.TabIndex = 8;
            lMCF_FreqMod.Text = "Modulate with user curve";
            // 
            // gbMCF_EasySlider
            // 
            gbMCF_EasySlider.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            gbMCF_EasySlider.Controls.Add((Control)cbMCF_EasySlider);
            gbMCF_EasySlider.Controls.Add((Control)tbMCF_EasySlider);
            gbMCF_EasySlider.Location = new System.Drawing.Point(398, 260);
            gbMCF_EasySlider.Name = "gbMCF_EasySlider";
            gbMCF_EasySlider.Size = new Size(375, 78);
            gbMCF_EasySlider.TabIndex = 50;
            gbMCF_EasySlider.TabStop = false;
            gbMCF_EasySlider.Text = "Easy slider";
            // 
            // cbMCF_EasySlider
            // 
            cbMCF_EasySlider.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMCF_EasySlider.FormattingEnabled = true;
            cbMCF_EasySlider.Items.AddRange(new object[] { "-", "Level", "Decay factor", "Ratio 1", "Ratio 2", "Ratio 3", "Ratio 4" });
            cbMCF_EasySlider.Location = new System.Drawing.Point(6, 29);
            cbMCF_EasySlider.Name = "cbMCF_EasySlider";
            cbMCF_EasySlider.Size = new Size(141, 21);
            cbMCF_EasySlider.TabIndex = 51;
            // 
            // tbMCF_EasySlider
            // 
            tbMCF_EasySlider.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            tbMCF_EasySlider.LargeChange = 100;
            tbMCF_EasySlider.Location = new System.Drawing.Point(153, 19);
            tbMCF_EasySlider.Maximum = 10000;
            tbMCF_EasySlider.Name = "tbMCF_EasySlider";
            tbMCF_EasySlider.Size = new Size(216, 45);
            tbMCF_EasySlider.TabIndex = 52;
            tbMCF_EasySlider.TickFrequency = 1000;
            tbMCF_EasySlider.TickStyle = TickStyle.Both;
            tbMCF_EasySlider.ValueChanged += new EventHandler(tbMCF_EasySlider_ValueChanged);
            tbMCF_EasySlider.MouseDown += new MouseEventHandler(tbMCF_EasySlider_MouseDown);
            // 
            // cbMCF_Combine
            // 
            cbMCF_Combine.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMCF_Combine.FormattingEnabled = true;
            cbMCF_Combine.Items.AddRange(new object[] { "Average", "Highest", "Lowest", "Multiply" });
            cbMCF_Combine.Location = new System.Drawing.Point(551, 12);
            cbMCF_Combine.Name = "cbMCF_Combine";
            cbMCF_Combine.Size = new Size(121, 21);
            cbMCF_Combine.TabIndex = 13;
            // 
            // lMCF_Combine
            // 
            lMCF_Combine.AutoSize = true;
            lMCF_Combine.Location = new System.Drawing.Point(497, 16);
            lMCF_Combine.Name = "lMCF_Combine";
            lMCF_Combine.Size = new Size(48, 13);
            lMCF_Combine.TabIndex = 12;
            lMCF_Combine.Text = "Combine";
            // 
            // gbMCF_RatioPresets
            // 
            gbMCF_RatioPresets.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            gbMCF_RatioPresets.Controls.Add((Control)btRatioHarmonic);
            gbMCF_RatioPresets.Controls.Add((Control)btRatioTimpani1);
            gbMCF_RatioPresets.Controls.Add((Control)btRatioMetal2);
            gbMCF_RatioPresets.Controls.Add((Control)btRatioMetal1);
            gbMCF_RatioPresets.Controls.Add((Control)btRatioCowbell1);
            gbMCF_RatioPresets.Controls.Add((Control)btRatioCymbal1);
            gbMCF_RatioPresets.Controls.Add((Control)btRatioDrum1);
            gbMCF_RatioPresets.Location = new System.Drawing.Point(9, 260);
            gbMCF_RatioPresets.Name = "gbMCF_RatioPresets";
            gbMCF_RatioPresets.Size = new Size(383, 78);
            gbMCF_RatioPresets.TabIndex = 30;
            gbMCF_RatioPresets.TabStop = false;
            gbMCF_RatioPresets.Text = "Ratio presets";
            // 
            // btRatioHarmonic
            // 
            btRatioHarmonic.Location = new System.Drawing.Point(81, 48);
            btRatioHarmonic.Name = "btRatioHarmonic";
            btRatioHarmonic.Size = new Size(69, 23);
            btRatioHarmonic.TabIndex = 37;
            btRatioHarmonic.Text = "Harmonic";
            btRatioHarmonic.UseVisualStyleBackColor = true;
            btRatioHarmonic.Click += new EventHandler(btRatioHarmonic_Click);
            // 
            // btRatioTimpani1
            // 
            btRatioTimpani1.Location = new System.Drawing.Point(6, 48);
            btRatioTimpani1.Name = "btRatioTimpani1";
            btRatioTimpani1.Size = new Size(69, 23);
            btRatioTimpani1.TabIndex = 36;
            btRatioTimpani1.Text = "Timpani";
            btRatioTimpani1.UseVisualStyleBackColor = true;
            btRatioTimpani1.Click += new EventHandler(btRatioTimpani1_Click);
            // 
            // btRatioMetal2
            // 
            btRatioMetal2.Location = new System.Drawing.Point(306, 19);
            btRatioMetal2.Name = "btRatioMetal2";
            btRatioMetal2.Size = new Size(69, 23);
            btRatioMetal2.TabIndex = 35;
            btRatioMetal2.Text = "Metal 2";
            btRatioMetal2.UseVisualStyleBackColor = true;
            btRatioMetal2.Click += new EventHandler(btRatioMetal2_Click);
            // 
            // btRatioMetal1
            // 
            btRatioMetal1.Location = new System.Drawing.Point(231, 19);
            btRatioMetal1.Name = "btRatioMetal1";
            btRatioMetal1.Size = new Size(69, 23);
            btRatioMetal1.TabIndex = 34;
            btRatioMetal1.Text = "Metal 1";
            btRatioMetal1.UseVisualStyleBackColor = true;
            btRatioMetal1.Click += new EventHandler(btRatioMetal1_Click);
            // 
            // btRatioCowbell1
            // 
            btRatioCowbell1.Location = new System.Drawing.Point(156, 19);
            btRatioCowbell1.Name = "btRatioCowbell1";
            btRatioCowbell1.Size = new Size(69, 23);
            btRatioCowbell1.TabIndex = 33;
            btRatioCowbell1.Text = "Cowbell";
            btRatioCowbell1.UseVisualStyleBackColor = true;
            btRatioCowbell1.Click += new EventHandler(btRatioCowbell1_Click);
            // 
            // btRatioCymbal1
            // 
            btRatioCymbal1.Location = new System.Drawing.Point(81, 19);
            btRatioCymbal1.Name = "btRatioCymbal1";
            btRatioCymbal1.Size = new Size(69, 23);
            btRatioCymbal1.TabIndex = 32;
            btRatioCymbal1.Text = "Cymbal";
            btRatioCymbal1.UseVisualStyleBackColor = true;
            btRatioCymbal1.Click += new EventHandler(btRatioCymbal1_Click);
            // 
            // btRatioDrum1
            // 
            btRatioDrum1.Location = new System.Drawing.Point(6, 19);
            btRatioDrum1.Name = "btRatioDrum1";
            btRatioDrum1.Size = new Size(69, 23);
            btRatioDrum1.TabIndex = 31;
            btRatioDrum1.Text = "Drum";
            btRatioDrum1.UseVisualStyleBackColor = true;
            btRatioDrum1.Click += new EventHandler(btRatioDrum1_Click);
            // 
            // btMCF_Save
            // 
            btMCF_Save.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btMCF_Save.Location = new System.Drawing.Point(754, 381);
            btMCF_Save.Name = "btMCF_Save";
            btMCF_Save.Size = new Size(56, 23);
            btMCF_Save.TabIndex = 101;
            btMCF_Save.Text = "Save";
            btMCF_Save.UseVisualStyleBackColor = true;
            btMCF_Save.Click += new EventHandler(btMCF_Save_Click);
            // 
            // btMCF_Open
            // 
            btMCF_Open.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btMCF_Open.Location = new System.Drawing.Point(692, 381);
            btMCF_Open.Name = "btMCF_Open";
            btMCF_Open.Size = new Size(56, 23);
            btMCF_Open.TabIndex = 100;
            btMCF_Open.Text = "Open";
            btMCF_Open.UseVisualStyleBackColor = true;
            btMCF_Open.Click += new EventHandler(btMCF_Open_Click);
            // 
            // btMCF_Init
            // 
            btMCF_Init.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btMCF_Init.Location = new System.Drawing.Point(816, 381);
            btMCF_Init.Name = "btMCF_Init";
            btMCF_Init.Size = new Size(56, 23);
            btMCF_Init.TabIndex = 102;
            btMCF_Init.Text = "Init";
            btMCF_Init.UseVisualStyleBackColor = true;
            btMCF_Init.Click += new EventHandler(btMCF_Init_Click);
            // 
            // tbMCF_Value
            // 
            tbMCF_Value.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right)));
            tbMCF_Value.LargeChange = 100;
            tbMCF_Value.Location = new System.Drawing.Point(827, 38);
            tbMCF_Value.Maximum = 10000;
            tbMCF_Value.Name = "tbMCF_Value";
            tbMCF_Value.Orientation = Orientation.Vertical;
            tbMCF_Value.Size = new Size(45, 216);
            tbMCF_Value.TabIndex = 25;
            tbMCF_Value.TickFrequency = 1000;
            tbMCF_Value.TickStyle = TickStyle.Both;
            tbMCF_Value.ValueChanged += new EventHandler(tbMCF_Value_ValueChanged);
            tbMCF_Value.MouseDown += new MouseEventHandler(tbMCF_Value_MouseDown);
            // 
            // dgvMCF
            // 
            dgvMCF.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right)));
            dgvMCF.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMCF.Location = new System.Drawing.Point(9, 38);
            dgvMCF.Name = "dgvMCF";
            dgvMCF.Size = new Size(812, 216);
            dgvMCF.TabIndex = 20;
            dgvMCF.CellClick += new DataGridViewCellEventHandler(dgvMCF_CellClick);
            // 
            // lMCF_Frequency2
            // 
            lMCF_Frequency2.AutoSize = true;
            lMCF_Frequency2.Location = new System.Drawing.Point(232, 14);
            lMCF_Frequency2.Name = "lMCF_Frequency2";
            lMCF_Frequency2.Size = new Size(20, 13);
            lMCF_Frequency2.TabIndex = 7;
            lMCF_Frequency2.Text = "Hz";
            // 
            // tbMCF_Frequency
            // 
            tbMCF_Frequency.Location = new System.Drawing.Point(165, 12);
            tbMCF_Frequency.Name = "tbMCF_Frequency";
            tbMCF_Frequency.Size = new Size(61, 20);
            tbMCF_Frequency.TabIndex = 6;
            // 
            // lMCF_Frequency1
            // 
            lMCF_Frequency1.AutoSize = true;
            lMCF_Frequency1.Location = new System.Drawing.Point(99, 14);
            lMCF_Frequency1.Name = "lMCF_Frequency1";
            lMCF_Frequency1.Size = new Size(57, 13);
            lMCF_Frequency1.TabIndex = 5;
            lMCF_Frequency1.Text = "Frequency";
            // 
            // cbMCF_Active
            // 
            cbMCF_Active.AutoSize = true;
            cbMCF_Active.Location = new System.Drawing.Point(9, 14);
            cbMCF_Active.Name = "cbMCF_Active";
            cbMCF_Active.Size = new Size(56, 17);
            cbMCF_Active.TabIndex = 1;
            cbMCF_Active.Text = "Active";
            cbMCF_Active.UseVisualStyleBackColor = true;
            // 
            // tpProcessOrder
            // 
            tpProcessOrder.Controls.Add((Control)gbProcessOrder);
            tpProcessOrder.Controls.Add((Control)gbEqualizer);
            tpProcessOrder.Location = new System.Drawing.Point(4, 22);
            tpProcessOrder.Name = "tpProcessOrder";
            tpProcessOrder.Padding = new Padding(3);
            tpProcessOrder.Size = new Size(892, 419);
            tpProcessOrder.TabIndex = 12;
            tpProcessOrder.Text = "EQ / Process order";
            tpProcessOrder.UseVisualStyleBackColor = true;
            // 
            // gbProcessOrder
            // 
            gbProcessOrder.Controls.Add((Control)lbProcessOrder);
            gbProcessOrder.Controls.Add((Control)btProcessOrderDefault);
            gbProcessOrder.Controls.Add((Control)btProcessOrderDown);
            gbProcessOrder.Controls.Add((Control)btProcessOrderUp);
            gbProcessOrder.Location = new System.Drawing.Point(721, 6);
            gbProcessOrder.Name = "gbProcessOrder";
            gbProcessOrder.Size = new Size(165, 335);
            gbProcessOrder.TabIndex = 150;
            gbProcessOrder.TabStop = false;
            gbProcessOrder.Text = "Process order";
            // 
            // lbProcessOrder
            // 
            lbProcessOrder.FormattingEnabled = true;
            lbProcessOrder.Location = new System.Drawing.Point(6, 19);
            lbProcessOrder.Name = "lbProcessOrder";
            lbProcessOrder.Size = new Size(152, 277);
            lbProcessOrder.TabIndex = 151;
            // 
            // btProcessOrderDefault
            // 
            btProcessOrderDefault.Location = new System.Drawing.Point(6, 304);
            btProcessOrderDefault.Name = "btProcessOrderDefault";
            btProcessOrderDefault.Size = new Size(53, 23);
            btProcessOrderDefault.TabIndex = 152;
            btProcessOrderDefault.Text = "Default";
            btProcessOrderDefault.UseVisualStyleBackColor = true;
            btProcessOrderDefault.Click += new EventHandler(btProcessOrderDefault_Click);
            // 
            // btProcessOrderDown
            // 
            btProcessOrderDown.Location = new System.Drawing.Point(107, 304);
            btProcessOrderDown.Name = "btProcessOrderDown";
            btProcessOrderDown.Size = new Size(51, 23);
            btProcessOrderDown.TabIndex = 154;
            btProcessOrderDown.Text = "Down";
            btProcessOrderDown.UseVisualStyleBackColor = true;
            btProcessOrderDown.Click += new EventHandler(btProcessOrderDown_Click);
            // 
            // btProcessOrderUp
            // 
            btProcessOrderUp.Location = new System.Drawing.Point(65, 304);
            btProcessOrderUp.Name = "btProcessOrderUp";
            btProcessOrderUp.Size = new Size(36, 23);
            btProcessOrderUp.TabIndex = 153;
            btProcessOrderUp.Text = "Up";
            btProcessOrderUp.UseVisualStyleBackColor = true;
            btProcessOrderUp.Click += new EventHandler(btProcessOrderUp_Click);
            // 
            // gbEqualizer
            // 
            gbEqualizer.Controls.Add((Control)btEQ_ModulationHelp);
            gbEqualizer.Controls.Add((Control)lEQ_Modulation);
            gbEqualizer.Controls.Add((Control)lEQ_10_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_09_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_08_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_07_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_06_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_05_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_04_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_03_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_02_Mod);
            gbEqualizer.Controls.Add((Control)lEQ_01_Mod);
            gbEqualizer.Controls.Add((Control)lEQrouting);
            gbEqualizer.Controls.Add((Control)cbEQrouting);
            gbEqualizer.Controls.Add((Control)btEQ_Reset2);
            gbEqualizer.Controls.Add((Control)lEQ_Active);
            gbEqualizer.Controls.Add((Control)cbEQ_10);
            gbEqualizer.Controls.Add((Control)cbEQ_09);
            gbEqualizer.Controls.Add((Control)cbEQ_08);
            gbEqualizer.Controls.Add((Control)cbEQ_07);
            gbEqualizer.Controls.Add((Control)cbEQ_06);
            gbEqualizer.Controls.Add((Control)cbEQ_05);
            gbEqualizer.Controls.Add((Control)cbEQ_04);
            gbEqualizer.Controls.Add((Control)cbEQ_03);
            gbEqualizer.Controls.Add((Control)cbEQ_02);
            gbEqualizer.Controls.Add((Control)cbEQ_01);
            gbEqualizer.Controls.Add((Control)lEQ_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_10_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_09_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_08_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_07_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_06_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_05_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_04_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_03_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_02_FilterType);
            gbEqualizer.Controls.Add((Control)lEQ_01_FilterType);
            gbEqualizer.Controls.Add((Control)btEQ_MR2);
            gbEqualizer.Controls.Add((Control)btEQ_MR1);
            gbEqualizer.Controls.Add((Control)btEQ_MS2);
            gbEqualizer.Controls.Add((Control)btEQ_MS1);
            gbEqualizer.Controls.Add((Control)btEQ_Invert);
            gbEqualizer.Controls.Add((Control)tbEQ_Info);
            gbEqualizer.Controls.Add((Control)lEQ_Gain);
            gbEqualizer.Controls.Add((Control)lEQ_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_10_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_09_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_08_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_07_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_06_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_05_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_04_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_03_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_02_Bandwidth);
            gbEqualizer.Controls.Add((Control)lEQ_01_Bandwidth);
            gbEqualizer.Controls.Add((Control)btEQ_Cymbals);
            gbEqualizer.Controls.Add((Control)btEQ_Snare_drum);
            gbEqualizer.Controls.Add((Control)btEQ_Bass_drum);
            gbEqualizer.Controls.Add((Control)btEQ_Reset1);
            gbEqualizer.Controls.Add((Control)lEQ_10_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_10_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_10);
            gbEqualizer.Controls.Add((Control)lEQ_09_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_09_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_09);
            gbEqualizer.Controls.Add((Control)lEQ_08_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_08_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_08);
            gbEqualizer.Controls.Add((Control)lEQ_07_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_07_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_07);
            gbEqualizer.Controls.Add((Control)lEQ_06_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_06_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_06);
            gbEqualizer.Controls.Add((Control)lEQ_05_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_05_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_05);
            gbEqualizer.Controls.Add((Control)lEQ_04_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_04_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_04);
            gbEqualizer.Controls.Add((Control)lEQ_03_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_03_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_03);
            gbEqualizer.Controls.Add((Control)lEQ_02_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_02_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_02);
            gbEqualizer.Controls.Add((Control)lEQ_01_Freq);
            gbEqualizer.Controls.Add((Control)lEQ_01_Gain);
            gbEqualizer.Controls.Add((Control)tbEQ_01);
            gbEqualizer.Controls.Add((Control)cbEQ_Active);
            gbEqualizer.Location = new System.Drawing.Point(6, 6);
            gbEqualizer.Name = "gbEqualizer";
            gbEqualizer.Size = new Size(641, 407);
            gbEqualizer.TabIndex = 1;
            gbEqualizer.TabStop = false;
            gbEqualizer.Text = "Equalizer";
            // 
            // btEQ_ModulationHelp
            // 
            btEQ_ModulationHelp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btEQ_ModulationHelp.Location = new System.Drawing.Point(581, 357);
            btEQ_ModulationHelp.Name = "btEQ_ModulationHelp";
            btEQ_ModulationHelp.Size = new Size(24, 23);
            btEQ_ModulationHelp.TabIndex = 131;
            btEQ_ModulationHelp.Text = "?";
            btEQ_ModulationHelp.UseVisualStyleBackColor = true;
            btEQ_ModulationHelp.Click += new EventHandler(btEQ_ModulationHelp_Click);
            // 
            // lEQ_Modulation
            // 
            lEQ_Modulation.AutoSize = true;
            lEQ_Modulation.ForeColor = System.Drawing.Color.Blue;
            lEQ_Modulation.Location = new System.Drawing.Point(516, 362);
            lEQ_Modulation.Name = "lEQ_Modulation";
            lEQ_Modulation.Size = new Size(59, 13);
            lEQ_Modulation.TabIndex = 130;
            lEQ_Modulation.Text = "Modulation";
            lEQ_Modulation.Click += new EventHandler(lEQ_Modulation_Click);
            // 
            // lEQ_10_Mod
            // 
            lEQ_10_Mod.ContextMenuStrip = menuEQmod;
            lEQ_10_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_10_Mod.Location = new System.Drawing.Point(465, 362);
            lEQ_10_Mod.Name = "lEQ_10_Mod";
            lEQ_10_Mod.Size = new Size(45, 18);
            lEQ_10_Mod.TabIndex = 129;
            lEQ_10_Mod.Text = "N";
            lEQ_10_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_10_Mod.Click += new EventHandler(lEQ_10_Mod_Click);
            // 
            // menuEQmod
            // 
            menuEQmod.Items.AddRange(new ToolStripItem[] { noneToolStripMenuItem, frequencyToolStripMenuItem, gainOrResonanceToolStripMenuItem, bandwidthToolStripMenuItem });
            menuEQmod.Name = "menuEQfilter";
            menuEQmod.Size = new Size(173, 92);
            // 
            // noneToolStripMenuItem
            // 
            noneToolStripMenuItem.Name = "noneToolStripMenuItem";
            noneToolStripMenuItem.Size = new Size(172, 22);
            noneToolStripMenuItem.Text = "None";
            noneToolStripMenuItem.Click += new EventHandler(noneToolStripMenuItem_Click);
            // 
            // frequencyToolStripMenuItem
            // 
            frequencyToolStripMenuItem.Name = "frequencyToolStripMenuItem";
            frequencyToolStripMenuItem.Size = new Size(172, 22);
            frequencyToolStripMenuItem.Text = "Frequency";
            frequencyToolStripMenuItem.Click += new EventHandler(frequencyToolStripMenuItem_Click);
            // 
            // gainOrResonanceToolStripMenuItem
            // 
            gainOrResonanceToolStripMenuItem.Name = "gainOrResonanceToolStripMenuItem";
            gainOrResonanceToolStripMenuItem.Size = new Size(172, 22);
            gainOrResonanceToolStripMenuItem.Text = "Gain or Resonance";
            gainOrResonanceToolStripMenuItem.Click += new EventHandler(gainOrResonanceToolStripMenuItem_Click);
            // 
            // bandwidthToolStripMenuItem
            // 
            bandwidthToolStripMenuItem.Name = "bandwidthToolStripMenuItem";
            bandwidthToolStripMenuItem.Size = new Size(172, 22);
            bandwidthToolStripMenuItem.Text = "Bandwidth";
            bandwidthToolStripMenuItem.Click += new EventHandler(bandwidthToolStripMenuItem_Click);
            // 
            // lEQ_09_Mod
            // 
            lEQ_09_Mod.ContextMenuStrip = menuEQmod;
            lEQ_09_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_09_Mod.Location = new System.Drawing.Point(414, 362);
            lEQ_09_Mod.Name = "lEQ_09_Mod";
            lEQ_09_Mod.Size = new Size(45, 18);
            lEQ_09_Mod.TabIndex = 128;
            lEQ_09_Mod.Text = "N";
            lEQ_09_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_09_Mod.Click += new EventHandler(lEQ_09_Mod_Click);
            // 
            // lEQ_08_Mod
            // 
            lEQ_08_Mod.ContextMenuStrip = menuEQmod;
            lEQ_08_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_08_Mod.Location = new System.Drawing.Point(363, 362);
            lEQ_08_Mod.Name = "lEQ_08_Mod";
            lEQ_08_Mod.Size = new Size(45, 18);
            lEQ_08_Mod.TabIndex = 127;
            lEQ_08_Mod.Text = "N";
            lEQ_08_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_08_Mod.Click += new EventHandler(lEQ_08_Mod_Click);
            // 
            // lEQ_07_Mod
            // 
            lEQ_07_Mod.ContextMenuStrip = menuEQmod;
            lEQ_07_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_07_Mod.Location = new System.Drawing.Point(312, 362);
            lEQ_07_Mod.Name = "lEQ_07_Mod";
            lEQ_07_Mod.Size = new Size(45, 18);
            lEQ_07_Mod.TabIndex = 126;
            lEQ_07_Mod.Text = "N";
            lEQ_07_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_07_Mod.Click += new EventHandler(lEQ_07_Mod_Click);
            // 
            // lEQ_06_Mod
            // 
            lEQ_06_Mod.ContextMenuStrip = menuEQmod;
            lEQ_06_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_06_Mod.Location = new System.Drawing.Point(261, 362);
            lEQ_06_Mod.Name = "lEQ_06_Mod";
            lEQ_06_Mod.Size = new Size(45, 18);
            lEQ_06_Mod.TabIndex = 125;
            lEQ_06_Mod.Text = "N";
            lEQ_06_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_06_Mod.Click += new EventHandler(lEQ_06_Mod_Click);
            // 
            // lEQ_05_Mod
            // 
            lEQ_05_Mod.ContextMenuStrip = menuEQmod;
            lEQ_05_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_05_Mod.Location = new System.Drawing.Point(210, 362);
            lEQ_05_Mod.Name = "lEQ_05_Mod";
            lEQ_05_Mod.Size = new Size(45, 18);
            lEQ_05_Mod.TabIndex = 124;
            lEQ_05_Mod.Text = "N";
            lEQ_05_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_05_Mod.Click += new EventHandler(lEQ_05_Mod_Click);
            // 
            // lEQ_04_Mod
            // 
            lEQ_04_Mod.ContextMenuStrip = menuEQmod;
            lEQ_04_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_04_Mod.Location = new System.Drawing.Point(159, 362);
            lEQ_04_Mod.Name = "lEQ_04_Mod";
            lEQ_04_Mod.Size = new Size(45, 18);
            lEQ_04_Mod.TabIndex = 123;
            lEQ_04_Mod.Text = "N";
            lEQ_04_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_04_Mod.Click += new EventHandler(lEQ_04_Mod_Click);
            // 
            // lEQ_03_Mod
            // 
            lEQ_03_Mod.ContextMenuStrip = menuEQmod;
            lEQ_03_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_03_Mod.Location = new System.Drawing.Point(108, 362);
            lEQ_03_Mod.Name = "lEQ_03_Mod";
            lEQ_03_Mod.Size = new Size(45, 18);
            lEQ_03_Mod.TabIndex = 122;
            lEQ_03_Mod.Text = "N";
            lEQ_03_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_03_Mod.Click += new EventHandler(lEQ_03_Mod_Click);
            // 
            // lEQ_02_Mod
            // 
            lEQ_02_Mod.ContextMenuStrip = menuEQmod;
            lEQ_02_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_02_Mod.Location = new System.Drawing.Point(57, 362);
            lEQ_02_Mod.Name = "lEQ_02_Mod";
            lEQ_02_Mod.Size = new Size(45, 18);
            lEQ_02_Mod.TabIndex = 121;
            lEQ_02_Mod.Text = "N";
            lEQ_02_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_02_Mod.Click += new EventHandler(lEQ_02_Mod_Click);
            // 
            // lEQ_01_Mod
            // 
            lEQ_01_Mod.ContextMenuStrip = menuEQmod;
            lEQ_01_Mod.ForeColor = System.Drawing.Color.Blue;
            lEQ_01_Mod.Location = new System.Drawing.Point(6, 362);
            lEQ_01_Mod.Name = "lEQ_01_Mod";
            lEQ_01_Mod.Size = new Size(45, 18);
            lEQ_01_Mod.TabIndex = 120;
            lEQ_01_Mod.Text = "N";
            lEQ_01_Mod.TextAlign = ContentAlignment.TopCenter;
            lEQ_01_Mod.Click += new EventHandler(lEQ_01_Mod_Click);
            lEQ_01_Mod.MouseHover += new EventHandler(lEQ_01_Mod_MouseHover);
            // 
            // lEQrouting
            // 
            lEQrouting.AutoSize = true;
            lEQrouting.Location = new System.Drawing.Point(516, 241);
            lEQrouting.Name = "lEQrouting";
            lEQrouting.Size = new Size(44, 13);
            lEQrouting.TabIndex = 51;
            lEQrouting.Text = "Routing";
            // 
            // cbEQrouting
            // 
            cbEQrouting.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEQrouting.FormattingEnabled = true;
            cbEQrouting.Items.AddRange(new object[] { "Series", "Parallel", "Series/Parallel" });
            cbEQrouting.Location = new System.Drawing.Point(519, 257);
            cbEQrouting.Name = "cbEQrouting";
            cbEQrouting.Size = new Size(105, 21);
            cbEQrouting.TabIndex = 52;
            // 
            // btEQ_Reset2
            // 
            btEQ_Reset2.Location = new System.Drawing.Point(571, 48);
            btEQ_Reset2.Name = "btEQ_Reset2";
            btEQ_Reset2.Size = new Size(64, 23);
            btEQ_Reset2.TabIndex = 13;
            btEQ_Reset2.Text = "Reset 2";
            btEQ_Reset2.UseVisualStyleBackColor = true;
            btEQ_Reset2.Click += new EventHandler(btEQ_Reset2_Click);
            // 
            // lEQ_Active
            // 
            lEQ_Active.AutoSize = true;
            lEQ_Active.ForeColor = System.Drawing.Color.Blue;
            lEQ_Active.Location = new System.Drawing.Point(516, 380);
            lEQ_Active.Name = "lEQ_Active";
            lEQ_Active.Size = new Size(37, 13);
            lEQ_Active.TabIndex = 130;
            lEQ_Active.Text = "Active";
            lEQ_Active.Click += new EventHandler(lEQ_Active_Click);
            // 
            // cbEQ_10
            // 
            cbEQ_10.AutoSize = true;
            cbEQ_10.Location = new System.Drawing.Point(480, 380);
            cbEQ_10.Name = "cbEQ_10";
            cbEQ_10.Size = new Size(15, 14);
            cbEQ_10.TabIndex = 149;
            cbEQ_10.UseVisualStyleBackColor = true;
            // 
            // cbEQ_09
            // 
            cbEQ_09.AutoSize = true;
            cbEQ_09.Location = new System.Drawing.Point(429, 380);
            cbEQ_09.Name = "cbEQ_09";
            cbEQ_09.Size = new Size(15, 14);
            cbEQ_09.TabIndex = 148;
            cbEQ_09.UseVisualStyleBackColor = true;
            // 
            // cbEQ_08
            // 
            cbEQ_08.AutoSize = true;
            cbEQ_08.Location = new System.Drawing.Point(378, 380);
            cbEQ_08.Name = "cbEQ_08";
            cbEQ_08.Size = new Size(15, 14);
            cbEQ_08.TabIndex = 147;
            cbEQ_08.UseVisualStyleBackColor = true;
            // 
            // cbEQ_07
            // 
            cbEQ_07.AutoSize = true;
            cbEQ_07.Location = new System.Drawing.Point(327, 380);
            cbEQ_07.Name = "cbEQ_07";
            cbEQ_07.Size = new Size(15, 14);
            cbEQ_07.TabIndex = 146;
            cbEQ_07.UseVisualStyleBackColor = true;
            // 
            // cbEQ_06
            // 
            cbEQ_06.AutoSize = true;
            cbEQ_06.Location = new System.Drawing.Point(276, 380);
            cbEQ_06.Name = "cbEQ_06";
            cbEQ_06.Size = new Size(15, 14);
            cbEQ_06.TabIndex = 145;
            cbEQ_06.UseVisualStyleBackColor = true;
            // 
            // cbEQ_05
            // 
            cbEQ_05.AutoSize = true;
            cbEQ_05.Location = new System.Drawing.Point(225, 380);
            cbEQ_05.Name = "cbEQ_05";
            cbEQ_05.Size = new Size(15, 14);
            cbEQ_05.TabIndex = 144;
            cbEQ_05.UseVisualStyleBackColor = true;
            // 
            // cbEQ_04
            // 
            cbEQ_04.AutoSize = true;
            cbEQ_04.Location = new System.Drawing.Point(174, 380);
            cbEQ_04.Name = "cbEQ_04";
            cbEQ_04.Size = new Size(15, 14);
            cbEQ_04.TabIndex = 143;
            cbEQ_04.UseVisualStyleBackColor = true;
            // 
            // cbEQ_03
            // 
            cbEQ_03.AutoSize = true;
            cbEQ_03.Location = new System.Drawing.Point(123, 380);
            cbEQ_03.Name = "cbEQ_03";
            cbEQ_03.Size = new Size(15, 14);
            cbEQ_03.TabIndex = 142;
            cbEQ_03.UseVisualStyleBackColor = true;
            // 
            // cbEQ_02
            // 
            cbEQ_02.AutoSize = true;
            cbEQ_02.Location = new System.Drawing.Point(72, 380);
            cbEQ_02.Name = "cbEQ_02";
            cbEQ_02.Size = new Size(15, 14);
            cbEQ_02.TabIndex = 141;
            cbEQ_02.UseVisualStyleBackColor = true;
            // 
            // cbEQ_01
            // 
            cbEQ_01.AutoSize = true;
            cbEQ_01.Location = new System.Drawing.Point(21, 380);
            cbEQ_01.Name = "cbEQ_01";
            cbEQ_01.Size = new Size(15, 14);
            cbEQ_01.TabIndex = 140;
            cbEQ_01.UseVisualStyleBackColor = true;
            // 
            // lEQ_FilterType
            // 
            lEQ_FilterType.AutoSize = true;
            lEQ_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_FilterType.Location = new System.Drawing.Point(516, 344);
            lEQ_FilterType.Name = "lEQ_FilterType";
            lEQ_FilterType.Size = new Size(52, 13);
            lEQ_FilterType.TabIndex = 110;
            lEQ_FilterType.Text = "Filter type";
            lEQ_FilterType.Click += new EventHandler(lEQ_FilterType_Click);
            lEQ_FilterType.MouseHover += new EventHandler(lEQ_FilterType_MouseHover);
            // 
            // lEQ_10_FilterType
            // 
            lEQ_10_FilterType.ContextMenuStrip = menuEQfilter;
            lEQ_10_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_10_FilterType.Location = new System.Drawing.Point(465, 344);
            lEQ_10_FilterType.Name = "lEQ_10_FilterType";
            lEQ_10_FilterType.Size = new Size(45, 18);
            lEQ_10_FilterType.TabIndex = 109;
            lEQ_10_FilterType.Text = "P";
            lEQ_10_FilterType.TextAlign = ContentAlignment.TopCenter;
            lEQ_10_FilterType.TextChanged += new EventHandler(lEQ_10_FilterType_TextChanged);
            lEQ_10_FilterType.Click += new EventHandler(lEQ_10_FilterType_Click);
            // 
            // menuEQfilter
            // 
            menuEQfilter.Items.AddRange(new ToolStripItem[] { peakToolStripMenuItem, lowShelfToolStripMenuItem, highShelfToolStripMenuItem, notchToolStripMenuItem, lowPassToolStripMenuItem, highPassToolStripMenuItem, bandPassToolStripMenuItem, ladderToolStripMenuItem, svfBandPassStripMenuItem });
            menuEQfilter.Name = "menuEQfilter";
            menuEQfilter.Size = new Size(150, 202);
            // 
            // peakToolStripMenuItem
            // 
            peakToolStripMenuItem.Name = "peakToolStripMenuItem";
            peakToolStripMenuItem.Size = new Size(149, 22);
            peakToolStripMenuItem.Text = "Peak";
            peakToolStripMenuItem.Click += new EventHandler(peakToolStripMenuItem_Click);
            // 
            // lowShelfToolStripMenuItem
            // 
            lowShelfToolStripMenuItem.Name = "lowShelfToolStripMenuItem";
            lowShelfToolStripMenuItem.Size = new Size(149, 22);
            lowShelfToolStripMenuItem.Text = "Low shelf";
            lowShelfToolStripMenuItem.Click += new EventHandler(lowShelfToolStripMenuItem_Click);
            // 
            // highShelfToolStripMenuItem
            // 
            highShelfToolStripMenuItem.Name = "highShelfToolStripMenuItem";
            highShelfToolStripMenuItem.Size = new Size(149, 22);
            highShelfToolStripMenuItem.Text = "High shelf";
            highShelfToolStripMenuItem.Click += new EventHandler(highShelfToolStripMenuItem_Click);
            // 
            // notchToolStripMenuItem
            // 
            notchToolStripMenuItem.Name = "notchToolStripMenuItem";
            notchToolStripMenuItem.Size = new Size(149, 22);
            notchToolStripMenuItem.Text = "Notch";
            notchToolStripMenuItem.Click += new EventHandler(notchToolStripMenuItem_Click);
            // 
            // lowPassToolStripMenuItem
            // 
            lowPassToolStripMenuItem.Name = "lowPassToolStripMenuItem";
            lowPassToolStripMenuItem.Size = new Size(149, 22);
            lowPassToolStripMenuItem.Text = "Low pass";
            lowPassToolStripMenuItem.Click += new EventHandler(lowPassToolStripMenuItem_Click);
            // 
            // highPassToolStripMenuItem
            // 
            highPassToolStripMenuItem.Name = "highPassToolStripMenuItem";
            highPassToolStripMenuItem.Size = new Size(149, 22);
            highPassToolStripMenuItem.Text = "High pass";
            highPassToolStripMenuItem.Click += new EventHandler(highPassToolStripMenuItem_Click);
            // 
            // bandPassToolStripMenuItem
            // 
            bandPassToolStripMenuItem.Name = "bandPassToolStripMenuItem";
            bandPassToolStripMenuItem.Size = new Size(149, 22);
            bandPassToolStripMenuItem.Text = "Band pass";
            bandPassToolStripMenuItem.Click += new EventHandler(bandPassToolStripMenuItem_Click);
            // 
            // ladderToolStripMenuItem
            // 
            ladderToolStripMenuItem.Name = "ladderToolStripMenuItem";
            ladderToolStripMenuItem.Size = new Size(149, 22);
            ladderToolStripMenuItem.Text = "Ladder";
            ladderToolStripMenuItem.Click += new EventHandler(ladderToolStripMenuItem_Click);
            // 
            // svfBandPassStripMenuItem
            // 
            svfBandPassStripMenuItem.Name = "svfBandPassStripMenuItem";
            svfBandPassStripMenuItem.Size = new Size(149, 22);
            svfBandPassStripMenuItem.Text = "SVF Band pass";
            svfBandPassStripMenuItem.Click += new EventHandler(svfBandPassStripMenuItem_Click);
            // 
            // lEQ_09_FilterType
            // 
            lEQ_09_FilterType.ContextMenuStrip = menuEQfilter;
            lEQ_09_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_09_FilterType.Location = new System.Drawing.Point(414, 344);
            lEQ_09_FilterType.Name = "lEQ_09_FilterType";
            lEQ_09_FilterType.Size = new Size(45, 18);
            lEQ_09_FilterType.TabIndex = 108;
            lEQ_09_FilterType.Text = "P";
            lEQ_09_FilterType.TextAlign = ContentAlignment.TopCenter;
            lEQ_09_FilterType.TextChanged += new EventHandler(lEQ_09_FilterType_TextChanged);
            lEQ_09_FilterType.Click += new EventHandler(lEQ_09_FilterType_Click);
            // 
            // lEQ_08_FilterType
            // 
            lEQ_08_FilterType.ContextMenuStrip = menuEQfilter;
            lEQ_08_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_08_FilterType.Location = new System.Drawing.Point(363, 344);
            lEQ_08_FilterType.Name = "lEQ_08_FilterType";
            lEQ_08_FilterType.Size = new Size(45, 18);
            lEQ_08_FilterType.TabIndex = 107;
            lEQ_08_FilterType.Text = "P";
            lEQ_08_FilterType.TextAlign = ContentAlignment.TopCenter;
            lEQ_08_FilterType.TextChanged += new EventHandler(lEQ_08_FilterType_TextChanged);
            lEQ_08_FilterType.Click += new EventHandler(lEQ_08_FilterType_Click);
            // 
            // lEQ_07_FilterType
            // 
            lEQ_07_FilterType.ContextMenuStrip = menuEQfilter;
            lEQ_07_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_07_FilterType.Location = new System.Drawing.Point(312, 344);
            lEQ_07_FilterType.Name = "lEQ_07_FilterType";
            lEQ_07_FilterType.Size = new Size(45, 18);
            lEQ_07_FilterType.TabIndex = 106;
            lEQ_07_FilterType.Text = "P";
            lEQ_07_FilterType.TextAlign = ContentAlignment.TopCenter;
            lEQ_07_FilterType.TextChanged += new EventHandler(lEQ_07_FilterType_TextChanged);
            lEQ_07_FilterType.Click += new EventHandler(lEQ_07_FilterType_Click);
            // 
            // lEQ_06_FilterType
            // 
            lEQ_06_FilterType.ContextMenuStrip = menuEQfilter;
            lEQ_06_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_06_FilterType.Location = new System.Drawing.Point(261, 344);
            lEQ_06_FilterType.Name = "lEQ_06_FilterType";
            lEQ_06_FilterType.Size = new Size(45, 18);
            lEQ_06_FilterType.TabIndex = 105;
            lEQ_06_FilterType.Text = "P";
            lEQ_06_FilterType.TextAlign = ContentAlignment.TopCenter;
            lEQ_06_FilterType.TextChanged += new EventHandler(lEQ_06_FilterType_TextChanged);
            lEQ_06_FilterType.Click += new EventHandler(lEQ_06_FilterType_Click);
            // 
            // lEQ_05_FilterType
            // 
            lEQ_05_FilterType.ContextMenuStrip = menuEQfilter;
            lEQ_05_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_05_FilterType.Location = new System.Drawing.Point(210, 344);
            lEQ_05_FilterType.Name = "lEQ_05_FilterType";
            lEQ_05_FilterType.Size = new Size(45, 18);
            lEQ_05_FilterType.TabIndex = 104;
            lEQ_05_FilterType.Text = "P";
            lEQ_05_FilterType.TextAlign = ContentAlignment.TopCenter;
            lEQ_05_FilterType.TextChanged += new EventHandler(lEQ_05_FilterType_TextChanged);
            lEQ_05_FilterType.Click += new EventHandler(lEQ_05_FilterType_Click);
            // 
            // lEQ_04_FilterType
            // 
            lEQ_04_FilterType.ContextMenuStrip = menuEQfilter;
            lEQ_04_FilterType.ForeColor = System.Drawing.Color.Blue;
            lEQ_04_FilterType.Location = new System.Drawing.Point(159, 344);
            lEQ_04_FilterType.Name = "lEQ_04_FilterType";
            lEQ_04_FilterType.Size = new Size(45, 18);
            lEQ_04_FilterType.TabIndex = 103;
            lEQ_04_FilterType.Text = "P";
            lEQ_04_FilterType.TextAlign = ContentAlignment.TopCenter;
        }
    }
}
