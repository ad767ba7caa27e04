/*
 * Edits one equalizer parameter, chosen by EditMode: gain, frequency, bandwidth or resonance. The
 * caller sets EditMode and the current Value or ValueStr before showing the form. The Shown
 * handler then sets the title, labels the five preset buttons and fills the text box. Gain and
 * resonance travel as integers scaled to 0–1000 in Value, while frequency and bandwidth travel as
 * text in ValueStr. OK validates and stores the typed value, a preset button stores its fixed
 * value without validation, and both close with DialogResult OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    public class FormEditEQ : Form
    {
        // Constants

        public const int emGain = 0;
        public const int emFrequency = 1;
        public const int emBandwidth = 2;
        public const int emResonance = 3;

        // Variables

        public int EditMode;
        /// <summary>
        /// Scaled integer used only by the gain and resonance modes; it lies within 0–1000 after a
        /// successful OK or preset.
        /// </summary>
        public int Value;
        /// <summary>
        /// Text result for the frequency and bandwidth modes, handed back as typed once it passes
        /// validation.
        /// </summary>
        public string ValueStr = "";

        // Controls

        private IContainer components;
        private Button btPreset1;
        private Button btPreset5;
        private Button btPreset4;
        private Button btPreset3;
        private Button btPreset2;
        private TextBox tbValue;
        private Button btCancel;
        private Button btOK;

        // Publics

        public FormEditEQ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores preset n (1 to 5) for the current mode and closes with OK. Gain and resonance
        /// presets are stored in scaled units, so they differ from the button captions: gain preset
        /// 1 stores 0, which is -10 dB, and resonance preset 2 stores 250, which is 25%.
        /// </summary>
        private void Preset(int n)
        {
            switch (EditMode)
            {
                case emGain:
                    switch (n)
                    {
                        case 1:
                            Value = 0;
                            break;
                        case 2:
                            Value = 250;
                            break;
                        case 3:
                            Value = 500;
                            break;
                        case 4:
                            Value = 750;
                            break;
                        case 5:
                            Value = 1000;
                            break;
                    }
                    break;

                case emFrequency:
                    switch (n)
                    {
                        case 1:
                            ValueStr = "125";
                            break;
                        case 2:
                            ValueStr = "250";
                            break;
                        case 3:
                            ValueStr = "500";
                            break;
                        case 4:
                            ValueStr = "1000";
                            break;
                        case 5:
                            ValueStr = "2000";
                            break;
                    }
                    break;

                case emBandwidth:
                    switch (n)
                    {
                        case 1:
                            ValueStr = (0.05).ToString(CultureInfo.InvariantCulture);
                            break;
                        case 2:
                            ValueStr = (0.25).ToString(CultureInfo.InvariantCulture);
                            break;
                        case 3:
                            ValueStr = (0.5).ToString(CultureInfo.InvariantCulture);
                            break;
                        case 4:
                            ValueStr = "1";
                            break;
                        case 5:
                            ValueStr = "2";
                            break;
                    }
                    break;

                case emResonance:
                    switch (n)
                    {
                        case 1:
                            Value = 0;
                            break;
                        case 2:
                            Value = 250;
                            break;
                        case 3:
                            Value = 500;
                            break;
                        case 4:
                            Value = 750;
                            break;
                        case 5:
                            Value = 1000;
                            break;
                    }
                    break;

            }

            // An n outside 1–5, or an unknown EditMode, leaves the values untouched but still
            // returns OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets the preset captions. Each caption must match what its button's stored value turns
        /// into after the reverse scaling in the Shown handler, e.g. gain Value 0 is shown as -10.
        /// </summary>
        private void UpdatePresets()
        {
            switch (EditMode)
            {
                case emGain:
                    btPreset1.Text = "-10";
                    btPreset2.Text = "-5";
                    btPreset3.Text = "0";
                    btPreset4.Text = "5";
                    btPreset5.Text = "10";
                    break;

                case emFrequency:
                    btPreset1.Text = "125";
                    btPreset2.Text = "250";
                    btPreset3.Text = "500";
                    btPreset4.Text = "1000";
                    btPreset5.Text = "2000";
                    break;

                case emBandwidth:
                    // Bandwidth numbers use the invariant culture, so their decimal point matches
                    // the one btOK_Click parses.
                    btPreset1.Text = (0.05).ToString(CultureInfo.InvariantCulture);
                    btPreset2.Text = (0.25).ToString(CultureInfo.InvariantCulture);
                    btPreset3.Text = (0.5).ToString(CultureInfo.InvariantCulture);
                    btPreset4.Text = "1";
                    btPreset5.Text = "2";
                    break;

                case emResonance:
                    btPreset1.Text = "0";
                    btPreset2.Text = "25";
                    btPreset3.Text = "50";
                    btPreset4.Text = "75";
                    btPreset5.Text = "100";
                    break;
            }
        }

        /// <summary>
        /// Validates tbValue against the current mode's type and range and converts it into Value
        /// or ValueStr. It closes with OK only on success; otherwise it shows a range hint and
        /// keeps the dialog open.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            bool converted;
            int valuei;
            double valued;
            string errorMessage;

            // Parse value

            converted = false;
            errorMessage = "";

            switch (EditMode)
            {
                case emGain:
                    if (Double.TryParse(tbValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out valued)
                        && (valued >= -10.0) && (valued <= 10.0))
                    {
                        // Maps -10..10 dB linearly onto 0..1000 at 50 units per dB: -10 gives 0, 0
                        // dB gives 500, and 2.5 dB gives round(12.5 × 50) = 625.
                        Value = (int)Math.Round((valued + 10.0)*50.0); // The value is between 0 and 1000, 500 is 0 dB
                        converted = true;
                    }
                    break;

                case emFrequency:
                    // Frequency must be a whole number from 10 to 30000. This parse uses the
                    // default integer style and culture, unlike the invariant parses in the other
                    // modes.
                    if (Int32.TryParse(tbValue.Text, out valuei) && (valuei >= 10) && (valuei <= 30000))
                    {
                        // The caller receives the typed text itself, not valuei.
                        ValueStr = tbValue.Text;
                        converted = true;
                    }
                    break;

                case emBandwidth:
                    // Bandwidth accepts 0.01 to 5 and, like frequency, is handed back as the typed
                    // text.
                    if (Double.TryParse(tbValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out valued)
                        && (valued >= 0.01) && (valued <= 5.0))
                    {
                        ValueStr = tbValue.Text;
                        converted = true;
                    }
                    break;

                case emResonance:
                    if (Double.TryParse(tbValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out valued)
                        && (valued >= 0.0) && (valued <= 100.0))
                    {
                        // Percent with one decimal of precision: 37.5 becomes 375 and 100 becomes
                        // 1000.
                        Value = (int)Math.Round(valued * 10.0); // The value is between 0 and 1000
                        converted = true;
                    }
                    break;
            }

            // Finalize

            if (converted)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // Builds an error text naming the accepted type and range for the mode, matching the
            // bounds tested above.
            switch (EditMode)
            {
                case emGain:
                    errorMessage = "Invalid value";
                    errorMessage += Environment.NewLine;
                    errorMessage += Environment.NewLine;
                    errorMessage += "Info: Type = Floating-point, Minimum = -10, Maximum = 10";
                    break;

                case emFrequency:
                    errorMessage = "Invalid value";
                    errorMessage += Environment.NewLine;
                    errorMessage += Environment.NewLine;
                    errorMessage += "Info: Type = Integer, Minimum = 10, Maximum = 30000";
                    break;

                case emBandwidth:
                    errorMessage = "Invalid value";
                    errorMessage += Environment.NewLine;
                    errorMessage += Environment.NewLine;
                    errorMessage += "Info: Type = Floating-point, Minimum = " + (0.01).ToString(CultureInfo.InvariantCulture)
                        + ", Maximum = 5";
                    break;

                case emResonance:
                    errorMessage = "Invalid value";
                    errorMessage += Environment.NewLine;
                    errorMessage += Environment.NewLine;
                    errorMessage += "Info: Type = Floating-point, Minimum = 0, Maximum = 100";
                    break;

                // Reached only for an unknown EditMode, where no input can be accepted.
                default:
                    errorMessage = "Invalid value";
                    break;
            }

            MessageBox.Show(errorMessage, "Error");
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// KeyPreview is on, so Enter and Escape reach this handler even while the text box has
        /// focus, and they act as OK and Cancel.
        /// </summary>
        private void FormEditEQ_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    btOK.PerformClick();
                    break;

                case Keys.Escape:
                    btCancel.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// EditMode must already be set when the form appears, because this handler takes the
        /// captions, title and displayed value from it.
        /// </summary>
        private void FormEditEQ_Shown(object sender, EventArgs e)
        {
            UpdatePresets();

            switch (EditMode)
            {
                case emGain:
                    Text = "Gain (dB)";
                    // Reverses the gain scaling: Value 625 gives (125 / 500) × 10 = 2.5. Dividing
                    // by 500f keeps the fraction instead of truncating it.
                    tbValue.Text = (((Value - 500) / 500f) * 10).ToString( CultureInfo.InvariantCulture);
                    break;

                case emFrequency:
                    Text = "Frequency (Hz)";
                    tbValue.Text = ValueStr;
                    break;

                case emBandwidth:
                    Text = "Bandwidth (Octaves)";
                    tbValue.Text = ValueStr;
                    break;

                case emResonance:
                    Text = "Resonance (%)";
                    // Reverses the resonance scaling, so 375 is shown as 37.5.
                    tbValue.Text = ((float)Value / 10f).ToString(CultureInfo.InvariantCulture);
                    break;

                default:
                    // An unknown mode shows a placeholder, which btOK_Click always rejects.
                    tbValue.Text = "?";
                    break;
            }

            // Selecting the text lets the first keystroke replace the old value.
            tbValue.SelectAll();
            tbValue.Focus();
        }

        /// <summary>
        /// Each preset handler passes its button's position, not its caption, to Preset.
        /// </summary>
        private void btPreset1_Click(object sender, EventArgs e)
        {
            Preset(1);
        }

        private void btPreset2_Click(object sender, EventArgs e)
        {
            Preset(2);
        }

        private void btPreset3_Click(object sender, EventArgs e)
        {
            Preset(3);
        }

        private void btPreset4_Click(object sender, EventArgs e)
        {
            Preset(4);
        }

        private void btPreset5_Click(object sender, EventArgs e)
        {
            Preset(5);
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
            this.btPreset1 = new Button();
            this.btPreset5 = new Button();
            this.btPreset4 = new Button();
            this.btPreset3 = new Button();
            this.btPreset2 = new Button();
            this.tbValue = new TextBox();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.SuspendLayout();
            //
            // btPreset1
            //
            this.btPreset1.Location = new Point(12, 38);
            this.btPreset1.Name = "btPreset1";
            this.btPreset1.Size = new Size(44, 25);
            this.btPreset1.TabIndex = 2;
            this.btPreset1.Text = "-10";
            this.btPreset1.UseVisualStyleBackColor = true;
            this.btPreset1.Click += new EventHandler(this.btPreset1_Click);
            //
            // btPreset5
            //
            this.btPreset5.Location = new Point(212, 38);
            this.btPreset5.Name = "btPreset5";
            this.btPreset5.Size = new Size(44, 25);
            this.btPreset5.TabIndex = 6;
            this.btPreset5.Text = "10";
            this.btPreset5.UseVisualStyleBackColor = true;
            this.btPreset5.Click += new EventHandler(this.btPreset5_Click);
            //
            // btPreset4
            //
            this.btPreset4.Location = new Point(162, 38);
            this.btPreset4.Name = "btPreset4";
            this.btPreset4.Size = new Size(44, 25);
            this.btPreset4.TabIndex = 5;
            this.btPreset4.Text = "5";
            this.btPreset4.UseVisualStyleBackColor = true;
            this.btPreset4.Click += new EventHandler(this.btPreset4_Click);
            //
            // btPreset3
            //
            this.btPreset3.Location = new Point(112, 38);
            this.btPreset3.Name = "btPreset3";
            this.btPreset3.Size = new Size(44, 25);
            this.btPreset3.TabIndex = 4;
            this.btPreset3.Text = "0";
            this.btPreset3.UseVisualStyleBackColor = true;
            this.btPreset3.Click += new EventHandler(this.btPreset3_Click);
            //
            // btPreset2
            //
            this.btPreset2.Location = new Point(62, 38);
            this.btPreset2.Name = "btPreset2";
            this.btPreset2.Size = new Size(44, 25);
            this.btPreset2.TabIndex = 3;
            this.btPreset2.Text = "-5";
            this.btPreset2.UseVisualStyleBackColor = true;
            this.btPreset2.Click += new EventHandler(this.btPreset2_Click);
            //
            // tbValue
            //
            this.tbValue.Location = new Point(12, 12);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(244, 20);
            this.tbValue.TabIndex = 1;
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(198, 91);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(57, 25);
            this.btCancel.TabIndex = 22;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            //
            // btOK
            //
            this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOK.Location = new Point(135, 91);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 21;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // FormEditEQ
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(267, 128);
            this.Controls.Add(this.btPreset1);
            this.Controls.Add(this.btPreset5);
            this.Controls.Add(this.btPreset4);
            this.Controls.Add(this.btPreset3);
            this.Controls.Add(this.btPreset2);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormEditEQ";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit EQ";
            this.Shown += new EventHandler(this.FormEditEQ_Shown);
            this.KeyDown += new KeyEventHandler(this.FormEditEQ_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
