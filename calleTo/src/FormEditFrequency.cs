/*
 * Asks for a whole-number frequency between MinValue and MaxValue, typed as an integer or as a
 * musical note whose frequency is rounded. The caller may change the bounds and Value after
 * construction. Shown displays Value, and OK parses the text. On success it sets DialogResult to
 * OK; on failure it shows the accepted range, resets Value to MinValue and keeps the dialog open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    public class FormEditFrequency : Form
    {
        // Variables

        public int MinValue;
        public int MaxValue;
        public int Value;

        // Controls

        private IContainer components;
        private TextBox tbInfo;
        private TextBox tbValue;
        private Button btCancel;
        private Button btOK;

        // Publics

        public FormEditFrequency()
        {
            InitializeComponent();

            // Default bounds are 10 to 10010, and callers can overwrite them before showing the
            // dialog. Value starts at the lower bound.
            MinValue = 10;
            MaxValue = 10010;
            Value = MinValue;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            bool converted;            
            string errorMessage;
            string valStr;
            
            converted = false;

            // Convert directly in value

            valStr = tbValue.Text.Trim().ToUpper();

            // An in-range integer is accepted first. If parsing fails, TryParse sets Value to 0,
            // which the note branch then replaces.
            if (Int32.TryParse(valStr, out Value) && (Value >= MinValue) && (Value <= MaxValue))
            {
                converted = true;
            }
            
            // Convert frequency note in value

            if (!converted)
            {
                // Text that is not an in-range integer is tried as a note, and the rounded
                // frequency must still fall inside the bounds.
                Value = (int)Math.Round(Frequencies.NoteToFrequency(valStr));
                if ((Value >= MinValue) && (Value <= MaxValue)) converted = true;
            }
            
            // Finalize

            if (converted)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            errorMessage = "Invalid value";
            errorMessage += Environment.NewLine;
            errorMessage += Environment.NewLine;
            // The hint reports the current bounds, so it stays correct when a caller changes
            // MinValue or MaxValue.
            errorMessage += "Info: Type = Integer, Minimum = " + MinValue.ToString() + ", Maximum = " + MaxValue.ToString();

            MessageBox.Show(errorMessage, "Error");
            Value = MinValue;
        }

        private void FormEditFrequency_Shown(object sender, EventArgs e)
        {
            tbValue.Text = Value.ToString(CultureInfo.InvariantCulture);

            tbValue.SelectAll();
            tbValue.Focus();
        }

        private void FormEditFrequency_KeyDown(object sender, KeyEventArgs e)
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
            this.tbInfo = new TextBox();
            this.tbValue = new TextBox();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.SuspendLayout();
            //
            // tbInfo
            //
            this.tbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbInfo.Location = new Point(12, 38);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.Size = new Size(197, 92);
            this.tbInfo.TabIndex = 6;
            this.tbInfo.TabStop = false;
            this.tbInfo.Text = "You can also enter a musical note (examples: C2, Ab3, F#1). The value will be rounded.";
            //
            // tbValue
            //
            this.tbValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbValue.Location = new Point(12, 12);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(197, 20);
            this.tbValue.TabIndex = 5;
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(148, 136);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(61, 22);
            this.btCancel.TabIndex = 8;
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
            this.btOK.TabIndex = 7;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // FormEditFrequency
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
            this.Name = "FormEditFrequency";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Frequency";
            this.Shown += new EventHandler(this.FormEditFrequency_Shown);
            this.KeyDown += new KeyEventHandler(this.FormEditFrequency_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
