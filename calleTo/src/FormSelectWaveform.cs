/*
 * Dialog that lets the user pick a waveform as a zero-based list index. The caller presets
 * Waveform. The Shown handler rebuilds the 39-entry list, resets a too-large Waveform to 0 and
 * selects it. OK stores the chosen index and closes with DialogResult.OK. Cancel closes without
 * storing, though any reset made on show remains.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace calleTo
{
	public class FormSelectWaveform : Form
    {
		#region Variables

		/// <summary>
		/// The position in the list built on show is the stored value, so inserting or reordering
		/// entries there changes which waveform every saved number selects.
		/// </summary>
		public int Waveform;

		private IContainer components;
		private Button btCancel;
		private Button btOK;
		private Label lWaveform;
		private ComboBox cbWaveform;

		#endregion

		#region Init

		public FormSelectWaveform()
        {
            InitializeComponent();
        }

		#endregion

		#region Form events

        private void btOK_Click(object sender, EventArgs e)
        {
			Waveform = cbWaveform.SelectedIndex;
            // Setting DialogResult closes the modal dialog and becomes the return value of
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

		private void FormSelectWaveform_Shown(object sender, EventArgs e)
		{
			// Clearing first stops the entries from being added twice when the same form instance
			// is shown again.
			cbWaveform.Items.Clear();
            cbWaveform.Items.Add("Sine");
            cbWaveform.Items.Add("Square");
            cbWaveform.Items.Add("Saw 1");
            cbWaveform.Items.Add("Saw 2");
            cbWaveform.Items.Add("Triangle");
            cbWaveform.Items.Add("Sweep");
            cbWaveform.Items.Add("Sample & hold");
            cbWaveform.Items.Add("Special 1");
            cbWaveform.Items.Add("Special 2");
            cbWaveform.Items.Add("Special 3");
            cbWaveform.Items.Add("Special 4");
            cbWaveform.Items.Add("Noise and HPF");
            cbWaveform.Items.Add("Noise and LPF");
            cbWaveform.Items.Add("Noise and BPF");
            cbWaveform.Items.Add("Delayed ramp down");
            cbWaveform.Items.Add("Triangle 2");
            cbWaveform.Items.Add("Pentatonic up");
            cbWaveform.Items.Add("Pentatonic down");
            cbWaveform.Items.Add("Sinc 1");
            cbWaveform.Items.Add("Sinc 2");
            cbWaveform.Items.Add("Sinc 3");
            cbWaveform.Items.Add("Special 5");
            cbWaveform.Items.Add("Special 6");
            cbWaveform.Items.Add("Special 7");
            cbWaveform.Items.Add("2 x Sine");
            cbWaveform.Items.Add("2 x Square");
            cbWaveform.Items.Add("Noise and Notch");
            cbWaveform.Items.Add("Digital noise");
            cbWaveform.Items.Add("Metallic noise");
            cbWaveform.Items.Add("Use env as osc 1");
            cbWaveform.Items.Add("Use env as osc 2");

            cbWaveform.Items.Add("Looped noise");
            cbWaveform.Items.Add("Perlin noise");
            cbWaveform.Items.Add("Poisson noise");
            cbWaveform.Items.Add("White noise");
            cbWaveform.Items.Add("Pink noise");
            cbWaveform.Items.Add("Brown noise");
            cbWaveform.Items.Add("Blue noise");
            cbWaveform.Items.Add("Violet noise");

            // For example, a preset of 39 or more falls back to 0, the first entry. Negative
            // values are left alone: -1 clears the selection, and anything lower makes the next
            // line throw ArgumentOutOfRangeException.
            if (Waveform >= cbWaveform.Items.Count)
			    Waveform = 0;

            cbWaveform.SelectedIndex = Waveform;
		}


        #endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btCancel = new Button();
			this.btOK = new Button();
			this.lWaveform = new Label();
			this.cbWaveform = new ComboBox();
			this.SuspendLayout();
			// 
			// btCancel
			// 
			this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btCancel.Location = new Point(148, 64);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new Size(61, 22);
			this.btCancel.TabIndex = 3;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new EventHandler(this.btCancel_Click);
			// 
			// btOK
			// 
			this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btOK.Location = new Point(81, 64);
			this.btOK.Name = "btOK";
			this.btOK.Size = new Size(61, 22);
			this.btOK.TabIndex = 2;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new EventHandler(this.btOK_Click);
			// 
			// lWaveform
			// 
			this.lWaveform.AutoSize = true;
			this.lWaveform.Location = new Point(12, 22);
			this.lWaveform.Name = "lWaveform";
			this.lWaveform.Size = new Size(56, 13);
			this.lWaveform.TabIndex = 14;
			this.lWaveform.Text = "Waveform";
			// 
			// cbWaveform
			// 
			this.cbWaveform.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbWaveform.FormattingEnabled = true;
			this.cbWaveform.Location = new Point(74, 19);
			this.cbWaveform.Name = "cbWaveform";
			this.cbWaveform.Size = new Size(135, 21);
			this.cbWaveform.TabIndex = 1;
			// 
			// FormSelectWaveform
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(221, 98);
			this.Controls.Add(this.cbWaveform);
			this.Controls.Add(this.lWaveform);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "FormSelectWaveform";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Waveform";
			this.Shown += new EventHandler(this.FormSelectWaveform_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
    }
}
