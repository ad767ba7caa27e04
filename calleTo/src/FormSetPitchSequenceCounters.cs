/*
 * Shows and edits the current step of twelve pitch sequences kept in Glob. When the form is shown,
 * it fills a 12-column by 4-row grid from Glob.PitchSequences and Glob.PitchSequenceCounters and
 * builds a selector with "All" plus one entry per sequence. It also subscribes to
 * FormMain.timerSequencers so the grid is redrawn on every tick. Apply, Increase all and Update
 * change or reread the counters and then redraw the grid. UpdateGrid and Apply touch the counters
 * only inside Glob.LockSequenceCounters. Closing detaches the tick handler and clears
 * Glob.SetPitchSequenceCountersOpen.
 */
#region Using Directives

using System;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace calleTo
{
    public partial class FormSetPitchSequenceCounters : Form
    {
        #region  Constructeur

        /// <summary>
        /// Constructeur de la fenêtre
        /// </summary>
        public FormSetPitchSequenceCounters()
        {
            InitializeComponent();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Update the data grid-view
        /// </summary>
        private void UpdateGrid()
        {
            int ColumnWidth = 100;
            int PitchStepsSequence = 0;
            string ValueString = "";
            string ValueString2 = "";
            
            // Layout is suspended while all cells are rewritten, so the grid lays out once at
            // ResumeLayout rather than after each change.
            dgvCounters.SuspendLayout();

            // Holding the shared lock keeps the counters and sequences from changing while the
            // grid reads them, as long as other code that writes them takes the same lock.
            lock (Glob.LockSequenceCounters)
            {
                // Setup grid-view
                dgvCounters.ColumnCount = 12;
                dgvCounters.RowCount = 4;
                dgvCounters.RowHeadersWidth = 150;

                // Add rows
                for (int r = 0; r < dgvCounters.RowCount; r++)
                {
                    dgvCounters.Rows[r].Height = 20;
                    switch (r)
                    {
                        case 0:
                            ValueString2 = "Number of steps";
                            break;
                        case 1:
                            ValueString2 = "Current step";
                            break;
                        case 2:
                            ValueString2 = "Pitch";
                            break;
                        case 3:
                            ValueString2 = "Note";
                            break;
                        default:
                            ValueString2 = "";
                            break;
                     }
                    dgvCounters.Rows[r].HeaderCell.Value = ValueString2;
                }

                // Add Columns
                for (int c = 0; c < dgvCounters.ColumnCount; c++)
                {
                    // Column headers are one-based, so column 0 shows "Seq 1", matching the
                    // selector entries.
                    ValueString = "Seq "+(c+1).ToString();
                    ColumnWidth = 60;
                    dgvCounters.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgvCounters.Columns[c].Width = ColumnWidth;
                    dgvCounters.Columns[c].HeaderCell.Value = ValueString;
                } 

                // Fill the rows
                for (int s = 0; s < 12; s++)
                {
                    dgvCounters[s, 0].Value = Glob.PitchSequences[s].Count;
                    // Counters are stored zero-based but shown one-based; a stored 0 is shown as
                    // "1".
                    dgvCounters[s, 1].Value = (Glob.PitchSequenceCounters[s] + 1).ToString();
                    // A counter at or past the sequence length, which covers every counter of an
                    // empty sequence, would index out of range, so "-" is shown instead.
                    if (Glob.PitchSequenceCounters[s] < Glob.PitchSequences[s].Count)
                    {
                        PitchStepsSequence = Glob.PitchSequences[s][Glob.PitchSequenceCounters[s]];
                        dgvCounters[s, 2].Value = PitchStepsSequence.ToString();
                        dgvCounters[s, 3].Value = Conversions.PitchToNote(PitchStepsSequence);
                    }
                    else
                    {
                        dgvCounters[s, 2].Value = "-";
                        dgvCounters[s, 3].Value = "-";
                    }
                }
            }

            dgvCounters.ResumeLayout();
        }

        #endregion Methods

        #region IHM Events

        /// <summary>
        /// Affiche la fenetre
        /// </summary>
        private void FromSetPitchSequenceCounters_Shown(object sender, EventArgs e)
        {
            string Text = "";
            // This flag is set here and cleared in FormClosing.
            Glob.SetPitchSequenceCountersOpen = true;

            // Update the DataGridView
            UpdateGrid();

            cbSequence.Items.Clear();

            // Index 0 is "All" and indices 1 to 12 are sequences 0 to 11; btApply_Click relies on
            // this by subtracting 1 from the selected index.
            for (int n = 0; n < 13; n++)
            {
                if (n == 0)
                {
                    Text = "All";
                }
                else
                {
                    Text = "Seq " + n.ToString();
                }
                cbSequence.Items.Add(Text);
            }

            cbSequence.SelectedIndex = 0;

            // The handler attached here is removed in FormClosing; without that removal the timer
            // would keep calling UpdateGrid on this form after it closes.
            FormMain.timerSequencers.Tick += timerSequencers_Tick;
        }

        /// <summary>
        /// Close the window
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Apply button pressed -> update counter(s)
        /// </summary>
        private void btApply_Click(object sender, EventArgs e)
        {
            bool Error = false;
            int n = 0;
            int SeqBegin = 0;
            int SeqEnd = 0;

            int Counter = 0;
            int NewCounter = 0;
                                    
            Error = false;

            // Check if value is correct
            if (Int32.TryParse(tbValue.Text, out Counter))
            {
                // The entered value is a one-based step, so anything below 1 is rejected.
                if (Counter < 1)
                {
                    Error = true;
                }
            }
            else
            {
                Error = true;
            }

            // Apply it
            if (!Error)
            {
                if (cbSequence.SelectedIndex >= 0)
                {
                    // "All" expands to the full range 0..11; any other entry selects one sequence.
                    if (cbSequence.SelectedIndex == 0)
                    {
                        SeqBegin = 0;
                        SeqEnd = 11;
                    }
                    else
                    {
                        SeqBegin = cbSequence.SelectedIndex - 1;
                        SeqEnd = SeqBegin;
                    }

                    lock (Glob.LockSequenceCounters)
                    {
                        n = SeqBegin;
                        while (n <= SeqEnd)
                        {
                            NewCounter = Counter;
                            // Empty sequences are skipped and their counters are left unchanged,
                            // which also avoids a modulo by zero.
                            if (Glob.PitchSequences[n].Count > 0)
                            {
                                // Values past the end wrap around the sequence length: with Count
                                // 4, entering 10 gives (9 % 4) + 1 = 2, while entering 4 stays 4.
                                if (NewCounter > Glob.PitchSequences[n].Count) NewCounter = (NewCounter - 1) % Glob.PitchSequences[n].Count + 1;
                                // Stored zero-based, so entering 2 sets the counter to 1.
                                Glob.PitchSequenceCounters[n] = NewCounter - 1;
                            }
                            n++;
                        }
                    }

                    UpdateGrid();
                }
            }
            else
            {
                MessageBox.Show("Invalid value(s) entered", "Error");
            }
        }

        private void btUpdate_Click(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void timerSequencers_Tick(object sender, EventArgs e)
        {
            UpdateGrid();
        }

        private void FormSetPitchSequenceCounters_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tick handler is detached and the open flag cleared only when Glob.FormOpen
            // reports this form's name.
            if (Glob.FormOpen(this.Name))
            {
                FormMain.timerSequencers.Tick -= timerSequencers_Tick;
                Glob.SetPitchSequenceCountersOpen = false;
            }
        }

        private void btIncreaseAll_Click(object sender, EventArgs e)
        {
            // After Glob.IncreasePitchSequenceCounter is called with 0, the grid is redrawn to
            // show the changed counters.
            Glob.IncreasePitchSequenceCounter(0);
            UpdateGrid();
        }
        #endregion
    }
}
