/*
 * Asks for a delay time in milliseconds, from 1 to 1001, and accepts it as a plain number, a
 * musical note or a frequency ending in Hz. The caller sets Value before showing the form, and the
 * Shown handler copies it into the text box. OK parses the text back into Value. On success it
 * sets DialogResult to OK; on failure it shows an error, resets Value to 500 and keeps the dialog
 * open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    public class FormEditDelayTime : Form
    {
        // Variables

        public double Value;

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private TextBox tbValue;
        private TextBox tbInfo;

        // Publics

        public FormEditDelayTime()
        {
            InitializeComponent();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Tries three readings of the text in order and stops at the first that yields an in-range
        /// delay. The bounds are in milliseconds, so a frequency entry must lie between 1000/1001 ≈
        /// 0.999 Hz and 1000 Hz.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            bool converted;
            double valueFreq;
            double minFreq;
            double maxFreq;
            string valStr;

            minFreq = 1;
            maxFreq = 1001;

            // Parse value

            converted = false;

            // Convert directly in value

            valStr = tbValue.Text.Trim().ToUpper();

            // A plain number is tried first, so "50" means 50 ms and never 50 Hz. If parsing
            // fails, TryParse leaves Value at 0 until a later branch overwrites it.
            if (Double.TryParse(valStr, NumberStyles.Number, CultureInfo.InvariantCulture, out Value)
                && (Value >= minFreq) && (Value <= maxFreq))
            {
                converted = true;
            }

            // Convert frequency note in value

            if (!converted)
            {
                valueFreq = Frequencies.NoteToFrequency(valStr);
                // A result of zero or less counts as no note match, which also keeps the division
                // below away from zero.
                if (valueFreq > 0)
                {
                    Value = 1000 / valueFreq; // ms
                    if ((Value >= minFreq) && (Value <= maxFreq)) converted = true;
                }
            }

            // Convert frequency in Hz in value

            if ((!converted) && (valStr.Length > 2) && (valStr.Substring(valStr.Length - 2, 2) == "HZ"))
            {
                // The suffix is removed before parsing, so "32.7 HZ" becomes "32.7", which gives
                // 1000 / 32.7 ≈ 30.58 ms.
                valStr = valStr.Substring(0, valStr.Length - 2);
                valStr = valStr.Trim();
                if (Double.TryParse(valStr, NumberStyles.Number, CultureInfo.InvariantCulture, out valueFreq))
                {
                    if (valueFreq > 0)
                    {
                        Value = 1000 / valueFreq; // ms
                        if ((Value >= minFreq) && (Value <= maxFreq)) converted = true;
                    }
                }
            }

            // Finalize

            if (converted)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // DialogResult is left unset here, so the dialog stays open for another try.
            MessageBox.Show("Invalid value", "Error");
            Value = 500.0;
        }

        private void FormEditDelayTime_Shown(object sender, EventArgs e)
        {
            tbValue.Text = Value.ToString(CultureInfo.InvariantCulture);

            tbValue.SelectAll();
            tbValue.Focus();
        }

        private void FormEditDelayTime_KeyDown(object sender, KeyEventArgs e)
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
            this.tbValue = new TextBox();
            this.tbInfo = new TextBox();
            this.SuspendLayout();
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(148, 136);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(61, 22);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            //
            // btOK
            //
            this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOK.Location = new Point(78, 136);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(61, 22);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // tbValue
            //
            this.tbValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbValue.Location = new Point(12, 12);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(197, 20);
            this.tbValue.TabIndex = 1;
            //
            // tbInfo
            //
            this.tbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbInfo.Location = new Point(12, 38);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.Size = new Size(197, 92);
            this.tbInfo.TabIndex = 2;
            this.tbInfo.TabStop = false;
            this.tbInfo.Text = "You can enter a frequency by adding Hz (example: 32.7 Hz).\r\n\r\nYou can also enter a musical note (examples: C2, Ab3, F#1).";
            //
            // FormEditDelayTime
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(221, 170);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormEditDelayTime";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Delay time";
            this.Shown += new EventHandler(this.FormEditDelayTime_Shown);
            this.KeyDown += new KeyEventHandler(this.FormEditDelayTime_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
