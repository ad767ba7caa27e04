/*
 * Lets the user choose an instrument for the three ride cymbal zones, bow, edge and bell, with a
 * normal hit and a hard hit for each. Every choice is a combo box index into the same twelve-entry
 * instrument list, but index 0 means "None" for a normal hit and "Same as normal hit" for a hard
 * hit. UpdateComboBoxes shows a zone's hard-hit combo only while its normal combo is above 0. Each
 * preset button sets all six indices, and the form applies the "2-zones 1" preset every time it is
 * shown. OK copies the six indices into the public fields, and Cancel sets them all to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace calleTo
{
    public class FormRideCymbal : Form
    {
        // Variables

        IContainer components = null;

        /// <summary>
        /// These fields are read after the dialog closes: the combo indices after OK, or 0 after
        /// Cancel.
        /// </summary>
        public int RideCymbalBowInstrument;
        public int RideCymbalBowHardInstrument;
        public int RideCymbalEdgeInstrument;
        public int RideCymbalEdgeHardInstrument;
        public int RideCymbalBellInstrument;
        public int RideCymbalBellHardInstrument;

        // Constructor

        public FormRideCymbal()
        {
            InitializeComponent();
        }

        // Subroutines

        void UpdateComboBoxes()
        {
            // Only visibility changes here, so a hidden hard-hit combo keeps its index and OK
            // still copies it.
            cbBowHard.Visible = cbBow.SelectedIndex > 0;
            cbEdgeHard.Visible = cbEdge.SelectedIndex > 0;
            cbBellHard.Visible = cbBell.SelectedIndex > 0;

            lBowHard.Visible = cbBow.SelectedIndex > 0;
            lEdgeHard.Visible = cbEdge.SelectedIndex > 0;
            lBellHard.Visible = cbBell.SelectedIndex > 0;
        }

        // Events

        void FormRideCymbal_Shown(object sender, EventArgs e)
        {
            // Applies a preset each time the form appears, so no combo is left at SelectedIndex -1
            // when OK is pressed.
            btTwoZones1.PerformClick();
        }

        void btCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives btCancel DialogResult.Cancel, so the form closes whether or
            // not this handler sets it.
            RideCymbalBowInstrument = 0;
            RideCymbalBowHardInstrument = 0;
            RideCymbalEdgeInstrument = 0;
            RideCymbalEdgeHardInstrument = 0;
            RideCymbalBellInstrument = 0;
            RideCymbalBellHardInstrument = 0;

            DialogResult = DialogResult.Cancel;
        }

        void btOK_Click(object sender, EventArgs e)
        {
            RideCymbalBowInstrument = cbBow.SelectedIndex;
            RideCymbalBowHardInstrument = cbBowHard.SelectedIndex;
            RideCymbalEdgeInstrument = cbEdge.SelectedIndex;
            RideCymbalEdgeHardInstrument = cbEdgeHard.SelectedIndex;
            RideCymbalBellInstrument = cbBell.SelectedIndex;
            RideCymbalBellHardInstrument = cbBellHard.SelectedIndex;

            DialogResult = DialogResult.OK;
        }

        void btOneZone1_Click(object sender, EventArgs e)
        {
            // For example, this preset sets bow to 1 ("Ride cymbal 1") and bow hard to 5 ("Crash
            // cymbal 2") and leaves edge and bell at None. Only the bow hard-hit row then stays
            // visible.
            cbBow.SelectedIndex = 1;
            cbBowHard.SelectedIndex = 5;
            cbEdge.SelectedIndex = 0;
            cbEdgeHard.SelectedIndex = 0;
            cbBell.SelectedIndex = 0;
            cbBellHard.SelectedIndex = 0;
            // Setting an index to the value it already holds raises no SelectedIndexChanged, so
            // visibility is refreshed here directly.
            UpdateComboBoxes();
        }

        void btTwoZones1_Click(object sender, EventArgs e)
        {
            cbBow.SelectedIndex = 1;
            cbBowHard.SelectedIndex = 0;
            cbEdge.SelectedIndex = 5;
            cbEdgeHard.SelectedIndex = 0;
            cbBell.SelectedIndex = 0;
            cbBellHard.SelectedIndex = 0;
            UpdateComboBoxes();
        }

        void btThreeZones1_Click(object sender, EventArgs e)
        {
            cbBow.SelectedIndex = 1;
            cbBowHard.SelectedIndex = 0;
            cbEdge.SelectedIndex = 5;
            cbEdgeHard.SelectedIndex = 0;
            cbBell.SelectedIndex = 3;
            cbBellHard.SelectedIndex = 0;
            UpdateComboBoxes();
        }

        void cbBow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three normal-hit combos share this refresh; the hard-hit combos have no handler
            // because they never affect visibility.
            UpdateComboBoxes();
        }

        void cbEdge_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateComboBoxes();
        }

        void cbBell_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateComboBoxes();
        }

        void btThreeZones2_Click(object sender, EventArgs e)
        {
            // This preset makes all three normal zones non-zero, so every hard-hit row becomes
            // visible; bell hard 10 selects "Cowbell".
            cbBow.SelectedIndex = 2;
            cbBowHard.SelectedIndex = 1;
            cbEdge.SelectedIndex = 6;
            cbEdgeHard.SelectedIndex = 5;
            cbBell.SelectedIndex = 3;
            cbBellHard.SelectedIndex = 10;
            UpdateComboBoxes();
        }

        void btOneZone2_Click(object sender, EventArgs e)
        {
            cbBow.SelectedIndex = 2;
            cbBowHard.SelectedIndex = 1;
            cbEdge.SelectedIndex = 0;
            cbEdgeHard.SelectedIndex = 0;
            cbBell.SelectedIndex = 0;
            cbBellHard.SelectedIndex = 0;
            UpdateComboBoxes();
        }

        void btTwoZones2_Click(object sender, EventArgs e)
        {
            cbBow.SelectedIndex = 2;
            // Matches "3-zones 2" except that bell is None, which hides the bell hard-hit row.
            cbBowHard.SelectedIndex = 1;
            cbEdge.SelectedIndex = 6;
            cbEdgeHard.SelectedIndex = 5;
            cbBell.SelectedIndex = 0;
            cbBellHard.SelectedIndex = 0;
            UpdateComboBoxes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.lRideCymbal = new System.Windows.Forms.Label();
            this.cbBow = new System.Windows.Forms.ComboBox();
            this.cbEdge = new System.Windows.Forms.ComboBox();
            this.cbBell = new System.Windows.Forms.ComboBox();
            this.cbBowHard = new System.Windows.Forms.ComboBox();
            this.cbEdgeHard = new System.Windows.Forms.ComboBox();
            this.cbBellHard = new System.Windows.Forms.ComboBox();
            this.lBow = new System.Windows.Forms.Label();
            this.lEdge = new System.Windows.Forms.Label();
            this.lBell = new System.Windows.Forms.Label();
            this.lBellHard = new System.Windows.Forms.Label();
            this.lEdgeHard = new System.Windows.Forms.Label();
            this.lBowHard = new System.Windows.Forms.Label();
            this.gbPresets = new System.Windows.Forms.GroupBox();
            this.btTwoZones2 = new System.Windows.Forms.Button();
            this.btOneZone2 = new System.Windows.Forms.Button();
            this.btThreeZones2 = new System.Windows.Forms.Button();
            this.btThreeZones1 = new System.Windows.Forms.Button();
            this.btTwoZones1 = new System.Windows.Forms.Button();
            this.btOneZone1 = new System.Windows.Forms.Button();
            this.gbPresets.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(429, 197);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.TabIndex = 41;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOK.Location = new System.Drawing.Point(366, 197);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.TabIndex = 40;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lRideCymbal
            // 
            this.lRideCymbal.AutoSize = true;
            this.lRideCymbal.Location = new System.Drawing.Point(12, 9);
            this.lRideCymbal.Name = "lRideCymbal";
            this.lRideCymbal.Size = new System.Drawing.Size(349, 13);
            this.lRideCymbal.TabIndex = 1;
            this.lRideCymbal.Text = "Which instrument(s) would you like to hear when you hit the ride cymbal?";
            // 
            // cbBow
            // 
            this.cbBow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBow.FormattingEnabled = true;
            this.cbBow.Items.AddRange(new object[] {
            "None",
            "Ride cymbal 1",
            "Ride cymbal 2",
            "Ride bell",
            "Crash cymbal 1",
            "Crash cymbal 2",
            "Splash cymbal",
            "Chinese cymbal",
            "Closed hi-hat",
            "Open hi-hat",
            "Cowbell",
            "Claves"});
            this.cbBow.Location = new System.Drawing.Point(12, 54);
            this.cbBow.Name = "cbBow";
            this.cbBow.Size = new System.Drawing.Size(155, 21);
            this.cbBow.TabIndex = 8;
            this.cbBow.SelectedIndexChanged += new System.EventHandler(this.cbBow_SelectedIndexChanged);
            // 
            // cbEdge
            // 
            this.cbEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEdge.FormattingEnabled = true;
            this.cbEdge.Items.AddRange(new object[] {
            "None",
            "Ride cymbal 1",
            "Ride cymbal 2",
            "Ride bell",
            "Crash cymbal 1",
            "Crash cymbal 2",
            "Splash cymbal",
            "Chinese cymbal",
            "Closed hi-hat",
            "Open hi-hat",
            "Cowbell",
            "Claves"});
            this.cbEdge.Location = new System.Drawing.Point(173, 54);
            this.cbEdge.Name = "cbEdge";
            this.cbEdge.Size = new System.Drawing.Size(155, 21);
            this.cbEdge.TabIndex = 9;
            this.cbEdge.SelectedIndexChanged += new System.EventHandler(this.cbEdge_SelectedIndexChanged);
            // 
            // cbBell
            // 
            this.cbBell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBell.FormattingEnabled = true;
            this.cbBell.Items.AddRange(new object[] {
            "None",
            "Ride cymbal 1",
            "Ride cymbal 2",
            "Ride bell",
            "Crash cymbal 1",
            "Crash cymbal 2",
            "Splash cymbal",
            "Chinese cymbal",
            "Closed hi-hat",
            "Open hi-hat",
            "Cowbell",
            "Claves"});
            this.cbBell.Location = new System.Drawing.Point(334, 54);
            this.cbBell.Name = "cbBell";
            this.cbBell.Size = new System.Drawing.Size(155, 21);
            this.cbBell.TabIndex = 10;
            this.cbBell.SelectedIndexChanged += new System.EventHandler(this.cbBell_SelectedIndexChanged);
            // 
            // cbBowHard
            // 
            this.cbBowHard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBowHard.FormattingEnabled = true;
            this.cbBowHard.Items.AddRange(new object[] {
            "Same as normal hit",
            "Ride cymbal 1",
            "Ride cymbal 2",
            "Ride bell",
            "Crash cymbal 1",
            "Crash cymbal 2",
            "Splash cymbal",
            "Chinese cymbal",
            "Closed hi-hat",
            "Open hi-hat",
            "Cowbell",
            "Claves"});
            this.cbBowHard.Location = new System.Drawing.Point(12, 94);
            this.cbBowHard.Name = "cbBowHard";
            this.cbBowHard.Size = new System.Drawing.Size(155, 21);
            this.cbBowHard.TabIndex = 23;
            // 
            // cbEdgeHard
            // 
            this.cbEdgeHard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEdgeHard.FormattingEnabled = true;
            this.cbEdgeHard.Items.AddRange(new object[] {
            "Same as normal hit",
            "Ride cymbal 1",
            "Ride cymbal 2",
            "Ride bell",
            "Crash cymbal 1",
            "Crash cymbal 2",
            "Splash cymbal",
            "Chinese cymbal",
            "Closed hi-hat",
            "Open hi-hat",
            "Cowbell",
            "Claves"});
            this.cbEdgeHard.Location = new System.Drawing.Point(173, 94);
            this.cbEdgeHard.Name = "cbEdgeHard";
            this.cbEdgeHard.Size = new System.Drawing.Size(155, 21);
            this.cbEdgeHard.TabIndex = 24;
            // 
            // cbBellHard
            // 
            this.cbBellHard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBellHard.FormattingEnabled = true;
            this.cbBellHard.Items.AddRange(new object[] {
            "Same as normal hit",
            "Ride cymbal 1",
            "Ride cymbal 2",
            "Ride bell",
            "Crash cymbal 1",
            "Crash cymbal 2",
            "Splash cymbal",
            "Chinese cymbal",
            "Closed hi-hat",
            "Open hi-hat",
            "Cowbell",
            "Claves"});
            this.cbBellHard.Location = new System.Drawing.Point(334, 94);
            this.cbBellHard.Name = "cbBellHard";
            this.cbBellHard.Size = new System.Drawing.Size(155, 21);
            this.cbBellHard.TabIndex = 25;
            // 
            // lBow
            // 
            this.lBow.AutoSize = true;
            this.lBow.Location = new System.Drawing.Point(12, 38);
            this.lBow.Name = "lBow";
            this.lBow.Size = new System.Drawing.Size(28, 13);
            this.lBow.TabIndex = 5;
            this.lBow.Text = "Bow";
            // 
            // lEdge
            // 
            this.lEdge.AutoSize = true;
            this.lEdge.Location = new System.Drawing.Point(170, 38);
            this.lEdge.Name = "lEdge";
            this.lEdge.Size = new System.Drawing.Size(32, 13);
            this.lEdge.TabIndex = 6;
            this.lEdge.Text = "Edge";
            // 
            // lBell
            // 
            this.lBell.AutoSize = true;
            this.lBell.Location = new System.Drawing.Point(331, 38);
            this.lBell.Name = "lBell";
            this.lBell.Size = new System.Drawing.Size(24, 13);
            this.lBell.TabIndex = 7;
            this.lBell.Text = "Bell";
            // 
            // lBellHard
            // 
            this.lBellHard.AutoSize = true;
            this.lBellHard.Location = new System.Drawing.Point(331, 78);
            this.lBellHard.Name = "lBellHard";
            this.lBellHard.Size = new System.Drawing.Size(68, 13);
            this.lBellHard.TabIndex = 22;
            this.lBellHard.Text = "Bell (hard hit)";
            // 
            // lEdgeHard
            // 
            this.lEdgeHard.AutoSize = true;
            this.lEdgeHard.Location = new System.Drawing.Point(170, 78);
            this.lEdgeHard.Name = "lEdgeHard";
            this.lEdgeHard.Size = new System.Drawing.Size(76, 13);
            this.lEdgeHard.TabIndex = 21;
            this.lEdgeHard.Text = "Edge (hard hit)";
            // 
            // lBowHard
            // 
            this.lBowHard.AutoSize = true;
            this.lBowHard.Location = new System.Drawing.Point(12, 78);
            this.lBowHard.Name = "lBowHard";
            this.lBowHard.Size = new System.Drawing.Size(72, 13);
            this.lBowHard.TabIndex = 20;
            this.lBowHard.Text = "Bow (hard hit)";
            // 
            // gbPresets
            // 
            this.gbPresets.Controls.Add(this.btTwoZones2);
            this.gbPresets.Controls.Add(this.btOneZone2);
            this.gbPresets.Controls.Add(this.btThreeZones2);
            this.gbPresets.Controls.Add(this.btThreeZones1);
            this.gbPresets.Controls.Add(this.btTwoZones1);
            this.gbPresets.Controls.Add(this.btOneZone1);
            this.gbPresets.Location = new System.Drawing.Point(15, 133);
            this.gbPresets.Name = "gbPresets";
            this.gbPresets.Size = new System.Drawing.Size(474, 53);
            this.gbPresets.TabIndex = 30;
            this.gbPresets.TabStop = false;
            this.gbPresets.Text = "Presets";
            // 
            // btTwoZones2
            // 
            this.btTwoZones2.Location = new System.Drawing.Point(228, 19);
            this.btTwoZones2.Name = "btTwoZones2";
            this.btTwoZones2.Size = new System.Drawing.Size(68, 25);
            this.btTwoZones2.TabIndex = 34;
            this.btTwoZones2.Text = "2-zones 2";
            this.btTwoZones2.UseVisualStyleBackColor = true;
            this.btTwoZones2.Click += new System.EventHandler(this.btTwoZones2_Click);
            // 
            // btOneZone2
            // 
            this.btOneZone2.Location = new System.Drawing.Point(80, 19);
            this.btOneZone2.Name = "btOneZone2";
            this.btOneZone2.Size = new System.Drawing.Size(68, 25);
            this.btOneZone2.TabIndex = 32;
            this.btOneZone2.Text = "1-zone 2";
            this.btOneZone2.UseVisualStyleBackColor = true;
            this.btOneZone2.Click += new System.EventHandler(this.btOneZone2_Click);
            // 
            // btThreeZones2
            // 
            this.btThreeZones2.Location = new System.Drawing.Point(376, 19);
            this.btThreeZones2.Name = "btThreeZones2";
            this.btThreeZones2.Size = new System.Drawing.Size(68, 25);
            this.btThreeZones2.TabIndex = 36;
            this.btThreeZones2.Text = "3-zones 2";
            this.btThreeZones2.UseVisualStyleBackColor = true;
            this.btThreeZones2.Click += new System.EventHandler(this.btThreeZones2_Click);
            // 
            // btThreeZones1
            // 
            this.btThreeZones1.Location = new System.Drawing.Point(302, 19);
            this.btThreeZones1.Name = "btThreeZones1";
            this.btThreeZones1.Size = new System.Drawing.Size(68, 25);
            this.btThreeZones1.TabIndex = 35;
            this.btThreeZones1.Text = "3-zones 1";
            this.btThreeZones1.UseVisualStyleBackColor = true;
            this.btThreeZones1.Click += new System.EventHandler(this.btThreeZones1_Click);
            // 
            // btTwoZones1
            // 
            this.btTwoZones1.Location = new System.Drawing.Point(154, 19);
            this.btTwoZones1.Name = "btTwoZones1";
            this.btTwoZones1.Size = new System.Drawing.Size(68, 25);
            this.btTwoZones1.TabIndex = 33;
            this.btTwoZones1.Text = "2-zones 1";
            this.btTwoZones1.UseVisualStyleBackColor = true;
            this.btTwoZones1.Click += new System.EventHandler(this.btTwoZones1_Click);
            // 
            // btOneZone1
            // 
            this.btOneZone1.Location = new System.Drawing.Point(6, 19);
            this.btOneZone1.Name = "btOneZone1";
            this.btOneZone1.Size = new System.Drawing.Size(68, 25);
            this.btOneZone1.TabIndex = 31;
            this.btOneZone1.Text = "1-zone 1";
            this.btOneZone1.UseVisualStyleBackColor = true;
            this.btOneZone1.Click += new System.EventHandler(this.btOneZone1_Click);
            // 
            // FormRideCymbal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 234);
            this.Controls.Add(this.gbPresets);
            this.Controls.Add(this.lBellHard);
            this.Controls.Add(this.lEdgeHard);
            this.Controls.Add(this.lBowHard);
            this.Controls.Add(this.lBell);
            this.Controls.Add(this.lEdge);
            this.Controls.Add(this.lBow);
            this.Controls.Add(this.cbBellHard);
            this.Controls.Add(this.cbEdgeHard);
            this.Controls.Add(this.cbBowHard);
            this.Controls.Add(this.cbBell);
            this.Controls.Add(this.cbEdge);
            this.Controls.Add(this.cbBow);
            this.Controls.Add(this.lRideCymbal);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormRideCymbal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ride cymbal";
            this.Shown += new System.EventHandler(this.FormRideCymbal_Shown);
            this.gbPresets.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Label lRideCymbal;
        private System.Windows.Forms.ComboBox cbBow;
        private System.Windows.Forms.ComboBox cbEdge;
        private System.Windows.Forms.ComboBox cbBell;
        private System.Windows.Forms.ComboBox cbBowHard;
        private System.Windows.Forms.ComboBox cbEdgeHard;
        private System.Windows.Forms.ComboBox cbBellHard;
        private System.Windows.Forms.Label lBow;
        private System.Windows.Forms.Label lEdge;
        private System.Windows.Forms.Label lBell;
        private System.Windows.Forms.Label lBellHard;
        private System.Windows.Forms.Label lEdgeHard;
        private System.Windows.Forms.Label lBowHard;
        private System.Windows.Forms.GroupBox gbPresets;
        private System.Windows.Forms.Button btThreeZones1;
        private System.Windows.Forms.Button btTwoZones1;
        private System.Windows.Forms.Button btOneZone1;
        private System.Windows.Forms.Button btThreeZones2;
        private System.Windows.Forms.Button btOneZone2;
        private System.Windows.Forms.Button btTwoZones2;
    }
}
