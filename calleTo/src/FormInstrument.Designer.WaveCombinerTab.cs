using System.Windows.Forms;

namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// The designer part between Part5 and Part7: the last controls of gbDistortion, the wave
        /// combiner tab with its grid, and the wave combiner envelope tab with menuEnvTimes. Its
        /// domain is the controls created in InitializeComponent from lDistortionDryWet2 to
        /// sliderWC_EGs_T7, in creation order. Positions and the texts of the combo boxes the code
        /// only indexes have no source; they are laid out and named here (cbWC_Algorithm has
        /// 26 algorithms plus the user matrix, cbWC_FilterCarriers none/sum/carriers 1 to 12,
        /// cbWC_FilterType the 15 filter types of cbFilter1Type, cbWC_Combine the 8 combine modes
        /// of Global.CreateWaveForm).
        /// </summary>
        private void InitializeComponentPart6()
        {
            // 
            // lDistortionDryWet2
            // 
            this.lDistortionDryWet2.Location = new System.Drawing.Point(108, 59);
            this.lDistortionDryWet2.Name = "lDistortionDryWet2";
            this.lDistortionDryWet2.Size = new System.Drawing.Size(45, 13);
            this.lDistortionDryWet2.TabIndex = 1;
            this.lDistortionDryWet2.Text = "(%)";
            this.lDistortionDryWet2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbDistortionDriveP
            // 
            this.tbDistortionDriveP.Location = new System.Drawing.Point(6, 92);
            this.tbDistortionDriveP.Maximum = 100;
            this.tbDistortionDriveP.Name = "tbDistortionDriveP";
            this.tbDistortionDriveP.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbDistortionDriveP.Size = new System.Drawing.Size(45, 160);
            this.tbDistortionDriveP.TabIndex = 2;
            this.tbDistortionDriveP.TickFrequency = 10;
            this.tbDistortionDriveP.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbDistortionDriveP.Value = 50;
            this.tbDistortionDriveP.ValueChanged += new System.EventHandler(this.tbDistortionDriveP_ValueChanged);
            // 
            // tbDistortionDryWet
            // 
            this.tbDistortionDryWet.Location = new System.Drawing.Point(108, 92);
            this.tbDistortionDryWet.Maximum = 100;
            this.tbDistortionDryWet.Name = "tbDistortionDryWet";
            this.tbDistortionDryWet.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbDistortionDryWet.Size = new System.Drawing.Size(45, 160);
            this.tbDistortionDryWet.TabIndex = 3;
            this.tbDistortionDryWet.TickFrequency = 10;
            this.tbDistortionDryWet.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbDistortionDryWet.Value = 50;
            this.tbDistortionDryWet.ValueChanged += new System.EventHandler(this.tbDistortionLevel_ValueChanged);
            // 
            // tpWaveCombiner
            // 
            this.tpWaveCombiner.Controls.Add(this.btUserAlgorithm);
            this.tpWaveCombiner.Controls.Add(this.tbWaveCombinerValue);
            this.tpWaveCombiner.Controls.Add(this.btWC_InfoAlgorithms);
            this.tpWaveCombiner.Controls.Add(this.btWC_Init);
            this.tpWaveCombiner.Controls.Add(this.cbWC_Algorithm);
            this.tpWaveCombiner.Controls.Add(this.lWC_Algorithm);
            this.tpWaveCombiner.Controls.Add(this.btWC_Import);
            this.tpWaveCombiner.Controls.Add(this.gbWC_Filter);
            this.tpWaveCombiner.Controls.Add(this.gbLevels);
            this.tpWaveCombiner.Controls.Add(this.gbFrequenciesByRatio);
            this.tpWaveCombiner.Controls.Add(this.dgvWaveCombiner);
            this.tpWaveCombiner.Location = new System.Drawing.Point(4, 22);
            this.tpWaveCombiner.Name = "tpWaveCombiner";
            this.tpWaveCombiner.Padding = new System.Windows.Forms.Padding(3);
            this.tpWaveCombiner.Size = new System.Drawing.Size(892, 419);
            this.tpWaveCombiner.TabIndex = 6;
            this.tpWaveCombiner.Text = "Wave combiner";
            this.tpWaveCombiner.UseVisualStyleBackColor = true;
            // 
            // btUserAlgorithm
            // 
            this.btUserAlgorithm.Location = new System.Drawing.Point(778, 49);
            this.btUserAlgorithm.Name = "btUserAlgorithm";
            this.btUserAlgorithm.Size = new System.Drawing.Size(108, 23);
            this.btUserAlgorithm.TabIndex = 4;
            this.btUserAlgorithm.Text = "User algorithm";
            this.btUserAlgorithm.UseVisualStyleBackColor = true;
            this.btUserAlgorithm.Click += new System.EventHandler(this.btUserAlgorithm_Click);
            // 
            // tbWaveCombinerValue
            // 
            this.tbWaveCombinerValue.AutoSize = false;
            this.tbWaveCombinerValue.Location = new System.Drawing.Point(6, 258);
            this.tbWaveCombinerValue.Maximum = 1000;
            this.tbWaveCombinerValue.Name = "tbWaveCombinerValue";
            this.tbWaveCombinerValue.Size = new System.Drawing.Size(766, 24);
            this.tbWaveCombinerValue.TabIndex = 5;
            this.tbWaveCombinerValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbWaveCombinerValue.Value = 0;
            this.tbWaveCombinerValue.ValueChanged += new System.EventHandler(this.tbWaveCombinerValue_ValueChanged);
            // 
            // btWC_InfoAlgorithms
            // 
            this.btWC_InfoAlgorithms.Location = new System.Drawing.Point(778, 78);
            this.btWC_InfoAlgorithms.Name = "btWC_InfoAlgorithms";
            this.btWC_InfoAlgorithms.Size = new System.Drawing.Size(108, 23);
            this.btWC_InfoAlgorithms.TabIndex = 6;
            this.btWC_InfoAlgorithms.Text = "Algorithms info";
            this.btWC_InfoAlgorithms.UseVisualStyleBackColor = true;
            this.btWC_InfoAlgorithms.Click += new System.EventHandler(this.btWC_InfoAlgorithms_Click);
            // 
            // btWC_Init
            // 
            this.btWC_Init.Location = new System.Drawing.Point(778, 107);
            this.btWC_Init.Name = "btWC_Init";
            this.btWC_Init.Size = new System.Drawing.Size(108, 23);
            this.btWC_Init.TabIndex = 7;
            this.btWC_Init.Text = "Init";
            this.btWC_Init.UseVisualStyleBackColor = true;
            this.btWC_Init.Click += new System.EventHandler(this.btWC_Init_Click);
            // 
            // cbWC_Algorithm
            // 
            this.cbWC_Algorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_Algorithm.FormattingEnabled = true;
            this.cbWC_Algorithm.Items.AddRange(new object[] {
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
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "User"});
            this.cbWC_Algorithm.Location = new System.Drawing.Point(778, 22);
            this.cbWC_Algorithm.Name = "cbWC_Algorithm";
            this.cbWC_Algorithm.Size = new System.Drawing.Size(108, 21);
            this.cbWC_Algorithm.TabIndex = 8;
            this.cbWC_Algorithm.SelectedIndexChanged += new System.EventHandler(this.cbWC_Algorithm_SelectedIndexChanged);
            // 
            // lWC_Algorithm
            // 
            this.lWC_Algorithm.AutoSize = true;
            this.lWC_Algorithm.Location = new System.Drawing.Point(778, 6);
            this.lWC_Algorithm.Name = "lWC_Algorithm";
            this.lWC_Algorithm.Size = new System.Drawing.Size(58, 13);
            this.lWC_Algorithm.TabIndex = 9;
            this.lWC_Algorithm.Text = "Algorithm";
            // 
            // btWC_Import
            // 
            this.btWC_Import.Location = new System.Drawing.Point(778, 136);
            this.btWC_Import.Name = "btWC_Import";
            this.btWC_Import.Size = new System.Drawing.Size(108, 23);
            this.btWC_Import.TabIndex = 10;
            this.btWC_Import.Text = "Import";
            this.btWC_Import.UseVisualStyleBackColor = true;
            this.btWC_Import.Click += new System.EventHandler(this.btWC_Import_Click);
            // 
            // gbWC_Filter
            // 
            this.gbWC_Filter.Controls.Add(this.lWC_FilterResonance2);
            this.gbWC_Filter.Controls.Add(this.lWC_FilterResonance1);
            this.gbWC_Filter.Controls.Add(this.tbWC_FilterResonance);
            this.gbWC_Filter.Controls.Add(this.lWC_FilterCutoff2);
            this.gbWC_Filter.Controls.Add(this.lWC_FilterCutoff1);
            this.gbWC_Filter.Controls.Add(this.lWC_FilterCarriers);
            this.gbWC_Filter.Controls.Add(this.cbWC_FilterCarriers);
            this.gbWC_Filter.Controls.Add(this.tbWC_FilterCutoff);
            this.gbWC_Filter.Controls.Add(this.cbWC_FilterType);
            this.gbWC_Filter.Location = new System.Drawing.Point(6, 292);
            this.gbWC_Filter.Name = "gbWC_Filter";
            this.gbWC_Filter.Size = new System.Drawing.Size(250, 121);
            this.gbWC_Filter.TabIndex = 11;
            this.gbWC_Filter.TabStop = false;
            this.gbWC_Filter.Text = "Filter";
            // 
            // lWC_FilterResonance2
            // 
            this.lWC_FilterResonance2.AutoSize = true;
            this.lWC_FilterResonance2.Location = new System.Drawing.Point(206, 84);
            this.lWC_FilterResonance2.Name = "lWC_FilterResonance2";
            this.lWC_FilterResonance2.Size = new System.Drawing.Size(10, 13);
            this.lWC_FilterResonance2.TabIndex = 12;
            this.lWC_FilterResonance2.Text = "0";
            // 
            // lWC_FilterResonance1
            // 
            this.lWC_FilterResonance1.AutoSize = true;
            this.lWC_FilterResonance1.Location = new System.Drawing.Point(6, 84);
            this.lWC_FilterResonance1.Name = "lWC_FilterResonance1";
            this.lWC_FilterResonance1.Size = new System.Drawing.Size(58, 13);
            this.lWC_FilterResonance1.TabIndex = 13;
            this.lWC_FilterResonance1.Text = "Resonance";
            // 
            // tbWC_FilterResonance
            // 
            this.tbWC_FilterResonance.AutoSize = false;
            this.tbWC_FilterResonance.Location = new System.Drawing.Point(66, 80);
            this.tbWC_FilterResonance.Maximum = 1000;
            this.tbWC_FilterResonance.Name = "tbWC_FilterResonance";
            this.tbWC_FilterResonance.Size = new System.Drawing.Size(136, 24);
            this.tbWC_FilterResonance.TabIndex = 14;
            this.tbWC_FilterResonance.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbWC_FilterResonance.Value = 0;
            this.tbWC_FilterResonance.ValueChanged += new System.EventHandler(this.tbWC_FilterResonance_ValueChanged);
            // 
            // lWC_FilterCutoff2
            // 
            this.lWC_FilterCutoff2.AutoSize = true;
            this.lWC_FilterCutoff2.Location = new System.Drawing.Point(206, 54);
            this.lWC_FilterCutoff2.Name = "lWC_FilterCutoff2";
            this.lWC_FilterCutoff2.Size = new System.Drawing.Size(28, 13);
            this.lWC_FilterCutoff2.TabIndex = 15;
            this.lWC_FilterCutoff2.Text = "2000";
            // 
            // lWC_FilterCutoff1
            // 
            this.lWC_FilterCutoff1.AutoSize = true;
            this.lWC_FilterCutoff1.Location = new System.Drawing.Point(6, 54);
            this.lWC_FilterCutoff1.Name = "lWC_FilterCutoff1";
            this.lWC_FilterCutoff1.Size = new System.Drawing.Size(40, 13);
            this.lWC_FilterCutoff1.TabIndex = 16;
            this.lWC_FilterCutoff1.Text = "Cutoff";
            // 
            // lWC_FilterCarriers
            // 
            this.lWC_FilterCarriers.AutoSize = true;
            this.lWC_FilterCarriers.Location = new System.Drawing.Point(128, 22);
            this.lWC_FilterCarriers.Name = "lWC_FilterCarriers";
            this.lWC_FilterCarriers.Size = new System.Drawing.Size(16, 13);
            this.lWC_FilterCarriers.TabIndex = 17;
            this.lWC_FilterCarriers.Text = "on";
            // 
            // cbWC_FilterCarriers
            // 
            this.cbWC_FilterCarriers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_FilterCarriers.FormattingEnabled = true;
            this.cbWC_FilterCarriers.Items.AddRange(new object[] {
            "None",
            "Sum",
            "Carrier 1",
            "Carrier 2",
            "Carrier 3",
            "Carrier 4",
            "Carrier 5",
            "Carrier 6",
            "Carrier 7",
            "Carrier 8",
            "Carrier 9",
            "Carrier 10",
            "Carrier 11",
            "Carrier 12"});
            this.cbWC_FilterCarriers.Location = new System.Drawing.Point(150, 19);
            this.cbWC_FilterCarriers.Name = "cbWC_FilterCarriers";
            this.cbWC_FilterCarriers.Size = new System.Drawing.Size(94, 21);
            this.cbWC_FilterCarriers.TabIndex = 18;
            this.cbWC_FilterCarriers.SelectedIndexChanged += new System.EventHandler(this.cbWC_FilterCarriers_SelectedIndexChanged);
            // 
            // tbWC_FilterCutoff
            // 
            this.tbWC_FilterCutoff.AutoSize = false;
            this.tbWC_FilterCutoff.Location = new System.Drawing.Point(66, 50);
            this.tbWC_FilterCutoff.Maximum = 10000;
            this.tbWC_FilterCutoff.Minimum = 10;
            this.tbWC_FilterCutoff.Name = "tbWC_FilterCutoff";
            this.tbWC_FilterCutoff.Size = new System.Drawing.Size(136, 24);
            this.tbWC_FilterCutoff.TabIndex = 19;
            this.tbWC_FilterCutoff.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbWC_FilterCutoff.Value = 2000;
            this.tbWC_FilterCutoff.ValueChanged += new System.EventHandler(this.tbWC_FilterCutoff_ValueChanged);
            // 
            // cbWC_FilterType
            // 
            this.cbWC_FilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_FilterType.FormattingEnabled = true;
            this.cbWC_FilterType.Items.AddRange(new object[] {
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
            this.cbWC_FilterType.Location = new System.Drawing.Point(6, 19);
            this.cbWC_FilterType.Name = "cbWC_FilterType";
            this.cbWC_FilterType.Size = new System.Drawing.Size(116, 21);
            this.cbWC_FilterType.TabIndex = 20;
            this.cbWC_FilterType.SelectedIndexChanged += new System.EventHandler(this.cbWC_FilterType_SelectedIndexChanged);
            // 
            // gbLevels
            // 
            this.gbLevels.Controls.Add(this.cbWC_Copy_2);
            this.gbLevels.Controls.Add(this.btWC_Copy);
            this.gbLevels.Controls.Add(this.cbWC_Copy_1);
            this.gbLevels.Controls.Add(this.btWC_ScaleTo);
            this.gbLevels.Controls.Add(this.tbWC_ScaleTo);
            this.gbLevels.Controls.Add(this.btWC_ScaleByPercent);
            this.gbLevels.Controls.Add(this.tbWC_ScaleByPercent);
            this.gbLevels.Controls.Add(this.cbWC_Combine);
            this.gbLevels.Controls.Add(this.lWC_Combine);
            this.gbLevels.Location = new System.Drawing.Point(262, 292);
            this.gbLevels.Name = "gbLevels";
            this.gbLevels.Size = new System.Drawing.Size(250, 121);
            this.gbLevels.TabIndex = 21;
            this.gbLevels.TabStop = false;
            this.gbLevels.Text = "Levels";
            // 
            // cbWC_Copy_2
            // 
            this.cbWC_Copy_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_Copy_2.FormattingEnabled = true;
            this.cbWC_Copy_2.Items.AddRange(new object[] {
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5",
            "Level 6",
            "Level 7"});
            this.cbWC_Copy_2.Location = new System.Drawing.Point(160, 19);
            this.cbWC_Copy_2.Name = "cbWC_Copy_2";
            this.cbWC_Copy_2.Size = new System.Drawing.Size(80, 21);
            this.cbWC_Copy_2.TabIndex = 22;
            // 
            // btWC_Copy
            // 
            this.btWC_Copy.Location = new System.Drawing.Point(92, 18);
            this.btWC_Copy.Name = "btWC_Copy";
            this.btWC_Copy.Size = new System.Drawing.Size(62, 23);
            this.btWC_Copy.TabIndex = 23;
            this.btWC_Copy.Text = "Copy to";
            this.btWC_Copy.UseVisualStyleBackColor = true;
            this.btWC_Copy.Click += new System.EventHandler(this.btWC_Copy_Click);
            // 
            // cbWC_Copy_1
            // 
            this.cbWC_Copy_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_Copy_1.FormattingEnabled = true;
            this.cbWC_Copy_1.Items.AddRange(new object[] {
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5",
            "Level 6",
            "Level 7"});
            this.cbWC_Copy_1.Location = new System.Drawing.Point(6, 19);
            this.cbWC_Copy_1.Name = "cbWC_Copy_1";
            this.cbWC_Copy_1.Size = new System.Drawing.Size(80, 21);
            this.cbWC_Copy_1.TabIndex = 24;
            // 
            // btWC_ScaleTo
            // 
            this.btWC_ScaleTo.Location = new System.Drawing.Point(62, 47);
            this.btWC_ScaleTo.Name = "btWC_ScaleTo";
            this.btWC_ScaleTo.Size = new System.Drawing.Size(92, 23);
            this.btWC_ScaleTo.TabIndex = 25;
            this.btWC_ScaleTo.Text = "Scale to";
            this.btWC_ScaleTo.UseVisualStyleBackColor = true;
            this.btWC_ScaleTo.Click += new System.EventHandler(this.btWC_ScaleTo_Click);
            // 
            // tbWC_ScaleTo
            // 
            this.tbWC_ScaleTo.Location = new System.Drawing.Point(6, 49);
            this.tbWC_ScaleTo.Name = "tbWC_ScaleTo";
            this.tbWC_ScaleTo.Size = new System.Drawing.Size(50, 20);
            this.tbWC_ScaleTo.TabIndex = 26;
            this.tbWC_ScaleTo.Text = "100";
            // 
            // btWC_ScaleByPercent
            // 
            this.btWC_ScaleByPercent.Location = new System.Drawing.Point(62, 76);
            this.btWC_ScaleByPercent.Name = "btWC_ScaleByPercent";
            this.btWC_ScaleByPercent.Size = new System.Drawing.Size(92, 23);
            this.btWC_ScaleByPercent.TabIndex = 27;
            this.btWC_ScaleByPercent.Text = "Scale by %";
            this.btWC_ScaleByPercent.UseVisualStyleBackColor = true;
            this.btWC_ScaleByPercent.Click += new System.EventHandler(this.btWC_ScaleLevels_Click);
            // 
            // tbWC_ScaleByPercent
            // 
            this.tbWC_ScaleByPercent.Location = new System.Drawing.Point(6, 78);
            this.tbWC_ScaleByPercent.Name = "tbWC_ScaleByPercent";
            this.tbWC_ScaleByPercent.Size = new System.Drawing.Size(50, 20);
            this.tbWC_ScaleByPercent.TabIndex = 28;
            this.tbWC_ScaleByPercent.Text = "100";
            // 
            // cbWC_Combine
            // 
            this.cbWC_Combine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_Combine.FormattingEnabled = true;
            this.cbWC_Combine.Items.AddRange(new object[] {
            "Sum",
            "Odd",
            "And",
            "Or",
            "Even",
            "One",
            "Two",
            "Maximum"});
            this.cbWC_Combine.Location = new System.Drawing.Point(160, 70);
            this.cbWC_Combine.Name = "cbWC_Combine";
            this.cbWC_Combine.Size = new System.Drawing.Size(80, 21);
            this.cbWC_Combine.TabIndex = 29;
            // 
            // lWC_Combine
            // 
            this.lWC_Combine.AutoSize = true;
            this.lWC_Combine.Location = new System.Drawing.Point(160, 52);
            this.lWC_Combine.Name = "lWC_Combine";
            this.lWC_Combine.Size = new System.Drawing.Size(46, 13);
            this.lWC_Combine.TabIndex = 30;
            this.lWC_Combine.Text = "Combine";
            // 
            // gbFrequenciesByRatio
            // 
            this.gbFrequenciesByRatio.Controls.Add(this.btWC_LoadRatioPreset);
            this.gbFrequenciesByRatio.Controls.Add(this.lWC_RatioPreset);
            this.gbFrequenciesByRatio.Controls.Add(this.cbWC_RatioPreset);
            this.gbFrequenciesByRatio.Controls.Add(this.btWC_SortRatios);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio12);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio12);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio11);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio11);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio10);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio10);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio9);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio9);
            this.gbFrequenciesByRatio.Controls.Add(this.btWC_Current);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio8);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio8);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio7);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio7);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio6);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio6);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio5);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio5);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio4);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio4);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio3);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio3);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio2);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio2);
            this.gbFrequenciesByRatio.Controls.Add(this.lRatio1);
            this.gbFrequenciesByRatio.Controls.Add(this.tbRatio1);
            this.gbFrequenciesByRatio.Controls.Add(this.tbMasterFrequency);
            this.gbFrequenciesByRatio.Controls.Add(this.lMasterFrequency);
            this.gbFrequenciesByRatio.Controls.Add(this.btWC_Apply);
            this.gbFrequenciesByRatio.Location = new System.Drawing.Point(518, 292);
            this.gbFrequenciesByRatio.Name = "gbFrequenciesByRatio";
            this.gbFrequenciesByRatio.Size = new System.Drawing.Size(368, 121);
            this.gbFrequenciesByRatio.TabIndex = 31;
            this.gbFrequenciesByRatio.TabStop = false;
            this.gbFrequenciesByRatio.Text = "Frequencies by ratio";
            // 
            // btWC_LoadRatioPreset
            // 
            this.btWC_LoadRatioPreset.Location = new System.Drawing.Point(232, 90);
            this.btWC_LoadRatioPreset.Name = "btWC_LoadRatioPreset";
            this.btWC_LoadRatioPreset.Size = new System.Drawing.Size(60, 23);
            this.btWC_LoadRatioPreset.TabIndex = 32;
            this.btWC_LoadRatioPreset.Text = "Load";
            this.btWC_LoadRatioPreset.UseVisualStyleBackColor = true;
            this.btWC_LoadRatioPreset.Click += new System.EventHandler(this.btWC_LoadRatioPreset_Click);
            // 
            // lWC_RatioPreset
            // 
            this.lWC_RatioPreset.AutoSize = true;
            this.lWC_RatioPreset.Location = new System.Drawing.Point(6, 95);
            this.lWC_RatioPreset.Name = "lWC_RatioPreset";
            this.lWC_RatioPreset.Size = new System.Drawing.Size(40, 13);
            this.lWC_RatioPreset.TabIndex = 33;
            this.lWC_RatioPreset.Text = "Preset";
            // 
            // cbWC_RatioPreset
            // 
            this.cbWC_RatioPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_RatioPreset.FormattingEnabled = true;
            this.cbWC_RatioPreset.Items.AddRange(new object[] {
            "Harmonic",
            "Odd harmonics",
            "Octaves",
            "Bell",
            "Metallic"});
            this.cbWC_RatioPreset.Location = new System.Drawing.Point(50, 91);
            this.cbWC_RatioPreset.Name = "cbWC_RatioPreset";
            this.cbWC_RatioPreset.Size = new System.Drawing.Size(176, 21);
            this.cbWC_RatioPreset.TabIndex = 34;
            // 
            // btWC_SortRatios
            // 
            this.btWC_SortRatios.Location = new System.Drawing.Point(298, 90);
            this.btWC_SortRatios.Name = "btWC_SortRatios";
            this.btWC_SortRatios.Size = new System.Drawing.Size(64, 23);
            this.btWC_SortRatios.TabIndex = 35;
            this.btWC_SortRatios.Text = "Sort";
            this.btWC_SortRatios.UseVisualStyleBackColor = true;
            this.btWC_SortRatios.Click += new System.EventHandler(this.btWC_SortRatios_Click);
            // 
            // lRatio12
            // 
            this.lRatio12.AutoSize = true;
            this.lRatio12.Location = new System.Drawing.Point(226, 54);
            this.lRatio12.Name = "lRatio12";
            this.lRatio12.Size = new System.Drawing.Size(16, 13);
            this.lRatio12.TabIndex = 36;
            this.lRatio12.Text = "12";
            // 
            // tbRatio12
            // 
            this.tbRatio12.Location = new System.Drawing.Point(226, 68);
            this.tbRatio12.Name = "tbRatio12";
            this.tbRatio12.Size = new System.Drawing.Size(38, 20);
            this.tbRatio12.TabIndex = 37;
            this.tbRatio12.Text = "1";
            // 
            // lRatio11
            // 
            this.lRatio11.AutoSize = true;
            this.lRatio11.Location = new System.Drawing.Point(182, 54);
            this.lRatio11.Name = "lRatio11";
            this.lRatio11.Size = new System.Drawing.Size(16, 13);
            this.lRatio11.TabIndex = 38;
            this.lRatio11.Text = "11";
            // 
            // tbRatio11
            // 
            this.tbRatio11.Location = new System.Drawing.Point(182, 68);
            this.tbRatio11.Name = "tbRatio11";
            this.tbRatio11.Size = new System.Drawing.Size(38, 20);
            this.tbRatio11.TabIndex = 39;
            this.tbRatio11.Text = "1";
            // 
            // lRatio10
            // 
            this.lRatio10.AutoSize = true;
            this.lRatio10.Location = new System.Drawing.Point(138, 54);
            this.lRatio10.Name = "lRatio10";
            this.lRatio10.Size = new System.Drawing.Size(16, 13);
            this.lRatio10.TabIndex = 40;
            this.lRatio10.Text = "10";
            // 
            // tbRatio10
            // 
            this.tbRatio10.Location = new System.Drawing.Point(138, 68);
            this.tbRatio10.Name = "tbRatio10";
            this.tbRatio10.Size = new System.Drawing.Size(38, 20);
            this.tbRatio10.TabIndex = 41;
            this.tbRatio10.Text = "1";
            // 
            // lRatio9
            // 
            this.lRatio9.AutoSize = true;
            this.lRatio9.Location = new System.Drawing.Point(94, 54);
            this.lRatio9.Name = "lRatio9";
            this.lRatio9.Size = new System.Drawing.Size(10, 13);
            this.lRatio9.TabIndex = 42;
            this.lRatio9.Text = "9";
            // 
            // tbRatio9
            // 
            this.tbRatio9.Location = new System.Drawing.Point(94, 68);
            this.tbRatio9.Name = "tbRatio9";
            this.tbRatio9.Size = new System.Drawing.Size(38, 20);
            this.tbRatio9.TabIndex = 43;
            this.tbRatio9.Text = "1";
            // 
            // btWC_Current
            // 
            this.btWC_Current.Location = new System.Drawing.Point(272, 58);
            this.btWC_Current.Name = "btWC_Current";
            this.btWC_Current.Size = new System.Drawing.Size(44, 23);
            this.btWC_Current.TabIndex = 44;
            this.btWC_Current.Text = "Get";
            this.btWC_Current.UseVisualStyleBackColor = true;
            this.btWC_Current.Click += new System.EventHandler(this.btWC_Current_Click);
            // 
            // lRatio8
            // 
            this.lRatio8.AutoSize = true;
            this.lRatio8.Location = new System.Drawing.Point(50, 54);
            this.lRatio8.Name = "lRatio8";
            this.lRatio8.Size = new System.Drawing.Size(10, 13);
            this.lRatio8.TabIndex = 45;
            this.lRatio8.Text = "8";
            // 
            // tbRatio8
            // 
            this.tbRatio8.Location = new System.Drawing.Point(50, 68);
            this.tbRatio8.Name = "tbRatio8";
            this.tbRatio8.Size = new System.Drawing.Size(38, 20);
            this.tbRatio8.TabIndex = 46;
            this.tbRatio8.Text = "1";
            // 
            // lRatio7
            // 
            this.lRatio7.AutoSize = true;
            this.lRatio7.Location = new System.Drawing.Point(6, 54);
            this.lRatio7.Name = "lRatio7";
            this.lRatio7.Size = new System.Drawing.Size(10, 13);
            this.lRatio7.TabIndex = 47;
            this.lRatio7.Text = "7";
            // 
            // tbRatio7
            // 
            this.tbRatio7.Location = new System.Drawing.Point(6, 68);
            this.tbRatio7.Name = "tbRatio7";
            this.tbRatio7.Size = new System.Drawing.Size(38, 20);
            this.tbRatio7.TabIndex = 48;
            this.tbRatio7.Text = "1";
            // 
            // lRatio6
            // 
            this.lRatio6.AutoSize = true;
            this.lRatio6.Location = new System.Drawing.Point(226, 18);
            this.lRatio6.Name = "lRatio6";
            this.lRatio6.Size = new System.Drawing.Size(10, 13);
            this.lRatio6.TabIndex = 49;
            this.lRatio6.Text = "6";
            // 
            // tbRatio6
            // 
            this.tbRatio6.Location = new System.Drawing.Point(226, 32);
            this.tbRatio6.Name = "tbRatio6";
            this.tbRatio6.Size = new System.Drawing.Size(38, 20);
            this.tbRatio6.TabIndex = 50;
            this.tbRatio6.Text = "1";
            // 
            // lRatio5
            // 
            this.lRatio5.AutoSize = true;
            this.lRatio5.Location = new System.Drawing.Point(182, 18);
            this.lRatio5.Name = "lRatio5";
            this.lRatio5.Size = new System.Drawing.Size(10, 13);
            this.lRatio5.TabIndex = 51;
            this.lRatio5.Text = "5";
            // 
            // tbRatio5
            // 
            this.tbRatio5.Location = new System.Drawing.Point(182, 32);
            this.tbRatio5.Name = "tbRatio5";
            this.tbRatio5.Size = new System.Drawing.Size(38, 20);
            this.tbRatio5.TabIndex = 52;
            this.tbRatio5.Text = "1";
            // 
            // lRatio4
            // 
            this.lRatio4.AutoSize = true;
            this.lRatio4.Location = new System.Drawing.Point(138, 18);
            this.lRatio4.Name = "lRatio4";
            this.lRatio4.Size = new System.Drawing.Size(10, 13);
            this.lRatio4.TabIndex = 53;
            this.lRatio4.Text = "4";
            // 
            // tbRatio4
            // 
            this.tbRatio4.Location = new System.Drawing.Point(138, 32);
            this.tbRatio4.Name = "tbRatio4";
            this.tbRatio4.Size = new System.Drawing.Size(38, 20);
            this.tbRatio4.TabIndex = 54;
            this.tbRatio4.Text = "1";
            // 
            // lRatio3
            // 
            this.lRatio3.AutoSize = true;
            this.lRatio3.Location = new System.Drawing.Point(94, 18);
            this.lRatio3.Name = "lRatio3";
            this.lRatio3.Size = new System.Drawing.Size(10, 13);
            this.lRatio3.TabIndex = 55;
            this.lRatio3.Text = "3";
            // 
            // tbRatio3
            // 
            this.tbRatio3.Location = new System.Drawing.Point(94, 32);
            this.tbRatio3.Name = "tbRatio3";
            this.tbRatio3.Size = new System.Drawing.Size(38, 20);
            this.tbRatio3.TabIndex = 56;
            this.tbRatio3.Text = "1";
            // 
            // lRatio2
            // 
            this.lRatio2.AutoSize = true;
            this.lRatio2.Location = new System.Drawing.Point(50, 18);
            this.lRatio2.Name = "lRatio2";
            this.lRatio2.Size = new System.Drawing.Size(10, 13);
            this.lRatio2.TabIndex = 57;
            this.lRatio2.Text = "2";
            // 
            // tbRatio2
            // 
            this.tbRatio2.Location = new System.Drawing.Point(50, 32);
            this.tbRatio2.Name = "tbRatio2";
            this.tbRatio2.Size = new System.Drawing.Size(38, 20);
            this.tbRatio2.TabIndex = 58;
            this.tbRatio2.Text = "1";
            // 
            // lRatio1
            // 
            this.lRatio1.AutoSize = true;
            this.lRatio1.Location = new System.Drawing.Point(6, 18);
            this.lRatio1.Name = "lRatio1";
            this.lRatio1.Size = new System.Drawing.Size(10, 13);
            this.lRatio1.TabIndex = 59;
            this.lRatio1.Text = "1";
            // 
            // tbRatio1
            // 
            this.tbRatio1.Location = new System.Drawing.Point(6, 32);
            this.tbRatio1.Name = "tbRatio1";
            this.tbRatio1.Size = new System.Drawing.Size(38, 20);
            this.tbRatio1.TabIndex = 60;
            this.tbRatio1.Text = "1";
            // 
            // tbMasterFrequency
            // 
            this.tbMasterFrequency.Location = new System.Drawing.Point(272, 32);
            this.tbMasterFrequency.Name = "tbMasterFrequency";
            this.tbMasterFrequency.Size = new System.Drawing.Size(90, 20);
            this.tbMasterFrequency.TabIndex = 61;
            this.tbMasterFrequency.Text = "100";
            this.tbMasterFrequency.TextChanged += new System.EventHandler(this.tbMasterFrequency_TextChanged);
            // 
            // lMasterFrequency
            // 
            this.lMasterFrequency.AutoSize = true;
            this.lMasterFrequency.Location = new System.Drawing.Point(272, 18);
            this.lMasterFrequency.Name = "lMasterFrequency";
            this.lMasterFrequency.Size = new System.Drawing.Size(100, 13);
            this.lMasterFrequency.TabIndex = 62;
            this.lMasterFrequency.Text = "Master frequency";
            // 
            // btWC_Apply
            // 
            this.btWC_Apply.Location = new System.Drawing.Point(318, 58);
            this.btWC_Apply.Name = "btWC_Apply";
            this.btWC_Apply.Size = new System.Drawing.Size(44, 23);
            this.btWC_Apply.TabIndex = 63;
            this.btWC_Apply.Text = "Set";
            this.btWC_Apply.UseVisualStyleBackColor = true;
            this.btWC_Apply.Click += new System.EventHandler(this.btWC_Apply_Click);
            // 
            // dgvWaveCombiner
            // 
            this.dgvWaveCombiner.AllowUserToAddRows = false;
            this.dgvWaveCombiner.AllowUserToDeleteRows = false;
            this.dgvWaveCombiner.AllowUserToResizeRows = false;
            this.dgvWaveCombiner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWaveCombiner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.dgvWaveCombiner.Location = new System.Drawing.Point(6, 6);
            this.dgvWaveCombiner.Name = "dgvWaveCombiner";
            this.dgvWaveCombiner.RowHeadersWidth = 70;
            this.dgvWaveCombiner.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWaveCombiner.RowTemplate.Height = 18;
            this.dgvWaveCombiner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.dgvWaveCombiner.Size = new System.Drawing.Size(766, 250);
            this.dgvWaveCombiner.TabIndex = 64;
            this.dgvWaveCombiner.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWaveCombiner_CellClick);
            this.dgvWaveCombiner.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWaveCombiner_CellDoubleClick);
            this.dgvWaveCombiner.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvWaveCombiner_ColumnHeaderMouseClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "1";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 44;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "2";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 44;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "3";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 44;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "4";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 44;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "5";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 44;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "6";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 44;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "7";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 44;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "8";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 44;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "9";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 44;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "10";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 44;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "11";
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 44;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "12";
            this.Column12.Name = "Column12";
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column12.Width = 44;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "All";
            this.Column13.Name = "Column13";
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column13.Width = 44;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "";
            this.Column14.Name = "Column14";
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column14.Width = 110;
            // 
            // tpWaveCombinerEGs
            // 
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Multiply);
            this.tpWaveCombinerEGs.Controls.Add(this.tbWC_EGs_Multiply);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_Multiply);
            this.tpWaveCombinerEGs.Controls.Add(this.btWC_EGs_Multiply);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Distribute_Mode);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_Distribute_Mode);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Distribute);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_Distribute1);
            this.tpWaveCombinerEGs.Controls.Add(this.btWC_EGs_Distribute);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_Background);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Background);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Scale_Times);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_Scale_Times);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_Scale_Times);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_L7);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_L7);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_L7);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_L6);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_L6);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_L6);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_T7);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_T6);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_T7);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_T6);
            this.tpWaveCombinerEGs.Controls.Add(this.gbEnvelopeCurve);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Next);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Previous);
            this.tpWaveCombinerEGs.Controls.Add(this.btWC_EGs_Preset);
            this.tpWaveCombinerEGs.Controls.Add(this.pbWC_EGs_Preset);
            this.tpWaveCombinerEGs.Controls.Add(this.lbWC_EGs_Preset);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_T5);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_T5);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_T4);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_T4);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_T3);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_T3);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_T2);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_T2);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_L5);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_L5);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_L5);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_L4);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_L4);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_L4);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_L3);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_L3);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_L3);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_L2);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_L2);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_L2);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_L1);
            this.tpWaveCombinerEGs.Controls.Add(this.sliderWC_EGs_L1);
            this.tpWaveCombinerEGs.Controls.Add(this.lWC_EGs_Oscillator);
            this.tpWaveCombinerEGs.Controls.Add(this.cbWC_EGs_Oscillator);
            this.tpWaveCombinerEGs.Controls.Add(this.pbWCEG);
            this.tpWaveCombinerEGs.Location = new System.Drawing.Point(4, 22);
            this.tpWaveCombinerEGs.Name = "tpWaveCombinerEGs";
            this.tpWaveCombinerEGs.Padding = new System.Windows.Forms.Padding(3);
            this.tpWaveCombinerEGs.Size = new System.Drawing.Size(892, 419);
            this.tpWaveCombinerEGs.TabIndex = 7;
            this.tpWaveCombinerEGs.Text = "WC EGs";
            this.tpWaveCombinerEGs.UseVisualStyleBackColor = true;
            this.tpWaveCombinerEGs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tpWaveCombinerEGs_MouseDown);
            // 
            // cbWC_EGs_Multiply
            // 
            this.cbWC_EGs_Multiply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_EGs_Multiply.FormattingEnabled = true;
            this.cbWC_EGs_Multiply.Items.AddRange(new object[] {
            "Times",
            "Levels",
            "Times and levels"});
            this.cbWC_EGs_Multiply.Location = new System.Drawing.Point(560, 225);
            this.cbWC_EGs_Multiply.Name = "cbWC_EGs_Multiply";
            this.cbWC_EGs_Multiply.Size = new System.Drawing.Size(110, 21);
            this.cbWC_EGs_Multiply.TabIndex = 65;
            // 
            // tbWC_EGs_Multiply
            // 
            this.tbWC_EGs_Multiply.Location = new System.Drawing.Point(676, 225);
            this.tbWC_EGs_Multiply.Name = "tbWC_EGs_Multiply";
            this.tbWC_EGs_Multiply.Size = new System.Drawing.Size(40, 20);
            this.tbWC_EGs_Multiply.TabIndex = 66;
            this.tbWC_EGs_Multiply.Text = "1.5";
            // 
            // lWC_EGs_Multiply
            // 
            this.lWC_EGs_Multiply.AutoSize = true;
            this.lWC_EGs_Multiply.Location = new System.Drawing.Point(499, 228);
            this.lWC_EGs_Multiply.Name = "lWC_EGs_Multiply";
            this.lWC_EGs_Multiply.Size = new System.Drawing.Size(52, 13);
            this.lWC_EGs_Multiply.TabIndex = 67;
            this.lWC_EGs_Multiply.Text = "Multiply";
            // 
            // btWC_EGs_Multiply
            // 
            this.btWC_EGs_Multiply.Location = new System.Drawing.Point(722, 224);
            this.btWC_EGs_Multiply.Name = "btWC_EGs_Multiply";
            this.btWC_EGs_Multiply.Size = new System.Drawing.Size(56, 23);
            this.btWC_EGs_Multiply.TabIndex = 68;
            this.btWC_EGs_Multiply.Text = "Apply";
            this.btWC_EGs_Multiply.UseVisualStyleBackColor = true;
            this.btWC_EGs_Multiply.Click += new System.EventHandler(this.btWC_EGs_Multiply_Click);
            // 
            // cbWC_EGs_Distribute_Mode
            // 
            this.cbWC_EGs_Distribute_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_EGs_Distribute_Mode.FormattingEnabled = true;
            this.cbWC_EGs_Distribute_Mode.Items.AddRange(new object[] {
            "Linear",
            "Exponential"});
            this.cbWC_EGs_Distribute_Mode.Location = new System.Drawing.Point(560, 279);
            this.cbWC_EGs_Distribute_Mode.Name = "cbWC_EGs_Distribute_Mode";
            this.cbWC_EGs_Distribute_Mode.Size = new System.Drawing.Size(110, 21);
            this.cbWC_EGs_Distribute_Mode.TabIndex = 69;
            // 
            // lWC_EGs_Distribute_Mode
            // 
            this.lWC_EGs_Distribute_Mode.AutoSize = true;
            this.lWC_EGs_Distribute_Mode.Location = new System.Drawing.Point(499, 282);
            this.lWC_EGs_Distribute_Mode.Name = "lWC_EGs_Distribute_Mode";
            this.lWC_EGs_Distribute_Mode.Size = new System.Drawing.Size(28, 13);
            this.lWC_EGs_Distribute_Mode.TabIndex = 70;
            this.lWC_EGs_Distribute_Mode.Text = "Mode";
            // 
            // cbWC_EGs_Distribute
            // 
            this.cbWC_EGs_Distribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_EGs_Distribute.FormattingEnabled = true;
            this.cbWC_EGs_Distribute.Items.AddRange(new object[] {
            "Times",
            "Levels",
            "Times and levels"});
            this.cbWC_EGs_Distribute.Location = new System.Drawing.Point(560, 252);
            this.cbWC_EGs_Distribute.Name = "cbWC_EGs_Distribute";
            this.cbWC_EGs_Distribute.Size = new System.Drawing.Size(110, 21);
            this.cbWC_EGs_Distribute.TabIndex = 71;
            // 
            // lWC_EGs_Distribute1
            // 
            this.lWC_EGs_Distribute1.AutoSize = true;
            this.lWC_EGs_Distribute1.Location = new System.Drawing.Point(499, 255);
            this.lWC_EGs_Distribute1.Name = "lWC_EGs_Distribute1";
            this.lWC_EGs_Distribute1.Size = new System.Drawing.Size(64, 13);
            this.lWC_EGs_Distribute1.TabIndex = 72;
            this.lWC_EGs_Distribute1.Text = "Distribute";
            // 
            // btWC_EGs_Distribute
            // 
            this.btWC_EGs_Distribute.Location = new System.Drawing.Point(722, 251);
            this.btWC_EGs_Distribute.Name = "btWC_EGs_Distribute";
            this.btWC_EGs_Distribute.Size = new System.Drawing.Size(56, 23);
            this.btWC_EGs_Distribute.TabIndex = 73;
            this.btWC_EGs_Distribute.Text = "Apply";
            this.btWC_EGs_Distribute.UseVisualStyleBackColor = true;
            this.btWC_EGs_Distribute.Click += new System.EventHandler(this.btWC_EGs_Distribute_Click);
            // 
            // lWC_EGs_Background
            // 
            this.lWC_EGs_Background.AutoSize = true;
            this.lWC_EGs_Background.Location = new System.Drawing.Point(499, 198);
            this.lWC_EGs_Background.Name = "lWC_EGs_Background";
            this.lWC_EGs_Background.Size = new System.Drawing.Size(64, 13);
            this.lWC_EGs_Background.TabIndex = 74;
            this.lWC_EGs_Background.Text = "Background";
            // 
            // cbWC_EGs_Background
            // 
            this.cbWC_EGs_Background.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_EGs_Background.FormattingEnabled = true;
            this.cbWC_EGs_Background.Items.AddRange(new object[] {
            "None",
            "All envelopes"});
            this.cbWC_EGs_Background.Location = new System.Drawing.Point(560, 195);
            this.cbWC_EGs_Background.Name = "cbWC_EGs_Background";
            this.cbWC_EGs_Background.Size = new System.Drawing.Size(110, 21);
            this.cbWC_EGs_Background.TabIndex = 75;
            this.cbWC_EGs_Background.SelectedIndexChanged += new System.EventHandler(this.cbWC_EGs_Background_SelectedIndexChanged);
            // 
            // cbWC_EGs_Scale_Times
            // 
            this.cbWC_EGs_Scale_Times.AutoSize = true;
            this.cbWC_EGs_Scale_Times.Location = new System.Drawing.Point(499, 312);
            this.cbWC_EGs_Scale_Times.Name = "cbWC_EGs_Scale_Times";
            this.cbWC_EGs_Scale_Times.Size = new System.Drawing.Size(32, 17);
            this.cbWC_EGs_Scale_Times.TabIndex = 76;
            this.cbWC_EGs_Scale_Times.Text = "Scale times";
            this.cbWC_EGs_Scale_Times.UseVisualStyleBackColor = true;
            // 
            // lWC_EGs_Scale_Times
            // 
            this.lWC_EGs_Scale_Times.AutoSize = true;
            this.lWC_EGs_Scale_Times.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_Scale_Times.Location = new System.Drawing.Point(722, 335);
            this.lWC_EGs_Scale_Times.Name = "lWC_EGs_Scale_Times";
            this.lWC_EGs_Scale_Times.Size = new System.Drawing.Size(22, 13);
            this.lWC_EGs_Scale_Times.TabIndex = 77;
            this.lWC_EGs_Scale_Times.Text = "100";
            // 
            // sliderWC_EGs_Scale_Times
            // 
            sliderWC_EGs_Scale_Times.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_Scale_Times.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_Scale_Times.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_Scale_Times.DefaultValue = 500;
            sliderWC_EGs_Scale_Times.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_Scale_Times.LargeChange = 10;
            sliderWC_EGs_Scale_Times.Location = new System.Drawing.Point(499, 332);
            sliderWC_EGs_Scale_Times.Maximum = 1000;
            sliderWC_EGs_Scale_Times.Minimum = 0;
            sliderWC_EGs_Scale_Times.Name = "sliderWC_EGs_Scale_Times";
            sliderWC_EGs_Scale_Times.Size = new System.Drawing.Size(201, 22);
            sliderWC_EGs_Scale_Times.SmallChange = 1;
            sliderWC_EGs_Scale_Times.TabIndex = 78;
            sliderWC_EGs_Scale_Times.Value = 500;
            sliderWC_EGs_Scale_Times.Vertical = false;
            sliderWC_EGs_Scale_Times.ValueChanged += new System.EventHandler(this.sliderWC_EGs_Scale_Times_ValueChanged);
            // 
            // lWC_EGs_L7
            // 
            this.lWC_EGs_L7.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_L7.Location = new System.Drawing.Point(441, 53);
            this.lWC_EGs_L7.Name = "lWC_EGs_L7";
            this.lWC_EGs_L7.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_L7.TabIndex = 79;
            this.lWC_EGs_L7.Text = "100";
            this.lWC_EGs_L7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_L7.Click += new System.EventHandler(this.lWC_EGs_L7_Click);
            // 
            // cbWC_EGs_L7
            // 
            this.cbWC_EGs_L7.AutoSize = true;
            this.cbWC_EGs_L7.Location = new System.Drawing.Point(441, 33);
            this.cbWC_EGs_L7.Name = "cbWC_EGs_L7";
            this.cbWC_EGs_L7.Size = new System.Drawing.Size(32, 17);
            this.cbWC_EGs_L7.TabIndex = 80;
            this.cbWC_EGs_L7.Text = "7";
            this.cbWC_EGs_L7.UseVisualStyleBackColor = true;
            this.cbWC_EGs_L7.CheckedChanged += new System.EventHandler(this.cbWC_EGs_L7_CheckedChanged);
            // 
            // sliderWC_EGs_L7
            // 
            sliderWC_EGs_L7.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_L7.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_L7.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_L7.DefaultValue = 500;
            sliderWC_EGs_L7.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_L7.LargeChange = 10;
            sliderWC_EGs_L7.Location = new System.Drawing.Point(441, 72);
            sliderWC_EGs_L7.Maximum = 1000;
            sliderWC_EGs_L7.Minimum = 0;
            sliderWC_EGs_L7.Name = "sliderWC_EGs_L7";
            sliderWC_EGs_L7.Size = new System.Drawing.Size(32, 162);
            sliderWC_EGs_L7.SmallChange = 1;
            sliderWC_EGs_L7.TabIndex = 81;
            sliderWC_EGs_L7.Value = 500;
            sliderWC_EGs_L7.Vertical = true;
            sliderWC_EGs_L7.ValueChanged += new System.EventHandler(this.sliderWC_EGs_L7_ValueChanged);
            // 
            // lWC_EGs_L6
            // 
            this.lWC_EGs_L6.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_L6.Location = new System.Drawing.Point(403, 53);
            this.lWC_EGs_L6.Name = "lWC_EGs_L6";
            this.lWC_EGs_L6.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_L6.TabIndex = 82;
            this.lWC_EGs_L6.Text = "100";
            this.lWC_EGs_L6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_L6.Click += new System.EventHandler(this.lWC_EGs_L6_Click);
            // 
            // cbWC_EGs_L6
            // 
            this.cbWC_EGs_L6.AutoSize = true;
            this.cbWC_EGs_L6.Location = new System.Drawing.Point(403, 33);
            this.cbWC_EGs_L6.Name = "cbWC_EGs_L6";
            this.cbWC_EGs_L6.Size = new System.Drawing.Size(32, 17);
            this.cbWC_EGs_L6.TabIndex = 83;
            this.cbWC_EGs_L6.Text = "6";
            this.cbWC_EGs_L6.UseVisualStyleBackColor = true;
            this.cbWC_EGs_L6.CheckedChanged += new System.EventHandler(this.cbWC_EGs_L6_CheckedChanged);
            // 
            // sliderWC_EGs_L6
            // 
            sliderWC_EGs_L6.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_L6.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_L6.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_L6.DefaultValue = 500;
            sliderWC_EGs_L6.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_L6.LargeChange = 10;
            sliderWC_EGs_L6.Location = new System.Drawing.Point(403, 72);
            sliderWC_EGs_L6.Maximum = 1000;
            sliderWC_EGs_L6.Minimum = 0;
            sliderWC_EGs_L6.Name = "sliderWC_EGs_L6";
            sliderWC_EGs_L6.Size = new System.Drawing.Size(32, 162);
            sliderWC_EGs_L6.SmallChange = 1;
            sliderWC_EGs_L6.TabIndex = 84;
            sliderWC_EGs_L6.Value = 500;
            sliderWC_EGs_L6.Vertical = true;
            sliderWC_EGs_L6.ValueChanged += new System.EventHandler(this.sliderWC_EGs_L6_ValueChanged);
            // 
            // lWC_EGs_T7
            // 
            this.lWC_EGs_T7.AutoSize = true;
            this.lWC_EGs_T7.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_T7.Location = new System.Drawing.Point(213, 384);
            this.lWC_EGs_T7.Name = "lWC_EGs_T7";
            this.lWC_EGs_T7.Size = new System.Drawing.Size(25, 13);
            this.lWC_EGs_T7.TabIndex = 85;
            this.lWC_EGs_T7.Text = "100";
            this.lWC_EGs_T7.ContextMenuStrip = this.menuEnvTimes;
            this.lWC_EGs_T7.Click += new System.EventHandler(this.lWC_EGs_T7_Click);
            this.lWC_EGs_T7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lWC_EGs_T7_MouseDown);
            this.lWC_EGs_T7.MouseHover += new System.EventHandler(this.lWC_EGs_T7_MouseHover);
            // 
            // menuEnvTimes
            // 
            this.menuEnvTimes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnvTimesCopyFromPrevious,
            this.EnvTimesHalfwayNext,
            this.EnvTimesHalfwayBetween,
            this.EnvTimesSetTo25,
            this.EnvTimesSetTo50,
            this.EnvTimesSetTo75});
            this.menuEnvTimes.Name = "menuEnvTimes";
            this.menuEnvTimes.Size = new System.Drawing.Size(281, 136);
            // 
            // EnvTimesCopyFromPrevious
            // 
            this.EnvTimesCopyFromPrevious.Name = "EnvTimesCopyFromPrevious";
            this.EnvTimesCopyFromPrevious.Size = new System.Drawing.Size(280, 22);
            this.EnvTimesCopyFromPrevious.Text = "Copy from previous time";
            this.EnvTimesCopyFromPrevious.Click += new System.EventHandler(this.EnvTimesCopyFromPrevious_Click);
            // 
            // EnvTimesHalfwayNext
            // 
            this.EnvTimesHalfwayNext.Name = "EnvTimesHalfwayNext";
            this.EnvTimesHalfwayNext.Size = new System.Drawing.Size(280, 22);
            this.EnvTimesHalfwayNext.Text = "Halfway to next time";
            this.EnvTimesHalfwayNext.Click += new System.EventHandler(this.EnvTimesHalfwayNext_Click);
            // 
            // EnvTimesHalfwayBetween
            // 
            this.EnvTimesHalfwayBetween.Name = "EnvTimesHalfwayBetween";
            this.EnvTimesHalfwayBetween.Size = new System.Drawing.Size(280, 22);
            this.EnvTimesHalfwayBetween.Text = "Halfway between previous and next time";
            this.EnvTimesHalfwayBetween.Click += new System.EventHandler(this.EnvTimesHalfwayBetween_Click);
            // 
            // EnvTimesSetTo25
            // 
            this.EnvTimesSetTo25.Name = "EnvTimesSetTo25";
            this.EnvTimesSetTo25.Size = new System.Drawing.Size(280, 22);
            this.EnvTimesSetTo25.Text = "Set to 25";
            this.EnvTimesSetTo25.Click += new System.EventHandler(this.EnvTimesSetTo25_Click);
            // 
            // EnvTimesSetTo50
            // 
            this.EnvTimesSetTo50.Name = "EnvTimesSetTo50";
            this.EnvTimesSetTo50.Size = new System.Drawing.Size(280, 22);
            this.EnvTimesSetTo50.Text = "Set to 50";
            this.EnvTimesSetTo50.Click += new System.EventHandler(this.EnvTimesSetTo50_Click);
            // 
            // EnvTimesSetTo75
            // 
            this.EnvTimesSetTo75.Name = "EnvTimesSetTo75";
            this.EnvTimesSetTo75.Size = new System.Drawing.Size(280, 22);
            this.EnvTimesSetTo75.Text = "Set to 75";
            this.EnvTimesSetTo75.Click += new System.EventHandler(this.EnvTimesSetTo75_Click);
            // 
            // lWC_EGs_T6
            // 
            this.lWC_EGs_T6.AutoSize = true;
            this.lWC_EGs_T6.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_T6.Location = new System.Drawing.Point(213, 356);
            this.lWC_EGs_T6.Name = "lWC_EGs_T6";
            this.lWC_EGs_T6.Size = new System.Drawing.Size(25, 13);
            this.lWC_EGs_T6.TabIndex = 86;
            this.lWC_EGs_T6.Text = "100";
            this.lWC_EGs_T6.ContextMenuStrip = this.menuEnvTimes;
            this.lWC_EGs_T6.Click += new System.EventHandler(this.lWC_EGs_T6_Click);
            this.lWC_EGs_T6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lWC_EGs_T6_MouseDown);
            this.lWC_EGs_T6.MouseHover += new System.EventHandler(this.lWC_EGs_T6_MouseHover);
            // 
            // sliderWC_EGs_T7
            // 
            sliderWC_EGs_T7.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_T7.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_T7.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_T7.DefaultValue = 500;
            sliderWC_EGs_T7.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_T7.LargeChange = 10;
            sliderWC_EGs_T7.Location = new System.Drawing.Point(6, 380);
            sliderWC_EGs_T7.Maximum = 1000;
            sliderWC_EGs_T7.Minimum = 0;
            sliderWC_EGs_T7.Name = "sliderWC_EGs_T7";
            sliderWC_EGs_T7.Size = new System.Drawing.Size(201, 22);
            sliderWC_EGs_T7.SmallChange = 1;
            sliderWC_EGs_T7.TabIndex = 87;
            sliderWC_EGs_T7.Value = 500;
            sliderWC_EGs_T7.Vertical = false;
            sliderWC_EGs_T7.MouseDown += new System.EventHandler(this.sliderWC_EGs_T7_MouseDown);
        }
    }
}
