namespace calleTo
{
	partial class FormInstrument
	{
		void InitializeComponentPart3()
		{
			this.cbReverbUseEQ.Items.AddRange(new object[] {
			"No EQ",
			"EQ after reverb",
			"EQ before reverb"});
			this.cbReverbUseEQ.Location = new System.Drawing.Point(6, 231);
			this.cbReverbUseEQ.Name = "cbReverbUseEQ";
			this.cbReverbUseEQ.Size = new System.Drawing.Size(115, 21);
			this.cbReverbUseEQ.TabIndex = 96;
			// 
			// lReverbConfig
			// 
			this.lReverbConfig.AutoSize = true;
			this.lReverbConfig.Location = new System.Drawing.Point(69, 20);
			this.lReverbConfig.Name = "lReverbConfig";
			this.lReverbConfig.Size = new System.Drawing.Size(37, 13);
			this.lReverbConfig.TabIndex = 67;
			this.lReverbConfig.Text = "Config";
			// 
			// cbReverbConfig
			// 
			this.cbReverbConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbReverbConfig.FormattingEnabled = true;
			this.cbReverbConfig.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5"});
			this.cbReverbConfig.Location = new System.Drawing.Point(112, 17);
			this.cbReverbConfig.Name = "cbReverbConfig";
			this.cbReverbConfig.Size = new System.Drawing.Size(39, 21);
			this.cbReverbConfig.TabIndex = 68;
			this.cbReverbConfig.SelectedIndexChanged += new System.EventHandler(this.cbReverbConfig_SelectedIndexChanged);
			// 
			// lReverbLPF2
			// 
			this.lReverbLPF2.ForeColor = System.Drawing.Color.Blue;
			this.lReverbLPF2.Location = new System.Drawing.Point(68, 268);
			this.lReverbLPF2.Name = "lReverbLPF2";
			this.lReverbLPF2.Size = new System.Drawing.Size(45, 13);
			this.lReverbLPF2.TabIndex = 103;
			this.lReverbLPF2.Text = "10010";
			this.lReverbLPF2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lReverbLPF2.Click += new System.EventHandler(this.lReverbLPF2_Click);
			this.lReverbLPF2.MouseHover += new System.EventHandler(this.lReverbLPF2_MouseHover);
			// 
			// lReverbLPF1
			// 
			this.lReverbLPF1.AutoSize = true;
			this.lReverbLPF1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lReverbLPF1.Location = new System.Drawing.Point(75, 255);
			this.lReverbLPF1.Name = "lReverbLPF1";
			this.lReverbLPF1.Size = new System.Drawing.Size(26, 13);
			this.lReverbLPF1.TabIndex = 101;
			this.lReverbLPF1.Text = "LPF";
			this.lReverbLPF1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbReverbLPF
			// 
			this.tbReverbLPF.Location = new System.Drawing.Point(68, 284);
			this.tbReverbLPF.Maximum = 10010;
			this.tbReverbLPF.Minimum = 10;
			this.tbReverbLPF.Name = "tbReverbLPF";
			this.tbReverbLPF.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbReverbLPF.Size = new System.Drawing.Size(45, 117);
			this.tbReverbLPF.TabIndex = 104;
			this.tbReverbLPF.TickFrequency = 1000;
			this.tbReverbLPF.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbReverbLPF.Value = 10010;
			this.tbReverbLPF.ValueChanged += new System.EventHandler(this.tbReverbLPF_ValueChanged);
			// 
			// lReverbHPF2
			// 
			this.lReverbHPF2.ForeColor = System.Drawing.Color.Blue;
			this.lReverbHPF2.Location = new System.Drawing.Point(17, 268);
			this.lReverbHPF2.Name = "lReverbHPF2";
			this.lReverbHPF2.Size = new System.Drawing.Size(45, 13);
			this.lReverbHPF2.TabIndex = 99;
			this.lReverbHPF2.Text = "10";
			this.lReverbHPF2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lReverbHPF2.Click += new System.EventHandler(this.lReverbHPF2_Click);
			this.lReverbHPF2.MouseHover += new System.EventHandler(this.lReverbHPF2_MouseHover);
			// 
			// lReverbHPF1
			// 
			this.lReverbHPF1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lReverbHPF1.Location = new System.Drawing.Point(17, 255);
			this.lReverbHPF1.Name = "lReverbHPF1";
			this.lReverbHPF1.Size = new System.Drawing.Size(45, 13);
			this.lReverbHPF1.TabIndex = 97;
			this.lReverbHPF1.Text = "HPF";
			this.lReverbHPF1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbReverbHPF
			// 
			this.tbReverbHPF.Location = new System.Drawing.Point(17, 284);
			this.tbReverbHPF.Maximum = 10010;
			this.tbReverbHPF.Minimum = 10;
			this.tbReverbHPF.Name = "tbReverbHPF";
			this.tbReverbHPF.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbReverbHPF.Size = new System.Drawing.Size(45, 117);
			this.tbReverbHPF.TabIndex = 100;
			this.tbReverbHPF.TickFrequency = 1000;
			this.tbReverbHPF.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbReverbHPF.Value = 10;
			this.tbReverbHPF.ValueChanged += new System.EventHandler(this.tbReverbHPF_ValueChanged);
			// 
			// cbReverbUseGate
			// 
			this.cbReverbUseGate.AutoSize = true;
			this.cbReverbUseGate.Location = new System.Drawing.Point(190, 19);
			this.cbReverbUseGate.Name = "cbReverbUseGate";
			this.cbReverbUseGate.Size = new System.Drawing.Size(69, 17);
			this.cbReverbUseGate.TabIndex = 87;
			this.cbReverbUseGate.Text = "Use gate";
			this.cbReverbUseGate.UseVisualStyleBackColor = true;
			// 
			// lReverbGateRelease3
			// 
			this.lReverbGateRelease3.Location = new System.Drawing.Point(241, 76);
			this.lReverbGateRelease3.Name = "lReverbGateRelease3";
			this.lReverbGateRelease3.Size = new System.Drawing.Size(45, 13);
			this.lReverbGateRelease3.TabIndex = 94;
			this.lReverbGateRelease3.Text = "100";
			this.lReverbGateRelease3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lReverbGateRelease2
			// 
			this.lReverbGateRelease2.Location = new System.Drawing.Point(241, 59);
			this.lReverbGateRelease2.Name = "lReverbGateRelease2";
			this.lReverbGateRelease2.Size = new System.Drawing.Size(45, 13);
			this.lReverbGateRelease2.TabIndex = 93;
			this.lReverbGateRelease2.Text = "(msec)";
			this.lReverbGateRelease2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lReverbGateRelease1
			// 
			this.lReverbGateRelease1.AutoSize = true;
			this.lReverbGateRelease1.Location = new System.Drawing.Point(238, 46);
			this.lReverbGateRelease1.Name = "lReverbGateRelease1";
			this.lReverbGateRelease1.Size = new System.Drawing.Size(46, 13);
			this.lReverbGateRelease1.TabIndex = 92;
			this.lReverbGateRelease1.Text = "Release";
			this.lReverbGateRelease1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbReverbGateRelease
			// 
			this.tbReverbGateRelease.Location = new System.Drawing.Point(241, 92);
			this.tbReverbGateRelease.Maximum = 1000;
			this.tbReverbGateRelease.Name = "tbReverbGateRelease";
			this.tbReverbGateRelease.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbReverbGateRelease.Size = new System.Drawing.Size(45, 133);
			this.tbReverbGateRelease.TabIndex = 95;
			this.tbReverbGateRelease.TickFrequency = 100;
			this.tbReverbGateRelease.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbReverbGateRelease.Value = 100;
			this.tbReverbGateRelease.ValueChanged += new System.EventHandler(this.tbGateRelease_ValueChanged);
			// 
			// lReverbGateHold3
			// 
			this.lReverbGateHold3.Location = new System.Drawing.Point(190, 76);
			this.lReverbGateHold3.Name = "lReverbGateHold3";
			this.lReverbGateHold3.Size = new System.Drawing.Size(45, 13);
			this.lReverbGateHold3.TabIndex = 90;
			this.lReverbGateHold3.Text = "100";
			this.lReverbGateHold3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lReverbGateHold2
			// 
			this.lReverbGateHold2.Location = new System.Drawing.Point(190, 59);
			this.lReverbGateHold2.Name = "lReverbGateHold2";
			this.lReverbGateHold2.Size = new System.Drawing.Size(45, 13);
			this.lReverbGateHold2.TabIndex = 89;
			this.lReverbGateHold2.Text = "(msec)";
			this.lReverbGateHold2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lReverbGateHold1
			// 
			this.lReverbGateHold1.Location = new System.Drawing.Point(190, 46);
			this.lReverbGateHold1.Name = "lReverbGateHold1";
			this.lReverbGateHold1.Size = new System.Drawing.Size(45, 13);
			this.lReverbGateHold1.TabIndex = 88;
			this.lReverbGateHold1.Text = "Hold";
			this.lReverbGateHold1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbReverbGateHold
			// 
			this.tbReverbGateHold.Location = new System.Drawing.Point(190, 92);
			this.tbReverbGateHold.Maximum = 1000;
			this.tbReverbGateHold.Name = "tbReverbGateHold";
			this.tbReverbGateHold.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbReverbGateHold.Size = new System.Drawing.Size(45, 133);
			this.tbReverbGateHold.TabIndex = 91;
			this.tbReverbGateHold.TickFrequency = 100;
			this.tbReverbGateHold.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbReverbGateHold.Value = 100;
			this.tbReverbGateHold.ValueChanged += new System.EventHandler(this.tbGateHold_ValueChanged);
			// 
			// ApplyReverbToAll
			// 
			this.ApplyReverbToAll.Location = new System.Drawing.Point(130, 376);
			this.ApplyReverbToAll.Name = "ApplyReverbToAll";
			this.ApplyReverbToAll.Size = new System.Drawing.Size(159, 25);
			this.ApplyReverbToAll.TabIndex = 119;
			this.ApplyReverbToAll.Text = "Apply to all instruments";
			this.ApplyReverbToAll.UseVisualStyleBackColor = true;
			this.ApplyReverbToAll.Click += new System.EventHandler(this.ApplyReverbToAll_Click);
			// 
			// btReverbDefault
			// 
			this.btReverbDefault.Location = new System.Drawing.Point(231, 343);
			this.btReverbDefault.Name = "btReverbDefault";
			this.btReverbDefault.Size = new System.Drawing.Size(58, 25);
			this.btReverbDefault.TabIndex = 118;
			this.btReverbDefault.Text = "Default";
			this.btReverbDefault.UseVisualStyleBackColor = true;
			this.btReverbDefault.Click += new System.EventHandler(this.btDefault_Click);
			// 
			// lReverbDryWet3
			// 
			this.lReverbDryWet3.ForeColor = System.Drawing.Color.Blue;
			this.lReverbDryWet3.Location = new System.Drawing.Point(127, 76);
			this.lReverbDryWet3.Name = "lReverbDryWet3";
			this.lReverbDryWet3.Size = new System.Drawing.Size(45, 13);
			this.lReverbDryWet3.TabIndex = 84;
			this.lReverbDryWet3.Text = "100";
			this.lReverbDryWet3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lReverbDryWet3.Click += new System.EventHandler(this.lReverbDryWet3_Click);
			// 
			// lReverbDryWet2
			// 
			this.lReverbDryWet2.Location = new System.Drawing.Point(127, 59);
			this.lReverbDryWet2.Name = "lReverbDryWet2";
			this.lReverbDryWet2.Size = new System.Drawing.Size(45, 13);
			this.lReverbDryWet2.TabIndex = 83;
			this.lReverbDryWet2.Text = "(%)";
			this.lReverbDryWet2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lReverbDryWet1
			// 
			this.lReverbDryWet1.AutoSize = true;
			this.lReverbDryWet1.Location = new System.Drawing.Point(124, 46);
			this.lReverbDryWet1.Name = "lReverbDryWet1";
			this.lReverbDryWet1.Size = new System.Drawing.Size(51, 13);
			this.lReverbDryWet1.TabIndex = 82;
			this.lReverbDryWet1.Text = "Dry / wet";
			this.lReverbDryWet1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbReverbDryWet
			// 
			this.tbReverbDryWet.Location = new System.Drawing.Point(127, 92);
			this.tbReverbDryWet.Maximum = 100;
			this.tbReverbDryWet.Name = "tbReverbDryWet";
			this.tbReverbDryWet.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbReverbDryWet.Size = new System.Drawing.Size(45, 133);
			this.tbReverbDryWet.TabIndex = 85;
			this.tbReverbDryWet.TickFrequency = 10;
			this.tbReverbDryWet.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbReverbDryWet.Value = 10;
			this.tbReverbDryWet.ValueChanged += new System.EventHandler(this.tbDryWet_ValueChanged);
			this.tbReverbDryWet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbReverbDryWet_MouseDown);
			// 
			// lReverbDamping3
			// 
			this.lReverbDamping3.ForeColor = System.Drawing.Color.Blue;
			this.lReverbDamping3.Location = new System.Drawing.Point(72, 76);
			this.lReverbDamping3.Name = "lReverbDamping3";
			this.lReverbDamping3.Size = new System.Drawing.Size(45, 13);
			this.lReverbDamping3.TabIndex = 80;
			this.lReverbDamping3.Text = "1";
			this.lReverbDamping3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lReverbDamping3.Click += new System.EventHandler(this.lReverbDamping3_Click);
			// 
			// lReverbDamping2
			// 
			this.lReverbDamping2.Location = new System.Drawing.Point(72, 59);
			this.lReverbDamping2.Name = "lReverbDamping2";
			this.lReverbDamping2.Size = new System.Drawing.Size(45, 13);
			this.lReverbDamping2.TabIndex = 79;
			this.lReverbDamping2.Text = "(%)";
			this.lReverbDamping2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lReverbDamping1
			// 
			this.lReverbDamping1.AutoSize = true;
			this.lReverbDamping1.Location = new System.Drawing.Point(69, 46);
			this.lReverbDamping1.Name = "lReverbDamping1";
			this.lReverbDamping1.Size = new System.Drawing.Size(49, 13);
			this.lReverbDamping1.TabIndex = 78;
			this.lReverbDamping1.Text = "Damping";
			this.lReverbDamping1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbReverbDamping
			// 
			this.tbReverbDamping.Location = new System.Drawing.Point(72, 92);
			this.tbReverbDamping.Maximum = 100;
			this.tbReverbDamping.Name = "tbReverbDamping";
			this.tbReverbDamping.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbReverbDamping.Size = new System.Drawing.Size(45, 133);
			this.tbReverbDamping.TabIndex = 81;
			this.tbReverbDamping.TickFrequency = 10;
			this.tbReverbDamping.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbReverbDamping.Value = 20;
			this.tbReverbDamping.ValueChanged += new System.EventHandler(this.tbDamping_ValueChanged);
			// 
			// lReverbRoomSize3
			// 
			this.lReverbRoomSize3.ForeColor = System.Drawing.Color.Blue;
			this.lReverbRoomSize3.Location = new System.Drawing.Point(17, 76);
			this.lReverbRoomSize3.Name = "lReverbRoomSize3";
			this.lReverbRoomSize3.Size = new System.Drawing.Size(45, 13);
			this.lReverbRoomSize3.TabIndex = 76;
			this.lReverbRoomSize3.Text = "100";
			this.lReverbRoomSize3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lReverbRoomSize3.Click += new System.EventHandler(this.lReverbRoomSize3_Click);
			// 
			// lReverbRoomSize2
			// 
			this.lReverbRoomSize2.Location = new System.Drawing.Point(17, 59);
			this.lReverbRoomSize2.Name = "lReverbRoomSize2";
			this.lReverbRoomSize2.Size = new System.Drawing.Size(45, 13);
			this.lReverbRoomSize2.TabIndex = 75;
			this.lReverbRoomSize2.Text = "(%)";
			this.lReverbRoomSize2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lReverbRoomSize1
			// 
			this.lReverbRoomSize1.AutoSize = true;
			this.lReverbRoomSize1.Location = new System.Drawing.Point(14, 46);
			this.lReverbRoomSize1.Name = "lReverbRoomSize1";
			this.lReverbRoomSize1.Size = new System.Drawing.Size(56, 13);
			this.lReverbRoomSize1.TabIndex = 74;
			this.lReverbRoomSize1.Text = "Room size";
			this.lReverbRoomSize1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tbReverbRoomSize
			// 
			this.tbReverbRoomSize.Location = new System.Drawing.Point(17, 92);
			this.tbReverbRoomSize.Maximum = 100;
			this.tbReverbRoomSize.Name = "tbReverbRoomSize";
			this.tbReverbRoomSize.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbReverbRoomSize.Size = new System.Drawing.Size(45, 133);
			this.tbReverbRoomSize.TabIndex = 77;
			this.tbReverbRoomSize.TickFrequency = 10;
			this.tbReverbRoomSize.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbReverbRoomSize.Value = 50;
			this.tbReverbRoomSize.ValueChanged += new System.EventHandler(this.tbRoomSize_ValueChanged);
			// 
			// cbUseReverb
			// 
			this.cbUseReverb.AutoSize = true;
			this.cbUseReverb.Location = new System.Drawing.Point(6, 19);
			this.cbUseReverb.Name = "cbUseReverb";
			this.cbUseReverb.Size = new System.Drawing.Size(56, 17);
			this.cbUseReverb.TabIndex = 66;
			this.cbUseReverb.Text = "Active";
			this.cbUseReverb.UseVisualStyleBackColor = true;
			// 
			// gbPan
			// 
			this.gbPan.Controls.Add(this.tbPan);
			this.gbPan.Controls.Add(this.lPanInfo);
			this.gbPan.Location = new System.Drawing.Point(6, 203);
			this.gbPan.Name = "gbPan";
			this.gbPan.Size = new System.Drawing.Size(287, 54);
			this.gbPan.TabIndex = 8;
			this.gbPan.TabStop = false;
			this.gbPan.Text = "Pan";
			// 
			// gbSwitch
			// 
			this.gbSwitch.Controls.Add(this.tbSwitch);
			this.gbSwitch.Controls.Add(this.btHelpSwitch);
			this.gbSwitch.Location = new System.Drawing.Point(189, 171);
			this.gbSwitch.Name = "gbSwitch";
			this.gbSwitch.Size = new System.Drawing.Size(114, 49);
			this.gbSwitch.TabIndex = 30;
			this.gbSwitch.TabStop = false;
			this.gbSwitch.Text = "Switch";
			// 
			// gbPlay
			// 
			this.gbPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.gbPlay.Controls.Add(this.cbIgnoreSequence);
			this.gbPlay.Controls.Add(this.lVelocity);
			this.gbPlay.Controls.Add(this.btPlay);
			this.gbPlay.Controls.Add(this.tbVelocity);
			this.gbPlay.Controls.Add(this.btReset);
			this.gbPlay.Location = new System.Drawing.Point(358, 484);
			this.gbPlay.Name = "gbPlay";
			this.gbPlay.Size = new System.Drawing.Size(377, 50);
			this.gbPlay.TabIndex = 5;
			this.gbPlay.TabStop = false;
			this.gbPlay.Text = "Play";
			// 
			// cbIgnoreSequence
			// 
			this.cbIgnoreSequence.AutoSize = true;
			this.cbIgnoreSequence.Location = new System.Drawing.Point(258, 21);
			this.cbIgnoreSequence.Name = "cbIgnoreSequence";
			this.cbIgnoreSequence.Size = new System.Drawing.Size(106, 17);
			this.cbIgnoreSequence.TabIndex = 10;
			this.cbIgnoreSequence.Text = "Ignore sequence";
			this.cbIgnoreSequence.UseVisualStyleBackColor = true;
			this.cbIgnoreSequence.CheckedChanged += new System.EventHandler(this.cbIgnoreSequence_CheckedChanged);
			// 
			// tbSampleFilename
			// 
			this.tbSampleFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbSampleFilename.Location = new System.Drawing.Point(105, 7);
			this.tbSampleFilename.Name = "tbSampleFilename";
			this.tbSampleFilename.Size = new System.Drawing.Size(716, 20);
			this.tbSampleFilename.TabIndex = 2;
			this.tbSampleFilename.TextChanged += new System.EventHandler(this.tbSampleFilename_TextChanged);
			// 
			// btBrowseSample
			// 
			this.btBrowseSample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btBrowseSample.Location = new System.Drawing.Point(827, 6);
			this.btBrowseSample.Name = "btBrowseSample";
			this.btBrowseSample.Size = new System.Drawing.Size(59, 25);
			this.btBrowseSample.TabIndex = 3;
			this.btBrowseSample.Text = "Browse";
			this.btBrowseSample.UseVisualStyleBackColor = true;
			this.btBrowseSample.Click += new System.EventHandler(this.btBrowse_Click);
			// 
			// gbNoteNumbers
			// 
			this.gbNoteNumbers.Controls.Add(this.tbNoteNumbers);
			this.gbNoteNumbers.Controls.Add(this.lNoteNumbersInfo);
			this.gbNoteNumbers.Location = new System.Drawing.Point(6, 6);
			this.gbNoteNumbers.Name = "gbNoteNumbers";
			this.gbNoteNumbers.Size = new System.Drawing.Size(534, 49);
			this.gbNoteNumbers.TabIndex = 1;
			this.gbNoteNumbers.TabStop = false;
			this.gbNoteNumbers.Text = "Note numbers";
			// 
			// gbFootController
			// 
			this.gbFootController.Controls.Add(this.lFootControllerMax);
			this.gbFootController.Controls.Add(this.lFootControllerMin);
			this.gbFootController.Controls.Add(this.tbFootControllerMax);
			this.gbFootController.Controls.Add(this.tbFootControllerMin);
			this.gbFootController.Location = new System.Drawing.Point(6, 171);
			this.gbFootController.Name = "gbFootController";
			this.gbFootController.Size = new System.Drawing.Size(177, 49);
			this.gbFootController.TabIndex = 10;
			this.gbFootController.TabStop = false;
			this.gbFootController.Text = "Foot controller";
			// 
			// lFootControllerMax
			// 
			this.lFootControllerMax.AutoSize = true;
			this.lFootControllerMax.Location = new System.Drawing.Point(87, 22);
			this.lFootControllerMax.Name = "lFootControllerMax";
			this.lFootControllerMax.Size = new System.Drawing.Size(27, 13);
			this.lFootControllerMax.TabIndex = 31;
			this.lFootControllerMax.Text = "Max";
			// 
			// lFootControllerMin
			// 
			this.lFootControllerMin.AutoSize = true;
			this.lFootControllerMin.Location = new System.Drawing.Point(6, 22);
			this.lFootControllerMin.Name = "lFootControllerMin";
			this.lFootControllerMin.Size = new System.Drawing.Size(24, 13);
			this.lFootControllerMin.TabIndex = 30;
			this.lFootControllerMin.Text = "Min";
			// 
			// tbFootControllerMax
			// 
			this.tbFootControllerMax.Location = new System.Drawing.Point(120, 19);
			this.tbFootControllerMax.Name = "tbFootControllerMax";
			this.tbFootControllerMax.Size = new System.Drawing.Size(45, 20);
			this.tbFootControllerMax.TabIndex = 12;
			// 
			// tbFootControllerMin
			// 
			this.tbFootControllerMin.Location = new System.Drawing.Point(36, 19);
			this.tbFootControllerMin.Name = "tbFootControllerMin";
			this.tbFootControllerMin.Size = new System.Drawing.Size(45, 20);
			this.tbFootControllerMin.TabIndex = 11;
			// 
			// gbVelocityTrigger
			// 
			this.gbVelocityTrigger.Controls.Add(this.lVelocityTriggerMax);
			this.gbVelocityTrigger.Controls.Add(this.lVelocityTriggerMin);
			this.gbVelocityTrigger.Controls.Add(this.tbVelocityTriggerMax);
			this.gbVelocityTrigger.Controls.Add(this.tbVelocityTriggerMin);
			this.gbVelocityTrigger.Location = new System.Drawing.Point(6, 116);
			this.gbVelocityTrigger.Name = "gbVelocityTrigger";
			this.gbVelocityTrigger.Size = new System.Drawing.Size(177, 49);
			this.gbVelocityTrigger.TabIndex = 5;
			this.gbVelocityTrigger.TabStop = false;
			this.gbVelocityTrigger.Text = "Velocity trigger";
			// 
			// lVelocityTriggerMax
			// 
			this.lVelocityTriggerMax.AutoSize = true;
			this.lVelocityTriggerMax.Location = new System.Drawing.Point(87, 22);
			this.lVelocityTriggerMax.Name = "lVelocityTriggerMax";
			this.lVelocityTriggerMax.Size = new System.Drawing.Size(27, 13);
			this.lVelocityTriggerMax.TabIndex = 31;
			this.lVelocityTriggerMax.Text = "Max";
			// 
			// lVelocityTriggerMin
			// 
			this.lVelocityTriggerMin.AutoSize = true;
			this.lVelocityTriggerMin.Location = new System.Drawing.Point(6, 22);
			this.lVelocityTriggerMin.Name = "lVelocityTriggerMin";
			this.lVelocityTriggerMin.Size = new System.Drawing.Size(24, 13);
			this.lVelocityTriggerMin.TabIndex = 30;
			this.lVelocityTriggerMin.Text = "Min";
			// 
			// tbVelocityTriggerMax
			// 
			this.tbVelocityTriggerMax.Location = new System.Drawing.Point(120, 19);
			this.tbVelocityTriggerMax.Name = "tbVelocityTriggerMax";
			this.tbVelocityTriggerMax.Size = new System.Drawing.Size(45, 20);
			this.tbVelocityTriggerMax.TabIndex = 7;
			// 
			// tbVelocityTriggerMin
			// 
			this.tbVelocityTriggerMin.Location = new System.Drawing.Point(36, 19);
			this.tbVelocityTriggerMin.Name = "tbVelocityTriggerMin";
			this.tbVelocityTriggerMin.Size = new System.Drawing.Size(45, 20);
			this.tbVelocityTriggerMin.TabIndex = 6;
			// 
			// gbMaskTime
			// 
			this.gbMaskTime.Controls.Add(this.lMaskTime);
			this.gbMaskTime.Controls.Add(this.tbMaskTime);
			this.gbMaskTime.Location = new System.Drawing.Point(189, 116);
			this.gbMaskTime.Name = "gbMaskTime";
			this.gbMaskTime.Size = new System.Drawing.Size(114, 49);
			this.gbMaskTime.TabIndex = 8;
			this.gbMaskTime.TabStop = false;
			this.gbMaskTime.Text = "Mask time";
			// 
			// lMaskTime
			// 
			this.lMaskTime.AutoSize = true;
			this.lMaskTime.Location = new System.Drawing.Point(57, 22);
			this.lMaskTime.Name = "lMaskTime";
			this.lMaskTime.Size = new System.Drawing.Size(20, 13);
			this.lMaskTime.TabIndex = 32;
			this.lMaskTime.Text = "ms";
			// 
			// tbMaskTime
			// 
			this.tbMaskTime.Location = new System.Drawing.Point(6, 19);
			this.tbMaskTime.Name = "tbMaskTime";
			this.tbMaskTime.Size = new System.Drawing.Size(45, 20);
			this.tbMaskTime.TabIndex = 9;
			// 
			// tcInstrument
			// 
			this.tcInstrument.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tcInstrument.Controls.Add(this.tpConditions);
			this.tcInstrument.Controls.Add(this.tpWaveform);
			this.tcInstrument.Controls.Add(this.tpVolume);
			this.tcInstrument.Controls.Add(this.tpPitch);
			this.tcInstrument.Controls.Add(this.tpFilters);
			this.tcInstrument.Controls.Add(this.tpEffects);
			this.tcInstrument.Controls.Add(this.tpWaveCombiner);
			this.tcInstrument.Controls.Add(this.tpWaveCombinerEGs);
			this.tcInstrument.Controls.Add(this.tpWaveCombinerEasyEGs);
			this.tcInstrument.Controls.Add(this.tpWaveCombinerEasyLevels);
			this.tcInstrument.Controls.Add(this.tpChorus);
			this.tcInstrument.Controls.Add(this.tpMultiCombFilter);
			this.tcInstrument.Controls.Add(this.tpProcessOrder);
			this.tcInstrument.Location = new System.Drawing.Point(12, 12);
			this.tcInstrument.Name = "tcInstrument";
			this.tcInstrument.SelectedIndex = 0;
			this.tcInstrument.Size = new System.Drawing.Size(900, 445);
			this.tcInstrument.TabIndex = 0;
			this.tcInstrument.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tpConditions
			// 
			this.tpConditions.Controls.Add(this.gbChoke);
			this.tpConditions.Controls.Add(this.btLearnNoteNumbers);
			this.tpConditions.Controls.Add(this.gbMIDIchannel);
			this.tpConditions.Controls.Add(this.gbNoteNumbers);
			this.tpConditions.Controls.Add(this.gbSwitch);
			this.tpConditions.Controls.Add(this.gbFootController);
			this.tpConditions.Controls.Add(this.gbMaskTime);
			this.tpConditions.Controls.Add(this.gbVelocityTrigger);
			this.tpConditions.Location = new System.Drawing.Point(4, 22);
			this.tpConditions.Name = "tpConditions";
			this.tpConditions.Padding = new System.Windows.Forms.Padding(3);
			this.tpConditions.Size = new System.Drawing.Size(892, 419);
			this.tpConditions.TabIndex = 0;
			this.tpConditions.Text = "Conditions";
			this.tpConditions.UseVisualStyleBackColor = true;
			// 
			// gbChoke
			// 
			this.gbChoke.Controls.Add(this.lChokeInfo2);
			this.gbChoke.Controls.Add(this.lChokeInfo1);
			this.gbChoke.Controls.Add(this.cbChokeEvent);
			this.gbChoke.Controls.Add(this.lChokeEvent);
			this.gbChoke.Controls.Add(this.btLearnChokeNoteNumbers);
			this.gbChoke.Controls.Add(this.lChokeNoteNumbersInfo);
			this.gbChoke.Controls.Add(this.lChokeNoteNumbers);
			this.gbChoke.Controls.Add(this.tbChokeNoteNumbers);
			this.gbChoke.Location = new System.Drawing.Point(6, 254);
			this.gbChoke.Name = "gbChoke";
			this.gbChoke.Size = new System.Drawing.Size(685, 95);
			this.gbChoke.TabIndex = 31;
			this.gbChoke.TabStop = false;
			this.gbChoke.Text = "Choke";
			// 
			// lChokeInfo2
			// 
			this.lChokeInfo2.AutoSize = true;
			this.lChokeInfo2.Location = new System.Drawing.Point(539, 72);
			this.lChokeInfo2.Name = "lChokeInfo2";
			this.lChokeInfo2.Size = new System.Drawing.Size(136, 13);
			this.lChokeInfo2.TabIndex = 20;
			this.lChokeInfo2.Text = "See also the global settings";
			// 
			// lChokeInfo1
			// 
			this.lChokeInfo1.AutoSize = true;
			this.lChokeInfo1.Location = new System.Drawing.Point(82, 42);
			this.lChokeInfo1.Name = "lChokeInfo1";
			this.lChokeInfo1.Size = new System.Drawing.Size(496, 13);
			this.lChokeInfo1.TabIndex = 19;
			this.lChokeInfo1.Text = "Leave Note numbers empty if your drum set uses the Polyphonic Key Pressure event f" +
    "or cymbal choking";
			// 
			// cbChokeEvent
			// 
			this.cbChokeEvent.FormattingEnabled = true;
			this.cbChokeEvent.Items.AddRange(new object[] {
				"Note Off",
				"Note On"});
			this.cbChokeEvent.Location = new System.Drawing.Point(85, 64);
			this.cbChokeEvent.Name = "cbChokeEvent";
			this.cbChokeEvent.Size = new System.Drawing.Size(95, 21);
			this.cbChokeEvent.TabIndex = 18;
			// 
			// lChokeEvent
			// 
			this.lChokeEvent.AutoSize = true;
			this.lChokeEvent.Location = new System.Drawing.Point(6, 67);
			this.lChokeEvent.Name = "lChokeEvent";
			this.lChokeEvent.Size = new System.Drawing.Size(58, 13);
			this.lChokeEvent.TabIndex = 17;
			this.lChokeEvent.Text = "Event type";
			// 
			// btLearnChokeNoteNumbers
			// 
			this.btLearnChokeNoteNumbers.Location = new System.Drawing.Point(627, 16);
			this.btLearnChokeNoteNumbers.Name = "btLearnChokeNoteNumbers";
			this.btLearnChokeNoteNumbers.Size = new System.Drawing.Size(48, 25);
			this.btLearnChokeNoteNumbers.TabIndex = 16;
			this.btLearnChokeNoteNumbers.Text = "Learn";
			this.btLearnChokeNoteNumbers.UseVisualStyleBackColor = true;
			this.btLearnChokeNoteNumbers.Click += new System.EventHandler(this.btLearnChokeNoteNumbers_Click);
			// 
			// lChokeNoteNumbersInfo
			// 
			this.lChokeNoteNumbersInfo.AutoSize = true;
			this.lChokeNoteNumbersInfo.Location = new System.Drawing.Point(412, 22);
			this.lChokeNoteNumbersInfo.Name = "lChokeNoteNumbersInfo";
			this.lChokeNoteNumbersInfo.Size = new System.Drawing.Size(189, 13);
			this.lChokeNoteNumbersInfo.TabIndex = 15;
			this.lChokeNoteNumbersInfo.Text = "Max ? numbers separated by a comma";
			// 
			// lChokeNoteNumbers
			// 
			this.lChokeNoteNumbers.AutoSize = true;
			this.lChokeNoteNumbers.Location = new System.Drawing.Point(6, 22);
			this.lChokeNoteNumbers.Name = "lChokeNoteNumbers";
			this.lChokeNoteNumbers.Size = new System.Drawing.Size(73, 13);
			this.lChokeNoteNumbers.TabIndex = 4;
			this.lChokeNoteNumbers.Text = "Note numbers";
			// 
			// tbChokeNoteNumbers
			// 
			this.tbChokeNoteNumbers.Location = new System.Drawing.Point(85, 19);
			this.tbChokeNoteNumbers.Name = "tbChokeNoteNumbers";
			this.tbChokeNoteNumbers.Size = new System.Drawing.Size(321, 20);
			this.tbChokeNoteNumbers.TabIndex = 3;
			// 
			// btLearnNoteNumbers
			// 
			this.btLearnNoteNumbers.Location = new System.Drawing.Point(546, 22);
			this.btLearnNoteNumbers.Name = "btLearnNoteNumbers";
			this.btLearnNoteNumbers.Size = new System.Drawing.Size(48, 25);
			this.btLearnNoteNumbers.TabIndex = 15;
			this.btLearnNoteNumbers.Text = "Learn";
			this.btLearnNoteNumbers.UseVisualStyleBackColor = true;
			this.btLearnNoteNumbers.Click += new System.EventHandler(this.btLearnNoteNumbers_Click);
			// 
			// gbMIDIchannel
			// 
			this.gbMIDIchannel.Controls.Add(this.cbMIDIchannel);
			this.gbMIDIchannel.Location = new System.Drawing.Point(6, 61);
			this.gbMIDIchannel.Name = "gbMIDIchannel";
			this.gbMIDIchannel.Size = new System.Drawing.Size(87, 49);
			this.gbMIDIchannel.TabIndex = 3;
			this.gbMIDIchannel.TabStop = false;
			this.gbMIDIchannel.Text = "MIDI channel";
			// 
			// cbMIDIchannel
			// 
			this.cbMIDIchannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMIDIchannel.FormattingEnabled = true;
			this.cbMIDIchannel.Items.AddRange(new object[] {
			"All",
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
			"16"});
			this.cbMIDIchannel.Location = new System.Drawing.Point(6, 19);
			this.cbMIDIchannel.Name = "cbMIDIchannel";
			this.cbMIDIchannel.Size = new System.Drawing.Size(75, 21);
			this.cbMIDIchannel.TabIndex = 4;
			// 
			// tpWaveform
			// 
			this.tpWaveform.Controls.Add(this.lRandomSeed);
			this.tpWaveform.Controls.Add(this.btOvertones);
			this.tpWaveform.Controls.Add(this.tbRandomSeed);
			this.tpWaveform.Controls.Add(this.cbWaveMode);
			this.tpWaveform.Controls.Add(this.lWaveMode);
			this.tpWaveform.Controls.Add(this.btEasyDrumSynthesizer);
			this.tpWaveform.Controls.Add(this.lbDrumKitsPresets);
			this.tpWaveform.Controls.Add(this.cbPresetsDrumKit);
			this.tpWaveform.Controls.Add(this.gbSampleRate);
			this.tpWaveform.Controls.Add(this.cbViewAfter);
			this.tpWaveform.Controls.Add(this.lViewAfter);
			this.tpWaveform.Controls.Add(this.btSaveWaveform);
			this.tpWaveform.Controls.Add(this.btLoadWaveform);
			this.tpWaveform.Controls.Add(this.gbPanWaveform);
			this.tpWaveform.Controls.Add(this.gbZoomWaveform);
			this.tpWaveform.Controls.Add(this.btInitWaveform);
			this.tpWaveform.Controls.Add(this.btExport);
			this.tpWaveform.Controls.Add(this.pbWaveform);
			this.tpWaveform.Controls.Add(this.gbWaveformDuration);
			this.tpWaveform.Controls.Add(this.gbLFO);
			this.tpWaveform.Controls.Add(this.gbWaveformLevel);
			this.tpWaveform.Controls.Add(this.btBrowseSample);
			this.tpWaveform.Controls.Add(this.tbSampleFilename);
			this.tpWaveform.Controls.Add(this.gbOscillator2);
			this.tpWaveform.Controls.Add(this.cbSampleSynth);
			this.tpWaveform.Controls.Add(this.gbOscillator1);
			this.tpWaveform.Location = new System.Drawing.Point(4, 22);
			this.tpWaveform.Name = "tpWaveform";
			this.tpWaveform.Padding = new System.Windows.Forms.Padding(3);
			this.tpWaveform.Size = new System.Drawing.Size(892, 419);
			this.tpWaveform.TabIndex = 1;
			this.tpWaveform.Text = "Sample / Synth";
			this.tpWaveform.UseVisualStyleBackColor = true;
			// 
			// lRandomSeed
			// 
			this.lRandomSeed.AutoSize = true;
			this.lRandomSeed.Location = new System.Drawing.Point(419, 9);
			this.lRandomSeed.Name = "lRandomSeed";
			this.lRandomSeed.Size = new System.Drawing.Size(73, 13);
			this.lRandomSeed.TabIndex = 8;
			this.lRandomSeed.Text = "Random seed";
			// 
			// btOvertones
			// 
			this.btOvertones.Location = new System.Drawing.Point(314, 6);
			this.btOvertones.Name = "btOvertones";
			this.btOvertones.Size = new System.Drawing.Size(84, 25);
			this.btOvertones.TabIndex = 7;
			this.btOvertones.Text = "Overtones";
			this.btOvertones.UseVisualStyleBackColor = true;
			this.btOvertones.Click += new System.EventHandler(this.btOvertones_Click);
			// 
			// tbRandomSeed
			// 
			this.tbRandomSeed.Location = new System.Drawing.Point(491, 6);
			this.tbRandomSeed.Name = "tbRandomSeed";
			this.tbRandomSeed.Size = new System.Drawing.Size(61, 20);
			this.tbRandomSeed.TabIndex = 9;
			this.tbRandomSeed.TextChanged += new System.EventHandler(this.tbRandomSeed_TextChanged);
			// 
			// menuNotes
			// 
			this.menuNotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.c0ToolStripMenuItem,
			this.c1ToolStripMenuItem,
			this.c2ToolStripMenuItem,
			this.c3ToolStripMenuItem,
			this.c4ToolStripMenuItem,
			this.c5ToolStripMenuItem,
			this.copyFromOtherFreqToolStripMenuItem,
			this.xOtherFreqToolStripMenuItem});
			this.menuNotes.Name = "menuNotes";
			this.menuNotes.Size = new System.Drawing.Size(187, 180);
			// 
			// c0ToolStripMenuItem
			// 
			this.c0ToolStripMenuItem.Name = "c0ToolStripMenuItem";
			this.c0ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.c0ToolStripMenuItem.Text = "C0";
			this.c0ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// c1ToolStripMenuItem
			// 
			this.c1ToolStripMenuItem.Name = "c1ToolStripMenuItem";
			this.c1ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.c1ToolStripMenuItem.Text = "C1";
			this.c1ToolStripMenuItem.Click += new System.EventHandler(this.c1ToolStripMenuItem_Click);
			// 
			// c2ToolStripMenuItem
			// 
			this.c2ToolStripMenuItem.Name = "c2ToolStripMenuItem";
			this.c2ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.c2ToolStripMenuItem.Text = "C2";
			this.c2ToolStripMenuItem.Click += new System.EventHandler(this.c2ToolStripMenuItem_Click);
			// 
			// c3ToolStripMenuItem
			// 
			this.c3ToolStripMenuItem.Name = "c3ToolStripMenuItem";
			this.c3ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.c3ToolStripMenuItem.Text = "C3";
			this.c3ToolStripMenuItem.Click += new System.EventHandler(this.c3ToolStripMenuItem_Click);
			// 
			// c4ToolStripMenuItem
			// 
			this.c4ToolStripMenuItem.Name = "c4ToolStripMenuItem";
			this.c4ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.c4ToolStripMenuItem.Text = "C4";
			this.c4ToolStripMenuItem.Click += new System.EventHandler(this.c4ToolStripMenuItem_Click);
			// 
			// c5ToolStripMenuItem
			// 
			this.c5ToolStripMenuItem.Name = "c5ToolStripMenuItem";
			this.c5ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.c5ToolStripMenuItem.Text = "C5";
			this.c5ToolStripMenuItem.Click += new System.EventHandler(this.c5ToolStripMenuItem_Click);
			// 
			// copyFromOtherFreqToolStripMenuItem
			// 
			this.copyFromOtherFreqToolStripMenuItem.Name = "copyFromOtherFreqToolStripMenuItem";
			this.copyFromOtherFreqToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.copyFromOtherFreqToolStripMenuItem.Text = "Copy from other freq";
			this.copyFromOtherFreqToolStripMenuItem.Click += new System.EventHandler(this.copyFromOtherFreqToolStripMenuItem_Click);
			// 
			// xOtherFreqToolStripMenuItem
			// 
			this.xOtherFreqToolStripMenuItem.Name = "xOtherFreqToolStripMenuItem";
			this.xOtherFreqToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
			this.xOtherFreqToolStripMenuItem.Text = "2 x other freq";
			this.xOtherFreqToolStripMenuItem.Click += new System.EventHandler(this.TwoTimesOtherFreqToolStripMenuItem_Click);
			// 
			// cbWaveMode
			// 
			this.cbWaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWaveMode.FormattingEnabled = true;
			this.cbWaveMode.Items.AddRange(new object[] {
			"1",
			"2"});
			this.cbWaveMode.Location = new System.Drawing.Point(239, 6);
			this.cbWaveMode.Name = "cbWaveMode";
			this.cbWaveMode.Size = new System.Drawing.Size(69, 21);
			this.cbWaveMode.TabIndex = 6;
			this.cbWaveMode.SelectedIndexChanged += new System.EventHandler(this.cbWaveMode_SelectedIndexChanged);
			// 
			// lWaveMode
			// 
			this.lWaveMode.AutoSize = true;
			this.lWaveMode.Location = new System.Drawing.Point(115, 9);
			this.lWaveMode.Name = "lWaveMode";
			this.lWaveMode.Size = new System.Drawing.Size(118, 13);
			this.lWaveMode.TabIndex = 5;
			this.lWaveMode.Text = "Wave generation mode";
			// 
			// btEasyDrumSynthesizer
			// 
			this.btEasyDrumSynthesizer.Location = new System.Drawing.Point(603, 315);
			this.btEasyDrumSynthesizer.Name = "btEasyDrumSynthesizer";
			this.btEasyDrumSynthesizer.Size = new System.Drawing.Size(85, 56);
			this.btEasyDrumSynthesizer.TabIndex = 150;
			this.btEasyDrumSynthesizer.Text = "Easy drum synthesizer";
			this.btEasyDrumSynthesizer.UseVisualStyleBackColor = true;
			this.btEasyDrumSynthesizer.Click += new System.EventHandler(this.btEasyDrumSynthesizer_Click);
			// 
			// lbDrumKitsPresets
			// 
			this.lbDrumKitsPresets.FormattingEnabled = true;
			this.lbDrumKitsPresets.Items.AddRange(new object[] {
			"Cowbell",
			"Claves",
			"Crash cymbal 1",
			"Crash cymbal 2",
			"Splash cymbal",
			"Ride cymbal",
			"Open hi-hat",
			"Closed hi-hat",
			"Pedal hi-hat",
			"High tom 1",
			"High tom 2",
			"Mid tom 1",
			"Mid tom 2",
			"Low tom 1",
			"Low tom 2",
			"Snare drum",
			"Bass drum"});
			this.lbDrumKitsPresets.Location = new System.Drawing.Point(794, 37);
			this.lbDrumKitsPresets.Name = "lbDrumKitsPresets";
			this.lbDrumKitsPresets.Size = new System.Drawing.Size(92, 342);
			this.lbDrumKitsPresets.TabIndex = 170;
			this.lbDrumKitsPresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbDrumKitsPresets_MouseClick);
			this.lbDrumKitsPresets.MouseHover += new System.EventHandler(this.lbDrumKitsPresets_MouseHover);
			// 
			// cbPresetsDrumKit
			// 
			this.cbPresetsDrumKit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPresetsDrumKit.FormattingEnabled = true;
			this.cbPresetsDrumKit.Items.AddRange(new object[] {
			"Drum kit 1",
			"Drum kit 2",
			"Drum kit 3",
			"Drum kit 4",
			"Drum kit 5",
			"Drum kit 6",
			"Drum kit 7",
			"Drum kit 8",
			"Drum kit 9",
			"Drum kit 10"});
			this.cbPresetsDrumKit.Location = new System.Drawing.Point(794, 392);
			this.cbPresetsDrumKit.Name = "cbPresetsDrumKit";
			this.cbPresetsDrumKit.Size = new System.Drawing.Size(92, 21);
			this.cbPresetsDrumKit.TabIndex = 187;
			this.cbPresetsDrumKit.MouseHover += new System.EventHandler(this.cbPresetsDrumKit_MouseHover);
			// 
			// gbSampleRate
			// 
			this.gbSampleRate.Controls.Add(this.lSampleRate);
			this.gbSampleRate.Controls.Add(this.cbSampleRate);
			this.gbSampleRate.Location = new System.Drawing.Point(485, 312);
			this.gbSampleRate.Name = "gbSampleRate";
			this.gbSampleRate.Size = new System.Drawing.Size(99, 47);
			this.gbSampleRate.TabIndex = 130;
			this.gbSampleRate.TabStop = false;
			this.gbSampleRate.Text = "Sample rate";
			// 
			// lSampleRate
			// 
			this.lSampleRate.AutoSize = true;
			this.lSampleRate.Location = new System.Drawing.Point(61, 24);
			this.lSampleRate.Name = "lSampleRate";
			this.lSampleRate.Size = new System.Drawing.Size(26, 13);
			this.lSampleRate.TabIndex = 132;
			this.lSampleRate.Text = "kHz";
			// 
			// cbSampleRate
			// 
			this.cbSampleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSampleRate.FormattingEnabled = true;
			this.cbSampleRate.Items.AddRange(new object[] {
			"-",
			"44.1",
			"48"});
			this.cbSampleRate.Location = new System.Drawing.Point(6, 19);
			this.cbSampleRate.Name = "cbSampleRate";
			this.cbSampleRate.Size = new System.Drawing.Size(49, 21);
			this.cbSampleRate.TabIndex = 131;
			this.cbSampleRate.SelectedIndexChanged += new System.EventHandler(this.cbSampleRate_SelectedIndexChanged);
			// 
			// cbViewAfter
			// 
			this.cbViewAfter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbViewAfter.DropDownWidth = 100;
			this.cbViewAfter.FormattingEnabled = true;
			this.cbViewAfter.Items.AddRange(new object[] {
			"First process",
			"Last process",
			"Filters",
			"Formant filter",
			"Distortion",
			"Equalizer",
			"Volume envelope",
			"Reverse",
			"Delay 1",
			"Delay 2",
			"Reverb"});
			this.cbViewAfter.Location = new System.Drawing.Point(697, 288);
			this.cbViewAfter.Name = "cbViewAfter";
			this.cbViewAfter.Size = new System.Drawing.Size(83, 21);
			this.cbViewAfter.TabIndex = 125;
			this.cbViewAfter.SelectedIndexChanged += new System.EventHandler(this.cbViewAfter_SelectedIndexChanged);
			// 
			// lViewAfter
			// 
			this.lViewAfter.AutoSize = true;
			this.lViewAfter.Location = new System.Drawing.Point(637, 291);
			this.lViewAfter.Name = "lViewAfter";
			this.lViewAfter.Size = new System.Drawing.Size(54, 13);
			this.lViewAfter.TabIndex = 124;
			this.lViewAfter.Text = "View after";
			// 
			// btSaveWaveform
			// 
			this.btSaveWaveform.Location = new System.Drawing.Point(694, 378);
			this.btSaveWaveform.Name = "btSaveWaveform";
			this.btSaveWaveform.Size = new System.Drawing.Size(85, 25);
			this.btSaveWaveform.TabIndex = 154;
			this.btSaveWaveform.Text = "Save to file";
			this.btSaveWaveform.UseVisualStyleBackColor = true;
			this.btSaveWaveform.Click += new System.EventHandler(this.btSaveWaveform_Click);
			// 
			// btLoadWaveform
			// 
			this.btLoadWaveform.Location = new System.Drawing.Point(694, 346);
			this.btLoadWaveform.Name = "btLoadWaveform";
			this.btLoadWaveform.Size = new System.Drawing.Size(85, 25);
			this.btLoadWaveform.TabIndex = 153;
			this.btLoadWaveform.Text = "Load from file";
			this.btLoadWaveform.UseVisualStyleBackColor = true;
			this.btLoadWaveform.Click += new System.EventHandler(this.btLoadWaveform_Click);
			// 
			// gbPanWaveform
			// 
			this.gbPanWaveform.Controls.Add(this.btPanEnd);
			this.gbPanWaveform.Controls.Add(this.btPanStart);
			this.gbPanWaveform.Controls.Add(this.btPanLeft);
			this.gbPanWaveform.Controls.Add(this.btPanRight);
			this.gbPanWaveform.Location = new System.Drawing.Point(482, 226);
			this.gbPanWaveform.Name = "gbPanWaveform";
			this.gbPanWaveform.Size = new System.Drawing.Size(146, 56);
			this.gbPanWaveform.TabIndex = 110;
			this.gbPanWaveform.TabStop = false;
			this.gbPanWaveform.Text = "Pan";
			// 
			// btPanEnd
			// 
			this.btPanEnd.Location = new System.Drawing.Point(108, 21);
			this.btPanEnd.Name = "btPanEnd";
			this.btPanEnd.Size = new System.Drawing.Size(28, 25);
			this.btPanEnd.TabIndex = 112;
			this.btPanEnd.Text = ">|";
			this.btPanEnd.UseVisualStyleBackColor = true;
			this.btPanEnd.Click += new System.EventHandler(this.btPanEnd_Click);
			// 
			// btPanStart
			// 
			this.btPanStart.Location = new System.Drawing.Point(6, 21);
			this.btPanStart.Name = "btPanStart";
			this.btPanStart.Size = new System.Drawing.Size(28, 25);
			this.btPanStart.TabIndex = 111;
			this.btPanStart.Text = "|<";
			this.btPanStart.UseVisualStyleBackColor = true;
			this.btPanStart.Click += new System.EventHandler(this.btPanStart_Click);
			// 
			// btPanLeft
			// 
			this.btPanLeft.Location = new System.Drawing.Point(40, 21);
			this.btPanLeft.Name = "btPanLeft";
			this.btPanLeft.Size = new System.Drawing.Size(28, 25);
			this.btPanLeft.TabIndex = 113;
			this.btPanLeft.Text = "<";
			this.btPanLeft.UseVisualStyleBackColor = true;
			this.btPanLeft.Click += new System.EventHandler(this.btPanLeft_Click);
			// 
			// btPanRight
			// 
			this.btPanRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPanRight.Location = new System.Drawing.Point(74, 21);
			this.btPanRight.Name = "btPanRight";
			this.btPanRight.Size = new System.Drawing.Size(28, 25);
			this.btPanRight.TabIndex = 114;
			this.btPanRight.Text = ">";
			this.btPanRight.UseVisualStyleBackColor = true;
			this.btPanRight.Click += new System.EventHandler(this.btPanRight_Click);
			// 
			// gbZoomWaveform
			// 
			this.gbZoomWaveform.Controls.Add(this.btZoomAll);
			this.gbZoomWaveform.Controls.Add(this.btZoomOut);
			this.gbZoomWaveform.Controls.Add(this.btZoomIn);
			this.gbZoomWaveform.Location = new System.Drawing.Point(634, 226);
			this.gbZoomWaveform.Name = "gbZoomWaveform";
			this.gbZoomWaveform.Size = new System.Drawing.Size(146, 56);
			this.gbZoomWaveform.TabIndex = 120;
			this.gbZoomWaveform.TabStop = false;
			this.gbZoomWaveform.Text = "Zoom";
			// 
			// btZoomAll
			// 
			this.btZoomAll.Location = new System.Drawing.Point(52, 21);
			this.btZoomAll.Name = "btZoomAll";
			this.btZoomAll.Size = new System.Drawing.Size(40, 25);
			this.btZoomAll.TabIndex = 122;
			this.btZoomAll.Text = "All";
			this.btZoomAll.UseVisualStyleBackColor = true;
			this.btZoomAll.Click += new System.EventHandler(this.btZoomAll_Click);
			// 
			// btZoomOut
			// 
			this.btZoomOut.Location = new System.Drawing.Point(6, 21);
			this.btZoomOut.Name = "btZoomOut";
			this.btZoomOut.Size = new System.Drawing.Size(40, 25);
			this.btZoomOut.TabIndex = 121;
			this.btZoomOut.Text = "Out";
			this.btZoomOut.UseVisualStyleBackColor = true;
			this.btZoomOut.Click += new System.EventHandler(this.btZoomOut_Click);
			// 
			// btZoomIn
			// 
			this.btZoomIn.Location = new System.Drawing.Point(98, 21);
			this.btZoomIn.Name = "btZoomIn";
			this.btZoomIn.Size = new System.Drawing.Size(40, 25);
			this.btZoomIn.TabIndex = 123;
			this.btZoomIn.Text = "In";
			this.btZoomIn.UseVisualStyleBackColor = true;
			this.btZoomIn.Click += new System.EventHandler(this.btZoomIn_Click);
			// 
			// btInitWaveform
			// 
			this.btInitWaveform.Location = new System.Drawing.Point(693, 315);
			this.btInitWaveform.Name = "btInitWaveform";
			this.btInitWaveform.Size = new System.Drawing.Size(86, 25);
			this.btInitWaveform.TabIndex = 152;
			this.btInitWaveform.Text = "Init";
			this.btInitWaveform.UseVisualStyleBackColor = true;
			this.btInitWaveform.Click += new System.EventHandler(this.btInitWaveform_Click);
			// 
			// btExport
			// 
			this.btExport.Location = new System.Drawing.Point(603, 378);
			this.btExport.Name = "btExport";
			this.btExport.Size = new System.Drawing.Size(85, 25);
			this.btExport.TabIndex = 151;
			this.btExport.Text = "Export";
			this.btExport.UseVisualStyleBackColor = true;
			this.btExport.Click += new System.EventHandler(this.btExport_Click);
			// 
			// pbWaveform
			// 
			this.pbWaveform.Location = new System.Drawing.Point(266, 33);
			this.pbWaveform.Name = "pbWaveform";
			this.pbWaveform.Size = new System.Drawing.Size(514, 187);
			this.pbWaveform.TabIndex = 66;
			this.pbWaveform.TabStop = false;
			// 
			// gbWaveformDuration
			// 
			this.gbWaveformDuration.Controls.Add(this.lDurationMs);
			this.gbWaveformDuration.Controls.Add(this.tbWaveformDuration);
			this.gbWaveformDuration.Location = new System.Drawing.Point(482, 365);
			this.gbWaveformDuration.Name = "gbWaveformDuration";
			this.gbWaveformDuration.Size = new System.Drawing.Size(99, 48);
			this.gbWaveformDuration.TabIndex = 140;
			this.gbWaveformDuration.TabStop = false;
			this.gbWaveformDuration.Text = "Duration";
			// 
			// lDurationMs
			// 
			this.lDurationMs.AutoSize = true;
			this.lDurationMs.Location = new System.Drawing.Point(73, 22);
			this.lDurationMs.Name = "lDurationMs";
			this.lDurationMs.Size = new System.Drawing.Size(20, 13);
			this.lDurationMs.TabIndex = 142;
			this.lDurationMs.Text = "ms";
			// 
			// tbWaveformDuration
			// 
			this.tbWaveformDuration.Location = new System.Drawing.Point(6, 19);
			this.tbWaveformDuration.Name = "tbWaveformDuration";
			this.tbWaveformDuration.Size = new System.Drawing.Size(61, 20);
			this.tbWaveformDuration.TabIndex = 141;
			this.tbWaveformDuration.TextChanged += new System.EventHandler(this.tbWaveformDuration_TextChanged);
			// 
			// gbLFO
			// 
			this.gbLFO.Controls.Add(this.lLFO_PhasePercent);
			this.gbLFO.Controls.Add(this.tbLFO_Phase);
			this.gbLFO.Controls.Add(this.lLFO_Phase);
			this.gbLFO.Controls.Add(this.cbLFO_EnvelopeMode);
			this.gbLFO.Controls.Add(this.lLFO_Oscillators);
			this.gbLFO.Controls.Add(this.cbLFO_Oscillators);
			this.gbLFO.Controls.Add(this.lLFO_DelayPercent);
			this.gbLFO.Controls.Add(this.tbLFO_Delay);
			this.gbLFO.Controls.Add(this.lLFO_Delay);
			this.gbLFO.Controls.Add(this.lLFO_DepthPercent);
			this.gbLFO.Controls.Add(this.tbLFO_Depth);
			this.gbLFO.Controls.Add(this.lLFO_Depth);
			this.gbLFO.Controls.Add(this.lLFO_FrequencyHz);
			this.gbLFO.Controls.Add(this.tbLFO_Frequency);
			this.gbLFO.Controls.Add(this.lLFO_Frequency);
			this.gbLFO.Controls.Add(this.cbLFO_Waveform);
			this.gbLFO.Controls.Add(this.lLFO_Waveform);
			this.gbLFO.Controls.Add(this.cbLFO_Destination);
			this.gbLFO.Controls.Add(this.lLFO_Destination);
			this.gbLFO.Location = new System.Drawing.Point(265, 226);
			this.gbLFO.Name = "gbLFO";
			this.gbLFO.Size = new System.Drawing.Size(211, 187);
			this.gbLFO.TabIndex = 80;
			this.gbLFO.TabStop = false;
			this.gbLFO.Text = "LFO";
			// 
			// lLFO_PhasePercent
			// 
			this.lLFO_PhasePercent.AutoSize = true;
			this.lLFO_PhasePercent.Location = new System.Drawing.Point(89, 165);
			this.lLFO_PhasePercent.Name = "lLFO_PhasePercent";
			this.lLFO_PhasePercent.Size = new System.Drawing.Size(15, 13);
			this.lLFO_PhasePercent.TabIndex = 98;
			this.lLFO_PhasePercent.Text = "%";
			// 
			// tbLFO_Phase
			// 
			this.tbLFO_Phase.Location = new System.Drawing.Point(48, 162);
			this.tbLFO_Phase.Name = "tbLFO_Phase";
			this.tbLFO_Phase.Size = new System.Drawing.Size(35, 20);
			this.tbLFO_Phase.TabIndex = 97;
			this.tbLFO_Phase.TextChanged += new System.EventHandler(this.tbLFO_Phase_TextChanged);
			// 
			// lLFO_Phase
			// 
			this.lLFO_Phase.AutoSize = true;
			this.lLFO_Phase.Location = new System.Drawing.Point(6, 165);
			this.lLFO_Phase.Name = "lLFO_Phase";
			this.lLFO_Phase.Size = new System.Drawing.Size(37, 13);
			this.lLFO_Phase.TabIndex = 96;
			this.lLFO_Phase.Text = "Phase";
			// 
			// cbLFO_EnvelopeMode
			// 
			this.cbLFO_EnvelopeMode.AutoSize = true;
			this.cbLFO_EnvelopeMode.Location = new System.Drawing.Point(134, 164);
			this.cbLFO_EnvelopeMode.Name = "cbLFO_EnvelopeMode";
			this.cbLFO_EnvelopeMode.Size = new System.Drawing.Size(71, 17);
			this.cbLFO_EnvelopeMode.TabIndex = 99;
			this.cbLFO_EnvelopeMode.Text = "Envelope";
			this.cbLFO_EnvelopeMode.UseVisualStyleBackColor = true;
			this.cbLFO_EnvelopeMode.CheckedChanged += new System.EventHandler(this.cbLFO_EnvelopeMode_CheckedChanged);
			// 
			// lLFO_Oscillators
			// 
			this.lLFO_Oscillators.AutoSize = true;
			this.lLFO_Oscillators.Location = new System.Drawing.Point(6, 128);
			this.lLFO_Oscillators.Name = "lLFO_Oscillators";
			this.lLFO_Oscillators.Size = new System.Drawing.Size(61, 13);
			this.lLFO_Oscillators.TabIndex = 94;
			this.lLFO_Oscillators.Text = "Oscillator(s)";
			// 
			// cbLFO_Oscillators
			// 
			this.cbLFO_Oscillators.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLFO_Oscillators.FormattingEnabled = true;
			this.cbLFO_Oscillators.Items.AddRange(new object[] {
			"1 & 2",
			"1",
			"2"});
			this.cbLFO_Oscillators.Location = new System.Drawing.Point(72, 125);
			this.cbLFO_Oscillators.Name = "cbLFO_Oscillators";
			this.cbLFO_Oscillators.Size = new System.Drawing.Size(61, 21);
			this.cbLFO_Oscillators.TabIndex = 95;
			this.cbLFO_Oscillators.SelectedIndexChanged += new System.EventHandler(this.cbLFO_Oscillators_SelectedIndexChanged);
			// 
			// lLFO_DelayPercent
			// 
			this.lLFO_DelayPercent.AutoSize = true;
			this.lLFO_DelayPercent.Location = new System.Drawing.Point(191, 102);
			this.lLFO_DelayPercent.Name = "lLFO_DelayPercent";
			this.lLFO_DelayPercent.Size = new System.Drawing.Size(15, 13);
			this.lLFO_DelayPercent.TabIndex = 93;
			this.lLFO_DelayPercent.Text = "%";
			// 
			// tbLFO_Delay
			// 
			this.tbLFO_Delay.Location = new System.Drawing.Point(150, 99);
			this.tbLFO_Delay.Name = "tbLFO_Delay";
			this.tbLFO_Delay.Size = new System.Drawing.Size(35, 20);
			this.tbLFO_Delay.TabIndex = 92;
			this.tbLFO_Delay.TextChanged += new System.EventHandler(this.tbLFO_Delay_TextChanged);
			// 
			// lLFO_Delay
			// 
			this.lLFO_Delay.AutoSize = true;
			this.lLFO_Delay.Location = new System.Drawing.Point(110, 102);
			this.lLFO_Delay.Name = "lLFO_Delay";
			this.lLFO_Delay.Size = new System.Drawing.Size(34, 13);
			this.lLFO_Delay.TabIndex = 91;
			this.lLFO_Delay.Text = "Delay";
			// 
			// lLFO_DepthPercent
			// 
			this.lLFO_DepthPercent.AutoSize = true;
			this.lLFO_DepthPercent.Location = new System.Drawing.Point(89, 102);
			this.lLFO_DepthPercent.Name = "lLFO_DepthPercent";
			this.lLFO_DepthPercent.Size = new System.Drawing.Size(15, 13);
			this.lLFO_DepthPercent.TabIndex = 90;
			this.lLFO_DepthPercent.Text = "%";
			// 
			// tbLFO_Depth
			// 
			this.tbLFO_Depth.Location = new System.Drawing.Point(48, 99);
			this.tbLFO_Depth.Name = "tbLFO_Depth";
			this.tbLFO_Depth.Size = new System.Drawing.Size(35, 20);
			this.tbLFO_Depth.TabIndex = 89;
			this.tbLFO_Depth.TextChanged += new System.EventHandler(this.tbLFO_Depth_TextChanged);
			// 
			// lLFO_Depth
			// 
			this.lLFO_Depth.AutoSize = true;
			this.lLFO_Depth.Location = new System.Drawing.Point(6, 102);
			this.lLFO_Depth.Name = "lLFO_Depth";
			this.lLFO_Depth.Size = new System.Drawing.Size(36, 13);
			this.lLFO_Depth.TabIndex = 88;
			this.lLFO_Depth.Text = "Depth";
			// 
			// lLFO_FrequencyHz
			// 
			this.lLFO_FrequencyHz.AutoSize = true;
			this.lLFO_FrequencyHz.Location = new System.Drawing.Point(139, 76);
			this.lLFO_FrequencyHz.Name = "lLFO_FrequencyHz";
			this.lLFO_FrequencyHz.Size = new System.Drawing.Size(20, 13);
			this.lLFO_FrequencyHz.TabIndex = 87;
			this.lLFO_FrequencyHz.Text = "Hz";
			// 
			// tbLFO_Frequency
			// 
			this.tbLFO_Frequency.Location = new System.Drawing.Point(72, 74);
			this.tbLFO_Frequency.Name = "tbLFO_Frequency";
			this.tbLFO_Frequency.Size = new System.Drawing.Size(61, 20);
			this.tbLFO_Frequency.TabIndex = 86;
			this.tbLFO_Frequency.TextChanged += new System.EventHandler(this.tbLFO_Frequency_TextChanged);
			// 
			// lLFO_Frequency
			// 
			this.lLFO_Frequency.AutoSize = true;
			this.lLFO_Frequency.Location = new System.Drawing.Point(6, 76);
			this.lLFO_Frequency.Name = "lLFO_Frequency";
			this.lLFO_Frequency.Size = new System.Drawing.Size(57, 13);
			this.lLFO_Frequency.TabIndex = 85;
			this.lLFO_Frequency.Text = "Frequency";
			// 
			// cbLFO_Waveform
			// 
			this.cbLFO_Waveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLFO_Waveform.FormattingEnabled = true;
			this.cbLFO_Waveform.Items.AddRange(new object[] {
			"Square",
			"Saw 1",
			"Saw 2",
			"Triangle",
			"Sine",
			"Sample & hold",
			"Exponential decay",
			"Multi ramp 1",
			"Multi ramp 2"});
			this.cbLFO_Waveform.Location = new System.Drawing.Point(72, 46);
			this.cbLFO_Waveform.Name = "cbLFO_Waveform";
			this.cbLFO_Waveform.Size = new System.Drawing.Size(133, 21);
			this.cbLFO_Waveform.TabIndex = 84;
			this.cbLFO_Waveform.SelectedIndexChanged += new System.EventHandler(this.cbLFO_Waveform_SelectedIndexChanged);
			// 
			// lLFO_Waveform
			// 
			this.lLFO_Waveform.AutoSize = true;
			this.lLFO_Waveform.Location = new System.Drawing.Point(6, 48);
			this.lLFO_Waveform.Name = "lLFO_Waveform";
			this.lLFO_Waveform.Size = new System.Drawing.Size(56, 13);
			this.lLFO_Waveform.TabIndex = 83;
			this.lLFO_Waveform.Text = "Waveform";
			// 
			// cbLFO_Destination
			// 
			this.cbLFO_Destination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLFO_Destination.FormattingEnabled = true;
			this.cbLFO_Destination.Items.AddRange(new object[] {
			"Off",
			"Pitch",
			"Volume",
			"Pulse width"});
			this.cbLFO_Destination.Location = new System.Drawing.Point(72, 18);
			this.cbLFO_Destination.Name = "cbLFO_Destination";
			this.cbLFO_Destination.Size = new System.Drawing.Size(133, 21);
			this.cbLFO_Destination.TabIndex = 82;
			this.cbLFO_Destination.SelectedIndexChanged += new System.EventHandler(this.cbLFO_Destination_SelectedIndexChanged);
			// 
			// lLFO_Destination
			// 
			this.lLFO_Destination.AutoSize = true;
			this.lLFO_Destination.Location = new System.Drawing.Point(6, 21);
			this.lLFO_Destination.Name = "lLFO_Destination";
		}
	}
}
