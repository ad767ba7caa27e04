using System;
using System.Windows.Forms;

namespace calleTo
{
    public partial class EasySynth : System.Windows.Forms.Form
    {
        /// <summary>
        /// The Chord and Extra sounds tabs, the form's buttons, hint line and timer, the form itself,
        /// and the closing ResumeLayout and EndInit calls for everything Part 1 suspended.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // tpChord
            // 
            this.tpChord.ContextMenuStrip = this.menuLoadSave;
            this.tpChord.Controls.Add(this.cbChordRhythm);
            this.tpChord.Controls.Add(this.lChordRhythm);
            this.tpChord.Controls.Add(this.lChordAttack2);
            this.tpChord.Controls.Add(this.lChordAttack1);
            this.tpChord.Controls.Add(this.tbChordAttack);
            this.tpChord.Controls.Add(this.cbChordBass);
            this.tpChord.Controls.Add(this.lChordBass);
            this.tpChord.Controls.Add(this.gbChord);
            this.tpChord.Controls.Add(this.cbChordPattern);
            this.tpChord.Controls.Add(this.lChordPattern);
            this.tpChord.Controls.Add(this.cbChordSound);
            this.tpChord.Controls.Add(this.lChordSound);
            this.tpChord.Controls.Add(this.lChordReverb2);
            this.tpChord.Controls.Add(this.lChordReverb1);
            this.tpChord.Controls.Add(this.tbChordReverb);
            this.tpChord.Controls.Add(this.lChordDecay2);
            this.tpChord.Controls.Add(this.lChordDecay1);
            this.tpChord.Controls.Add(this.tbChordDecay);
            this.tpChord.Controls.Add(this.lbChordPresets);
            this.tpChord.Controls.Add(this.lChordVolume2);
            this.tpChord.Controls.Add(this.lChordVolume1);
            this.tpChord.Controls.Add(this.tbChordVolume);
            this.tpChord.Location = new System.Drawing.Point(4, 22);
            this.tpChord.Name = "tpChord";
            this.tpChord.Padding = new System.Windows.Forms.Padding(3);
            this.tpChord.Size = new System.Drawing.Size(892, 282);
            this.tpChord.TabIndex = 9;
            this.tpChord.Text = "Chord";
            this.tpChord.UseVisualStyleBackColor = true;
            // 
            // cbChordRhythm
            // 
            this.cbChordRhythm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordRhythm.FormattingEnabled = true;
            this.cbChordRhythm.Items.AddRange(new object[] {
            "Even",
            "Long - short",
            "Dotted",
            "Short - long",
            "Short - dotted",
            "2 - 1 - 1",
            "1 - 1 - 2",
            "2 - long - short",
            "Long - short - 2",
            "2 - dotted",
            "Dotted - 2",
            "2 - triplet",
            "Triplet - 2"});
            this.cbChordRhythm.Location = new System.Drawing.Point(66, 252);
            this.cbChordRhythm.Name = "cbChordRhythm";
            this.cbChordRhythm.Size = new System.Drawing.Size(130, 21);
            this.cbChordRhythm.TabIndex = 24;
            this.cbChordRhythm.SelectedIndexChanged += new System.EventHandler(this.cbChordRhythm_SelectedIndexChanged);
            // 
            // lChordRhythm
            // 
            this.lChordRhythm.AutoSize = true;
            this.lChordRhythm.Location = new System.Drawing.Point(6, 255);
            this.lChordRhythm.Name = "lChordRhythm";
            this.lChordRhythm.Size = new System.Drawing.Size(43, 13);
            this.lChordRhythm.TabIndex = 23;
            this.lChordRhythm.Text = "Rhythm";
            // 
            // lChordAttack2
            // 
            this.lChordAttack2.Location = new System.Drawing.Point(108, 150);
            this.lChordAttack2.Name = "lChordAttack2";
            this.lChordAttack2.Size = new System.Drawing.Size(48, 18);
            this.lChordAttack2.TabIndex = 32;
            this.lChordAttack2.Text = "Attack";
            this.lChordAttack2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lChordAttack1
            // 
            this.lChordAttack1.ForeColor = System.Drawing.Color.Blue;
            this.lChordAttack1.Location = new System.Drawing.Point(108, 0);
            this.lChordAttack1.Name = "lChordAttack1";
            this.lChordAttack1.Size = new System.Drawing.Size(48, 18);
            this.lChordAttack1.TabIndex = 3;
            this.lChordAttack1.Text = "0";
            this.lChordAttack1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbChordAttack
            // 
            this.tbChordAttack.Location = new System.Drawing.Point(111, 18);
            this.tbChordAttack.Maximum = 100;
            this.tbChordAttack.Name = "tbChordAttack";
            this.tbChordAttack.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbChordAttack.Size = new System.Drawing.Size(45, 128);
            this.tbChordAttack.TabIndex = 13;
            this.tbChordAttack.TickFrequency = 10;
            this.tbChordAttack.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbChordAttack.ValueChanged += new System.EventHandler(this.tbChordAttack_ValueChanged);
            // 
            // cbChordBass
            // 
            this.cbChordBass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordBass.FormattingEnabled = true;
            this.cbChordBass.Items.AddRange(new object[] {
            "None",
            "1 octave below",
            "2 octaves below"});
            this.cbChordBass.Location = new System.Drawing.Point(66, 198);
            this.cbChordBass.Name = "cbChordBass";
            this.cbChordBass.Size = new System.Drawing.Size(130, 21);
            this.cbChordBass.TabIndex = 20;
            this.cbChordBass.SelectedIndexChanged += new System.EventHandler(this.cbChordBass_SelectedIndexChanged);
            // 
            // lChordBass
            // 
            this.lChordBass.AutoSize = true;
            this.lChordBass.Location = new System.Drawing.Point(6, 201);
            this.lChordBass.Name = "lChordBass";
            this.lChordBass.Size = new System.Drawing.Size(30, 13);
            this.lChordBass.TabIndex = 19;
            this.lChordBass.Text = "Bass";
            // 
            // gbChord
            // 
            this.gbChord.Controls.Add(this.cbChordOmit);
            this.gbChord.Controls.Add(this.lChordOmit);
            this.gbChord.Controls.Add(this.pbPiano);
            this.gbChord.Controls.Add(this.lPosition);
            this.gbChord.Controls.Add(this.lbChordType);
            this.gbChord.Controls.Add(this.cbChordNote);
            this.gbChord.Controls.Add(this.cbChordOctave);
            this.gbChord.Controls.Add(this.lChordOctave);
            this.gbChord.Controls.Add(this.cbChordPosition);
            this.gbChord.Location = new System.Drawing.Point(216, 6);
            this.gbChord.Name = "gbChord";
            this.gbChord.Size = new System.Drawing.Size(560, 270);
            this.gbChord.TabIndex = 30;
            this.gbChord.TabStop = false;
            this.gbChord.Text = "Chord";
            // 
            // cbChordOmit
            // 
            this.cbChordOmit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordOmit.FormattingEnabled = true;
            this.cbChordOmit.Items.AddRange(new object[] {
            "None",
            "Root",
            "Third",
            "Fifth"});
            this.cbChordOmit.Location = new System.Drawing.Point(238, 100);
            this.cbChordOmit.Name = "cbChordOmit";
            this.cbChordOmit.Size = new System.Drawing.Size(100, 21);
            this.cbChordOmit.TabIndex = 5;
            this.cbChordOmit.SelectedIndexChanged += new System.EventHandler(this.cbChordOmit_SelectedIndexChanged);
            this.cbChordOmit.MouseHover += new System.EventHandler(this.cbChordOmit_MouseHover);
            // 
            // lChordOmit
            // 
            this.lChordOmit.AutoSize = true;
            this.lChordOmit.Location = new System.Drawing.Point(168, 103);
            this.lChordOmit.Name = "lChordOmit";
            this.lChordOmit.Size = new System.Drawing.Size(28, 13);
            this.lChordOmit.TabIndex = 4;
            this.lChordOmit.Text = "Omit";
            // 
            // pbPiano
            // 
            this.pbPiano.BackColor = System.Drawing.Color.White;
            this.pbPiano.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPiano.Location = new System.Drawing.Point(10, 150);
            this.pbPiano.Name = "pbPiano";
            this.pbPiano.Size = new System.Drawing.Size(540, 110);
            this.pbPiano.TabIndex = 10;
            this.pbPiano.TabStop = false;
            // 
            // lPosition
            // 
            this.lPosition.AutoSize = true;
            this.lPosition.Location = new System.Drawing.Point(168, 76);
            this.lPosition.Name = "lPosition";
            this.lPosition.Size = new System.Drawing.Size(44, 13);
            this.lPosition.TabIndex = 6;
            this.lPosition.Text = "Position";
            // 
            // lbChordType
            // 
            this.lbChordType.FormattingEnabled = true;
            this.lbChordType.Items.AddRange(new object[] {
            "Major",
            "Minor",
            "7",
            "Maj7",
            "m7",
            "dim",
            "aug",
            "sus2",
            "sus4",
            "6",
            "m6",
            "9",
            "add9",
            "m7b5",
            "dim7",
            "5"});
            this.lbChordType.Location = new System.Drawing.Point(10, 19);
            this.lbChordType.Name = "lbChordType";
            this.lbChordType.Size = new System.Drawing.Size(140, 121);
            this.lbChordType.TabIndex = 1;
            this.lbChordType.SelectedIndexChanged += new System.EventHandler(this.lbChordType_SelectedIndexChanged);
            // 
            // cbChordNote
            // 
            this.cbChordNote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordNote.FormattingEnabled = true;
            this.cbChordNote.Items.AddRange(new object[] {
            "C",
            "C#",
            "D",
            "D#",
            "E",
            "F",
            "F#",
            "G",
            "G#",
            "A",
            "A#",
            "B"});
            this.cbChordNote.Location = new System.Drawing.Point(168, 19);
            this.cbChordNote.Name = "cbChordNote";
            this.cbChordNote.Size = new System.Drawing.Size(60, 21);
            this.cbChordNote.TabIndex = 2;
            this.cbChordNote.SelectedIndexChanged += new System.EventHandler(this.cbChordNote_SelectedIndexChanged);
            // 
            // cbChordOctave
            // 
            this.cbChordOctave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordOctave.FormattingEnabled = true;
            this.cbChordOctave.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cbChordOctave.Location = new System.Drawing.Point(238, 46);
            this.cbChordOctave.Name = "cbChordOctave";
            this.cbChordOctave.Size = new System.Drawing.Size(60, 21);
            this.cbChordOctave.TabIndex = 8;
            this.cbChordOctave.SelectedIndexChanged += new System.EventHandler(this.cbChordOctave_SelectedIndexChanged);
            // 
            // lChordOctave
            // 
            this.lChordOctave.AutoSize = true;
            this.lChordOctave.Location = new System.Drawing.Point(168, 49);
            this.lChordOctave.Name = "lChordOctave";
            this.lChordOctave.Size = new System.Drawing.Size(39, 13);
            this.lChordOctave.TabIndex = 7;
            this.lChordOctave.Text = "Octave";
            // 
            // cbChordPosition
            // 
            this.cbChordPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordPosition.FormattingEnabled = true;
            this.cbChordPosition.Items.AddRange(new object[] {
            "Root position",
            "1st inversion",
            "2nd inversion",
            "3rd inversion"});
            this.cbChordPosition.Location = new System.Drawing.Point(238, 73);
            this.cbChordPosition.Name = "cbChordPosition";
            this.cbChordPosition.Size = new System.Drawing.Size(100, 21);
            this.cbChordPosition.TabIndex = 9;
            this.cbChordPosition.SelectedIndexChanged += new System.EventHandler(this.cbChordPosition_SelectedIndexChanged);
            // 
            // cbChordPattern
            // 
            this.cbChordPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordPattern.FormattingEnabled = true;
            this.cbChordPattern.Items.AddRange(new object[] {
            "Up",
            "Down",
            "Together"});
            this.cbChordPattern.Location = new System.Drawing.Point(66, 225);
            this.cbChordPattern.Name = "cbChordPattern";
            this.cbChordPattern.Size = new System.Drawing.Size(130, 21);
            this.cbChordPattern.TabIndex = 22;
            this.cbChordPattern.SelectedIndexChanged += new System.EventHandler(this.cbChordPattern_SelectedIndexChanged);
            // 
            // lChordPattern
            // 
            this.lChordPattern.AutoSize = true;
            this.lChordPattern.Location = new System.Drawing.Point(6, 228);
            this.lChordPattern.Name = "lChordPattern";
            this.lChordPattern.Size = new System.Drawing.Size(34, 13);
            this.lChordPattern.TabIndex = 21;
            this.lChordPattern.Text = "Strum";
            // 
            // cbChordSound
            // 
            this.cbChordSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChordSound.FormattingEnabled = true;
            this.cbChordSound.Items.AddRange(new object[] {
            "Sine",
            "Triangle",
            "Square",
            "Saw"});
            this.cbChordSound.Location = new System.Drawing.Point(66, 171);
            this.cbChordSound.Name = "cbChordSound";
            this.cbChordSound.Size = new System.Drawing.Size(130, 21);
            this.cbChordSound.TabIndex = 18;
            this.cbChordSound.SelectedIndexChanged += new System.EventHandler(this.cbChordSound_SelectedIndexChanged);
            // 
            // lChordSound
            // 
            this.lChordSound.AutoSize = true;
            this.lChordSound.Location = new System.Drawing.Point(6, 174);
            this.lChordSound.Name = "lChordSound";
            this.lChordSound.Size = new System.Drawing.Size(38, 13);
            this.lChordSound.TabIndex = 17;
            this.lChordSound.Text = "Sound";
            // 
            // lChordReverb2
            // 
            this.lChordReverb2.Location = new System.Drawing.Point(159, 150);
            this.lChordReverb2.Name = "lChordReverb2";
            this.lChordReverb2.Size = new System.Drawing.Size(48, 18);
            this.lChordReverb2.TabIndex = 33;
            this.lChordReverb2.Text = "Reverb";
            this.lChordReverb2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lChordReverb1
            // 
            this.lChordReverb1.ForeColor = System.Drawing.Color.Blue;
            this.lChordReverb1.Location = new System.Drawing.Point(159, 0);
            this.lChordReverb1.Name = "lChordReverb1";
            this.lChordReverb1.Size = new System.Drawing.Size(48, 18);
            this.lChordReverb1.TabIndex = 4;
            this.lChordReverb1.Text = "0";
            this.lChordReverb1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lChordReverb1.Click += new System.EventHandler(this.lChordReverb1_Click);
            // 
            // tbChordReverb
            // 
            this.tbChordReverb.Location = new System.Drawing.Point(162, 18);
            this.tbChordReverb.Maximum = 100;
            this.tbChordReverb.Name = "tbChordReverb";
            this.tbChordReverb.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbChordReverb.Size = new System.Drawing.Size(45, 128);
            this.tbChordReverb.TabIndex = 14;
            this.tbChordReverb.TickFrequency = 10;
            this.tbChordReverb.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbChordReverb.ValueChanged += new System.EventHandler(this.tbChordReverb_ValueChanged);
            // 
            // lChordDecay2
            // 
            this.lChordDecay2.Location = new System.Drawing.Point(57, 150);
            this.lChordDecay2.Name = "lChordDecay2";
            this.lChordDecay2.Size = new System.Drawing.Size(48, 18);
            this.lChordDecay2.TabIndex = 31;
            this.lChordDecay2.Text = "Decay";
            this.lChordDecay2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lChordDecay1
            // 
            this.lChordDecay1.ForeColor = System.Drawing.Color.Blue;
            this.lChordDecay1.Location = new System.Drawing.Point(57, 0);
            this.lChordDecay1.Name = "lChordDecay1";
            this.lChordDecay1.Size = new System.Drawing.Size(48, 18);
            this.lChordDecay1.TabIndex = 2;
            this.lChordDecay1.Text = "0";
            this.lChordDecay1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lChordDecay1.Click += new System.EventHandler(this.lChordDecay1_Click);
            // 
            // tbChordDecay
            // 
            this.tbChordDecay.LargeChange = 10;
            this.tbChordDecay.Location = new System.Drawing.Point(60, 18);
            this.tbChordDecay.Maximum = 1000;
            this.tbChordDecay.Name = "tbChordDecay";
            this.tbChordDecay.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbChordDecay.Size = new System.Drawing.Size(45, 128);
            this.tbChordDecay.TabIndex = 12;
            this.tbChordDecay.TickFrequency = 100;
            this.tbChordDecay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbChordDecay.ValueChanged += new System.EventHandler(this.tbChordDecay_ValueChanged);
            // 
            // lbChordPresets
            // 
            this.lbChordPresets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbChordPresets.FormattingEnabled = true;
            this.lbChordPresets.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4",
            "Preset 5",
            "Preset 6"});
            this.lbChordPresets.Location = new System.Drawing.Point(794, 6);
            this.lbChordPresets.Name = "lbChordPresets";
            this.lbChordPresets.Size = new System.Drawing.Size(92, 225);
            this.lbChordPresets.TabIndex = 100;
            this.lbChordPresets.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbChordPresets_MouseClick);
            // 
            // lChordVolume2
            // 
            this.lChordVolume2.Location = new System.Drawing.Point(6, 150);
            this.lChordVolume2.Name = "lChordVolume2";
            this.lChordVolume2.Size = new System.Drawing.Size(48, 18);
            this.lChordVolume2.TabIndex = 30;
            this.lChordVolume2.Text = "Volume";
            this.lChordVolume2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lChordVolume1
            // 
            this.lChordVolume1.ForeColor = System.Drawing.Color.Blue;
            this.lChordVolume1.Location = new System.Drawing.Point(6, 0);
            this.lChordVolume1.Name = "lChordVolume1";
            this.lChordVolume1.Size = new System.Drawing.Size(48, 18);
            this.lChordVolume1.TabIndex = 1;
            this.lChordVolume1.Text = "0";
            this.lChordVolume1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lChordVolume1.Click += new System.EventHandler(this.lChordVolume1_Click);
            // 
            // tbChordVolume
            // 
            this.tbChordVolume.Location = new System.Drawing.Point(9, 18);
            this.tbChordVolume.Maximum = 100;
            this.tbChordVolume.Name = "tbChordVolume";
            this.tbChordVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbChordVolume.Size = new System.Drawing.Size(45, 128);
            this.tbChordVolume.TabIndex = 11;
            this.tbChordVolume.TickFrequency = 10;
            this.tbChordVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbChordVolume.ValueChanged += new System.EventHandler(this.tbChordVolume_ValueChanged);
            // 
            // tpExtraSounds
            // 
            this.tpExtraSounds.Controls.Add(this.btExtraDeleteFavorites);
            this.tpExtraSounds.Controls.Add(this.lExtraCount);
            this.tpExtraSounds.Controls.Add(this.btExtraAddRemoveFavorites);
            this.tpExtraSounds.Controls.Add(this.lExtraCategory);
            this.tpExtraSounds.Controls.Add(this.cbExtraCategory);
            this.tpExtraSounds.Controls.Add(this.btRefreshExtra);
            this.tpExtraSounds.Controls.Add(this.btLoadExtra);
            this.tpExtraSounds.Controls.Add(this.lbExtra);
            this.tpExtraSounds.Controls.Add(this.tbInfoExtraSounds);
            this.tpExtraSounds.Location = new System.Drawing.Point(4, 22);
            this.tpExtraSounds.Name = "tpExtraSounds";
            this.tpExtraSounds.Padding = new System.Windows.Forms.Padding(3);
            this.tpExtraSounds.Size = new System.Drawing.Size(892, 282);
            this.tpExtraSounds.TabIndex = 10;
            this.tpExtraSounds.Text = "Extra sounds";
            this.tpExtraSounds.UseVisualStyleBackColor = true;
            // 
            // btExtraDeleteFavorites
            // 
            this.btExtraDeleteFavorites.Location = new System.Drawing.Point(518, 169);
            this.btExtraDeleteFavorites.Name = "btExtraDeleteFavorites";
            this.btExtraDeleteFavorites.Size = new System.Drawing.Size(150, 23);
            this.btExtraDeleteFavorites.TabIndex = 7;
            this.btExtraDeleteFavorites.Text = "Delete all favorites";
            this.btExtraDeleteFavorites.UseVisualStyleBackColor = true;
            this.btExtraDeleteFavorites.Click += new System.EventHandler(this.btExtraDeleteFavorites_Click);
            // 
            // lExtraCount
            // 
            this.lExtraCount.AutoSize = true;
            this.lExtraCount.Location = new System.Drawing.Point(518, 201);
            this.lExtraCount.Name = "lExtraCount";
            this.lExtraCount.Size = new System.Drawing.Size(13, 13);
            this.lExtraCount.TabIndex = 8;
            this.lExtraCount.Text = "0";
            // 
            // btExtraAddRemoveFavorites
            // 
            this.btExtraAddRemoveFavorites.Location = new System.Drawing.Point(518, 140);
            this.btExtraAddRemoveFavorites.Name = "btExtraAddRemoveFavorites";
            this.btExtraAddRemoveFavorites.Size = new System.Drawing.Size(150, 23);
            this.btExtraAddRemoveFavorites.TabIndex = 6;
            this.btExtraAddRemoveFavorites.Text = "Add to favorites";
            this.btExtraAddRemoveFavorites.UseVisualStyleBackColor = true;
            this.btExtraAddRemoveFavorites.Click += new System.EventHandler(this.btExtraAddRemoveFavorites_Click);
            // 
            // lExtraCategory
            // 
            this.lExtraCategory.AutoSize = true;
            this.lExtraCategory.Location = new System.Drawing.Point(6, 58);
            this.lExtraCategory.Name = "lExtraCategory";
            this.lExtraCategory.Size = new System.Drawing.Size(49, 13);
            this.lExtraCategory.TabIndex = 1;
            this.lExtraCategory.Text = "Category";
            // 
            // cbExtraCategory
            // 
            this.cbExtraCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtraCategory.FormattingEnabled = true;
            this.cbExtraCategory.Location = new System.Drawing.Point(72, 55);
            this.cbExtraCategory.Name = "cbExtraCategory";
            this.cbExtraCategory.Size = new System.Drawing.Size(150, 21);
            this.cbExtraCategory.TabIndex = 2;
            this.cbExtraCategory.SelectedIndexChanged += new System.EventHandler(this.cbExtraCategory_SelectedIndexChanged);
            // 
            // btRefreshExtra
            // 
            this.btRefreshExtra.Location = new System.Drawing.Point(518, 111);
            this.btRefreshExtra.Name = "btRefreshExtra";
            this.btRefreshExtra.Size = new System.Drawing.Size(150, 23);
            this.btRefreshExtra.TabIndex = 5;
            this.btRefreshExtra.Text = "Refresh";
            this.btRefreshExtra.UseVisualStyleBackColor = true;
            this.btRefreshExtra.Click += new System.EventHandler(this.btRefreshExtra_Click);
            // 
            // btLoadExtra
            // 
            this.btLoadExtra.Location = new System.Drawing.Point(518, 82);
            this.btLoadExtra.Name = "btLoadExtra";
            this.btLoadExtra.Size = new System.Drawing.Size(150, 23);
            this.btLoadExtra.TabIndex = 4;
            this.btLoadExtra.Text = "Load";
            this.btLoadExtra.UseVisualStyleBackColor = true;
            this.btLoadExtra.Click += new System.EventHandler(this.btLoadExtra_Click);
            // 
            // lbExtra
            // 
            this.lbExtra.FormattingEnabled = true;
            this.lbExtra.Location = new System.Drawing.Point(6, 82);
            this.lbExtra.Name = "lbExtra";
            this.lbExtra.Size = new System.Drawing.Size(500, 186);
            this.lbExtra.TabIndex = 3;
            this.lbExtra.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbExtra_MouseClick);
            this.lbExtra.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbExtra_MouseDoubleClick);
            // 
            // tbInfoExtraSounds
            // 
            this.tbInfoExtraSounds.Location = new System.Drawing.Point(6, 6);
            this.tbInfoExtraSounds.Multiline = true;
            this.tbInfoExtraSounds.Name = "tbInfoExtraSounds";
            this.tbInfoExtraSounds.ReadOnly = true;
            this.tbInfoExtraSounds.Size = new System.Drawing.Size(880, 43);
            this.tbInfoExtraSounds.TabIndex = 0;
            this.tbInfoExtraSounds.TabStop = false;
            this.tbInfoExtraSounds.Text = "Ready-made instruments (.eis files) from the Extra folder next to the program. Double-click a name, or click it with Ctrl held down, to load it. Load needs an enabled synthesizer.";
            // 
            // btPlay
            // 
            this.btPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPlay.Location = new System.Drawing.Point(675, 430);
            this.btPlay.Name = "btPlay";
            this.btPlay.Size = new System.Drawing.Size(75, 23);
            this.btPlay.TabIndex = 4;
            this.btPlay.Text = "Play";
            this.btPlay.UseVisualStyleBackColor = true;
            this.btPlay.Click += new System.EventHandler(this.btPlay_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(837, 430);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(756, 430);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lHint
            // 
            this.lHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lHint.AutoSize = true;
            this.lHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHint.Location = new System.Drawing.Point(12, 435);
            this.lHint.Name = "lHint";
            this.lHint.Size = new System.Drawing.Size(30, 13);
            this.lHint.TabIndex = 7;
            this.lHint.Text = "Hint";
            // 
            // timerHint
            // 
            this.timerHint.Interval = 5000;
            this.timerHint.Tick += new System.EventHandler(this.timerHint_Tick);
            // 
            // EasySynth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 465);
            this.Controls.Add(this.tbEasyDrumSynthInfo);
            this.Controls.Add(this.tcEasyDrumSynthesizer);
            this.Controls.Add(this.btPlay);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lHint);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(940, 504);
            this.Name = "EasySynth";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Easy drum synthesizer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EasySynth_FormClosing);
            this.Shown += new System.EventHandler(this.EasySynth_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EasySynth_KeyDown);
            this.tcEasyDrumSynthesizer.ResumeLayout(false);
            this.tpBassDrum.ResumeLayout(false);
            this.tpBassDrum.PerformLayout();
            this.menuLoadSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumWaveform)).EndInit();
            this.menuBassDrumWaveform.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumClickLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumDistortion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumPitch)).EndInit();
            this.menuBassDrum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumSweepTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumSweepDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBassDrumVolume)).EndInit();
            this.tpSnareDrum.ResumeLayout(false);
            this.tpSnareDrum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumOvertoneLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumNoiseResonance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumReverb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumClick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumNoiseDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumDistortion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumNoiseTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumNoise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumPitch)).EndInit();
            this.menuSnareDrum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumSweepTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumSweepDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSnareDrumVolume)).EndInit();
            this.tpToms.ResumeLayout(false);
            this.tpToms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsNoiseResonance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsDistortion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsFreq2Feedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsFreq2Decay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsNoiseDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsFreq2Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsFreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsNoiseTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsNoise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsClick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsFreq1)).EndInit();
            this.menuToms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsSweepTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsSweepDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTomsVolume)).EndInit();
            this.tpCymbals.ResumeLayout(false);
            this.tpCymbals.PerformLayout();
            this.tcCymbals.ResumeLayout(false);
            this.tpMetal1.ResumeLayout(false);
            this.tpMetal1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalMetal1ModValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCymbalsMetal1Modulators)).EndInit();
            this.gbCymbalsMetal1Filter.ResumeLayout(false);
            this.gbCymbalsMetal1Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal1FilterResonance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal1FilterFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal1Decay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal1Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal1Pitch)).EndInit();
            this.tpMetal2.ResumeLayout(false);
            this.tpMetal2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal2Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal2Decay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsMetal2Pitch)).EndInit();
            this.tpNoise.ResumeLayout(false);
            this.tpNoise.PerformLayout();
            this.gbCymbalsNoiseFilter.ResumeLayout(false);
            this.gbCymbalsNoiseFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsNoiseFilterEnvelopeDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCymbalNoiseFilterEnvelope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsNoiseFilterResonance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsNoiseFilterFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsNoiseLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsNoiseDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbalsVolume)).EndInit();
            this.tpCymbals2.ResumeLayout(false);
            this.tpCymbals2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbals2Volume)).EndInit();
            this.gbCymbals2Noise.ResumeLayout(false);
            this.gbCymbals2Noise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbals2NoiseDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbals2NoisePercent)).EndInit();
            this.gbCymbals2Filter.ResumeLayout(false);
            this.gbCymbals2Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbals2FilterResonance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbals2FilterFreq)).EndInit();
            this.gbCymbals2Metal.ResumeLayout(false);
            this.gbCymbals2Metal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCymbals2Metal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbals2MetalDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCymbals2MetalPitch)).EndInit();
            this.tpMetallic.ResumeLayout(false);
            this.tpMetallic.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionNoise)).EndInit();
            this.gbMetallicPercussionFilter2.ResumeLayout(false);
            this.gbMetallicPercussionFilter2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFilter2Res)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFilter2Cutoff)).EndInit();
            this.gbMetallicPercussionFilter1.ResumeLayout(false);
            this.gbMetallicPercussionFilter1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFilter1Res)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFilter1Cutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFreq4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFreq3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionFreq1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetallicPercussionVolume)).EndInit();
            this.tpClap.ResumeLayout(false);
            this.tpClap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbClapFilterRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClapDistortion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClapDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClapReverb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClapFilterFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClapVolume)).EndInit();
            this.tpCowbell.ResumeLayout(false);
            this.tpCowbell.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCowbellMixOsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCowbellDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCowbellPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCowbellVolume)).EndInit();
            this.tpMarkTree.ResumeLayout(false);
            this.tpMarkTree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeSpeedChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeOvertoneDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeOvertoneRatio)).EndInit();
            this.menuMarkTreeRatio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeCollisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeReverb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeOvertoneLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeVolumeChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeAttack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreePitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarkTreeVolume)).EndInit();
            this.tpChord.ResumeLayout(false);
            this.tpChord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbChordAttack)).EndInit();
            this.gbChord.ResumeLayout(false);
            this.gbChord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPiano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChordReverb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChordDecay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChordVolume)).EndInit();
            this.tpExtraSounds.ResumeLayout(false);
            this.tpExtraSounds.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
