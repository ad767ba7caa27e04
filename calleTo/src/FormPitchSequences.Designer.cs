namespace calleTo
{
    partial class FormPitchSequences
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvPitches = new System.Windows.Forms.ListView();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.tbEdit = new System.Windows.Forms.TextBox();
            this.btSilence = new System.Windows.Forms.Button();
            this.cbSequence = new System.Windows.Forms.ComboBox();
            this.btDelete = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.btFromFile = new System.Windows.Forms.Button();
            this.btToFile = new System.Windows.Forms.Button();
            this.btHoldNote = new System.Windows.Forms.Button();
            this.btPlay = new System.Windows.Forms.Button();
            this.btReset = new System.Windows.Forms.Button();
            this.btMajorScale = new System.Windows.Forms.Button();
            this.btInsert = new System.Windows.Forms.Button();
            this.btEditNote = new System.Windows.Forms.Button();
            this.gbPattern = new System.Windows.Forms.GroupBox();
            this.cbDoubleNumberOfBeats = new System.Windows.Forms.CheckBox();
            this.cbVariation = new System.Windows.Forms.ComboBox();
            this.cbPattern = new System.Windows.Forms.ComboBox();
            this.btAddPattern = new System.Windows.Forms.Button();
            this.cbChord = new System.Windows.Forms.ComboBox();
            this.lChord = new System.Windows.Forms.Label();
            this.lPosition = new System.Windows.Forms.Label();
            this.btCopy = new System.Windows.Forms.Button();
            this.btTranspose = new System.Windows.Forms.Button();
            this.tbTranspose = new System.Windows.Forms.TextBox();
            this.gbSelect = new System.Windows.Forms.GroupBox();
            this.btSelectNone = new System.Windows.Forms.Button();
            this.btSelectAll = new System.Windows.Forms.Button();
            this.gbGlobalSettings = new System.Windows.Forms.GroupBox();
            this.lVelocity2 = new System.Windows.Forms.Label();
            this.lVelocity1 = new System.Windows.Forms.Label();
            this.tbVelocity2 = new System.Windows.Forms.TextBox();
            this.tbVelocity1 = new System.Windows.Forms.TextBox();
            this.btApply = new System.Windows.Forms.Button();
            this.cbAlwaysIncreaseAllCounters = new System.Windows.Forms.CheckBox();
            this.tbReplace1 = new System.Windows.Forms.TextBox();
            this.tbReplace2 = new System.Windows.Forms.TextBox();
            this.btReplace = new System.Windows.Forms.Button();
            this.btDouble = new System.Windows.Forms.Button();
            this.gbPattern.SuspendLayout();
            this.gbSelect.SuspendLayout();
            this.gbGlobalSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvPitches
            // 
            this.lvPitches.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lvPitches.FullRowSelect = true;
            this.lvPitches.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvPitches.HideSelection = false;
            this.lvPitches.Location = new System.Drawing.Point(12, 12);
            this.lvPitches.Name = "lvPitches";
            this.lvPitches.ShowGroups = false;
            this.lvPitches.Size = new System.Drawing.Size(211, 337);
            this.lvPitches.TabIndex = 1;
            this.lvPitches.UseCompatibleStateImageBehavior = false;
            this.lvPitches.View = System.Windows.Forms.View.List;
            this.lvPitches.SelectedIndexChanged += new System.EventHandler(this.lvPitches_SelectedIndexChanged);
            // 
            // btUp
            // 
            this.btUp.Location = new System.Drawing.Point(304, 212);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(69, 26);
            this.btUp.TabIndex = 16;
            this.btUp.Text = "Up";
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btDown
            // 
            this.btDown.Location = new System.Drawing.Point(229, 212);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(69, 26);
            this.btDown.TabIndex = 15;
            this.btDown.Text = "Down";
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // btEdit
            // 
            this.btEdit.Location = new System.Drawing.Point(263, 148);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(35, 26);
            this.btEdit.TabIndex = 11;
            this.btEdit.Text = "Edit";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(229, 84);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(69, 26);
            this.btAdd.TabIndex = 6;
            this.btAdd.Text = "Add";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tbEdit
            // 
            this.tbEdit.Location = new System.Drawing.Point(229, 152);
            this.tbEdit.Name = "tbEdit";
            this.tbEdit.Size = new System.Drawing.Size(28, 20);
            this.tbEdit.TabIndex = 10;
            // 
            // btSilence
            // 
            this.btSilence.Location = new System.Drawing.Point(304, 180);
            this.btSilence.Name = "btSilence";
            this.btSilence.Size = new System.Drawing.Size(69, 26);
            this.btSilence.TabIndex = 14;
            this.btSilence.Text = "Silence";
            this.btSilence.UseVisualStyleBackColor = true;
            this.btSilence.Click += new System.EventHandler(this.btSilence_Click);
            // 
            // cbSequence
            // 
            this.cbSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSequence.FormattingEnabled = true;
            this.cbSequence.Location = new System.Drawing.Point(391, 14);
            this.cbSequence.Name = "cbSequence";
            this.cbSequence.Size = new System.Drawing.Size(69, 21);
            this.cbSequence.TabIndex = 25;
            // 
            // btDelete
            // 
            this.btDelete.Location = new System.Drawing.Point(304, 116);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(69, 26);
            this.btDelete.TabIndex = 9;
            this.btDelete.Text = "Delete";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(466, 12);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(69, 26);
            this.btOpen.TabIndex = 26;
            this.btOpen.Text = "Open";
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(541, 12);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(69, 26);
            this.btSave.TabIndex = 27;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btFromFile
            // 
            this.btFromFile.Location = new System.Drawing.Point(466, 44);
            this.btFromFile.Name = "btFromFile";
            this.btFromFile.Size = new System.Drawing.Size(69, 26);
            this.btFromFile.TabIndex = 29;
            this.btFromFile.Text = "From file";
            this.btFromFile.UseVisualStyleBackColor = true;
            this.btFromFile.Click += new System.EventHandler(this.btFromFile_Click);
            // 
            // btToFile
            // 
            this.btToFile.Location = new System.Drawing.Point(541, 44);
            this.btToFile.Name = "btToFile";
            this.btToFile.Size = new System.Drawing.Size(69, 26);
            this.btToFile.TabIndex = 30;
            this.btToFile.Text = "To file";
            this.btToFile.UseVisualStyleBackColor = true;
            this.btToFile.Click += new System.EventHandler(this.btToFile_Click);
            // 
            // btHoldNote
            // 
            this.btHoldNote.Location = new System.Drawing.Point(229, 180);
            this.btHoldNote.Name = "btHoldNote";
            this.btHoldNote.Size = new System.Drawing.Size(69, 26);
            this.btHoldNote.TabIndex = 13;
            this.btHoldNote.Text = "Hold note";
            this.btHoldNote.UseVisualStyleBackColor = true;
            this.btHoldNote.Click += new System.EventHandler(this.btHoldNote_Click);
            // 
            // btPlay
            // 
            this.btPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPlay.Location = new System.Drawing.Point(541, 339);
            this.btPlay.Name = "btPlay";
            this.btPlay.Size = new System.Drawing.Size(69, 26);
            this.btPlay.TabIndex = 61;
            this.btPlay.Text = "Play";
            this.btPlay.UseVisualStyleBackColor = true;
            this.btPlay.Click += new System.EventHandler(this.btPlay_Click);
            // 
            // btReset
            // 
            this.btReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btReset.Location = new System.Drawing.Point(466, 339);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(69, 26);
            this.btReset.TabIndex = 60;
            this.btReset.Text = "Reset";
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // btMajorScale
            // 
            this.btMajorScale.Location = new System.Drawing.Point(391, 44);
            this.btMajorScale.Name = "btMajorScale";
            this.btMajorScale.Size = new System.Drawing.Size(69, 26);
            this.btMajorScale.TabIndex = 28;
            this.btMajorScale.Text = "Major scale";
            this.btMajorScale.UseVisualStyleBackColor = true;
            this.btMajorScale.Click += new System.EventHandler(this.btMajorScale_Click);
            // 
            // btInsert
            // 
            this.btInsert.Location = new System.Drawing.Point(304, 84);
            this.btInsert.Name = "btInsert";
            this.btInsert.Size = new System.Drawing.Size(69, 26);
            this.btInsert.TabIndex = 7;
            this.btInsert.Text = "Insert";
            this.btInsert.UseVisualStyleBackColor = true;
            this.btInsert.Click += new System.EventHandler(this.btInsert_Click);
            // 
            // btEditNote
            // 
            this.btEditNote.Location = new System.Drawing.Point(304, 148);
            this.btEditNote.Name = "btEditNote";
            this.btEditNote.Size = new System.Drawing.Size(69, 26);
            this.btEditNote.TabIndex = 12;
            this.btEditNote.Text = "Edit note";
            this.btEditNote.UseVisualStyleBackColor = true;
            this.btEditNote.Click += new System.EventHandler(this.btEditNote_Click);
            // 
            // gbPattern
            // 
            this.gbPattern.Controls.Add(this.cbDoubleNumberOfBeats);
            this.gbPattern.Controls.Add(this.cbVariation);
            this.gbPattern.Controls.Add(this.cbPattern);
            this.gbPattern.Controls.Add(this.btAddPattern);
            this.gbPattern.Controls.Add(this.cbChord);
            this.gbPattern.Controls.Add(this.lChord);
            this.gbPattern.Location = new System.Drawing.Point(391, 84);
            this.gbPattern.Name = "gbPattern";
            this.gbPattern.Size = new System.Drawing.Size(222, 102);
            this.gbPattern.TabIndex = 40;
            this.gbPattern.TabStop = false;
            this.gbPattern.Text = "Pattern";
            // 
            // cbDoubleNumberOfBeats
            // 
            this.cbDoubleNumberOfBeats.AutoSize = true;
            this.cbDoubleNumberOfBeats.Location = new System.Drawing.Point(6, 46);
            this.cbDoubleNumberOfBeats.Name = "cbDoubleNumberOfBeats";
            this.cbDoubleNumberOfBeats.Size = new System.Drawing.Size(157, 17);
            this.cbDoubleNumberOfBeats.TabIndex = 43;
            this.cbDoubleNumberOfBeats.Text = "Double the number of beats";
            this.cbDoubleNumberOfBeats.UseVisualStyleBackColor = true;
            // 
            // cbVariation
            // 
            this.cbVariation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVariation.FormattingEnabled = true;
            this.cbVariation.Location = new System.Drawing.Point(129, 19);
            this.cbVariation.Name = "cbVariation";
            this.cbVariation.Size = new System.Drawing.Size(84, 21);
            this.cbVariation.TabIndex = 42;
            // 
            // cbPattern
            // 
            this.cbPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPattern.FormattingEnabled = true;
            this.cbPattern.Location = new System.Drawing.Point(6, 19);
            this.cbPattern.Name = "cbPattern";
            this.cbPattern.Size = new System.Drawing.Size(117, 21);
            this.cbPattern.TabIndex = 41;
            this.cbPattern.SelectedIndexChanged += new System.EventHandler(this.cbPattern_SelectedIndexChanged);
            // 
            // btAddPattern
            // 
            this.btAddPattern.Location = new System.Drawing.Point(164, 65);
            this.btAddPattern.Name = "btAddPattern";
            this.btAddPattern.Size = new System.Drawing.Size(49, 26);
            this.btAddPattern.TabIndex = 46;
            this.btAddPattern.Text = "Add";
            this.btAddPattern.UseVisualStyleBackColor = true;
            this.btAddPattern.Click += new System.EventHandler(this.btAddPattern_Click);
            // 
            // cbChord
            // 
            this.cbChord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChord.FormattingEnabled = true;
            this.cbChord.Location = new System.Drawing.Point(47, 69);
            this.cbChord.Name = "cbChord";
            this.cbChord.Size = new System.Drawing.Size(111, 21);
            this.cbChord.TabIndex = 45;
            // 
            // lChord
            // 
            this.lChord.AutoSize = true;
            this.lChord.Location = new System.Drawing.Point(6, 72);
            this.lChord.Name = "lChord";
            this.lChord.Size = new System.Drawing.Size(35, 13);
            this.lChord.TabIndex = 44;
            this.lChord.Text = "Chord";
            // 
            // lPosition
            // 
            this.lPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lPosition.AutoSize = true;
            this.lPosition.Location = new System.Drawing.Point(12, 352);
            this.lPosition.Name = "lPosition";
            this.lPosition.Size = new System.Drawing.Size(25, 13);
            this.lPosition.TabIndex = 2;
            this.lPosition.Text = "???";
            // 
            // btCopy
            // 
            this.btCopy.Location = new System.Drawing.Point(229, 116);
            this.btCopy.Name = "btCopy";
            this.btCopy.Size = new System.Drawing.Size(69, 26);
            this.btCopy.TabIndex = 8;
            this.btCopy.Text = "Copy";
            this.btCopy.UseVisualStyleBackColor = true;
            this.btCopy.Click += new System.EventHandler(this.btCopy_Click);
            // 
            // btTranspose
            // 
            this.btTranspose.Location = new System.Drawing.Point(304, 244);
            this.btTranspose.Name = "btTranspose";
            this.btTranspose.Size = new System.Drawing.Size(69, 26);
            this.btTranspose.TabIndex = 18;
            this.btTranspose.Text = "Transpose";
            this.btTranspose.UseVisualStyleBackColor = true;
            this.btTranspose.Click += new System.EventHandler(this.btTranspose_Click);
            // 
            // tbTranspose
            // 
            this.tbTranspose.Location = new System.Drawing.Point(229, 248);
            this.tbTranspose.Name = "tbTranspose";
            this.tbTranspose.Size = new System.Drawing.Size(69, 20);
            this.tbTranspose.TabIndex = 17;
            this.tbTranspose.Text = "-2";
            // 
            // gbSelect
            // 
            this.gbSelect.Controls.Add(this.btSelectNone);
            this.gbSelect.Controls.Add(this.btSelectAll);
            this.gbSelect.Location = new System.Drawing.Point(229, 12);
            this.gbSelect.Name = "gbSelect";
            this.gbSelect.Size = new System.Drawing.Size(144, 58);
            this.gbSelect.TabIndex = 3;
            this.gbSelect.TabStop = false;
            this.gbSelect.Text = "Select";
            // 
            // btSelectNone
            // 
            this.btSelectNone.Location = new System.Drawing.Point(75, 19);
            this.btSelectNone.Name = "btSelectNone";
            this.btSelectNone.Size = new System.Drawing.Size(63, 26);
            this.btSelectNone.TabIndex = 5;
            this.btSelectNone.Text = "None";
            this.btSelectNone.UseVisualStyleBackColor = true;
            this.btSelectNone.Click += new System.EventHandler(this.btSelectNone_Click);
            // 
            // btSelectAll
            // 
            this.btSelectAll.Location = new System.Drawing.Point(6, 19);
            this.btSelectAll.Name = "btSelectAll";
            this.btSelectAll.Size = new System.Drawing.Size(63, 26);
            this.btSelectAll.TabIndex = 4;
            this.btSelectAll.Text = "All";
            this.btSelectAll.UseVisualStyleBackColor = true;
            this.btSelectAll.Click += new System.EventHandler(this.btSelectAll_Click);
            // 
            // gbGlobalSettings
            // 
            this.gbGlobalSettings.Controls.Add(this.lVelocity2);
            this.gbGlobalSettings.Controls.Add(this.lVelocity1);
            this.gbGlobalSettings.Controls.Add(this.tbVelocity2);
            this.gbGlobalSettings.Controls.Add(this.tbVelocity1);
            this.gbGlobalSettings.Controls.Add(this.btApply);
            this.gbGlobalSettings.Controls.Add(this.cbAlwaysIncreaseAllCounters);
            this.gbGlobalSettings.Location = new System.Drawing.Point(391, 192);
            this.gbGlobalSettings.Name = "gbGlobalSettings";
            this.gbGlobalSettings.Size = new System.Drawing.Size(222, 134);
            this.gbGlobalSettings.TabIndex = 50;
            this.gbGlobalSettings.TabStop = false;
            this.gbGlobalSettings.Text = "Global settings";
            // 
            // lVelocity2
            // 
            this.lVelocity2.AutoSize = true;
            this.lVelocity2.Location = new System.Drawing.Point(6, 48);
            this.lVelocity2.Name = "lVelocity2";
            this.lVelocity2.Size = new System.Drawing.Size(121, 13);
            this.lVelocity2.TabIndex = 53;
            this.lVelocity2.Text = "Velocity for even counts";
            // 
            // lVelocity1
            // 
            this.lVelocity1.AutoSize = true;
            this.lVelocity1.Location = new System.Drawing.Point(6, 22);
            this.lVelocity1.Name = "lVelocity1";
            this.lVelocity1.Size = new System.Drawing.Size(115, 13);
            this.lVelocity1.TabIndex = 51;
            this.lVelocity1.Text = "Velocity for odd counts";
            // 
            // tbVelocity2
            // 
            this.tbVelocity2.Location = new System.Drawing.Point(140, 45);
            this.tbVelocity2.Name = "tbVelocity2";
            this.tbVelocity2.Size = new System.Drawing.Size(28, 20);
            this.tbVelocity2.TabIndex = 54;
            // 
            // tbVelocity1
            // 
            this.tbVelocity1.Location = new System.Drawing.Point(140, 19);
            this.tbVelocity1.Name = "tbVelocity1";
            this.tbVelocity1.Size = new System.Drawing.Size(28, 20);
            this.tbVelocity1.TabIndex = 52;
            // 
            // btApply
            // 
            this.btApply.Location = new System.Drawing.Point(164, 102);
            this.btApply.Name = "btApply";
            this.btApply.Size = new System.Drawing.Size(49, 26);
            this.btApply.TabIndex = 58;
            this.btApply.Text = "Apply";
            this.btApply.UseVisualStyleBackColor = true;
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // cbAlwaysIncreaseAllCounters
            // 
            this.cbAlwaysIncreaseAllCounters.AutoSize = true;
            this.cbAlwaysIncreaseAllCounters.Location = new System.Drawing.Point(9, 71);
            this.cbAlwaysIncreaseAllCounters.Name = "cbAlwaysIncreaseAllCounters";
            this.cbAlwaysIncreaseAllCounters.Size = new System.Drawing.Size(159, 17);
            this.cbAlwaysIncreaseAllCounters.TabIndex = 55;
            this.cbAlwaysIncreaseAllCounters.Text = "Always increase all counters";
            this.cbAlwaysIncreaseAllCounters.UseVisualStyleBackColor = true;
            // 
            // tbReplace1
            // 
            this.tbReplace1.Location = new System.Drawing.Point(229, 280);
            this.tbReplace1.Name = "tbReplace1";
            this.tbReplace1.Size = new System.Drawing.Size(31, 20);
            this.tbReplace1.TabIndex = 19;
            this.tbReplace1.Text = "255";
            // 
            // tbReplace2
            // 
            this.tbReplace2.Location = new System.Drawing.Point(267, 280);
            this.tbReplace2.Name = "tbReplace2";
            this.tbReplace2.Size = new System.Drawing.Size(31, 20);
            this.tbReplace2.TabIndex = 20;
            this.tbReplace2.Text = "254";
            // 
            // btReplace
            // 
            this.btReplace.Location = new System.Drawing.Point(304, 276);
            this.btReplace.Name = "btReplace";
            this.btReplace.Size = new System.Drawing.Size(69, 26);
            this.btReplace.TabIndex = 21;
            this.btReplace.Text = "Replace";
            this.btReplace.UseVisualStyleBackColor = true;
            this.btReplace.Click += new System.EventHandler(this.btReplace_Click);
            // 
            // btDouble
            // 
            this.btDouble.Location = new System.Drawing.Point(229, 306);
            this.btDouble.Name = "btDouble";
            this.btDouble.Size = new System.Drawing.Size(69, 26);
            this.btDouble.TabIndex = 22;
            this.btDouble.Text = "Double";
            this.btDouble.UseVisualStyleBackColor = true;
            this.btDouble.Click += new System.EventHandler(this.btDouble_Click);
            // 
            // FormPitchSequences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 375);
            this.Controls.Add(this.btDouble);
            this.Controls.Add(this.btReplace);
            this.Controls.Add(this.tbReplace2);
            this.Controls.Add(this.tbReplace1);
            this.Controls.Add(this.gbGlobalSettings);
            this.Controls.Add(this.gbSelect);
            this.Controls.Add(this.tbTranspose);
            this.Controls.Add(this.btTranspose);
            this.Controls.Add(this.btCopy);
            this.Controls.Add(this.lPosition);
            this.Controls.Add(this.gbPattern);
            this.Controls.Add(this.btEditNote);
            this.Controls.Add(this.btInsert);
            this.Controls.Add(this.btMajorScale);
            this.Controls.Add(this.btReset);
            this.Controls.Add(this.btPlay);
            this.Controls.Add(this.btHoldNote);
            this.Controls.Add(this.btToFile);
            this.Controls.Add(this.btFromFile);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btOpen);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.cbSequence);
            this.Controls.Add(this.btSilence);
            this.Controls.Add(this.tbEdit);
            this.Controls.Add(this.btUp);
            this.Controls.Add(this.btDown);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.lvPitches);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormPitchSequences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit pitch sequences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPitchSequences_FormClosing);
            this.Shown += new System.EventHandler(this.FormPitchSequences_Shown);
            this.gbPattern.ResumeLayout(false);
            this.gbPattern.PerformLayout();
            this.gbSelect.ResumeLayout(false);
            this.gbGlobalSettings.ResumeLayout(false);
            this.gbGlobalSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvPitches;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.Button btEdit;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.TextBox tbEdit;
        private System.Windows.Forms.Button btSilence;
        private System.Windows.Forms.ComboBox cbSequence;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btFromFile;
        private System.Windows.Forms.Button btToFile;
        private System.Windows.Forms.Button btHoldNote;
        private System.Windows.Forms.Button btPlay;
        private System.Windows.Forms.Button btReset;
        private System.Windows.Forms.Button btMajorScale;
        private System.Windows.Forms.Button btInsert;
        private System.Windows.Forms.Button btEditNote;
        private System.Windows.Forms.GroupBox gbPattern;
        private System.Windows.Forms.ComboBox cbVariation;
        private System.Windows.Forms.ComboBox cbPattern;
        private System.Windows.Forms.Button btAddPattern;
        private System.Windows.Forms.ComboBox cbChord;
        private System.Windows.Forms.Label lChord;
        private System.Windows.Forms.Label lPosition;
        private System.Windows.Forms.Button btCopy;
        private System.Windows.Forms.Button btTranspose;
        private System.Windows.Forms.TextBox tbTranspose;
        private System.Windows.Forms.CheckBox cbDoubleNumberOfBeats;
        private System.Windows.Forms.GroupBox gbSelect;
        private System.Windows.Forms.Button btSelectNone;
        private System.Windows.Forms.Button btSelectAll;
        private System.Windows.Forms.GroupBox gbGlobalSettings;
        private System.Windows.Forms.CheckBox cbAlwaysIncreaseAllCounters;
        private System.Windows.Forms.Button btApply;
        private System.Windows.Forms.Label lVelocity2;
        private System.Windows.Forms.Label lVelocity1;
        private System.Windows.Forms.TextBox tbVelocity2;
        private System.Windows.Forms.TextBox tbVelocity1;
        private System.Windows.Forms.TextBox tbReplace1;
        private System.Windows.Forms.TextBox tbReplace2;
        private System.Windows.Forms.Button btReplace;
        private System.Windows.Forms.Button btDouble;
    }
}
