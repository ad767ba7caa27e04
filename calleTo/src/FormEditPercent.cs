/*
 * Edits a percentage from 0 to 100, stored in Value either as a whole percent or, when IsInt is
 * false, in tenths of a percent (0 to 1000). The caller sets IsInt and Value before showing the
 * form, and Shown converts Value into display text. OK or any of the five preset buttons converts
 * back and closes with OK. Invalid text shows an error and leaves the dialog open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    public class FormEditPercent : Form
    {
        // Variables

        public bool IsInt;
        /// <summary>
        /// Holds a whole percent when IsInt is true and tenths of a percent otherwise, so IsInt
        /// must be set before Value is shown or read.
        /// </summary>
        public int Value;

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private TextBox tbValue;
        private Button bt25;
        private Button bt50;
        private Button bt75;
        private Button bt100;
        private Button bt0;

        // Publics

        public FormEditPercent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Presets are given in whole percent, so in tenths mode 75 is stored as 750.
        /// </summary>
        private void Preset(int v)
        {
            Value = v;
            if (!IsInt) Value *= 10;
            DialogResult = DialogResult.OK;
        }

        private void FormEditPercent_Shown(object sender, EventArgs e)
        {
            if (IsInt)
            {
                tbValue.Text = Value.ToString();
            }
            else
            {
                // Tenths mode shows one decimal, so 375 appears as 37.5.
                tbValue.Text = ((float)Value / 10f).ToString(CultureInfo.InvariantCulture);
            }

            tbValue.SelectAll();
            tbValue.Focus();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            bool converted;
            double valued;

            // Parse value

            converted = false;

            // Both modes accept a fractional number, and the range is checked in percent before
            // any scaling.
            if (Double.TryParse(tbValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out valued)
                && (valued >= 0.0) && (valued <= 100.0))
            {
                if (!IsInt) valued *= 10;

                // Math.Round rounds halves to even by default. In whole-percent mode 2.5 gives 2
                // and 37.5 gives 38, while in tenths mode 37.5 becomes exactly 375.
                Value = (int)Math.Round(valued);
                converted = true;
            }

            // Finalize

            if (converted)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            MessageBox.Show("Invalid value", "Error");
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormEditPercent_KeyDown(object sender, KeyEventArgs e)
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

        private void bt0_Click(object sender, EventArgs e)
        {
            Preset(0);
        }

        private void bt25_Click(object sender, EventArgs e)
        {
            Preset(25);
        }

        private void bt50_Click(object sender, EventArgs e)
        {
            Preset(50);
        }

        private void bt75_Click(object sender, EventArgs e)
        {
            Preset(75);
        }

        private void bt100_Click(object sender, EventArgs e)
        {
            Preset(100);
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
            this.bt25 = new Button();
            this.bt50 = new Button();
            this.bt75 = new Button();
            this.bt100 = new Button();
            this.bt0 = new Button();
            this.SuspendLayout();
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(198, 91);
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
            this.btOK.Location = new Point(135, 91);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // tbValue
            //
            this.tbValue.Location = new Point(12, 12);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(244, 20);
            this.tbValue.TabIndex = 1;
            //
            // bt25
            //
            this.bt25.Location = new Point(62, 38);
            this.bt25.Name = "bt25";
            this.bt25.Size = new Size(44, 25);
            this.bt25.TabIndex = 3;
            this.bt25.Text = "25";
            this.bt25.UseVisualStyleBackColor = true;
            this.bt25.Click += new EventHandler(this.bt25_Click);
            //
            // bt50
            //
            this.bt50.Location = new Point(112, 38);
            this.bt50.Name = "bt50";
            this.bt50.Size = new Size(44, 25);
            this.bt50.TabIndex = 4;
            this.bt50.Text = "50";
            this.bt50.UseVisualStyleBackColor = true;
            this.bt50.Click += new EventHandler(this.bt50_Click);
            //
            // bt75
            //
            this.bt75.Location = new Point(162, 38);
            this.bt75.Name = "bt75";
            this.bt75.Size = new Size(44, 25);
            this.bt75.TabIndex = 5;
            this.bt75.Text = "75";
            this.bt75.UseVisualStyleBackColor = true;
            this.bt75.Click += new EventHandler(this.bt75_Click);
            //
            // bt100
            //
            this.bt100.Location = new Point(212, 38);
            this.bt100.Name = "bt100";
            this.bt100.Size = new Size(44, 25);
            this.bt100.TabIndex = 6;
            this.bt100.Text = "100";
            this.bt100.UseVisualStyleBackColor = true;
            this.bt100.Click += new EventHandler(this.bt100_Click);
            //
            // bt0
            //
            this.bt0.Location = new Point(12, 38);
            this.bt0.Name = "bt0";
            this.bt0.Size = new Size(44, 25);
            this.bt0.TabIndex = 2;
            this.bt0.Text = "0";
            this.bt0.UseVisualStyleBackColor = true;
            this.bt0.Click += new EventHandler(this.bt0_Click);
            //
            // FormEditPercent
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(267, 128);
            this.Controls.Add(this.bt0);
            this.Controls.Add(this.bt100);
            this.Controls.Add(this.bt75);
            this.Controls.Add(this.bt50);
            this.Controls.Add(this.bt25);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormEditPercent";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Percentage";
            this.Shown += new EventHandler(this.FormEditPercent_Shown);
            this.KeyDown += new KeyEventHandler(this.FormEditPercent_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
