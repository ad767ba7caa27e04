/*
 * Lets the user pick one of nine instrument choices for the second crash cymbal and returns the
 * chosen list index in SecondCrashCymbalInstruments, which is set to 0 when the dialog is
 * cancelled.
 */
using System;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// Asks which instrument(s) the second crash cymbal plays; a sibling of FormSplashCymbal.
    /// </summary>
    public class FormSecondCrashCymbal : Form
    {
        /// <summary>
        /// Equals the list index, 0 to 8; 0 means no second crash cymbal, and 7 and 8 add a hard-hit
        /// layer.
        /// </summary>
        public int SecondCrashCymbalInstruments;

        private ComboBox cbSecondCrashCymbal;
        private Label lSecondCrashCymbal;
        private Button btCancel;
        private Button btOK;

        public FormSecondCrashCymbal()
        {
            InitializeComponent();
        }

        private void FormSecondCrashCymbal_Shown(object sender, EventArgs e)
        {
            // Each showing starts on item 1, whatever value the caller left in the field.
            cbSecondCrashCymbal.SelectedIndex = 1;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes 0, the same index as "None", so a caller reading the field after
            // Cancel gets no second crash cymbal.
            SecondCrashCymbalInstruments = 0;
            this.DialogResult = DialogResult.Cancel;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            SecondCrashCymbalInstruments = cbSecondCrashCymbal.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cbSecondCrashCymbal = new ComboBox();
            this.lSecondCrashCymbal = new Label();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.SuspendLayout();
            this.cbSecondCrashCymbal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSecondCrashCymbal.Items.AddRange(new object[] {
            "None",
            "Crash cymbal 2",
            "Splash cymbal",
            "Cowbell",
            "Claves",
            "Edge = Crash cymbal 2, Bow = Splash cymbal",
            "Edge = Claves, Bow = Cowbell",
            "Normal hit = Splash cymbal, Hard hit = Crash cymbal 2",
            "Normal hit = Claves, Hard hit = Cowbell"});
            this.cbSecondCrashCymbal.Location = new System.Drawing.Point(12, 39);
            this.cbSecondCrashCymbal.Size = new System.Drawing.Size(360, 21);
            this.lSecondCrashCymbal.AutoSize = true;
            this.lSecondCrashCymbal.Location = new System.Drawing.Point(12, 10);
            this.lSecondCrashCymbal.Text = "Which instrument(s) would you like to hear when you hit the second crash cymbal?";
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
            this.ClientSize = new System.Drawing.Size(440, 113);
            this.Controls.Add(this.cbSecondCrashCymbal);
            this.Controls.Add(this.lSecondCrashCymbal);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormSecondCrashCymbal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Second crash cymbal";
            this.Shown += new EventHandler(this.FormSecondCrashCymbal_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
