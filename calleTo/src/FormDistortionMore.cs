/*
 * Edits the 9-byte BitDistortion array: one tick box for the on/off byte and eight combo boxes for
 * the per-bit modes. Shown copies DistortionBits into the controls, clamping unknown modes. OK
 * copies the controls back. Cancel leaves the array exactly as the caller filled it, so the caller
 * must fill DistortionBits before ShowDialog and read it only after OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    /// <summary>
    /// The distortion's "More" dialog: the bit distortion (BitDistortion). DistortionBits[0] = 1
    /// switches it on (Glob.AddDistortion tests it), and DistortionBits[1..8] hold the mode of the
    /// bits 0 to 7 of the signal quantized to 8 bits. The caller copies its bytes into
    /// DistortionBits before showing the dialog and copies them back after OK.
    /// </summary>
    public class FormDistortionMore : Form
    {
        // Variables

        public byte[] DistortionBits = new byte[9];

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private CheckBox cbUseBits;
        /// <summary>
        /// Index i is bit i; bit 7 is drawn at the top.
        /// </summary>
        private Label[] lBit = new Label[8];
        private ComboBox[] cbBit = new ComboBox[8];

        // Publics

        public FormDistortionMore()
        {
            InitializeComponent();
        }

        private void FormDistortionMore_Shown(object sender, EventArgs e)
        {
            // Any byte other than 1, such as 2, leaves the box unticked.
            cbUseBits.Checked = DistortionBits[0] == 1;
            for (int i = 0; i < 8; i++)
            {
                // A mode beyond the five list entries falls back to "Unchanged". For example, a
                // stored 7 shows index 0.
                cbBit[i].SelectedIndex = DistortionBits[i + 1] < cbBit[i].Items.Count ? DistortionBits[i + 1] : 0;
            }
            // Called explicitly because setting Checked to its current value raises no
            // CheckedChanged.
            UpdateEnabled();
        }

        private void UpdateEnabled()
        {
            for (int i = 0; i < 8; i++)
            {
                // Unticking only greys the combos out. Their selections stay and are still written
                // back on OK.
                cbBit[i].Enabled = cbUseBits.Checked;
            }
        }

        private void cbUseBits_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEnabled();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            DistortionBits[0] = (byte)(cbUseBits.Checked ? 1 : 0);
            for (int i = 0; i < 8; i++)
            {
                // Every mode is stored, even while the tick box is off, so switching it on later
                // brings the same choices back.
                DistortionBits[i + 1] = (byte)cbBit[i].SelectedIndex;
            }
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter and Escape reach the form because KeyPreview is set, even when a combo box has the
        /// focus.
        /// </summary>
        private void FormDistortionMore_KeyDown(object sender, KeyEventArgs e)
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
            this.cbUseBits = new CheckBox();
            for (int i = 0; i < 8; i++)
            {
                this.lBit[i] = new Label();
                this.cbBit[i] = new ComboBox();
            }
            this.SuspendLayout();
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(195, 273);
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
            this.btOK.Location = new Point(132, 273);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // cbUseBits
            //
            this.cbUseBits.AutoSize = true;
            this.cbUseBits.Location = new Point(12, 12);
            this.cbUseBits.Name = "cbUseBits";
            this.cbUseBits.Size = new Size(120, 17);
            this.cbUseBits.TabIndex = 0;
            this.cbUseBits.Text = "Use bit distortion";
            this.cbUseBits.UseVisualStyleBackColor = true;
            this.cbUseBits.CheckedChanged += new EventHandler(this.cbUseBits_CheckedChanged);
            //
            // lBit0..7, cbBit0..7 (bit 7 at the top); the modes of BitDistortion.CalcDistortion
            //
            for (int i = 0; i < 8; i++)
            {
                int y = 40 + (7 - i) * 27;
                this.lBit[i].AutoSize = true;
                this.lBit[i].Location = new Point(12, y + 3);
                this.lBit[i].Name = "lBit" + i.ToString();
                this.lBit[i].Size = new Size(31, 13);
                this.lBit[i].TabIndex = 1 + 2 * (7 - i);
                this.lBit[i].Text = "Bit " + i.ToString();
                this.cbBit[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.cbBit[i].FormattingEnabled = true;
                this.cbBit[i].Items.AddRange(new object[] {
                "Unchanged",
                "Inverted",
                "Always 0",
                "Always 1",
                "Swapped with the bit below"});
                this.cbBit[i].Location = new Point(60, y);
                this.cbBit[i].Name = "cbBit" + i.ToString();
                this.cbBit[i].Size = new Size(192, 21);
                this.cbBit[i].TabIndex = 2 + 2 * (7 - i);
            }
            //
            // FormDistortionMore
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(264, 310);
            for (int i = 7; i >= 0; i--)
            {
                this.Controls.Add(this.cbBit[i]);
                this.Controls.Add(this.lBit[i]);
            }
            this.Controls.Add(this.cbUseBits);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormDistortionMore";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Distortion: bits";
            this.Shown += new EventHandler(this.FormDistortionMore_Shown);
            this.KeyDown += new KeyEventHandler(this.FormDistortionMore_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
