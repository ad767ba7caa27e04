/*
 * Adds New and Edit to the top of the Instrument menu and makes a double-click on a grid row edit
 * that row. All three paths go through EditInstrument, which opens FormInstrument as a dialog and
 * refreshes the grid only when it closes with OK.
 */
using System;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The Instrument menu's New and Edit, which open the instrument editor; a double-click on a
    /// row edits it too.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Inserting at indexes 0 and 1 puts New and Edit above the Delete item that
        /// InitializeComponent added.
        /// </summary>
        partial void InitInstrumentMenu()
        {
            menuInstrument.DropDownItems.Insert(0, new ToolStripMenuItem("&New...", null, menuInstrumentNew_Click));
            menuInstrument.DropDownItems.Insert(1, new ToolStripMenuItem("&Edit...", null, menuInstrumentEdit_Click));
            dgvInstruments.CellDoubleClick += dgvInstruments_CellDoubleClick;
        }

        /// <summary>
        /// Opens the editor; a new instrument is inserted at index when the editor closes with OK.
        /// </summary>
        private void EditInstrument(int index, bool newInstrument)
        {
            using (FormInstrument form = new FormInstrument())
            {
                form.Index = index;
                form.NewInstrument = newInstrument;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    UpdateGrid();
                }
            }
        }

        private void menuInstrumentNew_Click(object sender, EventArgs e)
        {
            // New is refused once the list reaches Glob.MaxInstruments. The position is the
            // current row, or the end of the list when no row is current.
            if (Glob.ListInstruments.Count >= Glob.MaxInstruments)
            {
                MessageBox.Show("The list holds at most " + Glob.MaxInstruments.ToString() + " instruments.", "Error");
                return;
            }
            EditInstrument(dgvInstruments.CurrentRow != null ? dgvInstruments.CurrentRow.Index : Glob.ListInstruments.Count, true);
        }

        private void menuInstrumentEdit_Click(object sender, EventArgs e)
        {
            // Edit needs exactly one selected row.
            if (dgvInstruments.SelectedRows.Count != 1)
            {
                MessageBox.Show(Glob.MsgOneRowSelected, "Error");
                return;
            }
            EditInstrument(dgvInstruments.SelectedRows[0].Index, false);
        }

        private void dgvInstruments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header, so header double-clicks do nothing.
            if (e.RowIndex >= 0) EditInstrument(e.RowIndex, false);
        }
    }
}
