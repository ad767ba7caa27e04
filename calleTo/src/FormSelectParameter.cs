/*
 * Dialog that lets the user choose an X parameter, a Y parameter and a change mode, each as a
 * zero-based list index. The caller presets Mode, ParamX and ParamY. The Shown handler fills the
 * lists and selects those indices. OK copies the chosen indices back, while Cancel only resets
 * Mode to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace calleTo
{
	public class FormSelectParameter : Form
    {
		#region Variables

		/// <summary>
		/// Index into the six cbChange entries, so 0 to 5 when the form is shown.
		/// </summary>
		public int Mode;

		public int ParamX;
        public int ParamY;

		private IContainer components;
		private ComboBox cbParamX;
		private Button btCancel;
		private Button btOK;
		private Label lParamX;
		private Label lParamY;
		private ComboBox cbParamY;
		private ComboBox cbChange;

		#endregion

		#region Init

		public FormSelectParameter()
        {
            InitializeComponent();
        }

		#endregion

		#region Form events

		private void btOK_Click(object sender, EventArgs e)
        {
			Mode = cbChange.SelectedIndex;
            ParamX = cbParamX.SelectedIndex;
            ParamY = cbParamY.SelectedIndex;
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
			// ParamX and ParamY keep whatever values they had before the dialog opened.
			Mode = 0;
            DialogResult = DialogResult.Cancel;
        }

		private void FormSelectParameter_Shown(object sender, EventArgs e)
		{
			cbChange.SelectedIndex = Mode;

			cbParamX.Items.Clear();
			// Labels are one-based: index 0 shows "1: " followed by Conversions' text for
			// parameter 0.
			for (int i = 0; i < 30; i++)
				cbParamX.Items.Add((i + 1).ToString() + ": " + Conversions.UserCurveParamXtoString(i));

			// ParamX must lie in -1 to 29 here; -1 clears the selection and other values outside
			// the 30 entries throw ArgumentOutOfRangeException.
			cbParamX.SelectedIndex = ParamX;

			cbParamY.Items.Clear();
			for (int i = 0; i < 55; i++)
				cbParamY.Items.Add((i + 1).ToString() + ": " + Conversions.UserCurveParamYtoString(i));

			cbParamY.SelectedIndex = ParamY;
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
			this.cbParamX = new ComboBox();
			this.btCancel = new Button();
			this.btOK = new Button();
			this.lParamX = new Label();
			this.lParamY = new Label();
			this.cbParamY = new ComboBox();
			this.cbChange = new ComboBox();
			this.SuspendLayout();
			// 
			// cbParamX
			// 
			this.cbParamX.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cbParamX.AutoCompleteCustomSource.AddRange(new string[] {
				"Linear",
				"Curve 1",
				"Curve 2",
				"Curve 3",
				"Curve 4"});
			this.cbParamX.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbParamX.FormattingEnabled = true;
			this.cbParamX.Location = new Point(32, 12);
			this.cbParamX.Name = "cbParamX";
			this.cbParamX.Size = new Size(515, 21);
			this.cbParamX.TabIndex = 2;
			// 
			// btCancel
			// 
			this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btCancel.Location = new Point(486, 89);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new Size(61, 22);
			this.btCancel.TabIndex = 16;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new EventHandler(this.btCancel_Click);
			// 
			// btOK
			// 
			this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btOK.Location = new Point(419, 89);
			this.btOK.Name = "btOK";
			this.btOK.Size = new Size(61, 22);
			this.btOK.TabIndex = 15;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new EventHandler(this.btOK_Click);
			// 
			// lParamX
			// 
			this.lParamX.AutoSize = true;
			this.lParamX.Location = new Point(12, 15);
			this.lParamX.Name = "lParamX";
			this.lParamX.Size = new Size(14, 13);
			this.lParamX.TabIndex = 1;
			this.lParamX.Text = "X";
			// 
			// lParamY
			// 
			this.lParamY.AutoSize = true;
			this.lParamY.Location = new Point(12, 42);
			this.lParamY.Name = "lParamY";
			this.lParamY.Size = new Size(14, 13);
			this.lParamY.TabIndex = 3;
			this.lParamY.Text = "Y";
			// 
			// cbParamY
			// 
			this.cbParamY.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cbParamY.AutoCompleteCustomSource.AddRange(new string[] {
				"Linear",
				"Curve 1",
				"Curve 2",
				"Curve 3",
				"Curve 4"});
			this.cbParamY.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbParamY.FormattingEnabled = true;
			this.cbParamY.Location = new Point(32, 39);
			this.cbParamY.Name = "cbParamY";
			this.cbParamY.Size = new Size(515, 21);
			this.cbParamY.TabIndex = 4;
			// 
			// cbChange
			// 
			this.cbChange.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cbChange.AutoCompleteCustomSource.AddRange(new string[] {
				"Linear",
				"Curve 1",
				"Curve 2",
				"Curve 3",
				"Curve 4"});
			this.cbChange.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbChange.FormattingEnabled = true;
			this.cbChange.Items.AddRange(new object[] {
				"Change only the current point",
				"Change all points",
				"Change only Parameter X of all points",
				"Change only Parameter Y of all points",
				"Change only Parameter Y of the points for which Y is greater than 0",
				"Change only Parameter Y of the points for which Y is not equal to 50"});
			this.cbChange.Location = new Point(32, 91);
			this.cbChange.Name = "cbChange";
			this.cbChange.Size = new Size(381, 21);
			this.cbChange.TabIndex = 10;
			// 
			// FormSelectParameter
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(559, 123);
			this.Controls.Add(this.cbChange);
			this.Controls.Add(this.lParamY);
			this.Controls.Add(this.cbParamY);
			this.Controls.Add(this.lParamX);
			this.Controls.Add(this.cbParamX);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "FormSelectParameter";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Parameter";
			this.Shown += new EventHandler(this.FormSelectParameter_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
