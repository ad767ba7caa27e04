/*
 * Keeps the instrument grid in step with Glob.ListInstruments. Every list change ends in
 * UpdateGrid, which also calls Engine.Rebuild. Kits are read and written as the file version, the
 * count and then each instrument through InstrumentData, and an undo step is saved before Open
 * replaces the list and before New and Delete. FormMain_Shown must create Engine before the first
 * kit loads. timerSequencers plays the metronome beats, and timerLog drains the engine queue and
 * mirrors Glob.slLog in the list box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The main window: the instrument list, the kit files (.edr), undo, the log, the tools that
    /// open the other windows, the metronome and the live play engine.
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The sequencer clock. It ticks every 250 ms, and once per beat at Glob.Tempo while the
        /// metronome runs; FormSetPitchSequenceCounters follows the counters on it.
        /// </summary>
        public static Timer timerSequencers = new Timer();

        private System.ComponentModel.IContainer components;
        private MenuStrip menuMain;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuFileNew;
        private ToolStripMenuItem menuFileOpen;
        private ToolStripMenuItem menuFileSave;
        private ToolStripMenuItem menuFileSaveAs;
        private ToolStripMenuItem menuFileExit;
        private ToolStripMenuItem menuEdit;
        private ToolStripMenuItem menuEditUndo;
        private ToolStripMenuItem menuInstrument;
        private ToolStripMenuItem menuInstrumentDelete;
        private ToolStripMenuItem menuTools;
        private ToolStripMenuItem menuToolsSettings;
        private ToolStripMenuItem menuToolsMidiDevices;
        private ToolStripMenuItem menuToolsDisconnect;
        private ToolStripMenuItem menuToolsPitchSequenceCounters;
        private DataGridView dgvInstruments;
        private ListBox lbLog;
        private CheckBox cbMetronome;
        private NumericUpDown nudTempo;
        private Label lTempo;
        private Timer timerLog;

        /// <summary>
        /// Engine stays null until FormMain_Shown creates it, so UpdateGrid cannot run before then.
        /// </summary>
        private PlayEngine Engine;
        /// <summary>
        /// Metronome is built on the first beat that needs it and set back to null after Settings
        /// OK, so the next beat builds it again.
        /// </summary>
        private Sound Metronome;
        /// <summary>
        /// MetronomeCount counts beats since the metronome or tempo last changed; each count
        /// divisible by 4 is accented.
        /// </summary>
        private int MetronomeCount = 0;
        /// <summary>
        /// LogCount starts at -1, which the log count can never equal, so the first log tick always
        /// fills the box.
        /// </summary>
        private int LogCount = -1;

        // Joined by the files of the windows they open, when those are in the build.
        partial void InitInstrumentMenu();
        partial void InitEasySetupMenu();

        public FormMain()
        {
            // The Init methods add to menus and the grid that InitializeComponent creates, so they
            // must run after it.
            InitializeComponent();
            InitInstrumentMenu();
            InitEasySetupMenu();
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            Glob.LoadSettings();
            Glob.CheckRegistration();
            Categories.Init();
            Glob.UpdateLog = true;
            Glob.Log(DateTime.Now, "calleTo started");

            // Engine is created before OpenKit or NewKit, since both end in UpdateGrid and
            // Engine.Rebuild.
            Engine = new PlayEngine();
            if (Glob.OpenOnStartup != "" && File.Exists(Glob.OpenOnStartup))
            {
                OpenKit(Glob.OpenOnStartup);
            }
            else
            {
                NewKit();
            }
            // The tempo is held to 30..300. A changed Value raises nudTempo_ValueChanged, which
            // writes Glob.Tempo back.
            nudTempo.Value = Math.Max(nudTempo.Minimum, Math.Min(nudTempo.Maximum, Glob.Tempo));
            // The Tick handler is attached here rather than in InitializeComponent; the interval
            // stays 250 ms until the metronome is ticked.
            timerSequencers.Interval = 250;
            timerSequencers.Tick += timerSequencers_Tick;
            timerSequencers.Start();
            timerLog.Start();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timers are stopped and the tick handler unhooked before the ports and engine are
            // cleared. Settings are written last.
            timerSequencers.Stop();
            timerSequencers.Tick -= timerSequencers_Tick;
            timerLog.Stop();
            Glob.Stop = true;
            Glob.ClearMidiInstances();
            Glob.MIDIPortOpen = false;
            Engine.Clear();
            if (Metronome != null) Metronome.Dispose();
            Glob.WriteSettings();
        }

        /// <summary>
        /// Shows one row per instrument and hands the list on to the play engine.
        /// </summary>
        public void UpdateGrid()
        {
            // The rows are rebuilt from the list in the order of the seven columns from
            // InitializeComponent. Channel 0 shows "All", and the Mute column comes from bit 0 of
            // Options.
            dgvInstruments.Rows.Clear();
            foreach (Instrument instr in Glob.ListInstruments)
            {
                dgvInstruments.Rows.Add(instr.Name, Conversions.NoteNumbersToString(instr.NoteNumbers),
                    instr.MIDIchannel == 0 ? "All" : instr.MIDIchannel.ToString(),
                    Conversions.PitchToString(instr.Pitch), instr.Pan.ToString(),
                    Conversions.VolumeChangesToString(instr.VolumeChanges),
                    Conversions.BoolToYesOrNo((instr.Options & 1) == 1));
            }
            // The title shows only the file name, or just "calleTo" for an unsaved kit.
            Text = "calleTo" + (Glob.EdrName != "" ? " - " + Path.GetFileName(Glob.EdrName) : "");
            Engine.Rebuild();
        }

        /// <summary>
        /// The New command: the default instrument list when Glob.CreateDefaultInstrumentList is
        /// set, else an empty list.
        /// </summary>
        private void NewKit()
        {
            // Clearing EdrName makes the next Save ask for a name.
            Glob.ListInstruments.Clear();
            Glob.EdrName = "";
            if (Glob.CreateDefaultInstrumentList)
            {
                // A plain General MIDI drum layout; each instrument plays the sample named after it.
                string[] names = { "Bass drum", "Snare", "Hi-hat", "Tom 1", "Tom 2", "Crash", "Ride" };
                // These are the General MIDI drum notes: 36 bass drum, 38 snare, 42 closed hi-hat,
                // 48 and 45 toms, 49 crash and 51 ride.
                int[] notes = { 36, 38, 42, 48, 45, 49, 51 };
                for (int i = 0; i < names.Length; i++)
                {
                    Glob.AddInstrument(names[i]);
                    Glob.ListInstruments[i].NoteNumbers.Clear();
                    Glob.ListInstruments[i].NoteNumbers.Add(notes[i]);
                }
            }
            UpdateGrid();
        }

        /// <summary>
        /// Reads a kit: the file version, the number of instruments, then each instrument. A file
        /// of a newer version is refused (false).
        /// </summary>
        public static bool LoadKit(string filename, List<Instrument> list)
        {
            using (StreamReader SR = new StreamReader(filename))
            {
                // A line that is not a number throws to the caller. A newer version returns false
                // before the list is cleared, so the list keeps its contents.
                int fv = int.Parse(SR.ReadLine());
                if (fv > Glob.FileVersion)
                {
                    return false;
                }
                int count = int.Parse(SR.ReadLine());
                list.Clear();
                for (int i = 0; i < count; i++)
                {
                    Instrument instr = new Instrument();
                    // The file's version is passed on, so an instrument from an older file is read
                    // by its own layout.
                    InstrumentData.ReadInstrument(SR, instr, Glob.FileType.eds, fv);
                    list.Add(instr);
                }
            }
            return true;
        }

        public static void SaveKit(string filename, List<Instrument> list)
        {
            using (StreamWriter SW = new StreamWriter(filename))
            {
                // A kit is always written with the current FileVersion.
                SW.WriteLine(Glob.FileVersion.ToString());
                SW.WriteLine(list.Count.ToString());
                foreach (Instrument instr in list)
                {
                    InstrumentData.WriteInstrument(SW, instr);
                }
            }
        }

        private void OpenKit(string filename)
        {
            // Reading into a temporary list means a failed read leaves the current kit and the
            // undo list unchanged. SaveUndo runs only after a load succeeds.
            List<Instrument> list = new List<Instrument>();
            try
            {
                if (!LoadKit(filename, list))
                {
                    MessageBox.Show(Glob.MsgNewerVersion, "Error");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot read " + filename + ": " + ex.Message, "Error");
                return;
            }
            Glob.SaveUndo("Open");
            Glob.ListInstruments.Clear();
            Glob.ListInstruments.AddRange(list);
            Glob.EdrName = filename;
            Glob.EdrFolder = Path.GetDirectoryName(filename);
            Glob.Log(DateTime.Now, "Opened " + filename);
            UpdateGrid();
        }

        private void menuFileNew_Click(object sender, EventArgs e)
        {
            Glob.SaveUndo("New");
            NewKit();
        }

        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "calleTo drum kit (*.edr)|*.edr";
                dialog.InitialDirectory = Glob.EdrFolder;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OpenKit(dialog.FileName);
                }
            }
        }

        private void menuFileSave_Click(object sender, EventArgs e)
        {
            // An unnamed kit goes through Save as.
            if (Glob.EdrName == "")
            {
                menuFileSaveAs_Click(sender, e);
                return;
            }
            SaveKit(Glob.EdrName, Glob.ListInstruments);
            Glob.Log(DateTime.Now, "Saved " + Glob.EdrName);
        }

        private void menuFileSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "calleTo drum kit (*.edr)|*.edr";
                dialog.InitialDirectory = Glob.EdrFolder;
                // Glob.CheckFile must also pass. The save then goes through menuFileSave_Click
                // with the new name, and UpdateGrid puts that name in the title.
                if (dialog.ShowDialog() == DialogResult.OK && Glob.CheckFile(true, dialog.FileName, ".edr"))
                {
                    Glob.EdrName = dialog.FileName;
                    Glob.EdrFolder = Path.GetDirectoryName(dialog.FileName);
                    menuFileSave_Click(sender, e);
                    UpdateGrid();
                }
            }
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuEdit_DropDownOpening(object sender, EventArgs e)
        {
            // The undo submenu is rebuilt each time Edit opens, which replaces the "(empty)" item.
            // Each item's Tag holds its index for LoadUndo.
            menuEditUndo.DropDownItems.Clear();
            for (int i = 0; i < Glob.UndoCmd.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(Glob.UndoCmd[i]);
                item.Tag = i;
                item.Click += menuEditUndoItem_Click;
                menuEditUndo.DropDownItems.Add(item);
            }
            menuEditUndo.Enabled = Glob.UndoCmd.Count > 0;
        }

        private void menuEditUndoItem_Click(object sender, EventArgs e)
        {
            // Glob.Tempo may change with the undo step, so the tempo box is synced again and held
            // to its range.
            Glob.LoadUndo((int)((ToolStripMenuItem)sender).Tag);
            nudTempo.Value = Math.Max(nudTempo.Minimum, Math.Min(nudTempo.Maximum, Glob.Tempo));
            UpdateGrid();
        }

        private void menuInstrumentDelete_Click(object sender, EventArgs e)
        {
            if (dgvInstruments.SelectedRows.Count < 1)
            {
                MessageBox.Show(Glob.MsgAtLeastOneRowSelected, "Error");
                return;
            }
            if (MessageBox.Show("Delete the selected instrument(s)?", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                List<int> rows = new List<int>();
                foreach (DataGridViewRow row in dgvInstruments.SelectedRows) rows.Add(row.Index);
                DeleteInstruments(rows);
            }
        }

        /// <summary>
        /// Removes the given rows of the instrument list after saving an undo step.
        /// </summary>
        public void DeleteInstruments(List<int> rows)
        {
            Glob.SaveUndo("Delete");
            // The indexes are sorted and removed from the highest down, so no removal shifts a row
            // still to be removed. For example, rows 5 and 2 are removed as 5, then 2.
            rows.Sort();
            for (int i = rows.Count - 1; i >= 0; i--) Glob.ListInstruments.RemoveAt(rows[i]);
            UpdateGrid();
        }

        private void menuToolsSettings_Click(object sender, EventArgs e)
        {
            using (FormSettings form = new FormSettings())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // After Settings OK the priority is applied and the metronome is dropped, so
                    // it is rebuilt from the new settings.
                    Glob.SetPriority(Glob.Priority);
                    Metronome = null;
                    UpdateGrid();
                }
            }
        }

        private void menuToolsMidiDevices_Click(object sender, EventArgs e)
        {
            using (FormSelectMidiDevices form = new FormSelectMidiDevices())
            {
                form.NumberOfMidiDevices = InputPort.InputCount;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    OpenMidiPorts();
                }
            }
        }

        /// <summary>
        /// Closes any open ports, then opens one InputPort per chosen id and hands it to the play
        /// engine. InputPortInstances stays parallel to MidiInputIds.
        /// </summary>
        public void OpenMidiPorts()
        {
            // The old ports are closed before new ones open.
            Glob.ClearMidiInstances();
            foreach (int id in Glob.MidiInputIds)
            {
                InputPort port = new InputPort();
                // Each port is attached and kept even when Open or Start fails; opened is false if
                // either fails. MIDIPortOpen counts ports added, not ports that opened.
                bool opened = port.Open(id);
                Engine.Attach(port);
                opened = port.Start() && opened;
                Glob.InputPortInstances.Add(port);
                Glob.Log(DateTime.Now, (opened ? "MIDI port opened: " : "Cannot open MIDI port: ") + InputPort.DeviceName(id));
            }
            Glob.MIDIPortOpen = Glob.InputPortInstances.Count > 0;
            Glob.PlayMode = true;
        }

        private void menuToolsDisconnect_Click(object sender, EventArgs e)
        {
            Glob.ClearMidiInstances();
            Glob.MIDIPortOpen = false;
        }

        private void menuToolsPitchSequenceCounters_Click(object sender, EventArgs e)
        {
            // Only one counters window is opened while Glob.SetPitchSequenceCountersOpen is set.
            if (!Glob.SetPitchSequenceCountersOpen)
            {
                new FormSetPitchSequenceCounters().Show();
            }
        }

        private void cbMetronome_CheckedChanged(object sender, EventArgs e)
        {
            MetronomeCount = 0;
            // A beat lasts 60000 / Tempo ms: 120 gives 500 ms, 300 gives 200 ms and 30 gives 2000
            // ms. Off, the timer goes back to 250 ms and the count restarts.
            timerSequencers.Interval = cbMetronome.Checked ? 60000 / Glob.Tempo : 250;
        }

        private void nudTempo_ValueChanged(object sender, EventArgs e)
        {
            // The metronome handler runs again so the interval follows the new tempo.
            Glob.Tempo = (int)nudTempo.Value;
            cbMetronome_CheckedChanged(sender, e);
        }

        /// <summary>
        /// One beat of the metronome: count 1 of each 4 at MetronomeVolume1, the others at
        /// MetronomeVolume2. The sound is Glob.MetronomeSound (.wav beside the exe).
        /// </summary>
        private void timerSequencers_Tick(object sender, EventArgs e)
        {
            // With the metronome off, the tick plays nothing.
            if (!cbMetronome.Checked) return;
            if (Metronome == null)
            {
                Instrument click = new Instrument();
                click.SampleWaveform.UseWaveform = false;
                click.SampleWaveform.Filename = Path.Combine(Application.StartupPath, Glob.MetronomeSound);
                SoundSettings snd = new SoundSettings();
                Instrument.CopyToSoundSettings(click, ref snd);
                Metronome = new Sound(snd);
            }
            // The volume setting is divided by 100, so 80 plays at 0.8.
            Metronome.Play((MetronomeCount % 4 == 0 ? Glob.MetronomeVolume1 : Glob.MetronomeVolume2) / 100f, 0, 0);
            MetronomeCount++;
        }

        private void timerLog_Tick(object sender, EventArgs e)
        {
            // The engine queue is processed on every log tick, before the check that may return
            // early.
            Engine.ProcessQueue();
            lock (Glob.LockLog)
            {
                // The box is left alone when both the count and the last line match. A change in
                // either refills the whole box under the lock.
                if (Glob.slLog.Count == LogCount && (LogCount == 0 || (string)lbLog.Items[LogCount - 1] == Glob.slLog[LogCount - 1])) return;
                lbLog.BeginUpdate();
                lbLog.Items.Clear();
                foreach (string s in Glob.slLog) lbLog.Items.Add(s);
                LogCount = Glob.slLog.Count;
                // Scrolled before EndUpdate: under Mono a TopIndex set after it leaves the box blank.
                if (lbLog.Items.Count > 0) lbLog.TopIndex = lbLog.Items.Count - 1;
                lbLog.EndUpdate();
            }
        }

        /// <summary>
        /// Builds the menus, the tempo controls, the seven-column read-only grid and the log box;
        /// the form's Shown and FormClosing handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuMain = new MenuStrip();
            this.menuFile = new ToolStripMenuItem("&File");
            this.menuFileNew = new ToolStripMenuItem("&New", null, this.menuFileNew_Click);
            this.menuFileOpen = new ToolStripMenuItem("&Open...", null, this.menuFileOpen_Click);
            this.menuFileSave = new ToolStripMenuItem("&Save", null, this.menuFileSave_Click);
            this.menuFileSaveAs = new ToolStripMenuItem("Save &as...", null, this.menuFileSaveAs_Click);
            this.menuFileExit = new ToolStripMenuItem("E&xit", null, this.menuFileExit_Click);
            this.menuEdit = new ToolStripMenuItem("&Edit");
            this.menuEditUndo = new ToolStripMenuItem("&Undo");
            this.menuInstrument = new ToolStripMenuItem("&Instrument");
            this.menuInstrumentDelete = new ToolStripMenuItem("&Delete", null, this.menuInstrumentDelete_Click);
            this.menuTools = new ToolStripMenuItem("&Tools");
            this.menuToolsSettings = new ToolStripMenuItem("&Settings...", null, this.menuToolsSettings_Click);
            this.menuToolsMidiDevices = new ToolStripMenuItem("&MIDI devices...", null, this.menuToolsMidiDevices_Click);
            this.menuToolsDisconnect = new ToolStripMenuItem("&Disconnect MIDI", null, this.menuToolsDisconnect_Click);
            this.menuToolsPitchSequenceCounters = new ToolStripMenuItem("&Pitch sequence counters...", null, this.menuToolsPitchSequenceCounters_Click);
            this.dgvInstruments = new DataGridView();
            this.lbLog = new ListBox();
            this.cbMetronome = new CheckBox();
            this.nudTempo = new NumericUpDown();
            this.lTempo = new Label();
            this.timerLog = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstruments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).BeginInit();
            this.SuspendLayout();
            //
            // menuMain
            //
            this.menuFileNew.ShortcutKeys = Keys.Control | Keys.N;
            this.menuFileOpen.ShortcutKeys = Keys.Control | Keys.O;
            this.menuFileSave.ShortcutKeys = Keys.Control | Keys.S;
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] { this.menuFileNew, this.menuFileOpen, this.menuFileSave, this.menuFileSaveAs, new ToolStripSeparator(), this.menuFileExit });
            this.menuEditUndo.DropDownItems.Add(new ToolStripMenuItem("(empty)"));
            this.menuEdit.DropDownItems.Add(this.menuEditUndo);
            this.menuEdit.DropDownOpening += new EventHandler(this.menuEdit_DropDownOpening);
            this.menuInstrument.DropDownItems.Add(this.menuInstrumentDelete);
            this.menuTools.DropDownItems.AddRange(new ToolStripItem[] { this.menuToolsSettings, this.menuToolsMidiDevices, this.menuToolsDisconnect, this.menuToolsPitchSequenceCounters });
            this.menuMain.Items.AddRange(new ToolStripItem[] { this.menuFile, this.menuEdit, this.menuInstrument, this.menuTools });
            this.menuMain.Name = "menuMain";
            //
            // cbMetronome, lTempo, nudTempo
            //
            this.cbMetronome.Location = new Point(8, 30);
            this.cbMetronome.Size = new Size(100, 24);
            this.cbMetronome.Text = "Metronome";
            this.cbMetronome.CheckedChanged += new EventHandler(this.cbMetronome_CheckedChanged);
            this.lTempo.Location = new Point(116, 34);
            this.lTempo.Size = new Size(50, 20);
            this.lTempo.Text = "Tempo";
            this.nudTempo.Location = new Point(168, 31);
            this.nudTempo.Size = new Size(60, 22);
            this.nudTempo.Minimum = 30;
            this.nudTempo.Maximum = 300;
            this.nudTempo.Value = 120;
            this.nudTempo.ValueChanged += new EventHandler(this.nudTempo_ValueChanged);
            //
            // dgvInstruments
            //
            this.dgvInstruments.Location = new Point(8, 60);
            this.dgvInstruments.Size = new Size(784, 330);
            this.dgvInstruments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvInstruments.ReadOnly = true;
            this.dgvInstruments.AllowUserToAddRows = false;
            this.dgvInstruments.AllowUserToDeleteRows = false;
            this.dgvInstruments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstruments.RowHeadersVisible = false;
            this.dgvInstruments.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInstruments.Columns.Add("colName", "Name");
            this.dgvInstruments.Columns.Add("colNotes", "Note numbers");
            this.dgvInstruments.Columns.Add("colChannel", "MIDI channel");
            this.dgvInstruments.Columns.Add("colPitch", "Pitch");
            this.dgvInstruments.Columns.Add("colPan", "Pan");
            this.dgvInstruments.Columns.Add("colVolume", "Volume changes");
            this.dgvInstruments.Columns.Add("colMute", "Mute");
            this.dgvInstruments.Name = "dgvInstruments";
            //
            // lbLog
            //
            this.lbLog.Location = new Point(8, 396);
            this.lbLog.Size = new Size(784, 160);
            this.lbLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbLog.Name = "lbLog";
            //
            // timerLog
            //
            this.timerLog.Interval = 250;
            this.timerLog.Tick += new EventHandler(this.timerLog_Tick);
            //
            // FormMain
            //
            this.ClientSize = new Size(800, 564);
            this.Controls.Add(this.lbLog);
            this.Controls.Add(this.dgvInstruments);
            this.Controls.Add(this.nudTempo);
            this.Controls.Add(this.lTempo);
            this.Controls.Add(this.cbMetronome);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "calleTo";
            this.Shown += new EventHandler(this.FormMain_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstruments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds timerLog. The static timerSequencers is not in it and is stopped at
            // closing instead.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
