/*
 * Lets the user type a note number and a velocity for a note-on. Shown puts the caller's values
 * into the text boxes. OK accepts them only when both parse as integers from 0 to 127, and only
 * then copies them into NoteNumber and Velocity. Otherwise a message appears and the dialog stays
 * open. Cancel leaves both fields unchanged.
 */
using System;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// Lets a note-on be typed in instead of played: NoteNumber and Velocity (0..127) are set
    /// before ShowDialog and read after OK.
    /// </summary>
    public class FormEnterMidiEvent : Form
    {
        public int NoteNumber;
        public int Velocity;

        private Label lNoteNumber;
        private TextBox tbNoteNumber;
        private Label lVelocity;
        private TextBox tbVelocity;
        private Button btCancel;
        private Button btOK;

        public FormEnterMidiEvent()
        {
            InitializeComponent();
        }

        private void FormEnterMidiEvent_Shown(object sender, EventArgs e)
        {
            tbNoteNumber.Text = NoteNumber.ToString();
            tbVelocity.Text = Velocity.ToString();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Both texts must pass; "128", "-1" or "" in either box rejects the pair.
            int note, velocity;
            if (Int32.TryParse(tbNoteNumber.Text, out note) && note >= 0 && note <= 127 &&
                Int32.TryParse(tbVelocity.Text, out velocity) && velocity >= 0 && velocity <= 127)
            {
                NoteNumber = note;
                Velocity = velocity;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // No field is changed and DialogResult stays unset, so the user can correct the
                // values.
                MessageBox.Show(Glob.MsgInvalidValues, "Error");
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FormEnterMidiEvent_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // KeyPreview routes Return and Escape here from either text box.
                case Keys.Return:
                    btOK.PerformClick();
                    break;
                case Keys.Escape:
                    btCancel.PerformClick();
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.lNoteNumber = new Label();
            this.tbNoteNumber = new TextBox();
            this.lVelocity = new Label();
            this.tbVelocity = new TextBox();
            this.btCancel = new Button();
            this.btOK = new Button();
            this.SuspendLayout();
            this.lNoteNumber.Location = new System.Drawing.Point(12, 15);
            this.lNoteNumber.Size = new System.Drawing.Size(90, 20);
            this.lNoteNumber.Text = "Note number";
            this.tbNoteNumber.Location = new System.Drawing.Point(110, 12);
            this.tbNoteNumber.Size = new System.Drawing.Size(60, 20);
            this.lVelocity.Location = new System.Drawing.Point(12, 45);
            this.lVelocity.Size = new System.Drawing.Size(90, 20);
            this.lVelocity.Text = "Velocity";
            this.tbVelocity.Location = new System.Drawing.Point(110, 42);
            this.tbVelocity.Size = new System.Drawing.Size(60, 20);
            this.btCancel.Location = new System.Drawing.Point(127, 80);
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.btOK.Location = new System.Drawing.Point(64, 80);
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.Text = "OK";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.ClientSize = new System.Drawing.Size(196, 116);
            this.Controls.Add(this.lNoteNumber);
            this.Controls.Add(this.tbNoteNumber);
            this.Controls.Add(this.lVelocity);
            this.Controls.Add(this.tbVelocity);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormEnterMidiEvent";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Enter MIDI event";
            this.Shown += new EventHandler(this.FormEnterMidiEvent_Shown);
            this.KeyDown += new KeyEventHandler(this.FormEnterMidiEvent_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
