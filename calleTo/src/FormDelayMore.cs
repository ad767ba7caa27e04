/*
 * Edits the extra settings of one delay, held in the public Settings object, as a modal dialog.
 * The Shown handler copies Settings into the controls, giving each stored value the control's own
 * bounds, and then refreshes the value labels and the enabled states. The combo and trackbar
 * change events keep those labels and states up to date while the user edits. OK checks the repeat
 * count and the rhythm letters, and only when both pass does it write every control back into
 * Settings and close with DialogResult.OK. Cancel writes nothing, and Enter and Escape reach the
 * two buttons through KeyPreview.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    /// <summary>
    /// The delay's "More" dialog: the settings of a delay of type 0 that the delay group of the
    /// instrument editor does not show (repeats, echo effect, rhythm and accent, distortion of the
    /// echoes). The caller copies its delay into Settings before showing the dialog and copies it
    /// back after OK; only the fields named here are changed.
    /// </summary>
    public class FormDelayMore : Form
    {
        // Variables

        public DelaySettings Settings = new DelaySettings();

        // The repeat count has no limit in Glob.AddDelay; 1000 is an invented, plain cap.
        private const int MaxRepeats = 1000;

        // The beat letters Conversions.StringToBeatValue knows (a quarter .. one delay time);
        // upper case marks an accented step.
        private const string RhythmLetters = "QHTOAB";

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private Label lRepeats;
        private TextBox tbRepeats;
        private Label lEffect;
        private ComboBox cbEffect;
        private Label lRhythm;
        private TextBox tbRhythm;
        private Label lAccentFactor;
        private ComboBox cbAccentFactor;
        private Label lDistortion;
        private ComboBox cbDistortion;
        private Label lDistortionCurve;
        private ComboBox cbDistortionCurve;
        private Label lDistortionDrive;
        private TrackBar tbDistortionDrive;
        private Label lDistortionDrive2;
        private Label lDistortionParam;
        private TrackBar tbDistortionParam;
        private Label lDistortionParam2;

        // Publics

        public FormDelayMore()
        {
            // The controls must exist before the curve list is filled below.
            InitializeComponent();

            // Glob.CalcDelayDistortion takes the distortion curves 0 to 50 without the four user
            // curves of the distortion list, so the delay list is "No distortion" and Curve 1..50.
            cbDistortionCurve.Items.Add("No distortion");
            // Adds 50 items after "No distortion", so the list has 51 entries and the index equals
            // the curve number: index 0 is none and index 12 is "Curve 12".
            for (int i = 1; i <= 50; i++)
            {
                cbDistortionCurve.Items.Add("Curve " + i.ToString());
            }
        }

        private void FormDelayMore_Shown(object sender, EventArgs e)
        {
            tbRepeats.Text = Settings.DelayRepeats.ToString();
            // SelectedIndex and TrackBar.Value throw ArgumentOutOfRangeException outside their
            // range, so each stored value goes through Glob.MinMax with the control's first and
            // last valid value. The effect list has 8 items, so its bounds are 0 and 7.
            cbEffect.SelectedIndex = Glob.MinMax(Settings.DelayEffect, 0, cbEffect.Items.Count - 1);
            tbRhythm.Text = Settings.DelayRhythm;
            cbAccentFactor.SelectedIndex = Glob.MinMax(Settings.DelayAccentFactor, 0, cbAccentFactor.Items.Count - 1);
            cbDistortion.SelectedIndex = Glob.MinMax(Settings.DelayDistortion, 0, cbDistortion.Items.Count - 1);
            cbDistortionCurve.SelectedIndex = Glob.MinMax(Settings.DelayDistortionCurve, 0, cbDistortionCurve.Items.Count - 1);
            tbDistortionDrive.Value = Glob.MinMax(Settings.DelayDistortionDrive, tbDistortionDrive.Minimum, tbDistortionDrive.Maximum);
            tbDistortionParam.Value = Glob.MinMax(Settings.DelayDistortionParam, tbDistortionParam.Minimum, tbDistortionParam.Maximum);
            // Change events fire only when a value actually changes, and the parameter trackbar
            // already holds 50. A stored 50 would therefore raise no event, so labels and enabled
            // states are refreshed here explicitly.
            UpdateLabels();
            UpdateEnabled();
        }

        private void UpdateLabels()
        {
            lDistortionDrive2.Text = tbDistortionDrive.Value.ToString();
            lDistortionParam2.Text = tbDistortionParam.Value.ToString();
        }

        /// <summary>
        /// The rhythm is read only by the effects 6 and 7, the accent only by 7, and the curve,
        /// drive and parameter only while a distortion is chosen.
        /// </summary>
        private void UpdateEnabled()
        {
            // Index 6 is "Rhythm" and index 7 is "Rhythm with accents".
            bool rhythm = cbEffect.SelectedIndex == 6 || cbEffect.SelectedIndex == 7;
            // Index 0 of the distortion list is "Off".
            bool distortion = cbDistortion.SelectedIndex != 0;

            tbRhythm.Enabled = rhythm;
            lRhythm.Enabled = rhythm;
            cbAccentFactor.Enabled = cbEffect.SelectedIndex == 7;
            lAccentFactor.Enabled = cbEffect.SelectedIndex == 7;
            cbDistortionCurve.Enabled = distortion;
            tbDistortionDrive.Enabled = distortion;
            tbDistortionParam.Enabled = distortion;
        }

        private void cbEffect_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void cbDistortion_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void tbDistortionDrive_ValueChanged(object sender, EventArgs e)
        {
            UpdateLabels();
        }

        private void tbDistortionParam_ValueChanged(object sender, EventArgs e)
        {
            UpdateLabels();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            int repeats;
            string rhythm = tbRhythm.Text.Trim();

            // NumberStyles.Integer with the invariant culture accepts surrounding white space and
            // a sign. For example, "-3" parses but fails the range test, "1000" passes, and "1001"
            // or "12a" fail.
            if (!int.TryParse(tbRepeats.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out repeats)
                || repeats < 0 || repeats > MaxRepeats)
            {
                MessageBox.Show("Invalid number of repeats (0 = no limit, up to " + MaxRepeats.ToString() + ")", "Error");
                // Returns without setting DialogResult, so the dialog stays open with the user's
                // input intact.
                return;
            }

            // An empty rhythm skips the loop and is accepted. Each character is upper-cased before
            // the lookup, so "qA" passes while "q A" fails on the space.
            foreach (char c in rhythm)
            {
                if (RhythmLetters.IndexOf(char.ToUpperInvariant(c)) < 0)
                {
                    MessageBox.Show("Invalid rhythm: use the letters Q, H, T, O, A and B (upper case = accent)", "Error");
                    return;
                }
            }

            // Settings is written only after both checks, so a rejected OK leaves it entirely
            // unchanged.
            Settings.DelayRepeats = repeats;
            Settings.DelayEffect = cbEffect.SelectedIndex;
            // The trimmed text is stored with its original case, because the case marks the
            // accents.
            Settings.DelayRhythm = rhythm;
            Settings.DelayAccentFactor = cbAccentFactor.SelectedIndex;
            Settings.DelayDistortion = cbDistortion.SelectedIndex;
            Settings.DelayDistortionCurve = cbDistortionCurve.SelectedIndex;
            Settings.DelayDistortionDrive = tbDistortionDrive.Value;
            Settings.DelayDistortionParam = tbDistortionParam.Value;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormDelayMore_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // PerformClick runs the same validation as a mouse click, so Enter with bad
                    // input shows the error and keeps the dialog open.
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

        private void InitializeComponent()
        {
            this.btCancel = new Button();
            this.btOK = new Button();
            this.lRepeats = new Label();
            this.tbRepeats = new TextBox();
            this.lEffect = new Label();
            this.cbEffect = new ComboBox();
            this.lRhythm = new Label();
            this.tbRhythm = new TextBox();
            this.lAccentFactor = new Label();
            this.cbAccentFactor = new ComboBox();
            this.lDistortion = new Label();
            this.cbDistortion = new ComboBox();
            this.lDistortionCurve = new Label();
            this.cbDistortionCurve = new ComboBox();
            this.lDistortionDrive = new Label();
            this.tbDistortionDrive = new TrackBar();
            this.lDistortionDrive2 = new Label();
            this.lDistortionParam = new Label();
            this.tbDistortionParam = new TrackBar();
            this.lDistortionParam2 = new Label();
            ((ISupportInitialize)(this.tbDistortionDrive)).BeginInit();
            ((ISupportInitialize)(this.tbDistortionParam)).BeginInit();
            this.SuspendLayout();
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(315, 302);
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
            this.btOK.Location = new Point(252, 302);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // lRepeats
            //
            this.lRepeats.AutoSize = true;
            this.lRepeats.Location = new Point(12, 15);
            this.lRepeats.Name = "lRepeats";
            this.lRepeats.Size = new Size(118, 13);
            this.lRepeats.TabIndex = 0;
            this.lRepeats.Text = "Repeats (0 = no limit)";
            //
            // tbRepeats
            //
            this.tbRepeats.Location = new Point(140, 12);
            this.tbRepeats.Name = "tbRepeats";
            this.tbRepeats.Size = new Size(60, 20);
            this.tbRepeats.TabIndex = 1;
            //
            // lEffect
            //
            this.lEffect.AutoSize = true;
            this.lEffect.Location = new Point(12, 42);
            this.lEffect.Name = "lEffect";
            this.lEffect.Size = new Size(35, 13);
            this.lEffect.TabIndex = 2;
            this.lEffect.Text = "Effect";
            //
            // cbEffect
            //
            // The texts describe what Glob.AddDelay does for each number.
            this.cbEffect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEffect.FormattingEnabled = true;
            this.cbEffect.Items.AddRange(new object[] {
            "None",
            "Ping-pong, left first",
            "Ping-pong, right first",
            "First echo reversed",
            "Echoes getting shorter",
            "Echoes getting longer",
            "Rhythm",
            "Rhythm with accents"});
            this.cbEffect.Location = new Point(140, 39);
            this.cbEffect.Name = "cbEffect";
            this.cbEffect.Size = new Size(232, 21);
            this.cbEffect.TabIndex = 3;
            this.cbEffect.SelectedIndexChanged += new EventHandler(this.cbEffect_SelectedIndexChanged);
            //
            // lRhythm
            //
            this.lRhythm.AutoSize = true;
            this.lRhythm.Location = new Point(12, 69);
            this.lRhythm.Name = "lRhythm";
            this.lRhythm.Size = new Size(110, 13);
            this.lRhythm.TabIndex = 4;
            this.lRhythm.Text = "Rhythm (Q H T O A B)";
            //
            // tbRhythm
            //
            this.tbRhythm.Location = new Point(140, 66);
            this.tbRhythm.Name = "tbRhythm";
            this.tbRhythm.Size = new Size(232, 20);
            this.tbRhythm.TabIndex = 5;
            //
            // lAccentFactor
            //
            this.lAccentFactor.AutoSize = true;
            this.lAccentFactor.Location = new Point(12, 96);
            this.lAccentFactor.Name = "lAccentFactor";
            this.lAccentFactor.Size = new Size(70, 13);
            this.lAccentFactor.TabIndex = 6;
            this.lAccentFactor.Text = "Accent factor";
            //
            // cbAccentFactor
            //
            // Index n is the accent gain 1.1 + n / 10 of Glob.AddDelay.
            this.cbAccentFactor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAccentFactor.FormattingEnabled = true;
            this.cbAccentFactor.Items.AddRange(new object[] {
            "1.1",
            "1.2",
            "1.3",
            "1.4",
            "1.5",
            "1.6",
            "1.7",
            "1.8",
            "1.9",
            "2.0"});
            this.cbAccentFactor.Location = new Point(140, 93);
            this.cbAccentFactor.Name = "cbAccentFactor";
            this.cbAccentFactor.Size = new Size(60, 21);
            this.cbAccentFactor.TabIndex = 7;
            //
            // lDistortion
            //
            this.lDistortion.AutoSize = true;
            this.lDistortion.Location = new Point(12, 132);
            this.lDistortion.Name = "lDistortion";
            this.lDistortion.Size = new Size(53, 13);
            this.lDistortion.TabIndex = 8;
            this.lDistortion.Text = "Distortion";
            //
            // cbDistortion
            //
            this.cbDistortion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDistortion.FormattingEnabled = true;
            this.cbDistortion.Items.AddRange(new object[] {
            "Off",
            "Each echo",
            "All echoes together"});
            this.cbDistortion.Location = new Point(140, 129);
            this.cbDistortion.Name = "cbDistortion";
            this.cbDistortion.Size = new Size(232, 21);
            this.cbDistortion.TabIndex = 9;
            this.cbDistortion.SelectedIndexChanged += new EventHandler(this.cbDistortion_SelectedIndexChanged);
            //
            // lDistortionCurve
            //
            this.lDistortionCurve.AutoSize = true;
            this.lDistortionCurve.Location = new Point(12, 159);
            this.lDistortionCurve.Name = "lDistortionCurve";
            this.lDistortionCurve.Size = new Size(35, 13);
            this.lDistortionCurve.TabIndex = 10;
            this.lDistortionCurve.Text = "Curve";
            //
            // cbDistortionCurve
            //
            this.cbDistortionCurve.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDistortionCurve.FormattingEnabled = true;
            this.cbDistortionCurve.Location = new Point(140, 156);
            this.cbDistortionCurve.Name = "cbDistortionCurve";
            this.cbDistortionCurve.Size = new Size(232, 21);
            this.cbDistortionCurve.TabIndex = 11;
            //
            // lDistortionDrive
            //
            this.lDistortionDrive.AutoSize = true;
            this.lDistortionDrive.Location = new Point(12, 193);
            this.lDistortionDrive.Name = "lDistortionDrive";
            this.lDistortionDrive.Size = new Size(49, 13);
            this.lDistortionDrive.TabIndex = 12;
            this.lDistortionDrive.Text = "Drive (%)";
            //
            // tbDistortionDrive
            //
            this.tbDistortionDrive.Location = new Point(134, 183);
            this.tbDistortionDrive.Maximum = 100;
            this.tbDistortionDrive.Name = "tbDistortionDrive";
            this.tbDistortionDrive.Size = new Size(200, 45);
            this.tbDistortionDrive.TabIndex = 13;
            this.tbDistortionDrive.TickFrequency = 10;
            this.tbDistortionDrive.ValueChanged += new EventHandler(this.tbDistortionDrive_ValueChanged);
            //
            // lDistortionDrive2
            //
            this.lDistortionDrive2.Location = new Point(340, 193);
            this.lDistortionDrive2.Name = "lDistortionDrive2";
            this.lDistortionDrive2.Size = new Size(32, 13);
            this.lDistortionDrive2.TabIndex = 14;
            this.lDistortionDrive2.Text = "0";
            this.lDistortionDrive2.TextAlign = ContentAlignment.TopRight;
            //
            // lDistortionParam
            //
            this.lDistortionParam.AutoSize = true;
            this.lDistortionParam.Location = new Point(12, 244);
            this.lDistortionParam.Name = "lDistortionParam";
            this.lDistortionParam.Size = new Size(55, 13);
            this.lDistortionParam.TabIndex = 15;
            this.lDistortionParam.Text = "Parameter";
            //
            // tbDistortionParam
            //
            this.tbDistortionParam.Location = new Point(134, 234);
            this.tbDistortionParam.Maximum = 100;
            this.tbDistortionParam.Name = "tbDistortionParam";
            this.tbDistortionParam.Size = new Size(200, 45);
            this.tbDistortionParam.TabIndex = 16;
            this.tbDistortionParam.TickFrequency = 10;
            this.tbDistortionParam.Value = 50;
            this.tbDistortionParam.ValueChanged += new EventHandler(this.tbDistortionParam_ValueChanged);
            //
            // lDistortionParam2
            //
            this.lDistortionParam2.Location = new Point(340, 244);
            this.lDistortionParam2.Name = "lDistortionParam2";
            this.lDistortionParam2.Size = new Size(32, 13);
            this.lDistortionParam2.TabIndex = 17;
            this.lDistortionParam2.Text = "50";
            this.lDistortionParam2.TextAlign = ContentAlignment.TopRight;
            //
            // FormDelayMore
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 339);
            this.Controls.Add(this.lDistortionParam2);
            this.Controls.Add(this.tbDistortionParam);
            this.Controls.Add(this.lDistortionParam);
            this.Controls.Add(this.lDistortionDrive2);
            this.Controls.Add(this.tbDistortionDrive);
            this.Controls.Add(this.lDistortionDrive);
            this.Controls.Add(this.cbDistortionCurve);
            this.Controls.Add(this.lDistortionCurve);
            this.Controls.Add(this.cbDistortion);
            this.Controls.Add(this.lDistortion);
            this.Controls.Add(this.cbAccentFactor);
            this.Controls.Add(this.lAccentFactor);
            this.Controls.Add(this.tbRhythm);
            this.Controls.Add(this.lRhythm);
            this.Controls.Add(this.cbEffect);
            this.Controls.Add(this.lEffect);
            this.Controls.Add(this.tbRepeats);
            this.Controls.Add(this.lRepeats);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormDelayMore";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Delay: more settings";
            this.Shown += new EventHandler(this.FormDelayMore_Shown);
            this.KeyDown += new KeyEventHandler(this.FormDelayMore_KeyDown);
            ((ISupportInitialize)(this.tbDistortionDrive)).EndInit();
            ((ISupportInitialize)(this.tbDistortionParam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
