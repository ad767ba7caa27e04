using System;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// Tools > Easy setup: the wizard builds a new instrument list; afterwards the list is shown
    /// and the MIDI ports it closed are opened again.
    /// </summary>
    public partial class FormMain
    {
        partial void InitEasySetupMenu()
        {
            menuTools.DropDownItems.Add(new ToolStripMenuItem("&Easy setup...", null, menuToolsEasySetup_Click));
        }

        private void menuToolsEasySetup_Click(object sender, EventArgs e)
        {
            using (FormEasySetup form = new FormEasySetup())
            {
                form.ShowDialog();
            }
            if (!Glob.MIDIPortOpen && Glob.MidiInputIds.Count > 0)
            {
                OpenMidiPorts();
            }
            UpdateGrid();
        }
    }
}
