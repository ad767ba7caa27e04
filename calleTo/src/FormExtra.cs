/*
 * Asks for the instrument of an extra pad and returns its list index in ExtraInstrument after OK.
 * Cancel sets it to 0.
 */
using System;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// Asks which instrument an extra pad plays. ExtraInstrument is the list index: 0 an audio
    /// sample (chosen afterwards), 1 half open hi-hat, 2 cowbell, 3 claves, 4 kalimba, 5 weird tom,
    /// 6 reverse cymbal.
    /// </summary>
    public class FormExtra : Form
    {
        public int ExtraInstrument;

        private ComboBox cbExtra;
        private Label lExtra;
        private Button btCancel;
        private Button btOK;

        public FormExtra()
        {
            InitializeComponent();
        }

        private void FormExtra_Shown(object sender, EventArgs e)
        {
            // The dialog always opens on the first entry, whatever ExtraInstrument held before.
            cbExtra.SelectedIndex = 0;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // A cancelled choice reads as index 0, the same as choosing an audio sample.
            ExtraInstrument = 0;
            this.DialogResult = DialogResult.Cancel;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            ExtraInstrument = cbExtra.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cbExtra = new ComboBox();
            this.lExtra = new Label();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.SuspendLayout();
            this.cbExtra.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbExtra.Items.AddRange(new object[] {
            "Audio sample",
            "Half open hi-hat",
            "Cowbell",
            "Claves",
            "Kalimba",
            "Weird tom",
            "Reverse cymbal"});
            this.cbExtra.Location = new System.Drawing.Point(12, 39);
            this.cbExtra.Size = new System.Drawing.Size(360, 21);
            this.lExtra.AutoSize = true;
            this.lExtra.Location = new System.Drawing.Point(12, 10);
            this.lExtra.Text = "Which instrument would you like to hear when you hit this pad?";
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(315, 77);
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOK.Location = new System.Drawing.Point(252, 77);
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.Text = "OK";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.ClientSize = new System.Drawing.Size(384, 113);
            this.Controls.Add(this.cbExtra);
            this.Controls.Add(this.lExtra);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormExtra";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Extra pad";
            this.Shown += new EventHandler(this.FormExtra_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
