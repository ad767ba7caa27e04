/*
 * Edits two filters, one applied before the distortion curve and one after it, which are held in
 * the public DistFilters object. InitializeFilterGroup builds both group boxes with one routine
 * and hooks each group's type, frequency and resonance changes to that group's handler. The Shown
 * handler loads DistFilters into the controls within each control's bounds, then calls
 * UpdateFilter once per group to set the frequency text and the resonance display. OK copies all
 * eight values back and closes with DialogResult.OK, while Cancel writes nothing. Enter and Escape
 * are routed to the buttons.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    /// <summary>
    /// The distortion's "Filters" dialog: filter 1 runs before the distortion curve and filter 2
    /// after it (Glob.AddDistortion). The caller copies its DistortionFilters into DistFilters
    /// before showing the dialog and copies them back after OK.
    /// </summary>
    public class FormDistortionFilters : Form
    {
        // Variables

        public DistortionFilters DistFilters = new DistortionFilters();

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private GroupBox gbFilter1;
        private CheckBox cbUseFilter1;
        private ComboBox cbFilter1Type;
        private Label lFilter1Freq;
        private TrackBar tbFilter1Freq;
        private Label lFilter1Freq2;
        private Label lFilter1Res;
        private TrackBar tbFilter1Res;
        private Label lFilter1Res2;
        private GroupBox gbFilter2;
        private CheckBox cbUseFilter2;
        private ComboBox cbFilter2Type;
        private Label lFilter2Freq;
        private TrackBar tbFilter2Freq;
        private Label lFilter2Freq2;
        private Label lFilter2Res;
        private TrackBar tbFilter2Res;
        private Label lFilter2Res2;

        // Publics

        public FormDistortionFilters()
        {
            // Creates and lays out both filter groups; DistFilters is read only later, in the
            // Shown handler.
            InitializeComponent();
        }

        private void FormDistortionFilters_Shown(object sender, EventArgs e)
        {
            cbUseFilter1.Checked = DistFilters.UseFilter1;
            // The type list has 15 items, so its bounds are 0 and 14. Frequency lies between 10
            // and 10010, and resonance between 0 and 1000.
            cbFilter1Type.SelectedIndex = Glob.MinMax(DistFilters.Filter1Type, 0, cbFilter1Type.Items.Count - 1);
            tbFilter1Freq.Value = Glob.MinMax(DistFilters.Filter1Freq, tbFilter1Freq.Minimum, tbFilter1Freq.Maximum);
            tbFilter1Res.Value = Glob.MinMax(DistFilters.Filter1Res, tbFilter1Res.Minimum, tbFilter1Res.Maximum);
            cbUseFilter2.Checked = DistFilters.UseFilter2;
            cbFilter2Type.SelectedIndex = Glob.MinMax(DistFilters.Filter2Type, 0, cbFilter2Type.Items.Count - 1);
            tbFilter2Freq.Value = Glob.MinMax(DistFilters.Filter2Freq, tbFilter2Freq.Minimum, tbFilter2Freq.Maximum);
            tbFilter2Res.Value = Glob.MinMax(DistFilters.Filter2Res, tbFilter2Res.Minimum, tbFilter2Res.Maximum);
            // Change events fire only on an actual change, so both groups are refreshed explicitly
            // even when the stored values equal the designer defaults.
            UpdateFilter(cbFilter1Type, tbFilter1Freq, tbFilter1Res, lFilter1Freq2, lFilter1Res, lFilter1Res2);
            UpdateFilter(cbFilter2Type, tbFilter2Freq, tbFilter2Res, lFilter2Freq2, lFilter2Res, lFilter2Res2);
        }

        /// <summary>
        /// The frequency value, then the resonance rules of the editor's filters
        /// (FormInstrument.UpdateFilterRes).
        /// </summary>
        private static void UpdateFilter(ComboBox type, TrackBar freq, TrackBar res, Label freqValue, Label resCaption, Label resValue)
        {
            // The routine is static and works only on the controls passed in, which lets one
            // routine serve either group.
            freqValue.Text = freq.Value.ToString();
            FormInstrument.UpdateFilterRes(type, res, resCaption, resValue);
        }

        /// <summary>
        /// Subscribed to the type, frequency and resonance change events of group 1 by
        /// InitializeFilterGroup.
        /// </summary>
        private void Filter1_Changed(object sender, EventArgs e)
        {
            UpdateFilter(cbFilter1Type, tbFilter1Freq, tbFilter1Res, lFilter1Freq2, lFilter1Res, lFilter1Res2);
        }

        private void Filter2_Changed(object sender, EventArgs e)
        {
            UpdateFilter(cbFilter2Type, tbFilter2Freq, tbFilter2Res, lFilter2Freq2, lFilter2Res, lFilter2Res2);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // No validation is needed because each value comes from a list or trackbar limited to
            // its range.
            DistFilters.UseFilter1 = cbUseFilter1.Checked;
            DistFilters.Filter1Type = cbFilter1Type.SelectedIndex;
            DistFilters.Filter1Freq = tbFilter1Freq.Value;
            DistFilters.Filter1Res = tbFilter1Res.Value;
            DistFilters.UseFilter2 = cbUseFilter2.Checked;
            DistFilters.Filter2Type = cbFilter2Type.SelectedIndex;
            DistFilters.Filter2Freq = tbFilter2Freq.Value;
            DistFilters.Filter2Res = tbFilter2Res.Value;
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormDistortionFilters_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // The Enter and Escape keys arrive here before the focused control sees them,
                // because KeyPreview is on.
                case Keys.Enter:
                    btOK.PerformClick();
                    break;

                case Keys.Escape:
                    btCancel.PerformClick();
                    break;
            }
        }

        // Protected

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Privates

        /// <summary>
        /// One filter group; both groups are laid out alike. The type texts are those of the
        /// editor's cbFilter1Type (Filters.ft* 0 to 14), the ranges those of tbFilter1Freq and
        /// tbFilter1Res.
        /// </summary>
        private void InitializeFilterGroup(GroupBox gb, string text, int x, CheckBox use, ComboBox type, Label freqCaption, TrackBar freq, Label freqValue, Label resCaption, TrackBar res, Label resValue, EventHandler changed, int n)
        {
            // The group number is used to build control names that match the fields. For example,
            // n = 2 gives "tbFilter2Freq".
            string s = n.ToString();

            // Layout and trackbar initialization stay suspended until the matching EndInit and
            // ResumeLayout calls at the end.
            gb.SuspendLayout();
            ((ISupportInitialize)(freq)).BeginInit();
            ((ISupportInitialize)(res)).BeginInit();
            gb.Controls.Add(use);
            gb.Controls.Add(type);
            gb.Controls.Add(freqCaption);
            gb.Controls.Add(freq);
            gb.Controls.Add(freqValue);
            gb.Controls.Add(resCaption);
            gb.Controls.Add(res);
            gb.Controls.Add(resValue);
            // x is the group's left edge, 12 or 268. With a width of 250, group 1 ends at 262,
            // leaving a 6 pixel gap, and group 2 ends at 518, the right edge of Cancel (461 + 57).
            gb.Location = new Point(x, 12);
            gb.Name = "gbFilter" + s;
            gb.Size = new Size(250, 190);
            // Group 1 comes before group 2 in tab order. The child TabIndex values 0 to 7 count
            // within their own group.
            gb.TabIndex = n;
            gb.TabStop = false;
            gb.Text = text;
            //
            // cbUseFilter
            //
            use.AutoSize = true;
            use.Location = new Point(9, 21);
            use.Name = "cbUseFilter" + s;
            use.Size = new Size(45, 17);
            use.TabIndex = 0;
            use.Text = "On";
            use.UseVisualStyleBackColor = true;
            //
            // cbFilterType
            //
            type.DropDownStyle = ComboBoxStyle.DropDownList;
            type.FormattingEnabled = true;
            // Items are added on each call, so each type combo gets its own full list. A second
            // call on the same combo would duplicate the items.
            type.Items.AddRange(new object[] {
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
            type.Location = new Point(80, 19);
            type.Name = "cbFilter" + s + "Type";
            type.Size = new Size(160, 21);
            type.TabIndex = 1;
            // One handler is attached to three events (here, the frequency and the resonance), so
            // any change of type, frequency or resonance refreshes the whole group. The On
            // checkbox is not attached, since no label depends on it.
            type.SelectedIndexChanged += changed;
            //
            // lFilterFreq
            //
            freqCaption.AutoSize = true;
            freqCaption.Location = new Point(6, 58);
            freqCaption.Name = "lFilter" + s + "Freq";
            freqCaption.Size = new Size(57, 13);
            freqCaption.TabIndex = 2;
            freqCaption.Text = "Freq. (Hz)";
            //
            // tbFilterFreq
            //
            freq.LargeChange = 100;
            freq.Location = new Point(6, 74);
            // The frequency range is 10 to 10010, with steps of 10 for small changes and 100 for
            // large ones.
            freq.Maximum = 10010;
            freq.Minimum = 10;
            freq.Name = "tbFilter" + s + "Freq";
            freq.Size = new Size(190, 45);
            freq.SmallChange = 10;
            freq.TabIndex = 3;
            freq.TickFrequency = 1000;
            // Value is set before ValueChanged is subscribed on the next line, so the handler does
            // not run during construction. The label text "1000" matches this value from the
            // start.
            freq.Value = 1000;
            freq.ValueChanged += changed;
            //
            // lFilterFreq2
            //
            freqValue.Location = new Point(196, 80);
            freqValue.Name = "lFilter" + s + "Freq2";
            freqValue.Size = new Size(48, 13);
            freqValue.TabIndex = 4;
            freqValue.Text = "1000";
            freqValue.TextAlign = ContentAlignment.TopRight;
            //
            // lFilterRes
            //
            resCaption.AutoSize = true;
            resCaption.Location = new Point(6, 122);
            resCaption.Name = "lFilter" + s + "Res";
            resCaption.Size = new Size(57, 13);
            resCaption.TabIndex = 5;
            resCaption.Text = "Resonance";
            //
            // tbFilterRes
            //
            res.LargeChange = 10;
            res.Location = new Point(6, 138);
            // The resonance minimum keeps its default of 0, which matches the initial label text
            // "0".
            res.Maximum = 1000;
            res.Name = "tbFilter" + s + "Res";
            res.Size = new Size(190, 45);
            res.TabIndex = 6;
            res.TickFrequency = 100;
            res.ValueChanged += changed;
            //
            // lFilterRes2
            //
            resValue.Location = new Point(196, 144);
            resValue.Name = "lFilter" + s + "Res2";
            resValue.Size = new Size(48, 13);
            resValue.TabIndex = 7;
            resValue.Text = "0";
            resValue.TextAlign = ContentAlignment.TopRight;
            ((ISupportInitialize)(freq)).EndInit();
            ((ISupportInitialize)(res)).EndInit();
            // Layout is resumed without an immediate pass, and PerformLayout then lays out the
            // group once with all its children.
            gb.ResumeLayout(false);
            gb.PerformLayout();
        }

        /// <summary>
        /// The fields are created before InitializeFilterGroup configures them and places them in
        /// their groups. Only the groups and the two buttons are added to the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCancel = new Button();
            this.btOK = new Button();
            this.gbFilter1 = new GroupBox();
            this.cbUseFilter1 = new CheckBox();
            this.cbFilter1Type = new ComboBox();
            this.lFilter1Freq = new Label();
            this.tbFilter1Freq = new TrackBar();
            this.lFilter1Freq2 = new Label();
            this.lFilter1Res = new Label();
            this.tbFilter1Res = new TrackBar();
            this.lFilter1Res2 = new Label();
            this.gbFilter2 = new GroupBox();
            this.cbUseFilter2 = new CheckBox();
            this.cbFilter2Type = new ComboBox();
            this.lFilter2Freq = new Label();
            this.tbFilter2Freq = new TrackBar();
            this.lFilter2Freq2 = new Label();
            this.lFilter2Res = new Label();
            this.tbFilter2Res = new TrackBar();
            this.lFilter2Res2 = new Label();
            this.SuspendLayout();
            //
            // gbFilter1, gbFilter2
            //
            InitializeFilterGroup(this.gbFilter1, "Filter 1 (before the curve)", 12, this.cbUseFilter1, this.cbFilter1Type,
                this.lFilter1Freq, this.tbFilter1Freq, this.lFilter1Freq2, this.lFilter1Res, this.tbFilter1Res, this.lFilter1Res2,
                new EventHandler(this.Filter1_Changed), 1);
            InitializeFilterGroup(this.gbFilter2, "Filter 2 (after the curve)", 268, this.cbUseFilter2, this.cbFilter2Type,
                this.lFilter2Freq, this.tbFilter2Freq, this.lFilter2Freq2, this.lFilter2Res, this.tbFilter2Res, this.lFilter2Res2,
                new EventHandler(this.Filter2_Changed), 2);
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(461, 214);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(57, 25);
            this.btCancel.TabIndex = 21;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            //
            // btOK
            //
            this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOK.Location = new Point(398, 214);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // FormDistortionFilters
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(530, 251);
            this.Controls.Add(this.gbFilter2);
            this.Controls.Add(this.gbFilter1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormDistortionFilters";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Distortion: filters";
            this.Shown += new EventHandler(this.FormDistortionFilters_Shown);
            this.KeyDown += new KeyEventHandler(this.FormDistortionFilters_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
