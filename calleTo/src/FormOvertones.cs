/*
 * Lets the user edit three whole numbers, Saw, Square and Triangle, each kept within 1 to 100. The
 * caller sets the public fields. Shown copies them into the text boxes. OK parses all three and
 * writes them back only if every one is valid, then sets DialogResult to OK. A bad entry shows a
 * message and leaves the dialog open with the fields unchanged, and Enter and Escape act as OK and
 * Cancel through the form's key preview.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    /// <summary>
    /// Dialog that edits the number of harmonics the additive (WaveMode 1) saw, square and
    /// triangle oscillators sum. The caller sets Saw, Square and Triangle before showing it and
    /// reads them back after OK.
    /// </summary>
    public class FormOvertones : Form
    {
        // Variables

        public int Saw;
        public int Square;
        public int Triangle;

        // The range has no source in the program; 1 to 100 harmonics is an invented, plain limit.
        private const int MinOvertones = 1;
        private const int MaxOvertones = 100;

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private Label lSaw;
        private Label lSquare;
        private Label lTriangle;
        private TextBox tbSaw;
        private TextBox tbSquare;
        private TextBox tbTriangle;

        // Publics

        public FormOvertones()
        {
            InitializeComponent();
        }

        private void FormOvertones_Shown(object sender, EventArgs e)
        {
            tbSaw.Text = Saw.ToString();
            tbSquare.Text = Square.ToString();
            tbTriangle.Text = Triangle.ToString();

            // Selecting the text before focusing lets the first keystroke replace the old Saw
            // value.
            tbSaw.SelectAll();
            tbSaw.Focus();
        }

        /// <summary>
        /// A whole number within the range, or -1.
        /// </summary>
        private static int ParseOvertones(string s)
        {
            int value;

            // Trims spaces and parses with the invariant culture, so " 12 " gives 12 and "+5"
            // gives 5, while "1e2", "0", "101" or a number too large for int all fail and give -1.
            if (int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                && (value >= MinOvertones) && (value <= MaxOvertones))
            {
                return value;
            }

            // -1 marks failure because it lies below MinOvertones, so the caller only has to test
            // for a negative result.
            return -1;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            int saw = ParseOvertones(tbSaw.Text);
            int square = ParseOvertones(tbSquare.Text);
            int triangle = ParseOvertones(tbTriangle.Text);

            // The fields change only when all three entries are valid.
            if (saw < 0 || square < 0 || triangle < 0)
            {
                MessageBox.Show("Invalid value (" + MinOvertones.ToString() + " to " + MaxOvertones.ToString() + ")", "Error");
                // Returning without setting DialogResult keeps the dialog open so the user can
                // correct the entry.
                return;
            }

            Saw = saw;
            Square = square;
            Triangle = triangle;
            // On a form shown modally, setting DialogResult closes it and makes that value the
            // result of ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormOvertones_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these keys reach the form even while a
            // text box has focus, and PerformClick runs the same validation as a mouse click.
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
            this.lSaw = new Label();
            this.lSquare = new Label();
            this.lTriangle = new Label();
            this.tbSaw = new TextBox();
            this.tbSquare = new TextBox();
            this.tbTriangle = new TextBox();
            this.SuspendLayout();
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(158, 97);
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
            this.btOK.Location = new Point(95, 97);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // lSaw
            //
            this.lSaw.AutoSize = true;
            this.lSaw.Location = new Point(12, 15);
            this.lSaw.Name = "lSaw";
            this.lSaw.Size = new Size(28, 13);
            this.lSaw.TabIndex = 0;
            this.lSaw.Text = "Saw";
            //
            // tbSaw
            //
            this.tbSaw.Location = new Point(115, 12);
            this.tbSaw.Name = "tbSaw";
            this.tbSaw.Size = new Size(100, 20);
            this.tbSaw.TabIndex = 1;
            //
            // lSquare
            //
            this.lSquare.AutoSize = true;
            this.lSquare.Location = new Point(12, 41);
            this.lSquare.Name = "lSquare";
            this.lSquare.Size = new Size(41, 13);
            this.lSquare.TabIndex = 2;
            this.lSquare.Text = "Square";
            //
            // tbSquare
            //
            this.tbSquare.Location = new Point(115, 38);
            this.tbSquare.Name = "tbSquare";
            this.tbSquare.Size = new Size(100, 20);
            this.tbSquare.TabIndex = 3;
            //
            // lTriangle
            //
            this.lTriangle.AutoSize = true;
            this.lTriangle.Location = new Point(12, 67);
            this.lTriangle.Name = "lTriangle";
            this.lTriangle.Size = new Size(45, 13);
            this.lTriangle.TabIndex = 4;
            this.lTriangle.Text = "Triangle";
            //
            // tbTriangle
            //
            this.tbTriangle.Location = new Point(115, 64);
            this.tbTriangle.Name = "tbTriangle";
            this.tbTriangle.Size = new Size(100, 20);
            this.tbTriangle.TabIndex = 5;
            //
            // FormOvertones
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(227, 134);
            this.Controls.Add(this.tbTriangle);
            this.Controls.Add(this.lTriangle);
            this.Controls.Add(this.tbSquare);
            this.Controls.Add(this.lSquare);
            this.Controls.Add(this.tbSaw);
            this.Controls.Add(this.lSaw);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormOvertones";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Overtones";
            this.Shown += new EventHandler(this.FormOvertones_Shown);
            this.KeyDown += new KeyEventHandler(this.FormOvertones_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
