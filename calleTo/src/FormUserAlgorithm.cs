/*
 * Shows a sound's operator matrix in a grid and edits it in place. In each modulation row, an X
 * marks the column operators that modulate that row's operator, and a click toggles it. The next
 * row holds each operator's output level, typed in percent, and the last row shows and toggles
 * each Mute flag. Every change goes straight into soundSettings.WavSettings, so Play builds a test
 * Sound from the edited settings, and Cancel does not undo changes already written. The test sound
 * is stopped and disposed before each new one and when the form closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    /// <summary>
    /// Dialog that edits the user algorithm (wave combiner algorithm 26) of soundSettings.WavSettings:
    /// WaveCombinerMatrix[i, j] != 0 lets operator j modulate operator i (rows 0 to 11), row 12
    /// holds each operator's output level in percent (non-zero makes it a carrier), and the Mute
    /// flag of each operator. The caller fills soundSettings before showing the dialog and reads
    /// the matrix and the Mute flags back after OK; Play auditions the edited settings.
    /// </summary>
    public class FormUserAlgorithm : Form
    {
        // Variables

        public SoundSettings soundSettings = new SoundSettings();

        private Sound TestSound;

        /// <summary>
        /// For the modulation rows and the output row, grid cell [row, column] maps directly onto
        /// WaveCombinerMatrix[row, column].
        /// </summary>
        private const int Operators = WaveformSettings.MaxWaveCombinerOscillators;
        private const int RowOutput = Operators;       // 12: output level in percent
        private const int RowMute = Operators + 1;     // 13: Mute flag

        // A modulation cell is only tested for != 0 by the synthesizer; 100 is the value
        // EasySynth writes for "on".
        private const int MatrixOn = 100;

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private Button btPlay;
        private Label lInfo;
        private DataGridView dgvMatrix;

        // Publics

        public FormUserAlgorithm()
        {
            InitializeComponent();
        }

        private void FormUserAlgorithm_Shown(object sender, EventArgs e)
        {
            // Sorting is turned off because a header click would otherwise reorder the rows and
            // break the mapping of grid rows onto matrix rows.
            dgvMatrix.ColumnCount = Operators;
            for (int j = 0; j < Operators; j++)
            {
                dgvMatrix.Columns[j].HeaderText = (j + 1).ToString();
                dgvMatrix.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvMatrix.Columns[j].Width = 40;
            }

            dgvMatrix.RowCount = Operators + 2;
            for (int i = 0; i < Operators; i++)
            {
                dgvMatrix.Rows[i].HeaderCell.Value = (i + 1).ToString() + " mod. by";
                // Modulation rows are read-only so a click toggles the cell through CellClick
                // instead of opening an editor, while the output row stays editable for typing.
                dgvMatrix.Rows[i].ReadOnly = true;
            }
            dgvMatrix.Rows[RowOutput].HeaderCell.Value = "Output %";
            dgvMatrix.Rows[RowMute].HeaderCell.Value = "Mute";
            dgvMatrix.Rows[RowMute].ReadOnly = true;

            for (int j = 0; j < Operators; j++)
            {
                for (int i = 0; i < Operators; i++)
                {
                    ShowModulation(i, j);
                }
                dgvMatrix.Rows[RowOutput].Cells[j].Value = soundSettings.WavSettings.WaveCombinerMatrix[RowOutput, j].ToString();
                ShowMute(j);
            }
            // Clears the grid's default selection so no cell looks chosen when the dialog opens.
            dgvMatrix.ClearSelection();
        }

        private void ShowModulation(int i, int j)
        {
            dgvMatrix.Rows[i].Cells[j].Value = soundSettings.WavSettings.WaveCombinerMatrix[i, j] != 0 ? "X" : "";
        }

        private void ShowMute(int j)
        {
            dgvMatrix.Rows[RowMute].Cells[j].Value = soundSettings.WavSettings.WaveCombiner[j].Mute ? "Yes" : "";
        }

        /// <summary>
        /// A click on a modulation cell or a Mute cell toggles it; the change goes straight into
        /// soundSettings, so Play hears it.
        /// </summary>
        private void dgvMatrix_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are ignored. The output row passes these
            // tests but matches neither branch below, since it is changed by typing.
            if (e.ColumnIndex < 0 || e.ColumnIndex >= Operators || e.RowIndex < 0)
            {
                return;
            }

            if (e.RowIndex < Operators)
            {
                int[,] m = soundSettings.WavSettings.WaveCombinerMatrix;
                // Toggles between 0 and MatrixOn: a cell holding 0 becomes 100 and shows X, and
                // any non-zero value, such as 35, becomes 0.
                m[e.RowIndex, e.ColumnIndex] = m[e.RowIndex, e.ColumnIndex] != 0 ? 0 : MatrixOn;
                ShowModulation(e.RowIndex, e.ColumnIndex);
            }
            else if (e.RowIndex == RowMute)
            {
                soundSettings.WavSettings.WaveCombiner[e.ColumnIndex].Mute = !soundSettings.WavSettings.WaveCombiner[e.ColumnIndex].Mute;
                ShowMute(e.ColumnIndex);
            }
        }

        /// <summary>
        /// The output level is typed in percent, 0 to 100; anything else puts the old value back.
        /// </summary>
        private void dgvMatrix_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int value;
            object cell;

            if (e.RowIndex != RowOutput || e.ColumnIndex < 0 || e.ColumnIndex >= Operators)
            {
                return;
            }

            cell = dgvMatrix.Rows[RowOutput].Cells[e.ColumnIndex].Value;
            // Accepts whole numbers 0 to 100 after trimming, so " 050" stores 50, while "150",
            // "abc" or a null value leave the stored level as it was.
            if (cell != null && int.TryParse(cell.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                && value >= 0 && value <= 100)
            {
                soundSettings.WavSettings.WaveCombinerMatrix[RowOutput, e.ColumnIndex] = value;
            }
            // Always rewrites the cell from the matrix. An invalid entry snaps back to the old
            // level, and a valid one shows in plain form, 50 rather than 050.
            dgvMatrix.Rows[RowOutput].Cells[e.ColumnIndex].Value = soundSettings.WavSettings.WaveCombinerMatrix[RowOutput, e.ColumnIndex].ToString();
        }

        private void btPlay_Click(object sender, EventArgs e)
        {
            // Commits a level still being typed so CellEndEdit stores it before the Sound is
            // built.
            dgvMatrix.EndEdit();
            StopSound();
            // A new Sound is built on each press so it reflects the settings as they are now.
            TestSound = new Sound(soundSettings);
            TestSound.Play(0.8f, 0, 0);
        }

        private void StopSound()
        {
            // The null check lets this run when nothing has played, and clearing the field makes a
            // second call do nothing.
            if (TestSound != null)
            {
                TestSound.Stop();
                TestSound.Dispose();
                TestSound = null;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Commits a pending level edit so it lands in the matrix before the dialog closes.
            dgvMatrix.EndEdit();
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormUserAlgorithm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs however the form closes, whether by OK, Cancel, Escape or the close box.
            StopSound();
        }

        private void FormUserAlgorithm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is left to the grid while a level is being typed.
            if (dgvMatrix.IsCurrentCellInEditMode)
            {
                return;
            }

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
            this.btPlay = new Button();
            this.lInfo = new Label();
            this.dgvMatrix = new DataGridView();
            ((ISupportInitialize)(this.dgvMatrix)).BeginInit();
            this.SuspendLayout();
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(546, 412);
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
            this.btOK.Location = new Point(483, 412);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // btPlay
            //
            this.btPlay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btPlay.Location = new Point(12, 412);
            this.btPlay.Name = "btPlay";
            this.btPlay.Size = new Size(57, 25);
            this.btPlay.TabIndex = 3;
            this.btPlay.Text = "Play";
            this.btPlay.UseVisualStyleBackColor = true;
            this.btPlay.Click += new EventHandler(this.btPlay_Click);
            //
            // lInfo
            //
            this.lInfo.AutoSize = true;
            this.lInfo.Location = new Point(12, 9);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new Size(470, 13);
            this.lInfo.TabIndex = 1;
            this.lInfo.Text = "Click a cell: the operator of the column modulates the operator of the row. Output % > 0 makes a carrier.";
            //
            // dgvMatrix
            //
            this.dgvMatrix.AllowUserToAddRows = false;
            this.dgvMatrix.AllowUserToDeleteRows = false;
            this.dgvMatrix.AllowUserToResizeRows = false;
            this.dgvMatrix.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvMatrix.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMatrix.Location = new Point(12, 30);
            this.dgvMatrix.MultiSelect = false;
            this.dgvMatrix.Name = "dgvMatrix";
            this.dgvMatrix.RowHeadersWidth = 100;
            this.dgvMatrix.Size = new Size(591, 370);
            this.dgvMatrix.TabIndex = 2;
            this.dgvMatrix.CellClick += new DataGridViewCellEventHandler(this.dgvMatrix_CellClick);
            this.dgvMatrix.CellEndEdit += new DataGridViewCellEventHandler(this.dgvMatrix_CellEndEdit);
            //
            // FormUserAlgorithm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(615, 449);
            this.Controls.Add(this.dgvMatrix);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.btPlay);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormUserAlgorithm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User algorithm";
            this.Shown += new EventHandler(this.FormUserAlgorithm_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FormUserAlgorithm_FormClosing);
            this.KeyDown += new KeyEventHandler(this.FormUserAlgorithm_KeyDown);
            ((ISupportInitialize)(this.dgvMatrix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
