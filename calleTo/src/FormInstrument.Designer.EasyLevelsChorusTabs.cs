namespace calleTo
{
    public partial class FormInstrument : System.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            gbVectorControl.Controls.Add(cbVectorControlPlay);
            gbVectorControl.Controls.Add(btVectorControl7_10);
            gbVectorControl.Controls.Add(btVectorControl1_4);
            gbVectorControl.Controls.Add(btVectorControlCenter);
            gbVectorControl.Controls.Add(cbVectorControlC);
            gbVectorControl.Controls.Add(cbVectorControlA);
            gbVectorControl.Controls.Add(cbVectorControlD);
            gbVectorControl.Controls.Add(cbVectorControlB);
            gbVectorControl.Controls.Add(pbVectorControl);
            gbVectorControl.Location = new System.Drawing.Point(462, 224);
            gbVectorControl.Name = "gbVectorControl";
            gbVectorControl.Size = new System.Drawing.Size(227, 189);
            gbVectorControl.TabIndex = 95;
            gbVectorControl.TabStop = false;
            gbVectorControl.Text = "Vector Control";
            //
            // btVectorControl9_12
            //
            btVectorControl9_12.Location = new System.Drawing.Point(6, 124);
            btVectorControl9_12.Name = "btVectorControl9_12";
            btVectorControl9_12.Size = new System.Drawing.Size(46, 23);
            btVectorControl9_12.TabIndex = 103;
            btVectorControl9_12.Text = "9-12";
            btVectorControl9_12.UseVisualStyleBackColor = true;
            btVectorControl9_12.Click += new System.EventHandler(btVectorControl9_12_Click);
            //
            // cbVectorControlPlay
            //
            cbVectorControlPlay.AutoSize = true;
            cbVectorControlPlay.Location = new System.Drawing.Point(6, 165);
            cbVectorControlPlay.Name = "cbVectorControlPlay";
            cbVectorControlPlay.Size = new System.Drawing.Size(78, 17);
            cbVectorControlPlay.TabIndex = 110;
            cbVectorControlPlay.Text = "Play sound";
            cbVectorControlPlay.UseVisualStyleBackColor = true;
            //
            // btVectorControl7_10
            //
            btVectorControl7_10.Location = new System.Drawing.Point(5, 48);
            btVectorControl7_10.Name = "btVectorControl7_10";
            btVectorControl7_10.Size = new System.Drawing.Size(46, 23);
            btVectorControl7_10.TabIndex = 102;
            btVectorControl7_10.Text = "7-10";
            btVectorControl7_10.UseVisualStyleBackColor = true;
            btVectorControl7_10.Click += new System.EventHandler(btVectorControl7_10_Click);
            //
            // btVectorControl1_4
            //
            btVectorControl1_4.Location = new System.Drawing.Point(6, 19);
            btVectorControl1_4.Name = "btVectorControl1_4";
            btVectorControl1_4.Size = new System.Drawing.Size(46, 23);
            btVectorControl1_4.TabIndex = 101;
            btVectorControl1_4.Text = "1-4";
            btVectorControl1_4.UseVisualStyleBackColor = true;
            btVectorControl1_4.Click += new System.EventHandler(btVectorControl1_4_Click);
            //
            // btVectorControlCenter
            //
            btVectorControlCenter.Location = new System.Drawing.Point(174, 17);
            btVectorControlCenter.Name = "btVectorControlCenter";
            btVectorControlCenter.Size = new System.Drawing.Size(46, 23);
            btVectorControlCenter.TabIndex = 111;
            btVectorControlCenter.Text = "Center";
            btVectorControlCenter.UseVisualStyleBackColor = true;
            btVectorControlCenter.Click += new System.EventHandler(btVectorControlCenter_Click);
            //
            // cbVectorControlC
            //
            cbVectorControlC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbVectorControlC.FormattingEnabled = true;
            cbVectorControlC.Items.AddRange(new object[]
                {"-", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            cbVectorControlC.Location = new System.Drawing.Point(174, 88);
            cbVectorControlC.Name = "cbVectorControlC";
            cbVectorControlC.Size = new System.Drawing.Size(46, 21);
            cbVectorControlC.TabIndex = 107;
            //
            // cbVectorControlA
            //
            cbVectorControlA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbVectorControlA.FormattingEnabled = true;
            cbVectorControlA.Items.AddRange(new object[]
                {"-", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            cbVectorControlA.Location = new System.Drawing.Point(6, 88);
            cbVectorControlA.Name = "cbVectorControlA";
            cbVectorControlA.Size = new System.Drawing.Size(46, 21);
            cbVectorControlA.TabIndex = 105;
            //
            // cbVectorControlD
            //
            cbVectorControlD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbVectorControlD.FormattingEnabled = true;
            cbVectorControlD.Items.AddRange(new object[]
                {"-", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            cbVectorControlD.Location = new System.Drawing.Point(90, 162);
            cbVectorControlD.Name = "cbVectorControlD";
            cbVectorControlD.Size = new System.Drawing.Size(46, 21);
            cbVectorControlD.TabIndex = 108;
            //
            // cbVectorControlB
            //
            cbVectorControlB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbVectorControlB.FormattingEnabled = true;
            cbVectorControlB.Items.AddRange(new object[]
                {"-", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            cbVectorControlB.Location = new System.Drawing.Point(90, 19);
            cbVectorControlB.Name = "cbVectorControlB";
            cbVectorControlB.Size = new System.Drawing.Size(46, 21);
            cbVectorControlB.TabIndex = 106;
            //
            // pbVectorControl
            //
            pbVectorControl.Cursor = System.Windows.Forms.Cursors.Cross;
            pbVectorControl.Location = new System.Drawing.Point(58, 46);
            pbVectorControl.Name = "pbVectorControl";
            pbVectorControl.Size = new System.Drawing.Size(110, 110);
            pbVectorControl.TabIndex = 142;
            pbVectorControl.TabStop = false;
            pbVectorControl.Paint +=
                new System.Windows.Forms.PaintEventHandler(pbVectorControl_Paint);
            pbVectorControl.MouseDown +=
                new System.Windows.Forms.MouseEventHandler(pbVectorControl_MouseDown);
            //
            // btWC_EasyVolReverse
            //
            btWC_EasyVolReverse.Location = new System.Drawing.Point(402, 224);
            btWC_EasyVolReverse.Name = "btWC_EasyVolReverse";
            btWC_EasyVolReverse.Size = new System.Drawing.Size(40, 23);
            btWC_EasyVolReverse.TabIndex = 79;
            btWC_EasyVolReverse.Text = "Rev";
            btWC_EasyVolReverse.UseVisualStyleBackColor = true;
            btWC_EasyVolReverse.Click += new System.EventHandler(btWC_EasyVolReverse_Click);
            //
            // btWC_IgnoreNone
            //
            btWC_IgnoreNone.Location = new System.Drawing.Point(703, 190);
            btWC_IgnoreNone.Name = "btWC_IgnoreNone";
            btWC_IgnoreNone.Size = new System.Drawing.Size(48, 23);
            btWC_IgnoreNone.TabIndex = 64;
            btWC_IgnoreNone.Text = "None";
            btWC_IgnoreNone.UseVisualStyleBackColor = true;
            btWC_IgnoreNone.Click += new System.EventHandler(btWC_IgnoreNone_Click);
            //
            // btWC_IgnoreAll
            //
            btWC_IgnoreAll.Location = new System.Drawing.Point(657, 190);
            btWC_IgnoreAll.Name = "btWC_IgnoreAll";
            btWC_IgnoreAll.Size = new System.Drawing.Size(40, 23);
            btWC_IgnoreAll.TabIndex = 63;
            btWC_IgnoreAll.Text = "All";
            btWC_IgnoreAll.UseVisualStyleBackColor = true;
            btWC_IgnoreAll.Click += new System.EventHandler(btWC_IgnoreAll_Click);
            //
            // btWC_EasyVolModify7_12
            //
            btWC_EasyVolModify7_12.Location = new System.Drawing.Point(292, 224);
            btWC_EasyVolModify7_12.Name = "btWC_EasyVolModify7_12";
            btWC_EasyVolModify7_12.Size = new System.Drawing.Size(40, 23);
            btWC_EasyVolModify7_12.TabIndex = 76;
            btWC_EasyVolModify7_12.Text = "7-12";
            btWC_EasyVolModify7_12.UseVisualStyleBackColor = true;
            btWC_EasyVolModify7_12.Click += new System.EventHandler(btWC_EasyVolModify7_12_Click);
            //
            // btWC_EasyVolModify1_6
            //
            btWC_EasyVolModify1_6.Location = new System.Drawing.Point(246, 224);
            btWC_EasyVolModify1_6.Name = "btWC_EasyVolModify1_6";
            btWC_EasyVolModify1_6.Size = new System.Drawing.Size(40, 23);
            btWC_EasyVolModify1_6.TabIndex = 75;
            btWC_EasyVolModify1_6.Text = "1-6";
            btWC_EasyVolModify1_6.UseVisualStyleBackColor = true;
            btWC_EasyVolModify1_6.Click += new System.EventHandler(btWC_EasyVolModify1_6_Click);
            //
            // cbWC_EasyVolModifyAll
            //
            cbWC_EasyVolModifyAll.Location = new System.Drawing.Point(200, 224);
            cbWC_EasyVolModifyAll.Name = "cbWC_EasyVolModifyAll";
            cbWC_EasyVolModifyAll.Size = new System.Drawing.Size(40, 23);
            cbWC_EasyVolModifyAll.TabIndex = 74;
            cbWC_EasyVolModifyAll.Text = "All";
            cbWC_EasyVolModifyAll.UseVisualStyleBackColor = true;
            cbWC_EasyVolModifyAll.Click += new System.EventHandler(cbWC_EasyVolModifyAll_Click);
            //
            // lWC_EasyVolRange
            //
            lWC_EasyVolRange.AutoSize = true;
            lWC_EasyVolRange.Location = new System.Drawing.Point(124, 229);
            lWC_EasyVolRange.Name = "lWC_EasyVolRange";
            lWC_EasyVolRange.Size = new System.Drawing.Size(10, 13);
            lWC_EasyVolRange.TabIndex = 72;
            lWC_EasyVolRange.Text = "-";
            //
            // cbWC_EasyVolRange2
            //
            cbWC_EasyVolRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbWC_EasyVolRange2.FormattingEnabled = true;
            cbWC_EasyVolRange2.Items.AddRange(new object[]
                {"1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            cbWC_EasyVolRange2.Location = new System.Drawing.Point(140, 226);
            cbWC_EasyVolRange2.Name = "cbWC_EasyVolRange2";
            cbWC_EasyVolRange2.Size = new System.Drawing.Size(46, 21);
            cbWC_EasyVolRange2.TabIndex = 73;
            //
            // cbWC_EasyVolRange1
            //
            cbWC_EasyVolRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbWC_EasyVolRange1.FormattingEnabled = true;
            cbWC_EasyVolRange1.Items.AddRange(new object[]
                {"1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            cbWC_EasyVolRange1.Location = new System.Drawing.Point(72, 226);
            cbWC_EasyVolRange1.Name = "cbWC_EasyVolRange1";
            cbWC_EasyVolRange1.Size = new System.Drawing.Size(46, 21);
            cbWC_EasyVolRange1.TabIndex = 71;
            //
            // cbWC_EasyVolModify
            //
            cbWC_EasyVolModify.AutoSize = true;
            cbWC_EasyVolModify.Location = new System.Drawing.Point(9, 228);
            cbWC_EasyVolModify.Name = "cbWC_EasyVolModify";
            cbWC_EasyVolModify.Size = new System.Drawing.Size(57, 17);
            cbWC_EasyVolModify.TabIndex = 70;
            cbWC_EasyVolModify.Text = "Modify";
            cbWC_EasyVolModify.UseVisualStyleBackColor = true;
            cbWC_EasyVolModify.CheckedChanged +=
                new System.EventHandler(cbWC_EasyVolModify_CheckedChanged);
            //
            // lWC_EasyVolP1
            //
            lWC_EasyVolP1.Location = new System.Drawing.Point(6, 390);
            lWC_EasyVolP1.Name = "lWC_EasyVolP1";
            lWC_EasyVolP1.Size = new System.Drawing.Size(45, 18);
            lWC_EasyVolP1.TabIndex = 85;
            lWC_EasyVolP1.Text = "0";
            lWC_EasyVolP1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // cbWC_EasyVolCurve
            //
            cbWC_EasyVolCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbWC_EasyVolCurve.FormattingEnabled = true;
            cbWC_EasyVolCurve.Items.AddRange(new object[]
            {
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
                "R=C6, F=C3"
            });
            cbWC_EasyVolCurve.Location = new System.Drawing.Point(231, 366);
            cbWC_EasyVolCurve.Name = "cbWC_EasyVolCurve";
            cbWC_EasyVolCurve.Size = new System.Drawing.Size(101, 21);
            cbWC_EasyVolCurve.TabIndex = 90;
            //
            // tbWC_EasyVolP1
            //
            tbWC_EasyVolP1.LargeChange = 10;
            tbWC_EasyVolP1.Location = new System.Drawing.Point(9, 259);
            tbWC_EasyVolP1.Maximum = 1000;
            tbWC_EasyVolP1.Name = "tbWC_EasyVolP1";
            tbWC_EasyVolP1.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbWC_EasyVolP1.Size = new System.Drawing.Size(45, 128);
            tbWC_EasyVolP1.TabIndex = 80;
            tbWC_EasyVolP1.TickFrequency = 100;
            tbWC_EasyVolP1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbWC_EasyVolP1.ValueChanged +=
                new System.EventHandler(tbWC_EasyVolP1_ValueChanged);
            //
            // pbWC_EasyVolPreset
            //
            pbWC_EasyVolPreset.Location = new System.Drawing.Point(231, 259);
            pbWC_EasyVolPreset.Name = "pbWC_EasyVolPreset";
            pbWC_EasyVolPreset.Size = new System.Drawing.Size(101, 101);
            pbWC_EasyVolPreset.TabIndex = 141;
            pbWC_EasyVolPreset.TabStop = false;
            //
            // lWC_EasyVolP2
            //
            lWC_EasyVolP2.Location = new System.Drawing.Point(57, 390);
            lWC_EasyVolP2.Name = "lWC_EasyVolP2";
            lWC_EasyVolP2.Size = new System.Drawing.Size(45, 18);
            lWC_EasyVolP2.TabIndex = 86;
            lWC_EasyVolP2.Text = "0";
            lWC_EasyVolP2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lbWC_EasyVolPreset
            //
            lbWC_EasyVolPreset.FormattingEnabled = true;
            lbWC_EasyVolPreset.Items.AddRange(new object[]
                {"1 level", "2 levels", "Harmonic", "Scale to"});
            lbWC_EasyVolPreset.Location = new System.Drawing.Point(338, 259);
            lbWC_EasyVolPreset.Name = "lbWC_EasyVolPreset";
            lbWC_EasyVolPreset.Size = new System.Drawing.Size(104, 134);
            lbWC_EasyVolPreset.TabIndex = 91;
            lbWC_EasyVolPreset.SelectedIndexChanged +=
                new System.EventHandler(lbWC_EasyVolPreset_SelectedIndexChanged);
            //
            // tbWC_EasyVolP2
            //
            tbWC_EasyVolP2.LargeChange = 10;
            tbWC_EasyVolP2.Location = new System.Drawing.Point(60, 259);
            tbWC_EasyVolP2.Maximum = 1000;
            tbWC_EasyVolP2.Name = "tbWC_EasyVolP2";
            tbWC_EasyVolP2.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbWC_EasyVolP2.Size = new System.Drawing.Size(45, 128);
            tbWC_EasyVolP2.TabIndex = 81;
            tbWC_EasyVolP2.TickFrequency = 100;
            tbWC_EasyVolP2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbWC_EasyVolP2.ValueChanged +=
                new System.EventHandler(tbWC_EasyVolP2_ValueChanged);
            //
            // tbWC_EasyVolP4
            //
            tbWC_EasyVolP4.LargeChange = 10;
            tbWC_EasyVolP4.Location = new System.Drawing.Point(162, 259);
            tbWC_EasyVolP4.Maximum = 1000;
            tbWC_EasyVolP4.Name = "tbWC_EasyVolP4";
            tbWC_EasyVolP4.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbWC_EasyVolP4.Size = new System.Drawing.Size(45, 128);
            tbWC_EasyVolP4.TabIndex = 83;
            tbWC_EasyVolP4.TickFrequency = 100;
            tbWC_EasyVolP4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbWC_EasyVolP4.ValueChanged +=
                new System.EventHandler(tbWC_EasyVolP4_ValueChanged);
            //
            // lWC_EasyVolP3
            //
            lWC_EasyVolP3.Location = new System.Drawing.Point(108, 390);
            lWC_EasyVolP3.Name = "lWC_EasyVolP3";
            lWC_EasyVolP3.Size = new System.Drawing.Size(45, 18);
            lWC_EasyVolP3.TabIndex = 87;
            lWC_EasyVolP3.Text = "0";
            lWC_EasyVolP3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lWC_EasyVolP4
            //
            lWC_EasyVolP4.Location = new System.Drawing.Point(159, 390);
            lWC_EasyVolP4.Name = "lWC_EasyVolP4";
            lWC_EasyVolP4.Size = new System.Drawing.Size(45, 18);
            lWC_EasyVolP4.TabIndex = 88;
            lWC_EasyVolP4.Text = "0";
            lWC_EasyVolP4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbWC_EasyVolP3
            //
            tbWC_EasyVolP3.LargeChange = 10;
            tbWC_EasyVolP3.Location = new System.Drawing.Point(111, 259);
            tbWC_EasyVolP3.Maximum = 1000;
            tbWC_EasyVolP3.Name = "tbWC_EasyVolP3";
            tbWC_EasyVolP3.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbWC_EasyVolP3.Size = new System.Drawing.Size(45, 128);
            tbWC_EasyVolP3.TabIndex = 82;
            tbWC_EasyVolP3.TickFrequency = 100;
            tbWC_EasyVolP3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbWC_EasyVolP3.ValueChanged +=
                new System.EventHandler(tbWC_EasyVolP3_ValueChanged);
            //
            // lWC_Volume
            //
            lWC_Volume.AutoSize = true;
            lWC_Volume.Location = new System.Drawing.Point(614, 39);
            lWC_Volume.Name = "lWC_Volume";
            lWC_Volume.Size = new System.Drawing.Size(42, 13);
            lWC_Volume.TabIndex = 22;
            lWC_Volume.Text = "Volume";
            //
            // lWC_Ignore
            //
            lWC_Ignore.AutoSize = true;
            lWC_Ignore.Location = new System.Drawing.Point(614, 195);
            lWC_Ignore.Name = "lWC_Ignore";
            lWC_Ignore.Size = new System.Drawing.Size(37, 13);
            lWC_Ignore.TabIndex = 62;
            lWC_Ignore.Text = "Ignore";
            //
            // cbIgnoreVol12
            //
            cbIgnoreVol12.AutoSize = true;
            cbIgnoreVol12.Location = new System.Drawing.Point(570, 194);
            cbIgnoreVol12.Name = "cbIgnoreVol12";
            cbIgnoreVol12.Size = new System.Drawing.Size(38, 17);
            cbIgnoreVol12.TabIndex = 61;
            cbIgnoreVol12.Text = "12";
            cbIgnoreVol12.UseVisualStyleBackColor = true;
            cbIgnoreVol12.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol12_CheckedChanged);
            //
            // cbIgnoreVol11
            //
            cbIgnoreVol11.AutoSize = true;
            cbIgnoreVol11.Location = new System.Drawing.Point(519, 194);
            cbIgnoreVol11.Name = "cbIgnoreVol11";
            cbIgnoreVol11.Size = new System.Drawing.Size(38, 17);
            cbIgnoreVol11.TabIndex = 60;
            cbIgnoreVol11.Text = "11";
            cbIgnoreVol11.UseVisualStyleBackColor = true;
            cbIgnoreVol11.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol11_CheckedChanged);
            //
            // cbIgnoreVol10
            //
            cbIgnoreVol10.AutoSize = true;
            cbIgnoreVol10.Location = new System.Drawing.Point(468, 194);
            cbIgnoreVol10.Name = "cbIgnoreVol10";
            cbIgnoreVol10.Size = new System.Drawing.Size(38, 17);
            cbIgnoreVol10.TabIndex = 59;
            cbIgnoreVol10.Text = "10";
            cbIgnoreVol10.UseVisualStyleBackColor = true;
            cbIgnoreVol10.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol10_CheckedChanged);
            //
            // cbIgnoreVol9
            //
            cbIgnoreVol9.AutoSize = true;
            cbIgnoreVol9.Location = new System.Drawing.Point(417, 194);
            cbIgnoreVol9.Name = "cbIgnoreVol9";
            cbIgnoreVol9.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol9.TabIndex = 58;
            cbIgnoreVol9.Text = "9";
            cbIgnoreVol9.UseVisualStyleBackColor = true;
            cbIgnoreVol9.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol9_CheckedChanged);
            //
            // cbIgnoreVol8
            //
            cbIgnoreVol8.AutoSize = true;
            cbIgnoreVol8.Location = new System.Drawing.Point(366, 194);
            cbIgnoreVol8.Name = "cbIgnoreVol8";
            cbIgnoreVol8.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol8.TabIndex = 57;
            cbIgnoreVol8.Text = "8";
            cbIgnoreVol8.UseVisualStyleBackColor = true;
            cbIgnoreVol8.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol8_CheckedChanged);
            //
            // cbIgnoreVol7
            //
            cbIgnoreVol7.AutoSize = true;
            cbIgnoreVol7.Location = new System.Drawing.Point(315, 194);
            cbIgnoreVol7.Name = "cbIgnoreVol7";
            cbIgnoreVol7.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol7.TabIndex = 56;
            cbIgnoreVol7.Text = "7";
            cbIgnoreVol7.UseVisualStyleBackColor = true;
            cbIgnoreVol7.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol7_CheckedChanged);
            //
            // cbIgnoreVol6
            //
            cbIgnoreVol6.AutoSize = true;
            cbIgnoreVol6.Location = new System.Drawing.Point(264, 194);
            cbIgnoreVol6.Name = "cbIgnoreVol6";
            cbIgnoreVol6.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol6.TabIndex = 55;
            cbIgnoreVol6.Text = "6";
            cbIgnoreVol6.UseVisualStyleBackColor = true;
            cbIgnoreVol6.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol6_CheckedChanged);
            //
            // cbIgnoreVol5
            //
            cbIgnoreVol5.AutoSize = true;
            cbIgnoreVol5.Location = new System.Drawing.Point(213, 194);
            cbIgnoreVol5.Name = "cbIgnoreVol5";
            cbIgnoreVol5.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol5.TabIndex = 54;
            cbIgnoreVol5.Text = "5";
            cbIgnoreVol5.UseVisualStyleBackColor = true;
            cbIgnoreVol5.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol5_CheckedChanged);
            //
            // cbIgnoreVol4
            //
            cbIgnoreVol4.AutoSize = true;
            cbIgnoreVol4.Location = new System.Drawing.Point(162, 194);
            cbIgnoreVol4.Name = "cbIgnoreVol4";
            cbIgnoreVol4.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol4.TabIndex = 53;
            cbIgnoreVol4.Text = "4";
            cbIgnoreVol4.UseVisualStyleBackColor = true;
            cbIgnoreVol4.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol4_CheckedChanged);
            //
            // cbIgnoreVol3
            //
            cbIgnoreVol3.AutoSize = true;
            cbIgnoreVol3.Location = new System.Drawing.Point(111, 194);
            cbIgnoreVol3.Name = "cbIgnoreVol3";
            cbIgnoreVol3.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol3.TabIndex = 52;
            cbIgnoreVol3.Text = "3";
            cbIgnoreVol3.UseVisualStyleBackColor = true;
            cbIgnoreVol3.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol3_CheckedChanged);
            //
            // cbIgnoreVol2
            //
            cbIgnoreVol2.AutoSize = true;
            cbIgnoreVol2.Location = new System.Drawing.Point(60, 194);
            cbIgnoreVol2.Name = "cbIgnoreVol2";
            cbIgnoreVol2.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol2.TabIndex = 51;
            cbIgnoreVol2.Text = "2";
            cbIgnoreVol2.UseVisualStyleBackColor = true;
            cbIgnoreVol2.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol2_CheckedChanged);
            //
            // cbIgnoreVol1
            //
            cbIgnoreVol1.AutoSize = true;
            cbIgnoreVol1.Location = new System.Drawing.Point(9, 194);
            cbIgnoreVol1.Name = "cbIgnoreVol1";
            cbIgnoreVol1.Size = new System.Drawing.Size(32, 17);
            cbIgnoreVol1.TabIndex = 50;
            cbIgnoreVol1.Text = "1";
            cbIgnoreVol1.UseVisualStyleBackColor = true;
            cbIgnoreVol1.CheckedChanged +=
                new System.EventHandler(cbIgnoreVol1_CheckedChanged);
            //
            // cbWC_Volume
            //
            cbWC_Volume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbWC_Volume.FormattingEnabled = true;
            cbWC_Volume.Items.AddRange(new object[]
            {
                "Level 1", "Level 2", "Level 3", "Level 4", "Level 5", "Level 6", "Level 7"
            });
            cbWC_Volume.Location = new System.Drawing.Point(6, 6);
            cbWC_Volume.Name = "cbWC_Volume";
            cbWC_Volume.Size = new System.Drawing.Size(117, 21);
            cbWC_Volume.TabIndex = 1;
            cbWC_Volume.SelectedIndexChanged +=
                new System.EventHandler(cbWC_Volume_SelectedIndexChanged);
            //
            // lEasyVol12
            //
            lEasyVol12.Location = new System.Drawing.Point(567, 39);
            lEasyVol12.Name = "lEasyVol12";
            lEasyVol12.Size = new System.Drawing.Size(45, 13);
            lEasyVol12.TabIndex = 21;
            lEasyVol12.Text = "0";
            lEasyVol12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol12.Click += new System.EventHandler(lEasyVol12_Click);
            //
            // tbEasyVol12
            //
            tbEasyVol12.LargeChange = 10;
            tbEasyVol12.Location = new System.Drawing.Point(570, 60);
            tbEasyVol12.Maximum = 1000;
            tbEasyVol12.Name = "tbEasyVol12";
            tbEasyVol12.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol12.Size = new System.Drawing.Size(45, 128);
            tbEasyVol12.TabIndex = 41;
            tbEasyVol12.TickFrequency = 100;
            tbEasyVol12.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol12.ValueChanged += new System.EventHandler(tbEasyVol12_ValueChanged);
            //
            // lEasyVol11
            //
            lEasyVol11.Location = new System.Drawing.Point(516, 39);
            lEasyVol11.Name = "lEasyVol11";
            lEasyVol11.Size = new System.Drawing.Size(45, 13);
            lEasyVol11.TabIndex = 20;
            lEasyVol11.Text = "0";
            lEasyVol11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol11.Click += new System.EventHandler(lEasyVol11_Click);
            //
            // tbEasyVol11
            //
            tbEasyVol11.LargeChange = 10;
            tbEasyVol11.Location = new System.Drawing.Point(519, 60);
            tbEasyVol11.Maximum = 1000;
            tbEasyVol11.Name = "tbEasyVol11";
            tbEasyVol11.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol11.Size = new System.Drawing.Size(45, 128);
            tbEasyVol11.TabIndex = 40;
            tbEasyVol11.TickFrequency = 100;
            tbEasyVol11.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol11.ValueChanged += new System.EventHandler(tbEasyVol11_ValueChanged);
            //
            // lEasyVol10
            //
            lEasyVol10.Location = new System.Drawing.Point(465, 39);
            lEasyVol10.Name = "lEasyVol10";
            lEasyVol10.Size = new System.Drawing.Size(45, 13);
            lEasyVol10.TabIndex = 19;
            lEasyVol10.Text = "0";
            lEasyVol10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol10.Click += new System.EventHandler(lEasyVol10_Click);
            //
            // tbEasyVol10
            //
            tbEasyVol10.LargeChange = 10;
            tbEasyVol10.Location = new System.Drawing.Point(468, 60);
            tbEasyVol10.Maximum = 1000;
            tbEasyVol10.Name = "tbEasyVol10";
            tbEasyVol10.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol10.Size = new System.Drawing.Size(45, 128);
            tbEasyVol10.TabIndex = 39;
            tbEasyVol10.TickFrequency = 100;
            tbEasyVol10.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol10.ValueChanged += new System.EventHandler(tbEasyVol10_ValueChanged);
            //
            // lEasyVol9
            //
            lEasyVol9.Location = new System.Drawing.Point(414, 39);
            lEasyVol9.Name = "lEasyVol9";
            lEasyVol9.Size = new System.Drawing.Size(45, 13);
            lEasyVol9.TabIndex = 18;
            lEasyVol9.Text = "0";
            lEasyVol9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol9.Click += new System.EventHandler(lEasyVol9_Click);
            //
            // tbEasyVol9
            //
            tbEasyVol9.LargeChange = 10;
            tbEasyVol9.Location = new System.Drawing.Point(417, 60);
            tbEasyVol9.Maximum = 1000;
            tbEasyVol9.Name = "tbEasyVol9";
            tbEasyVol9.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol9.Size = new System.Drawing.Size(45, 128);
            tbEasyVol9.TabIndex = 38;
            tbEasyVol9.TickFrequency = 100;
            tbEasyVol9.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol9.ValueChanged += new System.EventHandler(tbEasyVol9_ValueChanged);
            //
            // lEasyVol8
            //
            lEasyVol8.Location = new System.Drawing.Point(363, 39);
            lEasyVol8.Name = "lEasyVol8";
            lEasyVol8.Size = new System.Drawing.Size(45, 13);
            lEasyVol8.TabIndex = 17;
            lEasyVol8.Text = "0";
            lEasyVol8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol8.Click += new System.EventHandler(lEasyVol8_Click);
            //
            // tbEasyVol8
            //
            tbEasyVol8.LargeChange = 10;
            tbEasyVol8.Location = new System.Drawing.Point(366, 60);
            tbEasyVol8.Maximum = 1000;
            tbEasyVol8.Name = "tbEasyVol8";
            tbEasyVol8.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol8.Size = new System.Drawing.Size(45, 128);
            tbEasyVol8.TabIndex = 37;
            tbEasyVol8.TickFrequency = 100;
            tbEasyVol8.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol8.ValueChanged += new System.EventHandler(tbEasyVol8_ValueChanged);
            //
            // lEasyVol7
            //
            lEasyVol7.Location = new System.Drawing.Point(312, 39);
            lEasyVol7.Name = "lEasyVol7";
            lEasyVol7.Size = new System.Drawing.Size(45, 13);
            lEasyVol7.TabIndex = 16;
            lEasyVol7.Text = "0";
            lEasyVol7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol7.Click += new System.EventHandler(lEasyVol7_Click);
            //
            // tbEasyVol7
            //
            tbEasyVol7.LargeChange = 10;
            tbEasyVol7.Location = new System.Drawing.Point(315, 60);
            tbEasyVol7.Maximum = 1000;
            tbEasyVol7.Name = "tbEasyVol7";
            tbEasyVol7.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol7.Size = new System.Drawing.Size(45, 128);
            tbEasyVol7.TabIndex = 36;
            tbEasyVol7.TickFrequency = 100;
            tbEasyVol7.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol7.ValueChanged += new System.EventHandler(tbEasyVol7_ValueChanged);
            //
            // lEasyVol6
            //
            lEasyVol6.Location = new System.Drawing.Point(261, 39);
            lEasyVol6.Name = "lEasyVol6";
            lEasyVol6.Size = new System.Drawing.Size(45, 13);
            lEasyVol6.TabIndex = 15;
            lEasyVol6.Text = "0";
            lEasyVol6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol6.Click += new System.EventHandler(lEasyVol6_Click);
            //
            // tbEasyVol6
            //
            tbEasyVol6.LargeChange = 10;
            tbEasyVol6.Location = new System.Drawing.Point(264, 60);
            tbEasyVol6.Maximum = 1000;
            tbEasyVol6.Name = "tbEasyVol6";
            tbEasyVol6.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol6.Size = new System.Drawing.Size(45, 128);
            tbEasyVol6.TabIndex = 35;
            tbEasyVol6.TickFrequency = 100;
            tbEasyVol6.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol6.ValueChanged += new System.EventHandler(tbEasyVol6_ValueChanged);
            //
            // lEasyVol5
            //
            lEasyVol5.Location = new System.Drawing.Point(210, 39);
            lEasyVol5.Name = "lEasyVol5";
            lEasyVol5.Size = new System.Drawing.Size(45, 13);
            lEasyVol5.TabIndex = 14;
            lEasyVol5.Text = "0";
            lEasyVol5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol5.Click += new System.EventHandler(lEasyVol5_Click);
            //
            // tbEasyVol5
            //
            tbEasyVol5.LargeChange = 10;
            tbEasyVol5.Location = new System.Drawing.Point(213, 60);
            tbEasyVol5.Maximum = 1000;
            tbEasyVol5.Name = "tbEasyVol5";
            tbEasyVol5.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol5.Size = new System.Drawing.Size(45, 128);
            tbEasyVol5.TabIndex = 34;
            tbEasyVol5.TickFrequency = 100;
            tbEasyVol5.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol5.ValueChanged += new System.EventHandler(tbEasyVol5_ValueChanged);
            //
            // lEasyVol4
            //
            lEasyVol4.Location = new System.Drawing.Point(159, 39);
            lEasyVol4.Name = "lEasyVol4";
            lEasyVol4.Size = new System.Drawing.Size(45, 13);
            lEasyVol4.TabIndex = 13;
            lEasyVol4.Text = "0";
            lEasyVol4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol4.Click += new System.EventHandler(lEasyVol4_Click);
            //
            // tbEasyVol4
            //
            tbEasyVol4.LargeChange = 10;
            tbEasyVol4.Location = new System.Drawing.Point(162, 60);
            tbEasyVol4.Maximum = 1000;
            tbEasyVol4.Name = "tbEasyVol4";
            tbEasyVol4.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol4.Size = new System.Drawing.Size(45, 128);
            tbEasyVol4.TabIndex = 33;
            tbEasyVol4.TickFrequency = 100;
            tbEasyVol4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol4.ValueChanged += new System.EventHandler(tbEasyVol4_ValueChanged);
            //
            // lEasyVol3
            //
            lEasyVol3.Location = new System.Drawing.Point(108, 39);
            lEasyVol3.Name = "lEasyVol3";
            lEasyVol3.Size = new System.Drawing.Size(45, 13);
            lEasyVol3.TabIndex = 12;
            lEasyVol3.Text = "0";
            lEasyVol3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol3.Click += new System.EventHandler(lEasyVol3_Click);
            //
            // tbEasyVol3
            //
            tbEasyVol3.LargeChange = 10;
            tbEasyVol3.Location = new System.Drawing.Point(111, 60);
            tbEasyVol3.Maximum = 1000;
            tbEasyVol3.Name = "tbEasyVol3";
            tbEasyVol3.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol3.Size = new System.Drawing.Size(45, 128);
            tbEasyVol3.TabIndex = 32;
            tbEasyVol3.TickFrequency = 100;
            tbEasyVol3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol3.ValueChanged += new System.EventHandler(tbEasyVol3_ValueChanged);
            //
            // lEasyVol2
            //
            lEasyVol2.Location = new System.Drawing.Point(57, 39);
            lEasyVol2.Name = "lEasyVol2";
            lEasyVol2.Size = new System.Drawing.Size(45, 13);
            lEasyVol2.TabIndex = 11;
            lEasyVol2.Text = "0";
            lEasyVol2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol2.Click += new System.EventHandler(lEasyVol2_Click);
            //
            // tbEasyVol2
            //
            tbEasyVol2.LargeChange = 10;
            tbEasyVol2.Location = new System.Drawing.Point(60, 60);
            tbEasyVol2.Maximum = 1000;
            tbEasyVol2.Name = "tbEasyVol2";
            tbEasyVol2.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol2.Size = new System.Drawing.Size(45, 128);
            tbEasyVol2.TabIndex = 31;
            tbEasyVol2.TickFrequency = 100;
            tbEasyVol2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol2.ValueChanged += new System.EventHandler(tbEasyVol2_ValueChanged);
            //
            // lEasyVol1
            //
            lEasyVol1.Location = new System.Drawing.Point(6, 39);
            lEasyVol1.Name = "lEasyVol1";
            lEasyVol1.Size = new System.Drawing.Size(45, 13);
            lEasyVol1.TabIndex = 10;
            lEasyVol1.Text = "0";
            lEasyVol1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lEasyVol1.Click += new System.EventHandler(lEasyVol1_Click);
            //
            // tbEasyVol1
            //
            tbEasyVol1.LargeChange = 10;
            tbEasyVol1.Location = new System.Drawing.Point(9, 60);
            tbEasyVol1.Maximum = 1000;
            tbEasyVol1.Name = "tbEasyVol1";
            tbEasyVol1.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbEasyVol1.Size = new System.Drawing.Size(45, 128);
            tbEasyVol1.TabIndex = 30;
            tbEasyVol1.TickFrequency = 100;
            tbEasyVol1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbEasyVol1.ValueChanged += new System.EventHandler(tbEasyVol1_ValueChanged);
            //
            // tpChorus
            //
            tpChorus.Controls.Add(cbChorusFilterWet);
            tpChorus.Controls.Add(lChorusFilterWetFreq1);
            tpChorus.Controls.Add(lChorusFilterWetFreq2);
            tpChorus.Controls.Add(lChorusFilterWetFreq4);
            tpChorus.Controls.Add(lChorusFilterWetFreq3);
            tpChorus.Controls.Add(tbChorusFilterWetFreq);
            tpChorus.Controls.Add(cbChorusModulateDryWet);
            tpChorus.Controls.Add(btChorus_Save);
            tpChorus.Controls.Add(btChorus_Open);
            tpChorus.Controls.Add(cbChorusInvertWet);
            tpChorus.Controls.Add(cbChorusInvertLFO);
            tpChorus.Controls.Add(lChorusPhaseRange1);
            tpChorus.Controls.Add(lChorusPhaseRange2);
            tpChorus.Controls.Add(lChorusPhaseRange4);
            tpChorus.Controls.Add(lChorusPhaseRange3);
            tpChorus.Controls.Add(tbChorusPhaseRange);
            tpChorus.Controls.Add(cbChorusPreset);
            tpChorus.Controls.Add(btChorusLoadPreset);
            tpChorus.Controls.Add(cbChorusConnectFreq);
            tpChorus.Controls.Add(cbChorusConnectDelay);
            tpChorus.Controls.Add(lChorusFeedback1);
            tpChorus.Controls.Add(lChorusFeedback3);
            tpChorus.Controls.Add(lChorusFeedback2);
            tpChorus.Controls.Add(tbChorusFeedback);
            tpChorus.Controls.Add(cbChorusSpreadingCurve);
            tpChorus.Controls.Add(lChorusSpreadingCurve);
            tpChorus.Controls.Add(cbChorusWaveform);
            tpChorus.Controls.Add(lChorusWaveform);
            tpChorus.Controls.Add(lChorusDelayLines1);
            tpChorus.Controls.Add(lChorusDelayLines3);
            tpChorus.Controls.Add(lChorusDelayLines2);
            tpChorus.Controls.Add(tbChorusDelayLines);
            tpChorus.Controls.Add(lChorusFreqR1);
            tpChorus.Controls.Add(lChorusFreqR2);
            tpChorus.Controls.Add(lChorusFreqR4);
            tpChorus.Controls.Add(lChorusFreqR3);
            tpChorus.Controls.Add(tbChorusFreqR);
            tpChorus.Controls.Add(lChorusDelayR1);
            tpChorus.Controls.Add(lChorusDelayR2);
            tpChorus.Controls.Add(lChorusDelayR4);
            tpChorus.Controls.Add(lChorusDelayR3);
            tpChorus.Controls.Add(tbChorusDelayR);
            tpChorus.Controls.Add(lChorusFreqL1);
            tpChorus.Controls.Add(lChorusDelayL1);
            tpChorus.Controls.Add(lChorusDelayL2);
            tpChorus.Controls.Add(lChorusDelayL4);
            tpChorus.Controls.Add(lChorusDelayL3);
            tpChorus.Controls.Add(tbChorusDelayL);
            tpChorus.Controls.Add(btChorus_Init);
            tpChorus.Controls.Add(lChorusFreqL2);
            tpChorus.Controls.Add(lChorusFreqL4);
            tpChorus.Controls.Add(lChorusFreqL3);
            tpChorus.Controls.Add(tbChorusFreqL);
            tpChorus.Controls.Add(lChorusDepth1);
            tpChorus.Controls.Add(lChorusDepth3);
            tpChorus.Controls.Add(lChorusDepth2);
            tpChorus.Controls.Add(tbChorusDepth);
            tpChorus.Controls.Add(lChorusDryWet1);
            tpChorus.Controls.Add(lChorusDryWet3);
            tpChorus.Controls.Add(lChorusDryWet2);
            tpChorus.Controls.Add(tbChorusDryWet);
            tpChorus.Controls.Add(cbChorus_Active);
            tpChorus.Location = new System.Drawing.Point(4, 22);
            tpChorus.Name = "tpChorus";
            tpChorus.Padding = new System.Windows.Forms.Padding(3);
            tpChorus.Size = new System.Drawing.Size(892, 419);
            tpChorus.TabIndex = 14;
            tpChorus.Text = "Chorus";
            tpChorus.UseVisualStyleBackColor = true;
            //
            // cbChorusFilterWet
            //
            cbChorusFilterWet.AutoSize = true;
            cbChorusFilterWet.Location = new System.Drawing.Point(463, 319);
            cbChorusFilterWet.Name = "cbChorusFilterWet";
            cbChorusFilterWet.Size = new System.Drawing.Size(56, 17);
            cbChorusFilterWet.TabIndex = 115;
            cbChorusFilterWet.Text = "Active";
            cbChorusFilterWet.UseVisualStyleBackColor = true;
            //
            // lChorusFilterWetFreq1
            //
            lChorusFilterWetFreq1.Location = new System.Drawing.Point(465, 50);
            lChorusFilterWetFreq1.Name = "lChorusFilterWetFreq1";
            lChorusFilterWetFreq1.Size = new System.Drawing.Size(45, 13);
            lChorusFilterWetFreq1.TabIndex = 110;
            lChorusFilterWetFreq1.Text = "LP Filter";
            lChorusFilterWetFreq1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFilterWetFreq2
            //
            lChorusFilterWetFreq2.Location = new System.Drawing.Point(462, 63);
            lChorusFilterWetFreq2.Name = "lChorusFilterWetFreq2";
            lChorusFilterWetFreq2.Size = new System.Drawing.Size(50, 13);
            lChorusFilterWetFreq2.TabIndex = 111;
            lChorusFilterWetFreq2.Text = "wet";
            lChorusFilterWetFreq2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFilterWetFreq4
            //
            lChorusFilterWetFreq4.ForeColor = System.Drawing.SystemColors.ControlText;
            lChorusFilterWetFreq4.Location = new System.Drawing.Point(465, 93);
            lChorusFilterWetFreq4.Name = "lChorusFilterWetFreq4";
            lChorusFilterWetFreq4.Size = new System.Drawing.Size(45, 13);
            lChorusFilterWetFreq4.TabIndex = 113;
            lChorusFilterWetFreq4.Text = "100";
            lChorusFilterWetFreq4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFilterWetFreq3
            //
            lChorusFilterWetFreq3.Location = new System.Drawing.Point(465, 76);
            lChorusFilterWetFreq3.Name = "lChorusFilterWetFreq3";
            lChorusFilterWetFreq3.Size = new System.Drawing.Size(45, 13);
            lChorusFilterWetFreq3.TabIndex = 112;
            lChorusFilterWetFreq3.Text = "(Hz)";
            lChorusFilterWetFreq3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbChorusFilterWetFreq
            //
            tbChorusFilterWetFreq.LargeChange = 10;
            tbChorusFilterWetFreq.Location = new System.Drawing.Point(465, 109);
            tbChorusFilterWetFreq.Maximum = 5100;
            tbChorusFilterWetFreq.Minimum = 100;
            tbChorusFilterWetFreq.Name = "tbChorusFilterWetFreq";
            tbChorusFilterWetFreq.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbChorusFilterWetFreq.Size = new System.Drawing.Size(45, 204);
            tbChorusFilterWetFreq.TabIndex = 114;
            tbChorusFilterWetFreq.TickFrequency = 500;
            tbChorusFilterWetFreq.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbChorusFilterWetFreq.Value = 100;
            tbChorusFilterWetFreq.ValueChanged +=
                new System.EventHandler(tbChorusFilterWetFreq_ValueChanged);
            //
            // cbChorusModulateDryWet
            //
            cbChorusModulateDryWet.AutoSize = true;
            cbChorusModulateDryWet.Location = new System.Drawing.Point(565, 150);
            cbChorusModulateDryWet.Name = "cbChorusModulateDryWet";
            cbChorusModulateDryWet.Size = new System.Drawing.Size(209, 17);
            cbChorusModulateDryWet.TabIndex = 161;
            cbChorusModulateDryWet.Text = "Modulate Dry / wet with User curve 15";
            cbChorusModulateDryWet.UseVisualStyleBackColor = true;
            //
            // btChorus_Save
            //
            btChorus_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btChorus_Save.Location = new System.Drawing.Point(754, 381);
            btChorus_Save.Name = "btChorus_Save";
            btChorus_Save.Size = new System.Drawing.Size(56, 23);
            btChorus_Save.TabIndex = 201;
            btChorus_Save.Text = "Save";
            btChorus_Save.UseVisualStyleBackColor = true;
            btChorus_Save.Click += new System.EventHandler(btChorus_Save_Click);
            //
            // btChorus_Open
            //
            btChorus_Open.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btChorus_Open.Location = new System.Drawing.Point(692, 381);
            btChorus_Open.Name = "btChorus_Open";
            btChorus_Open.Size = new System.Drawing.Size(56, 23);
            btChorus_Open.TabIndex = 200;
            btChorus_Open.Text = "Open";
            btChorus_Open.UseVisualStyleBackColor = true;
            btChorus_Open.Click += new System.EventHandler(btChorus_Open_Click);
            //
            // cbChorusInvertWet
            //
            cbChorusInvertWet.AutoSize = true;
            cbChorusInvertWet.Location = new System.Drawing.Point(565, 127);
            cbChorusInvertWet.Name = "cbChorusInvertWet";
            cbChorusInvertWet.Size = new System.Drawing.Size(73, 17);
            cbChorusInvertWet.TabIndex = 160;
            cbChorusInvertWet.Text = "Invert wet";
            cbChorusInvertWet.UseVisualStyleBackColor = true;
            //
            // cbChorusInvertLFO
            //
            cbChorusInvertLFO.AutoSize = true;
            cbChorusInvertLFO.Location = new System.Drawing.Point(769, 49);
            cbChorusInvertLFO.Name = "cbChorusInvertLFO";
            cbChorusInvertLFO.Size = new System.Drawing.Size(53, 17);
            cbChorusInvertLFO.TabIndex = 152;
            cbChorusInvertLFO.Text = "Invert";
            cbChorusInvertLFO.UseVisualStyleBackColor = true;
            //
            // lChorusPhaseRange1
            //
            lChorusPhaseRange1.Location = new System.Drawing.Point(363, 50);
            lChorusPhaseRange1.Name = "lChorusPhaseRange1";
            lChorusPhaseRange1.Size = new System.Drawing.Size(45, 13);
            lChorusPhaseRange1.TabIndex = 90;
            lChorusPhaseRange1.Text = "Phase";
            lChorusPhaseRange1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusPhaseRange2
            //
            lChorusPhaseRange2.Location = new System.Drawing.Point(360, 63);
            lChorusPhaseRange2.Name = "lChorusPhaseRange2";
            lChorusPhaseRange2.Size = new System.Drawing.Size(50, 13);
            lChorusPhaseRange2.TabIndex = 91;
            lChorusPhaseRange2.Text = "range";
            lChorusPhaseRange2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusPhaseRange4
            //
            lChorusPhaseRange4.ForeColor = System.Drawing.SystemColors.ControlText;
            lChorusPhaseRange4.Location = new System.Drawing.Point(363, 93);
            lChorusPhaseRange4.Name = "lChorusPhaseRange4";
            lChorusPhaseRange4.Size = new System.Drawing.Size(45, 13);
            lChorusPhaseRange4.TabIndex = 93;
            lChorusPhaseRange4.Text = "100";
            lChorusPhaseRange4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusPhaseRange3
            //
            lChorusPhaseRange3.Location = new System.Drawing.Point(363, 76);
            lChorusPhaseRange3.Name = "lChorusPhaseRange3";
            lChorusPhaseRange3.Size = new System.Drawing.Size(45, 13);
            lChorusPhaseRange3.TabIndex = 92;
            lChorusPhaseRange3.Text = "(%)";
            lChorusPhaseRange3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbChorusPhaseRange
            //
            tbChorusPhaseRange.Location = new System.Drawing.Point(363, 109);
            tbChorusPhaseRange.Maximum = 100;
            tbChorusPhaseRange.Name = "tbChorusPhaseRange";
            tbChorusPhaseRange.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbChorusPhaseRange.Size = new System.Drawing.Size(45, 204);
            tbChorusPhaseRange.TabIndex = 94;
            tbChorusPhaseRange.TickFrequency = 10;
            tbChorusPhaseRange.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbChorusPhaseRange.Value = 50;
            tbChorusPhaseRange.ValueChanged +=
                new System.EventHandler(tbChorusPhaseRange_ValueChanged);
            //
            // cbChorusPreset
            //
            cbChorusPreset.Anchor =
                System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbChorusPreset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbChorusPreset.FormattingEnabled = true;
            cbChorusPreset.Items.AddRange(new object[] {"Preset 1", "Preset 2"});
            cbChorusPreset.Location = new System.Drawing.Point(6, 383);
            cbChorusPreset.Name = "cbChorusPreset";
            cbChorusPreset.Size = new System.Drawing.Size(80, 21);
            cbChorusPreset.TabIndex = 170;
            //
            // btChorusLoadPreset
            //
            btChorusLoadPreset.Anchor =
                System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btChorusLoadPreset.Location = new System.Drawing.Point(92, 381);
            btChorusLoadPreset.Name = "btChorusLoadPreset";
            btChorusLoadPreset.Size = new System.Drawing.Size(56, 23);
            btChorusLoadPreset.TabIndex = 171;
            btChorusLoadPreset.Text = "Load";
            btChorusLoadPreset.UseVisualStyleBackColor = true;
            btChorusLoadPreset.Click += new System.EventHandler(btChorusLoadPreset_Click);
            //
            // cbChorusConnectFreq
            //
            cbChorusConnectFreq.AutoSize = true;
            cbChorusConnectFreq.Location = new System.Drawing.Point(174, 319);
            cbChorusConnectFreq.Name = "cbChorusConnectFreq";
            cbChorusConnectFreq.Size = new System.Drawing.Size(66, 17);
            cbChorusConnectFreq.TabIndex = 141;
            cbChorusConnectFreq.Text = "Connect";
            cbChorusConnectFreq.UseVisualStyleBackColor = true;
            //
            // cbChorusConnectDelay
            //
            cbChorusConnectDelay.AutoSize = true;
            cbChorusConnectDelay.Location = new System.Drawing.Point(72, 319);
            cbChorusConnectDelay.Name = "cbChorusConnectDelay";
            cbChorusConnectDelay.Size = new System.Drawing.Size(66, 17);
            cbChorusConnectDelay.TabIndex = 140;
            cbChorusConnectDelay.Text = "Connect";
            cbChorusConnectDelay.UseVisualStyleBackColor = true;
            //
            // lChorusFeedback1
            //
            lChorusFeedback1.Location = new System.Drawing.Point(409, 63);
            lChorusFeedback1.Name = "lChorusFeedback1";
            lChorusFeedback1.Size = new System.Drawing.Size(59, 13);
            lChorusFeedback1.TabIndex = 100;
            lChorusFeedback1.Text = "Feedback";
            lChorusFeedback1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFeedback3
            //
            lChorusFeedback3.ForeColor = System.Drawing.SystemColors.ControlText;
            lChorusFeedback3.Location = new System.Drawing.Point(414, 93);
            lChorusFeedback3.Name = "lChorusFeedback3";
            lChorusFeedback3.Size = new System.Drawing.Size(45, 13);
            lChorusFeedback3.TabIndex = 102;
            lChorusFeedback3.Text = "100";
            lChorusFeedback3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFeedback2
            //
            lChorusFeedback2.Location = new System.Drawing.Point(414, 76);
            lChorusFeedback2.Name = "lChorusFeedback2";
            lChorusFeedback2.Size = new System.Drawing.Size(45, 13);
            lChorusFeedback2.TabIndex = 101;
            lChorusFeedback2.Text = "(%)";
            lChorusFeedback2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbChorusFeedback
            //
            tbChorusFeedback.Location = new System.Drawing.Point(414, 109);
            tbChorusFeedback.Maximum = 100;
            tbChorusFeedback.Name = "tbChorusFeedback";
            tbChorusFeedback.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbChorusFeedback.Size = new System.Drawing.Size(45, 204);
            tbChorusFeedback.TabIndex = 103;
            tbChorusFeedback.TickFrequency = 10;
            tbChorusFeedback.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbChorusFeedback.Value = 50;
            tbChorusFeedback.ValueChanged +=
                new System.EventHandler(tbChorusFeedback_ValueChanged);
            //
            // cbChorusSpreadingCurve
            //
            cbChorusSpreadingCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbChorusSpreadingCurve.FormattingEnabled = true;
            cbChorusSpreadingCurve.Items.AddRange(new object[]
            {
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
                "Curve 10"
            });
            cbChorusSpreadingCurve.Location = new System.Drawing.Point(653, 87);
            cbChorusSpreadingCurve.Name = "cbChorusSpreadingCurve";
            cbChorusSpreadingCurve.Size = new System.Drawing.Size(110, 21);
            cbChorusSpreadingCurve.TabIndex = 156;
            //
            // lChorusSpreadingCurve
            //
            lChorusSpreadingCurve.AutoSize = true;
            lChorusSpreadingCurve.Location = new System.Drawing.Point(562, 90);
            lChorusSpreadingCurve.Name = "lChorusSpreadingCurve";
            lChorusSpreadingCurve.Size = new System.Drawing.Size(85, 13);
            lChorusSpreadingCurve.TabIndex = 155;
            lChorusSpreadingCurve.Text = "Spreading curve";
            //
            // cbChorusWaveform
            //
            cbChorusWaveform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbChorusWaveform.FormattingEnabled = true;
            cbChorusWaveform.Items.AddRange(new object[]
            {
                "Sine",
                "Parabola 1",
                "Parabola 2",
                "Triangle",
                "Rounded triangle",
                "Sinc",
                "User curve 1",
                "User curve 16"
            });
            cbChorusWaveform.Location = new System.Drawing.Point(653, 47);
            cbChorusWaveform.Name = "cbChorusWaveform";
            cbChorusWaveform.Size = new System.Drawing.Size(110, 21);
            cbChorusWaveform.TabIndex = 151;
            //
            // lChorusWaveform
            //
            lChorusWaveform.AutoSize = true;
            lChorusWaveform.Location = new System.Drawing.Point(562, 50);
            lChorusWaveform.Name = "lChorusWaveform";
            lChorusWaveform.Size = new System.Drawing.Size(76, 13);
            lChorusWaveform.TabIndex = 150;
            lChorusWaveform.Text = "LFO waveform";
            //
            // lChorusDelayLines1
            //
            lChorusDelayLines1.Location = new System.Drawing.Point(312, 63);
            lChorusDelayLines1.Name = "lChorusDelayLines1";
            lChorusDelayLines1.Size = new System.Drawing.Size(45, 13);
            lChorusDelayLines1.TabIndex = 80;
            lChorusDelayLines1.Text = "Delay";
            lChorusDelayLines1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusDelayLines3
            //
            lChorusDelayLines3.ForeColor = System.Drawing.SystemColors.ControlText;
            lChorusDelayLines3.Location = new System.Drawing.Point(312, 93);
            lChorusDelayLines3.Name = "lChorusDelayLines3";
            lChorusDelayLines3.Size = new System.Drawing.Size(45, 13);
            lChorusDelayLines3.TabIndex = 82;
            lChorusDelayLines3.Text = "1";
            lChorusDelayLines3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusDelayLines2
            //
            lChorusDelayLines2.Location = new System.Drawing.Point(312, 76);
            lChorusDelayLines2.Name = "lChorusDelayLines2";
            lChorusDelayLines2.Size = new System.Drawing.Size(45, 13);
            lChorusDelayLines2.TabIndex = 81;
            lChorusDelayLines2.Text = "lines";
            lChorusDelayLines2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbChorusDelayLines
            //
            tbChorusDelayLines.LargeChange = 4;
            tbChorusDelayLines.Location = new System.Drawing.Point(312, 109);
            tbChorusDelayLines.Maximum = 21;
            tbChorusDelayLines.Minimum = 1;
            tbChorusDelayLines.Name = "tbChorusDelayLines";
            tbChorusDelayLines.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbChorusDelayLines.Size = new System.Drawing.Size(45, 204);
            tbChorusDelayLines.TabIndex = 83;
            tbChorusDelayLines.TickFrequency = 2;
            tbChorusDelayLines.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbChorusDelayLines.Value = 11;
            tbChorusDelayLines.ValueChanged +=
                new System.EventHandler(tbChorusDelayLines_ValueChanged);
            //
            // lChorusFreqR1
            //
            lChorusFreqR1.Location = new System.Drawing.Point(210, 50);
            lChorusFreqR1.Name = "lChorusFreqR1";
            lChorusFreqR1.Size = new System.Drawing.Size(45, 13);
            lChorusFreqR1.TabIndex = 60;
            lChorusFreqR1.Text = "Freq";
            lChorusFreqR1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFreqR2
            //
            lChorusFreqR2.Location = new System.Drawing.Point(210, 63);
            lChorusFreqR2.Name = "lChorusFreqR2";
            lChorusFreqR2.Size = new System.Drawing.Size(45, 13);
            lChorusFreqR2.TabIndex = 61;
            lChorusFreqR2.Text = "Right";
            lChorusFreqR2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFreqR4
            //
            lChorusFreqR4.ForeColor = System.Drawing.SystemColors.ControlText;
            lChorusFreqR4.Location = new System.Drawing.Point(210, 93);
            lChorusFreqR4.Name = "lChorusFreqR4";
            lChorusFreqR4.Size = new System.Drawing.Size(45, 13);
            lChorusFreqR4.TabIndex = 63;
            lChorusFreqR4.Text = "1";
            lChorusFreqR4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusFreqR3
            //
            lChorusFreqR3.Location = new System.Drawing.Point(210, 76);
            lChorusFreqR3.Name = "lChorusFreqR3";
            lChorusFreqR3.Size = new System.Drawing.Size(45, 13);
            lChorusFreqR3.TabIndex = 62;
            lChorusFreqR3.Text = "(Hz)";
            lChorusFreqR3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbChorusFreqR
            //
            tbChorusFreqR.LargeChange = 10;
            tbChorusFreqR.Location = new System.Drawing.Point(210, 109);
            tbChorusFreqR.Maximum = 310;
            tbChorusFreqR.Minimum = 10;
            tbChorusFreqR.Name = "tbChorusFreqR";
            tbChorusFreqR.Orientation = System.Windows.Forms.Orientation.Vertical;
            tbChorusFreqR.Size = new System.Drawing.Size(45, 204);
            tbChorusFreqR.TabIndex = 64;
            tbChorusFreqR.TickFrequency = 30;
            tbChorusFreqR.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbChorusFreqR.Value = 25;
            tbChorusFreqR.ValueChanged += new System.EventHandler(tbChorusFreqR_ValueChanged);
            //
            // lChorusDelayR1
            //
            lChorusDelayR1.Location = new System.Drawing.Point(108, 50);
            lChorusDelayR1.Name = "lChorusDelayR1";
            lChorusDelayR1.Size = new System.Drawing.Size(45, 13);
            lChorusDelayR1.TabIndex = 40;
            lChorusDelayR1.Text = "Delay";
            lChorusDelayR1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusDelayR2
            //
            lChorusDelayR2.Location = new System.Drawing.Point(108, 63);
            lChorusDelayR2.Name = "lChorusDelayR2";
            lChorusDelayR2.Size = new System.Drawing.Size(45, 13);
            lChorusDelayR2.TabIndex = 41;
            lChorusDelayR2.Text = "Right";
            lChorusDelayR2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusDelayR4
            //
            lChorusDelayR4.ForeColor = System.Drawing.SystemColors.ControlText;
            lChorusDelayR4.Location = new System.Drawing.Point(108, 93);
            lChorusDelayR4.Name = "lChorusDelayR4";
            lChorusDelayR4.Size = new System.Drawing.Size(45, 13);
            lChorusDelayR4.TabIndex = 43;
            lChorusDelayR4.Text = "1";
            lChorusDelayR4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lChorusDelayR3
            //
            lChorusDelayR3.Location = new System.Drawing.Point(108, 76);
            lChorusDelayR3.Name = "lChorusDelayR3";
            lChorusDelayR3.Size = new System.Drawing.Size(45, 13);
            lChorusDelayR3.TabIndex = 42;
            lChorusDelayR3.Text = "(msec)";
            lChorusDelayR3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbChorusDelayR
            //
            tbChorusDelayR.Location = new System.Drawing.Point(108, 109);
            tbChorusDelayR.Maximum = 20;
        }
    }
}
