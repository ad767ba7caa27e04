/*
 * Modal dialog that edits one DataGridView cell: the static Edit method picks an edit mode from
 * the row index, passes the cell text in through StrValue, shows the dialog and writes StrValue
 * back on OK. The trackbar holds the value as an integer in tenths of the shown unit. Event
 * handlers keep tbCurrentValue, the decibel box and the Ignore check in step with the trackbar,
 * using text-box focus to tell user typing apart from updates made by code. EditMode,
 * IgnoreValPossible and StrValue must be set before ShowDialog, because the Shown handler reads
 * them to set the range and starting position. On OK the text becomes StrValue again, with note
 * names turned into frequencies and the folding choice packed into high bits.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace calleTo
{
    public partial class FormEditCell : Form
    {
        // Edit mode
        private const int emFrequency = 0;
        private const int emDutyCycle = 1;
        private const int emPhase = 2;
        private const int emFolding = 3;
        private const int emFeedbackLevel = 4;
        private const int emVolume = 5;
        private const int emTime = 6;
        private const int emCommandParameter = 7;

        /// <summary>
        /// Trackbar bounds in tenths of the shown unit, set per mode in FormEditCell_Shown; for
        /// example, 0..1000 displays as 0 to 100.
        /// </summary>
        private int MinValue;
        private int MaxValue = 1000;
        /// <summary>
        /// Set by Edit before ShowDialog; rows missing from Edit's switch keep this default volume
        /// mode.
        /// </summary>
        public int EditMode = emVolume;
        /// <summary>
        /// When true, "-" is accepted as a value meaning ignored, and the Ignore check box is
        /// shown.
        /// </summary>
        public bool IgnoreValPossible;
        /// <summary>
        /// Cell text going in, edited text coming out; it only holds a new value after ShowDialog
        /// returns OK.
        /// </summary>
        public string StrValue = "";

        public FormEditCell()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Turns the dB text into a linear trackbar position and can then confirm the dialog; "-",
        /// the ignored state, is left alone.
        /// </summary>
        private void ApplyDecibel(bool CloseWindow)
        {
            bool Valid = false;
            int newVal = 0;
            double Decibel = 0;
            string Hold;

            if (tbDecibel.Text != "-")
            {
                // Turn OFF ignore
                if (cbIgnore.Checked)
                {
                    // Unchecking Ignore raises CheckedChanged, whose UpdateValue rewrites
                    // tbDecibel from the trackbar when tbCurrentValue lacks focus, so the typed
                    // text is saved and put back.
                    Hold = tbDecibel.Text;
                    cbIgnore.Checked = false;
                    tbDecibel.Text = Hold;
                }

                // Valid set to true here marks the input as rejected: text that does not parse, or
                // a level outside -100..0 dB.
                if (double.TryParse(tbDecibel.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out Decibel))
                {
                    if (Decibel < -100 || Decibel > 0)
                    {
                        Valid = true;
                    }
                }
                else
                {
                    Valid = true;
                }

                if (!Valid)
                {
                    // Inverse of 20·log10(v/1000): -6 dB gives round(1000·0.501) = 501, -20 gives
                    // 100, 0 gives 1000, and -100 gives 0.01, which rounds to 0.
                    newVal = (int)Math.Round(1000 * Math.Pow(10, Decibel / 20));
                    newVal = Glob.MinMax(newVal, 0, 1000);

                    // Moving the trackbar raises ValueChanged, which refreshes the text boxes when
                    // tbCurrentValue is not focused.
                    tbValue.Value = newVal;

                    if (CloseWindow)
                    {
                        // Return in the decibel box uses this, so the value is confirmed through
                        // the same check as the OK button.
                        btOK.PerformClick();
                    }
                }
                else
                {
                    MessageBox.Show("Invalid Decibel value", "Error");
                }
            }
        }


        public static void Edit(System.Object sender, DataGridViewCellEventArgs e)
        {
            string Hold = "";
            FormEditCell fEdit = new FormEditCell();

            // Header cells have index -1 and go straight to disposal. For a real cell, any in-grid
            // edit is cancelled and the cell is made read-only while the dialog is open.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                (sender as DataGridView).CancelEdit();

                (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                fEdit.StrValue = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                // Column 12 edits every column at once, so the title reads "All"; column 0 with
                // row header "Freq" gives "1: Freq".
                if (e.ColumnIndex == 12)
                {
                    Hold = "All";
                }
                else
                {
                    Hold = (e.ColumnIndex + 1).ToString();
                }

                Hold = Hold + ": " + (sender as DataGridView).Rows[e.RowIndex].HeaderCell.Value.ToString();
                fEdit.Text = Hold;

                // The row index decides the mode. Unlisted rows such as 1, 5, 7 and 21 keep volume
                // mode with no Ignore option. Only volume rows 10 to 20, in steps of two, accept
                // "-".
                switch (e.RowIndex)
                {
                    case 0:
                        fEdit.EditMode = emFrequency;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 2:
                        fEdit.EditMode = emDutyCycle;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 3:
                        fEdit.EditMode = emPhase;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 4:
                        fEdit.EditMode = emFolding;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 6:
                        fEdit.EditMode = emFeedbackLevel;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 8:
                        fEdit.EditMode = emVolume;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 9:
                        fEdit.EditMode = emTime;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 10:
                        fEdit.EditMode = emVolume;
                        fEdit.IgnoreValPossible = true;
                        break;
                    case 11:
                        fEdit.EditMode = emTime;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 12:
                        fEdit.EditMode = emVolume;
                        fEdit.IgnoreValPossible = true;
                        break;
                    case 13:
                        fEdit.EditMode = emTime;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 14:
                        fEdit.EditMode = emVolume;
                        fEdit.IgnoreValPossible = true;
                        break;
                    case 15:
                        fEdit.EditMode = emTime;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 16:
                        fEdit.EditMode = emVolume;
                        fEdit.IgnoreValPossible = true;
                        break;
                    case 17:
                        fEdit.EditMode = emTime;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 18:
                        fEdit.EditMode = emVolume;
                        fEdit.IgnoreValPossible = true;
                        break;
                    case 19:
                        fEdit.EditMode = emTime;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 20:
                        fEdit.EditMode = emVolume;
                        fEdit.IgnoreValPossible = true;
                        break;
                    case 22:
                        fEdit.EditMode = emCommandParameter;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 25:
                        fEdit.EditMode = emCommandParameter;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 27:
                        fEdit.EditMode = emCommandParameter;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 29:
                        fEdit.EditMode = emCommandParameter;
                        fEdit.IgnoreValPossible = false;
                        break;
                    case 30:
                        fEdit.EditMode = emCommandParameter;
                        fEdit.IgnoreValPossible = false;
                        break;
                }

                // ShowDialog blocks until OK or Cancel sets DialogResult; only OK writes the value
                // back.
                if (fEdit.ShowDialog() == DialogResult.OK)
                {
                    (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].Value = fEdit.StrValue;

                    if (e.ColumnIndex == 12)
                    {
                        // The All column's value is copied into columns 0..11, except those
                        // flagged in Glob.ColumnLocked.
                        for (int i = 0; i < 12; i++)
                        {
                            if (Glob.ColumnLocked[i] == false)
                            {
                                (sender as DataGridView).Rows[e.RowIndex].Cells[i].Value = fEdit.StrValue;
                            }
                        }
                    }
                }

                // Read-only is lifted only for ordinary columns, so column 12 stays read-only
                // after its first edit.
                if (e.ColumnIndex != 12)
                {
                    (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                }
            }

            // Forms shown with ShowDialog are not disposed when they close, so this form is
            // disposed here.
            fEdit.Dispose();
        }


        /// <summary>
        /// Rewrites the text boxes from the trackbar. Position 505 shows "50.5", and in volume mode
        /// it shows 20·log10(505/1000) ≈ -5.93 dB.
        /// </summary>
        private void UpdateValue()
        {
            double i = 0;

            // In the ignored state both boxes show "-", and the trackbar keeps its position.
            if (IgnoreValPossible && cbIgnore.Checked)
            {
                tbCurrentValue.Text = "-";
                tbDecibel.Text = "-";
            }
            else
            {
                tbCurrentValue.Text = ((tbValue.Value) / 10f).ToString(CultureInfo.InvariantCulture);

                if (EditMode == emVolume)
                {
                    if (tbValue.Value > 0)
                    {
                        i = 20 * Math.Log10(tbValue.Value / 1000.0);
                    }
                    else
                    {
                        // log10(0) is negative infinity, so position 0 is shown as the -100 dB
                        // floor that ApplyDecibel accepts.
                        i = -100;
                    }

                    tbDecibel.Text = i.ToString(CultureInfo.InvariantCulture);
                }
            }
        }


        /// <summary>
        /// Setting DialogResult on a modal form closes it, and ShowDialog returns that result.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }


        private void btOK_Click(object sender, EventArgs e)
        {
            float tmp = 0;

            // tbCurrentValue_TextChanged turns the box red for rejected input, so the colour also
            // serves as the validity flag.
            if (tbCurrentValue.BackColor == Color.Red)
            {
                MessageBox.Show("Invalid value", "Error");
                return;
            }

            if (EditMode == emFolding)
            {
                // Text that does not parse, such as "-", is kept as typed.
                StrValue = tbCurrentValue.Text;
                // ADD FOLDING
                if (float.TryParse(StrValue, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                {
                    // Packs the folding choice into bits 10 and 11 above the position: 50.5
                    // becomes 505, index 2 adds 2048 to give 2553, stored as 255.3. Positions top
                    // out at 1000, so they fit below bit 10.
                    tmp = ((int)Math.Round(tmp * 10) + (cbFolding.SelectedIndex << 10)) / 10f;
                    StrValue = tmp.ToString(CultureInfo.InvariantCulture);
                }
            }
            else if (EditMode == emFrequency)
            {
                // tbCurrentValue.Text may be a note (like A3)
                if (!float.TryParse(tbCurrentValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out tmp))
                {
                    // Non-numeric text is taken as a note name and converted by
                    // Frequencies.NoteToFrequency.
                    tmp = (float)Frequencies.NoteToFrequency(tbCurrentValue.Text);
                }

                StrValue = tmp.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // Other modes store the text as shown, including "-" for the ignored state.
                StrValue = tbCurrentValue.Text;
            }

            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Skipped while the user types in tbCurrentValue, so typed text is not overwritten
        /// mid-edit; setting white clears an earlier rejection.
        /// </summary>
        private void tbValue_ValueChanged(object sender, EventArgs e)
        {
            if (!tbCurrentValue.Focused)
            {
                tbCurrentValue.BackColor = Color.White;
                UpdateValue();
            }
        }


        /// <summary>
        /// Sets up the controls from EditMode, IgnoreValPossible and StrValue, which is why Edit
        /// sets these before ShowDialog.
        /// </summary>
        private void FormEditCell_Shown(object sender, EventArgs e)
        {
            Int32 F = 0;
            Int32 X = 0;
            float Val = 0;

            // Enable context menu for frequency text box
            if (this.EditMode == emFrequency)
            {
                // The note menu is offered only in frequency mode, whose text box also accepts
                // note names.
                this.tbCurrentValue.ContextMenuStrip = this.menuNotes;
            }
            else
            {
                this.tbCurrentValue.ContextMenuStrip = null;
            }

            cbFolding.Visible = false;

            switch (EditMode)
            {
                case emFrequency:
                    // Frequency spans 0.1 to 5000.1 in tenths. The other modes show 0 to 100, and
                    // feedback level also goes down to -100.
                    MinValue = 1;
                    MaxValue = 50001;
                    break;
                case emDutyCycle:
                    MinValue = 0;
                    MaxValue = 1000;
                    break;
                case emFeedbackLevel:
                    MinValue = -1000;
                    MaxValue = 1000;
                    break;
                case emPhase:
                    MinValue = 0;
                    MaxValue = 1000;
                    break;
                case emFolding:
                    MinValue = 0;
                    MaxValue = 1000;
                    break;
                case emVolume:
                    MinValue = 0;
                    MaxValue = 1000;
                    break;
                case emTime:
                    MinValue = 0;
                    MaxValue = 1000;
                    break;
                case emCommandParameter:
                    MinValue = 0;
                    MaxValue = 1000;
                    break;
            }

            // Minimum and Maximum are set before Value, because a TrackBar rejects a value outside
            // its current range.
            tbValue.Minimum = MinValue;
            tbValue.Maximum = MaxValue;
            // Ten tick intervals across the span, for example 100 for 0..1000.
            tbValue.TickFrequency = (MaxValue - MinValue) / 10;

            // Fallback position of half the span, 500 for 0..1000, used when StrValue gives no
            // usable value.
            X = (MaxValue - MinValue) / 2;

            tbDecibel.Visible = EditMode == emVolume;
            btDecibel.Visible = EditMode == emVolume;
            //  Enable / Disable Ignore Check
            cbIgnore.Visible = IgnoreValPossible;

            if (EditMode == emFolding)
            {
                cbFolding.Visible = true;
                cbFolding.SelectedIndex = 0;

                if (float.TryParse(StrValue, NumberStyles.Number, CultureInfo.InvariantCulture, out Val))
                {
                    X = (int)Math.Round(Val * 10);
                    // Reverses the packing in btOK_Click: 255.3 becomes 2553, bits 10 and 11 give
                    // index 2, and the low 10 bits give position 505.
                    F = ((X & 3072) >> 10);
                    cbFolding.SelectedIndex = F;
                    X = X & 0x3FF;
                }
            }
            else
            {
                // A "-" cell in a row that allows Ignore restores the ignored state, and the
                // trackbar keeps the fallback position.
                if (IgnoreValPossible && StrValue == "-")
                {
                    cbIgnore.Checked = true;
                }
                else
                {
                    cbIgnore.Checked = false;
                    if (float.TryParse(StrValue, NumberStyles.Number, CultureInfo.InvariantCulture, out Val))
                    {
                        // A value outside the mode's range leaves the fallback in place, for
                        // example 150 in a 0..100 mode.
                        if (Val >= MinValue / 10f && Val <= MaxValue / 10f)
                        {
                            X = (int)Math.Round(Val * 10);
                            X = Glob.MinMax(X, MinValue, MaxValue);
                        }
                    }
                }
            }

            tbValue.Value = X;

            // Also called directly, because ValueChanged does not fire when the position is
            // unchanged, and the boxes would otherwise stay empty.
            UpdateValue();

            if (EditMode == emVolume)
            {
                // Volume mode opens with the dB text selected, so typing replaces it and Return
                // applies it.
                tbDecibel.Focus();
                tbDecibel.SelectAll();
            }
        }


        private void btMax_Click(object sender, EventArgs e)
        {
            // Ignore is cleared first so the new position shows as a number rather than "-".
            cbIgnore.Checked = false;
            tbValue.Value = MaxValue;
        }


        private void btMin_Click(object sender, EventArgs e)
        {
            cbIgnore.Checked = false;
            tbValue.Value = MinValue;
        }


        private void btPlus5_Click(object sender, EventArgs e)
        {
            int i = 0;

            i = 50;

            // Steps 50 tenths (5.0 shown) only when the result stays in range; otherwise nothing
            // moves, for example at 960 in a 0..1000 mode.
            if (tbValue.Value <= MaxValue - i)
            {
                cbIgnore.Checked = false;
                tbValue.Value = tbValue.Value + i;
            }
        }


        private void btMinus5_Click(object sender, EventArgs e)
        {
            int i = 0;

            i = 50;

            // Mirror of btPlus5_Click: 30 in a 0..1000 mode stays put rather than going to 0.
            if (tbValue.Value >= MinValue + i)
            {
                cbIgnore.Checked = false;
                tbValue.Value = tbValue.Value - i;
            }
        }


        private void btDecibel_Click(object sender, EventArgs e)
        {
            ApplyDecibel(false);
        }


        private void cbIgnore_CheckedChanged(object sender, EventArgs e)
        {
            // While the user types in tbCurrentValue, that box's own handler manages the ignored
            // state, so no refresh happens here.
            if (!tbCurrentValue.Focused)
            {
                UpdateValue();
            }
        }


        /// <summary>
        /// Checks typed text and passes it to the trackbar and dB box. It runs only while the box
        /// has focus, so text written by UpdateValue does not come back through here.
        /// </summary>
        private void tbCurrentValue_TextChanged(object sender, EventArgs e)
        {
            bool Valid = false;
            float Value = 0;
            double Decibel = 0;

            if (tbCurrentValue.Focused)
            {
                Valid = false;

                if (tbCurrentValue.Text == ("-") && IgnoreValPossible)
                {
                    cbIgnore.Checked = true;
                }
                else
                {
                    cbIgnore.Checked = false;

                    if (float.TryParse(tbCurrentValue.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out Value))
                    {
                        // As in ApplyDecibel, Valid set to true marks the text as rejected; bounds
                        // are in shown units, for example 0 to 100 for 0..1000.
                        if (Value < MinValue / 10f || Value > MaxValue / 10f)
                        {
                            Valid = true;
                        }
                    }
                    else
                    {
                        if (EditMode == emFrequency)
                        {
                            // In frequency mode a note name is converted and range-checked like a
                            // number.
                            Value = (float)Frequencies.NoteToFrequency(tbCurrentValue.Text);

                            if (Value < MinValue / 10f || Value > MaxValue / 10f)
                            {
                                Valid = true;
                            }
                        }
                        else
                        {
                            Valid = true;
                        }
                    }
                }

                if (!Valid)
                {
                    tbCurrentValue.BackColor = Color.White;

                    // A "-" in a row that allows Ignore skips the trackbar, since Value is still 0
                    // then.
                    if (cbIgnore.Checked && IgnoreValPossible)
                    {
                        tbDecibel.Text = "-";
                    }
                    else
                    {
                        // ValueChanged fires here, but its handler skips the update because this
                        // box has focus.
                        tbValue.Value = (int)Math.Round(Value * 10d);

                        if (EditMode == emVolume)
                        {
                            if (Value > 0)
                            {
                                // Same curve as UpdateValue on the shown scale: 50 gives
                                // 20·log10(0.5) ≈ -6.02 dB.
                                Decibel = 20 * Math.Log10(Value / 100.0);
                            }
                            else
                            {
                                Decibel = -100;
                            }
                            tbDecibel.Text = Decibel.ToString(CultureInfo.InvariantCulture);
                        }
                    }
                }
                else
                {
                    // Red warns the user and also blocks btOK_Click.
                    tbCurrentValue.BackColor = Color.Red;
                }
            }
        }


        private void tbDecibel_KeyDown(object sender, KeyEventArgs e)
        {
            if (EditMode == emVolume && e.KeyCode == Keys.Return)
            {
                ApplyDecibel(true);
            }
        }

        /// <summary>
        /// Finds the text box the menu was opened on through the item's owner strip and its
        /// SourceControl, then writes that note's frequency text. tbCurrentValue_TextChanged checks
        /// that text only if the box has focus.
        /// </summary>
        private void HandleMenuNoteClick(System.Object sender, string note)
        {
            ToolStripItem item;
            ContextMenuStrip parent;
            TextBox txt;

            item = sender as ToolStripItem;
            if (item != null)
            {
                parent = item.Owner as ContextMenuStrip;
                if (parent != null)
                {
                    txt = parent.SourceControl as TextBox;
                    txt.Text = Frequencies.NoteToFrequencyStr(note);
                }
            }
        }

        private void c0ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            // Each C0..C5 item passes its own note name to HandleMenuNoteClick.
            HandleMenuNoteClick(sender, "C0");
        }

        private void c1ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C1");
        }

        private void c2ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C2");
        }

        private void c3ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C3");
        }

        private void c4ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C4");
        }

        private void c5ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            HandleMenuNoteClick(sender, "C5");
        }

        private void FormEditCell_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees keys from every control, and
            // Return or Escape anywhere acts as OK or Cancel.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.btOK.PerformClick();
                    break;
                case Keys.Escape:
                    this.btCancel.PerformClick();
                    break;
            }
        }
    }
}
