/*
 * Drives an editor for numbered pitch sequences, held as rows in a ListView where each row's item
 * text is its 1-based position, sub-item 1 is the pitch value as text and sub-item 2 is a note
 * name from Conversions.PitchToNote. Valid values are -100 to 100, plus 254 (written by "Hold
 * note") and 255 (written by "Silence"). Every edit works on that text directly: handlers add,
 * move, rewrite or rebuild rows, then call UpdateList and UpdateCount to renumber and refresh.
 * Rows are loaded from and saved to Glob.PitchSequences or a .seq text file. Play steps through
 * the rows with SeqCounter and TestSound, and row selection moves SeqCounter.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using Microsoft.Xna.Framework.Audio;

namespace calleTo
{
    public partial class FormPitchSequences : Form
    {
        /// <summary>
        /// Index of the next row Play will sound. Most loading and editing handlers reset it to 0,
        /// and selecting a single row moves it to that row.
        /// </summary>
        private int SeqCounter;
        /// <summary>
        /// Created in the Shown handler from soundSettings and disposed in FormClosing, so Play
        /// works only while the form is shown.
        /// </summary>
        private Sound TestSound;
        /// <summary>
        /// Public so the caller can replace it before showing the form. It is passed to the Sound
        /// built in Shown and to the FormSelectNote dialogs opened by Add and Insert.
        /// </summary>
        public SoundSettings soundSettings = new SoundSettings();

        public FormPitchSequences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends one row with an empty number column; callers run UpdateList afterwards to fill
        /// in the row numbers.
        /// </summary>
        private void AddValue1(int Value)
        {
            lvPitches.Items.Add("");
            lvPitches.Items[lvPitches.Items.Count - 1].SubItems.Add(Value.ToString());
            lvPitches.Items[lvPitches.Items.Count - 1].SubItems.Add(Conversions.PitchToNote(Value));
        }

        /// <summary>
        /// Works like AddValue1, but when "Double the number of beats" is checked it also appends a
        /// 254 row with an empty note name. Each call then adds two rows, so the eight calls of a
        /// Ballad pattern produce 16 rows.
        /// </summary>
        private void AddValue2(int Value)
        {
            lvPitches.Items.Add("");
            lvPitches.Items[lvPitches.Items.Count - 1].SubItems.Add(Value.ToString());
            lvPitches.Items[lvPitches.Items.Count - 1].SubItems.Add(Conversions.PitchToNote(Value));
            if (cbDoubleNumberOfBeats.Checked == true)
            {
                lvPitches.Items.Add("");
                lvPitches.Items[lvPitches.Items.Count - 1].SubItems.Add("254");
                lvPitches.Items[lvPitches.Items.Count - 1].SubItems.Add("");
            }
        }

        /// <summary>
        /// Rewrites every row's number as its 1-based index and recomputes its note name from
        /// sub-item 1. A row whose pitch text does not parse as an integer gets an empty note name.
        /// Must run after any insert, delete or rebuild, because the rows are created with empty
        /// numbers.
        /// </summary>
        private void UpdateList()
        {
            int Value = 0;
            string s = "";

            lvPitches.BeginUpdate();

            for (int i = 0; i < lvPitches.Items.Count; i++)
            {
                s = "";

                lvPitches.Items[i].Text = (i + 1).ToString();
                if (int.TryParse(lvPitches.Items[i].SubItems[1].Text, out Value) == true)
                {
                    s = Conversions.PitchToNote(Value);
                }

                lvPitches.Items[i].SubItems[2].Text = s;
            }

            lvPitches.EndUpdate();
        }

        /// <summary>
        /// Moves Value by n positions in Glob.PitchTableChromaticScale and returns the entry found
        /// there. If Value is not in the table, it is returned unchanged. If the value appears more
        /// than once, the last match is used because the loop keeps overwriting Index.
        /// </summary>
        private int Transpose(int Value, int n)
        {
            int RetVal = 0;
            int Index = 0;
            int Index2 = 0;

            RetVal = Value;
            Index = -1;

            for (int i = 0; i < Glob.PitchTableChromaticScale.Count; i++)
            {
                if (Value == Glob.PitchTableChromaticScale[i])
                {
                    Index = i;
                }
            }

            // An index pushed out of the table is wrapped back by exactly one 12-step shift.
            // Example: a match at index 3 with n = -5 gives -2, which becomes 10. With a 25-entry
            // table, index 20 with n = 7 gives 27, which becomes 15.
            if (Index >= 0)
            {
                Index2 = Index + n;

                if (Index2 < 0)
                {
                    Index2 = Index2 + 12;
                }

                if (Index2 >= Glob.PitchTableChromaticScale.Count)
                {
                    Index2 = Index2 - 12;
                }

                RetVal = Glob.PitchTableChromaticScale[Index2];
            }

            return RetVal;
        }

        /// <summary>
        /// Writes the row total into the position label; it is called after every change to the row
        /// count and on selection changes.
        /// </summary>
        private void UpdateCount()
        {
            string s = "";

            s = "Items: " + lvPitches.Items.Count.ToString();
            lPosition.Text = s;
        }

        /// <summary>
        /// Refills the variation combo from the pattern name: Ballad and Waltz get two variations,
        /// Disco one, Zeibekiko four. The first variation is then selected. An unknown pattern, or
        /// no pattern selected, leaves the combo empty.
        /// </summary>
        private void UpdateVariations()
        {
            cbVariation.Items.Clear();

            if (cbPattern.Items.Count > 0 && cbPattern.SelectedIndex >= 0)
            {
                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Ballad")
                {
                    cbVariation.Items.Add("1");
                    cbVariation.Items.Add("2");
                }

                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Disco")
                {
                    cbVariation.Items.Add("1");
                }

                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Waltz")
                {
                    cbVariation.Items.Clear();
                    cbVariation.Items.Add("1");
                    cbVariation.Items.Add("2");
                    cbVariation.SelectedIndex = 0;
                }

                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Zeibekiko")
                {
                    cbVariation.Items.Clear();
                    cbVariation.Items.Add("1");
                    cbVariation.Items.Add("1 (palio)");
                    cbVariation.Items.Add("2");
                    cbVariation.Items.Add("2 (palio)");
                    cbVariation.SelectedIndex = 0;
                }

                // This final selection covers Ballad and Disco, which do not select an entry
                // inside their own branches.
                if (cbVariation.Items.Count > 0)
                {
                    cbVariation.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Lets the user pick several notes and appends them in the order of the dialog's NoteList.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            FormSelectNote f = new FormSelectNote();
            f.MultiSelect = true;
            f.soundSettings = soundSettings;
            
            if(f.ShowDialog() == DialogResult.OK)
            {
                lvPitches.BeginUpdate();

                // Playback restarts from the first row after the list changes.
                SeqCounter = 0;
                if (f.NoteList.Count > 0)
                {
                    for(int i = 0; i < f.NoteList.Count; i++)
                    {
                        AddValue1(f.NoteList[i]);
                    }
                }     

                lvPitches.EndUpdate();

                UpdateList();
                UpdateCount();
            }

            f.Dispose();
        }

        /// <summary>
        /// One-time setup when the form first appears: it builds the sound object and the ListView
        /// columns, and fills the combo boxes from Glob and fixed lists.
        /// </summary>
        private void FormPitchSequences_Shown(object sender, EventArgs e)
        {
            string s = "";
            
            // Makes relative paths resolve against the executable's folder before the Sound object
            // is built.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
            
            TestSound = new Sound(soundSettings);
            
            // The designer starts the list in List view; switching to Details with three columns
            // is what makes the number, pitch and note sub-items visible.
            lvPitches.Columns.Clear();
            lvPitches.Scrollable = true;
            lvPitches.View = View.Details;

            ColumnHeader CH1 = new ColumnHeader();
            CH1.Text = "Number";
            CH1.Name = "col1";
            lvPitches.Columns.Add(CH1);

            ColumnHeader CH2 = new ColumnHeader();
            CH2.Text = "Pitch";
            CH2.Name = "col2";
            lvPitches.Columns.Add(CH2);

            ColumnHeader CH3 = new ColumnHeader();
            CH3.Text = "Note";
            CH3.Name = "col3";
            lvPitches.Columns.Add(CH3);

            tbEdit.Text = "0";

            cbSequence.Items.Clear();
            // One "Seq n" entry per stored sequence, so combo index i addresses
            // Glob.PitchSequences[i] in Open and Save.
            for(int i = 0; i < Glob.PitchSequences.Count; i++)
            {
                s = "Seq " + (i+1).ToString();
                cbSequence.Items.Add(s);
            }
            // Assumes Glob.PitchSequences holds at least one entry, since setting SelectedIndex to
            // 0 on an empty combo box throws.
            cbSequence.SelectedIndex = 0;

            cbChord.Items.Clear();
            cbChord.Items.Add("Major");
            cbChord.Items.Add("Minor");
            cbChord.SelectedIndex = 0;

            cbPattern.Items.Clear();
            cbPattern.Items.Add("Ballad");
            cbPattern.Items.Add("Disco");
            cbPattern.Items.Add("Waltz");
            cbPattern.Items.Add("Zeibekiko");
            cbPattern.SelectedIndex = 0;

            // Must follow the pattern selection so the variation combo matches Ballad.
            UpdateVariations();

            SeqCounter = 0;

            // The global settings boxes show the current Glob values; they are written back only
            // by Apply.
            tbVelocity1.Text = Glob.SeqVelocity1.ToString();
            tbVelocity2.Text = Glob.SeqVelocity2.ToString();
            cbAlwaysIncreaseAllCounters.Checked = Glob.AlwaysIncreaseAllCounters;

            UpdateCount();
        }

        /// <summary>
        /// Writes the typed number into every selected row's pitch and refreshes its note name.
        /// Input outside -100..100 that is not 254 or 255 is rejected with a message, and no row
        /// changes.
        /// </summary>
        private void btEdit_Click(object sender, EventArgs e)
        {
            int Value = 0;

            if(lvPitches.SelectedItems.Count > 0)
            {
                if(int.TryParse(tbEdit.Text, out Value) == true)
                {
                    if ((Value >= -100 && Value <= 100) || (Value == 254 || Value == 255))
                    {
                        lvPitches.BeginUpdate();
                        
                        for(int i = 0; i < lvPitches.SelectedItems.Count; i++)
                        {
                            lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text = Value.ToString();
                            lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[2].Text = Conversions.PitchToNote(Value);
                        }

                        lvPitches.EndUpdate();
                    }
                    else
                    {
                        MessageBox.Show("Invalid value(s) entered", "Error");
                    }
                }
                else
                {
                    MessageBox.Show("Invalid value(s) entered", "Error");
                }
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }
        }

        /// <summary>
        /// Marks every selected row with 255 and blanks its note name. Play stops any sounding note
        /// on such a row and starts nothing new.
        /// </summary>
        private void btSilence_Click(object sender, EventArgs e)
        {
            
            if (lvPitches.SelectedItems.Count > 0)
            {
                lvPitches.BeginUpdate();

                for (int i = 0; i < lvPitches.SelectedItems.Count; i++)
                {
                    lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text = "255";
                    lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[2].Text = "";
                }

                lvPitches.EndUpdate();
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }
        }

        /// <summary>
        /// Swaps the pitch and note text of the single selected row with the row above it. Row
        /// numbers stay where they are because positions do not change. Moving the selection along
        /// with the value lets repeated clicks keep moving the same entry. On the first row it does
        /// nothing.
        /// </summary>
        private void btUp_Click(object sender, EventArgs e)
        {
            int n = 0;
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";

            if (lvPitches.SelectedItems.Count == 1)
            {
                n = lvPitches.SelectedItems[0].Index;

                if (n > 0)
                {
                    s1 = lvPitches.Items[n - 1].SubItems[1].Text;
                    s2 = lvPitches.Items[n].SubItems[1].Text;

                    lvPitches.Items[n - 1].SubItems[1].Text = s2;
                    lvPitches.Items[n].SubItems[1].Text = s1;

                    s3 = lvPitches.Items[n - 1].SubItems[2].Text;
                    s4 = lvPitches.Items[n].SubItems[2].Text;
                    lvPitches.Items[n - 1].SubItems[2].Text = s4;
                    lvPitches.Items[n].SubItems[2].Text = s3;

                    lvPitches.Items[n].Selected = false;
                    lvPitches.Items[n - 1].Selected = true;
                }
            }
            else
            {
                MessageBox.Show("There must be one row selected.", "Error");
            }
        }

        /// <summary>
        /// Mirror of btUp_Click: swaps with the row below and moves the selection down, doing
        /// nothing on the last row.
        /// </summary>
        private void btDown_Click(object sender, EventArgs e)
        {
            int n = 0;
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";

            if (lvPitches.SelectedItems.Count == 1)
            {
                n = lvPitches.SelectedItems[0].Index;

                if (n < lvPitches.Items.Count - 1)
                {
                    s1 = lvPitches.Items[n].SubItems[1].Text;
                    s2 = lvPitches.Items[n + 1].SubItems[1].Text;

                    lvPitches.Items[n].SubItems[1].Text = s2;
                    lvPitches.Items[n + 1].SubItems[1].Text = s1;

                    s3 = lvPitches.Items[n].SubItems[2].Text;
                    s4 = lvPitches.Items[n + 1].SubItems[2].Text;
                    lvPitches.Items[n].SubItems[2].Text = s4;
                    lvPitches.Items[n + 1].SubItems[2].Text = s3;

                    lvPitches.Items[n].Selected = false;
                    lvPitches.Items[n + 1].Selected = true;
                }
            }
            else
            {
                MessageBox.Show("There must be one row selected.", "Error");
            }
        }

        /// <summary>
        /// After confirmation, collects the pitch values of all unselected rows in order, then
        /// clears and rebuilds the list from them. Row numbers are reassigned by UpdateList.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            int Value = 0;
            List<int> V = new List<int>();

            if (lvPitches.SelectedItems.Count > 0)
            {
                if(MessageBox.Show("Delete all selected pitch values?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for( int i = 0; i < lvPitches.Items.Count; i++)
                    {
                        if(lvPitches.SelectedItems.Contains(lvPitches.Items[i]) == false)
                        {
                            Value = int.Parse(lvPitches.Items[i].SubItems[1].Text);
                            V.Add(Value);
                        }
                    }

                    lvPitches.BeginUpdate();
                    lvPitches.Items.Clear();
                    for(int i = 0; i < V.Count; i++)
                    {
                        AddValue1(V[i]);
                    }
                    lvPitches.EndUpdate();

                    UpdateList();
                    UpdateCount();
                }
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }

            UpdateCount();
        }

        /// <summary>
        /// Overwrites the chosen stored sequence with the list's pitch values, but only when
        /// Glob.Registered or Glob.SuperUser is set; otherwise it shows an info message.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            int n = 0;
            int Value = 0;

            if (Glob.Registered == true || Glob.SuperUser == true)
            {
                if (cbSequence.SelectedIndex >= 0)
                {
                    if (MessageBox.Show("Save to Sequence " + (cbSequence.SelectedIndex + 1).ToString() + "?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        n = cbSequence.SelectedIndex;
                        Glob.PitchSequences[n].Clear();
                        for (int i = 0; i < lvPitches.Items.Count; i++)
                        {
                            // Any pitch that does not parse, or that falls outside -100..100 and
                            // is not 254 or 255, is stored as 0, so the stored sequence always has
                            // one entry per row.
                            if (int.TryParse(lvPitches.Items[i].SubItems[1].Text, out Value) == true)
                            {
                                if (Value != 254 && Value != 255 && (Value < -100 || Value > 100))
                                {
                                    Value = 0;
                                }
                            }
                            else
                            {
                                Value = 0;
                            }

                            Glob.PitchSequences[n].Add(Value);
                        }

                        // Called only after the stored sequence has been replaced.
                        Glob.ResetPitchSequenceCounter(0);
                    }
                }
            }
            else
            {
                MessageBox.Show(Glob.Reverse(@".sresu deretsiger rof elbaliava ylno si dnammoc sihT"), "Info");
            }
        }

        /// <summary>
        /// After confirmation, replaces the list with a copy of the stored sequence selected in the
        /// combo box.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            int n = 0;

            if (cbSequence.SelectedIndex >= 0)
            {
                if (MessageBox.Show("Open Sequence " + (cbSequence.SelectedIndex + 1).ToString() + "?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SeqCounter = 0;
                    n = cbSequence.SelectedIndex;
                    lvPitches.BeginUpdate();
                    lvPitches.Items.Clear();
                    for (int i = 0; i < Glob.PitchSequences[n].Count; i++)
                    {
                        AddValue1(Glob.PitchSequences[n][i]);
                    }
                    lvPitches.EndUpdate();
                }

                // Renumbering and the count refresh run whether or not the user confirmed.
                UpdateList();
                UpdateCount();
            }
        }

        /// <summary>
        /// Marks every selected row with 254 and blanks its note name. Play neither stops nor
        /// starts a sound on such a row, so whatever is sounding keeps going.
        /// </summary>
        private void btHoldNote_Click(object sender, EventArgs e)
        {
            if (lvPitches.SelectedItems.Count > 0)
            {
                lvPitches.BeginUpdate();

                for (int i = 0; i < lvPitches.SelectedItems.Count; i++)
                {
                    lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text = "254";
                    lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[2].Text = "";
                }

                lvPitches.EndUpdate();
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }
        }

        /// <summary>
        /// Reads a .seq file whose first line is a row count n, followed by n lines of one integer
        /// each, the format btToFile_Click writes. The list is cleared only after the file opens. A
        /// read or parse error shows a message and keeps the rows added before it.
        /// </summary>
        private void btFromFile_Click(object sender, EventArgs e)
        {
            int n = 0;
            int Value = 0;
            string s = "";
            OpenFileDialog f = new OpenFileDialog();
            StreamReader sr;

            f.Filter = "Edrums pitch sequence (*.seq)|*.seq";
            f.FilterIndex = 1;
            f.RestoreDirectory = true;
            f.DefaultExt = ".seq";

            if (f.ShowDialog() == DialogResult.OK)
            {
                lvPitches.BeginUpdate();

                SeqCounter = 0;
                s = f.FileName;
                // Glob.CheckFile must accept the path, with false as its first argument for
                // reading, before anything is read.
                if (Glob.CheckFile(false, s, ".seq") == true)
                {
                    try
                    {
                        sr = new StreamReader(s, Encoding.Default);
                        lvPitches.Items.Clear();
                        n = int.Parse(sr.ReadLine());

                        for (int i = 0; i < n; i++)
                        {
                            Value = int.Parse(sr.ReadLine());

                            AddValue1(Value);
                        }
                        sr.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error while reading file " + s, "Error");
                    }
                }

                lvPitches.EndUpdate();
                UpdateList();
                UpdateCount();
            }

            f.Dispose();
        }

        /// <summary>
        /// Writes the row count and then each row's pitch text, one per line, replacing any
        /// existing file. Pitch text is written exactly as shown, without the range clamping Save
        /// applies.
        /// </summary>
        private void btToFile_Click(object sender, EventArgs e)
        {
            string s = "";
            StreamWriter sw;

            SaveFileDialog f = new SaveFileDialog();
            
            f.Filter = "Edrums pitch sequence (*.seq)|*.seq";
            f.FilterIndex = 1;
            f.RestoreDirectory = true;
            f.DefaultExt = ".seq";

            if (f.ShowDialog() == DialogResult.OK)
            {
                s = f.FileName;
                if (Glob.CheckFile(true, s, ".seq") == true)
                {
                    try
                    {
                        sw = new StreamWriter(s, false, Encoding.Default);
                        sw.WriteLine(lvPitches.Items.Count.ToString());
                        for(int i = 0; i < lvPitches.Items.Count; i++)
                        {
                            sw.WriteLine(lvPitches.Items[i].SubItems[1].Text);
                        }
                        sw.Close();
                    }
                    catch(Exception)
                    {
                        MessageBox.Show("Error while writing to file " + s, "Error");
                    }
                }
            }

            f.Dispose();
        }

        /// <summary>
        /// Sends playback back to the first row. Selecting row 0 also fires the selection handler,
        /// which sets SeqCounter to 0.
        /// </summary>
        private void btReset_Click(object sender, EventArgs e)
        {
            SeqCounter = 0;

            if (lvPitches.Items.Count > 0)
            {
                lvPitches.SelectedItems.Clear();
                lvPitches.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Sounds the row at SeqCounter, advances, and selects the next row so the user sees where
        /// the next Play starts. Example with three rows and SeqCounter 2: row 3 plays, the counter
        /// wraps to 0, and row 1 becomes selected.
        /// </summary>
        private void btPlay_Click(object sender, EventArgs e)
        {
            int Value = 0;
            float Velocity = 0;

            if(lvPitches.Items.Count > 0)
            {
                // Guards against a counter left beyond the end after rows were removed.
                if(SeqCounter >= lvPitches.Items.Count)
                {
                    SeqCounter = 0;
                }

                Value = int.Parse(lvPitches.Items[SeqCounter].SubItems[1].Text);
                
                // A 254 row skips the Stop call, so the previous note keeps sounding; every other
                // value cuts it first.
                if(Value != 254)
                {
                    TestSound.Stop();
                }

                // 255 and 254 are above 100, so they play nothing. A pitch of 50 is passed as 0.5
                // in the third argument of TestSound.Play.
                if (Value <= 100)
                {
                    Velocity = (float)(Value) / 100.0f;
                    TestSound.Play(0.8f, 0, Velocity);
                }

                SeqCounter = SeqCounter + 1;

                if (SeqCounter >= lvPitches.Items.Count)
                {
                    SeqCounter = 0;
                }

                if (SeqCounter < lvPitches.Items.Count)
                {
                    // Changing the selection fires lvPitches_SelectedIndexChanged, which writes
                    // the same index back into SeqCounter and scrolls the row into view.
                    lvPitches.SelectedItems.Clear();
                    lvPitches.Items[SeqCounter].Selected = true;
                }
            }
        }

        /// <summary>
        /// After confirmation, replaces the list with the entries of Glob.PitchTableMajorScale in
        /// order.
        /// </summary>
        private void btMajorScale_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Load major scale?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SeqCounter = 0;
                lvPitches.BeginUpdate();
                lvPitches.Items.Clear();
                for (int i = 0; i < Glob.PitchTableMajorScale.Count; i++)
                {
                    AddValue1(Glob.PitchTableMajorScale[i]);
                }
                lvPitches.EndUpdate();
                UpdateList();
                UpdateCount();
            }
        }

        /// <summary>
        /// Disposes TestSound and clears the field, but only when Glob.FormOpen reports this form's
        /// Name as open.
        /// </summary>
        private void FormPitchSequences_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Glob.FormOpen(Name) == true)
            {
                if (TestSound != null)
                {
                    TestSound.Dispose();
                    TestSound = null;
                }
            }

        }

        /// <summary>
        /// Inserts the chosen notes before the single selected row. n is stepped after each insert
        /// so the notes keep their dialog order. Example: with row index 2 selected and notes A and
        /// B, A lands at 2, B at 3, and the old row moves to 4.
        /// </summary>
        private void btInsert_Click(object sender, EventArgs e)
        {
            int n = 0;

            if(lvPitches.SelectedItems.Count == 1)
            {
                n = lvPitches.SelectedItems[0].Index;

                FormSelectNote f = new FormSelectNote();
                f.soundSettings = soundSettings;
                f.MultiSelect = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    SeqCounter = 0;

                    for (int i = 0; i < f.NoteList.Count; i++)
                    {
                        lvPitches.Items.Insert(n, "");
                        lvPitches.Items[n].SubItems.Add(f.NoteList[i].ToString());
                        lvPitches.Items[n].SubItems.Add(Conversions.PitchToNote(f.NoteList[i]));
                        n = n + 1;
                    }

                    UpdateList();
                    UpdateCount();
                }

                f.Dispose();
            }
            else
            {
                MessageBox.Show("There must be one row selected.", "Error");
            }
        }

        /// <summary>
        /// Picks one note and writes it into every selected row. Unlike Add and Insert, this dialog
        /// is not given soundSettings.
        /// </summary>
        private void btEditNote_Click(object sender, EventArgs e)
        {
            int n = 0;

            if (lvPitches.SelectedItems.Count > 0)
            {
                FormSelectNote f = new FormSelectNote();
                f.MultiSelect = false;
                
                if (f.ShowDialog() == DialogResult.OK)
                {
                    n = f.Value;

                    lvPitches.BeginUpdate();

                    for (int i = 0; i < lvPitches.SelectedItems.Count; i++)
                    {
                        lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text = n.ToString();
                        lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[2].Text = Conversions.PitchToNote(n);
                    }

                    lvPitches.EndUpdate();
                }

                f.Dispose();
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }
        }

        /// <summary>
        /// Appends a pattern built from one chosen root note, according to the pattern and
        /// variation combos. Every row goes through AddValue2, so "Double the number of beats" adds
        /// a 254 row after each one. Root shifts use steps in Glob.PitchTableChromaticScale. When
        /// the root is not in that table, the fixed-note patterns fall back to repeating the root
        /// itself.
        /// </summary>
        private void btAddPattern_Click(object sender, EventArgs e)
        {
            bool Next = false;
            int Value = 0;
            int Value2 = 0;
            int Value3 = 0;
            int Index = 0;
            int Index2 = 0;
            int Index3 = 0;
            int n = 0;

            FormSelectNote f = new FormSelectNote();
            f.MultiSelect = false;

            if (f.ShowDialog() == DialogResult.OK)
            {
                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Ballad")
                {
                    Value = f.Value;
                    n = cbVariation.SelectedIndex;

                    SeqCounter = 0;
                    Value2 = Value;
                    Value3 = Value;

                    // Variation 0 needs the root plus entries 7 and 12 steps up. If the 12-step
                    // entry falls past the table's end, all three indexes drop by 12 together so
                    // they keep the same spacing.
                    if (cbVariation.SelectedIndex == 0)
                    {
                        Index = -1;

                        for (int i = 0; i < Glob.PitchTableChromaticScale.Count; i++)
                        {
                            if (Value == Glob.PitchTableChromaticScale[i])
                            {
                                Index = i;
                            }
                        }

                        if (Index >= 0)
                        {
                            Index2 = Index + 7;
                            Index3 = Index + 12;

                            if (Index3 >= Glob.PitchTableChromaticScale.Count)
                            {
                                Index = Index - 12;
                                Index2 = Index2 - 12;
                                Index3 = Index3 - 12;
                            }

                            Value = Glob.PitchTableChromaticScale[Index];
                            Value2 = Glob.PitchTableChromaticScale[Index2];
                            Value3 = Glob.PitchTableChromaticScale[Index3];
                        }
                    }

                    lvPitches.BeginUpdate();

                    // Variation 0 plays root, then alternates the +7 and +12 entries (root, 7, 12,
                    // 7, 12, 7, 12, 7). Variation 1 is the root with 254 holds between repeats and
                    // uses the root unchanged. Both make eight AddValue2 calls.
                    switch (cbVariation.SelectedIndex)
                    {
                        case 0:
                            AddValue2(Value);
                            AddValue2(Value2);
                            AddValue2(Value3);
                            AddValue2(Value2);
                            AddValue2(Value3);
                            AddValue2(Value2);
                            AddValue2(Value3);
                            AddValue2(Value2);
                            break;

                        case 1:
                            AddValue2(Value);
                            AddValue2(254);
                            AddValue2(254);
                            AddValue2(Value);
                            AddValue2(Value);
                            AddValue2(254);
                            AddValue2(Value);
                            AddValue2(254);
                            break;
                    }
                    lvPitches.EndUpdate();
                    UpdateList();
                }

                // Disco alternates the root and the entry 12 steps up, four times each. The pair
                // drops by 12 together if the upper index would pass the table's end.
                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Disco")
                {
                    Value = f.Value;

                    SeqCounter = 0;
                    Value2 = Value;
                 
                    Index = -1;
                    
                    for (int i = 0; i < Glob.PitchTableChromaticScale.Count; i++)
                    {
                        if (Value == Glob.PitchTableChromaticScale[i])
                        {
                            Index = i;
                        }
                    }

                    if (Index >= 0)
                    {
                        Index2 = Index + 12;
                        
                        if (Index2 >= Glob.PitchTableChromaticScale.Count)
                        {
                            Index = Index - 12;
                            Index2 = Index2 - 12;
                        }

                        Value = Glob.PitchTableChromaticScale[Index];
                        Value2 = Glob.PitchTableChromaticScale[Index2];
                    }

                    lvPitches.BeginUpdate();
                    AddValue2(Value);
                    AddValue2(Value2);
                    AddValue2(Value);
                    AddValue2(Value2);
                    AddValue2(Value);
                    AddValue2(Value2);
                    AddValue2(Value);
                    AddValue2(Value2);
                    lvPitches.EndUpdate();
                    UpdateList();
                }

                // Waltz uses root, +7 and +12 in six calls: root, 7, 12, 7, 12, 7.
                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Waltz")
                {
                    Value = f.Value;

                    SeqCounter = 0;
                    Value2 = Value;
                    Value3 = Value;

                    Index = -1;

                    for (int i = 0; i < Glob.PitchTableChromaticScale.Count; i++)
                    {
                        if (Value == Glob.PitchTableChromaticScale[i])
                        {
                            Index = i;
                        }
                    }

                    if (Index >= 0)
                    {
                        Index2 = Index + 7;
                        Index3 = Index + 12;
                        if (Index3 >= Glob.PitchTableChromaticScale.Count)
                        {
                            Index = Index - 12;
                            Index2 = Index2 - 12;
                            Index3 = Index3 - 12;
                        }

                        // Variation 1 raises the top note 4 more steps, or 3 when the Minor chord
                        // is selected. Example: root index 0 gives 16 for Major or 15 for Minor.
                        // If that passes the table's end, it reverts to the plain +12 entry.
                        if(cbVariation.SelectedIndex == 1)
                        {
                            Index3 = Index3 + 4;
                            if(cbChord.SelectedIndex == 1)
                            {
                                Index3--;
                            }
                            if(Index3 >= Glob.PitchTableChromaticScale.Count)
                            {
                                Index3 = Index + 12;
                            }
                        }

                        Value = Glob.PitchTableChromaticScale[Index];
                        Value2 = Glob.PitchTableChromaticScale[Index2];
                        Value3 = Glob.PitchTableChromaticScale[Index3];
                    }

                    lvPitches.BeginUpdate();
                    AddValue2(Value);
                    AddValue2(Value2);
                    AddValue2(Value3);
                    AddValue2(Value2);
                    AddValue2(Value3);
                    AddValue2(Value2); 
                    lvPitches.EndUpdate();
                    UpdateList();
                }

                // Variations 1 and 3 swap the hold and the second note in the second slot of each
                // bar. Variations 2 and 3 make the second note the entry 12 steps up; otherwise it
                // equals the root. Two seven-call bars plus a two-call ending give 16 AddValue2
                // calls.
                if (cbPattern.Items[cbPattern.SelectedIndex].ToString() == "Zeibekiko")
                {
                    Value = f.Value;

                    SeqCounter = 0;
                    n = cbVariation.SelectedIndex;
                    Next = false;
                    if(n == 1 || n == 3)
                    {
                        Next = true;
                    }
                    Value2 = Value;

                    if (n == 2 || n == 3)
                    {
                        Index = -1;

                        for (int i = 0; i < Glob.PitchTableChromaticScale.Count; i++)
                        {
                            if (Value == Glob.PitchTableChromaticScale[i])
                            {
                                Index = i;
                            }
                        }

                        if (Index >= 0)
                        {
                            Index2 = Index + 12;

                            if (Index2 >= Glob.PitchTableChromaticScale.Count)
                            {
                                Index = Index - 12;
                                Index2 = Index2 - 12;
                            }

                            Value = Glob.PitchTableChromaticScale[Index];
                            Value2 = Glob.PitchTableChromaticScale[Index2];
                        }
                    }

                    lvPitches.BeginUpdate();
                    for (int i = 0; i < 2; i++)
                    {
                        AddValue2(Value);
                        if (Next == true)
                        {
                            AddValue2(254);
                            AddValue2(Value2);
                        }
                        else
                        {
                            AddValue2(Value2);
                            AddValue2(254);
                        }
                        AddValue2(Value2);
                        AddValue2(Value);
                        AddValue2(254);
                        AddValue2(Value2);
                        AddValue2(254);
                    }
                    AddValue2(Value2);
                    AddValue2(254);
                    lvPitches.EndUpdate();
                    UpdateList();
                }

                UpdateCount();
            }

            f.Dispose();
        }

        /// <summary>
        /// Keeps the variation list in step with the chosen pattern.
        /// </summary>
        private void cbPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateVariations();
        }

        /// <summary>
        /// With exactly one row selected, playback position follows it, so Play starts from the row
        /// the user clicked. Multi-selection leaves SeqCounter unchanged.
        /// </summary>
        private void lvPitches_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (lvPitches.SelectedItems.Count == 1)
            {
                SeqCounter = lvPitches.SelectedItems[0].Index;
                lvPitches.EnsureVisible(SeqCounter);
            }

            UpdateCount();
        }

        /// <summary>
        /// If the user answers Yes, n becomes the highest selected index and copies are inserted
        /// right after it in selection order. Because no selected row lies after n, the inserts
        /// never shift the selected rows being read. If the user answers No, or the highest
        /// selected row is the last row, copies are appended instead. Example: rows 1 and 3 of six
        /// selected give copies at indexes 4 and 5.
        /// </summary>
        private void btCopy_Click(object sender, EventArgs e)
        {
            int n = -1;
            int Value = 0;

            if (lvPitches.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("Insert copy after selection?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < lvPitches.SelectedItems.Count; i++)
                    {
                        if (i == 0 || lvPitches.SelectedItems[i].Index > n)
                        {
                            n = lvPitches.SelectedItems[i].Index;
                        }
                    }
                }

                lvPitches.BeginUpdate();

                for (int i = 0; i < lvPitches.SelectedItems.Count; i++)
                {
                    Value = int.Parse(lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text);

                    if (n >= 0 && n < lvPitches.Items.Count - 1)
                    {
                        lvPitches.Items.Insert(n + i + 1, "");
                        lvPitches.Items[n + i + 1].SubItems.Add(Value.ToString());
                        lvPitches.Items[n + i + 1].SubItems.Add(Conversions.PitchToNote(Value));
                    }
                    else
                    {
                        AddValue1(Value);
                    }
                }

                lvPitches.EndUpdate();

                UpdateList();
                UpdateCount();
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }
        }

        /// <summary>
        /// Shifts every selected row by the typed amount through Transpose. The amount must be
        /// between -12 and 12. Rows holding 254 or 255, or any value outside -100..100, are left
        /// untouched.
        /// </summary>
        private void btTranspose_Click(object sender, EventArgs e)
        {
            bool Error = false;
            int Value = 0;
            int Value2 = 0;
            int Value3 = 0;

            if (lvPitches.SelectedItems.Count > 0)
            {
                Error = false;

                if (int.TryParse(tbTranspose.Text, out Value2) == true)
                {
                    if (Value2 < -12 || Value2 > 12)
                    {
                        Error = true;
                    }
                }
                else
                {
                    Error = true;
                }

                if (Error == false)
                {
                    if (MessageBox.Show("Transpose selected notes?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        lvPitches.BeginUpdate();

                        for (int i = 0; i < lvPitches.SelectedItems.Count; i++)
                        {
                            Value3 = int.Parse(lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text);
                            if(Value3 >= -100 && Value3 <= 100)
                            {
                                Value = Transpose(Value3, Value2);
                                lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text = Value.ToString();
                                lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[2].Text = Conversions.PitchToNote(Value);
                            }
                        }

                        lvPitches.EndUpdate();
                    }
                }
                else
                {
                    MessageBox.Show("Invalid value(s) entered", "Error");
                }
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }
        }

        /// <summary>
        /// Selects every row; each change fires the selection handler, so a one-row list also moves
        /// SeqCounter.
        /// </summary>
        private void btSelectAll_Click(object sender, EventArgs e)
        {
            lvPitches.BeginUpdate();
            for(int i = 0; i < lvPitches.Items.Count; i++)
            {
                lvPitches.Items[i].Selected = true;
            }
            lvPitches.EndUpdate();
        }

        /// <summary>
        /// Clears the selection row by row; SeqCounter keeps its last value.
        /// </summary>
        private void btSelectNone_Click(object sender, EventArgs e)
        {
            lvPitches.BeginUpdate();
            for (int i = 0; i < lvPitches.Items.Count; i++)
            {
                lvPitches.Items[i].Selected = false;
            }
            lvPitches.EndUpdate();
        }

        /// <summary>
        /// Validates both velocity boxes as integers 0..127 before storing anything. One bad box
        /// stores nothing, not even the checkbox state.
        /// </summary>
        private void btApply_Click(object sender, EventArgs e)
        {
            bool Error = false;
            int Value = 0;
            int Value2 = 0;

            Error = false;
            if (int.TryParse(tbVelocity1.Text, out Value) == true)
            {
                if (Value < 0 || Value > 127)
                {
                    Error = true;
                }
            }
            else
            {
                Error = true;
            }

            if (int.TryParse(tbVelocity2.Text, out Value2) == true)
            {
                if (Value2 < 0 || Value2 > 127)
                {
                    Error = true;
                }
            }
            else
            {
                Error = true;
            }

            if (Error == false)
            {
                Glob.SeqVelocity1 = Value;
                Glob.SeqVelocity2 = Value2;
                Glob.AlwaysIncreaseAllCounters = cbAlwaysIncreaseAllCounters.Checked;
            }
            else
            {
                MessageBox.Show("Invalid value(s) entered", "Error");
            }
        }

        /// <summary>
        /// Within the selected rows, replaces every pitch equal to the first box with the second
        /// box's value. Each value must be in -100..100 or be 254 or 255. The default boxes turn
        /// 255 rows into 254 rows.
        /// </summary>
        private void btReplace_Click(object sender, EventArgs e)
        {
            bool Error = false;
            int Value = 0;
            int Value2 = 0;

            if (lvPitches.SelectedItems.Count > 0)
            {
                Error = false;

                if (int.TryParse(tbReplace1.Text, out Value) == true)
                {
                    if ((Value < -100 || Value > 100) && (Value != 254 && Value != 255))
                    {
                        Error = true;
                    }
                }
                else
                {
                    Error = true;
                }

                if (int.TryParse(tbReplace2.Text, out Value2) == true)
                {
                    if ((Value2 < -100 || Value2 > 100) && (Value2 != 254 && Value2 != 255))
                    {
                        Error = true;
                    }
                }
                else
                {
                    Error = true;
                }

                if (Error == false)
                {
                    if (MessageBox.Show("Search and replace?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        lvPitches.BeginUpdate();

                        for (int i = 0; i < lvPitches.SelectedItems.Count; i++)
                        {
                            if(int.Parse(lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text) == Value)
                            {
                                lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[1].Text = Value2.ToString();
                                lvPitches.Items[lvPitches.SelectedItems[i].Index].SubItems[2].Text = Conversions.PitchToNote(Value2);
                            }
                        }

                        lvPitches.EndUpdate();
                    }
                }
                else
                {
                    MessageBox.Show("Invalid value(s) entered", "Error");
                }
            }
            else
            {
                MessageBox.Show("There must be at least one row selected.", "Error");
            }
        }

        /// <summary>
        /// After confirmation, inserts a 254 row after each existing row, doubling the count. m
        /// starts at 1 and steps by 2 because each insert pushes the remaining originals one place
        /// down. Example: A,B,C becomes A,254,B,254,C,254, and the last insert at index 5 equals
        /// the count and appends.
        /// </summary>
        private void btDouble_Click(object sender, EventArgs e)
        {
            int n = 0;
            int m = 0;

            if (MessageBox.Show("Double the number of beats?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                lvPitches.BeginUpdate();

                n = lvPitches.Items.Count;
                m = 1;
                for (int i = 0; i < n; i++)
                {
                    lvPitches.Items.Insert(m, "");
                    lvPitches.Items[m].SubItems.Add("254");
                    lvPitches.Items[m].SubItems.Add("");
                    m = m + 2;
                }

                lvPitches.EndUpdate();

                UpdateList();
                UpdateCount();
            }
        }
    }
}
