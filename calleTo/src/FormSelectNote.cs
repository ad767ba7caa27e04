/*
 * A note-picker dialog. Each key button reads a pitch value from Glob.PitchTableChromaticScale and
 * passes it to AddNote. In single-select mode the first pick closes the dialog with OK and leaves
 * the pick in Value. In multi-select mode each pick is appended to NoteList, the count label is
 * refreshed and Play sounds the note through a Sound built from soundSettings. Callers set
 * MultiSelect and soundSettings before showing, because the Shown handler reads them to create the
 * Sound and to show or hide the list controls.
 */
#region Using

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

#endregion

namespace calleTo
{
    public partial class FormSelectNote : Form
    {
        #region Variables

        /// <summary>
        /// Read in AddNote and in the Shown handler, so changing it after the form is shown has no
        /// effect on the visible controls.
        /// </summary>
        public bool MultiSelect = false;
        /// <summary>
        /// The last picked value, and the result in single-select mode; 254 marks a hold entry and
        /// 255 a silence entry.
        /// </summary>
        public int Value = 0;
        /// <summary>
        /// Holds the multi-select result; it is cleared on every Shown, so callers read it after
        /// the dialog closes.
        /// </summary>
        public List<int> NoteList = new List<int>();
        public SoundSettings soundSettings = new SoundSettings();

        /// <summary>
        /// Null until the Shown handler runs, and set back to null when the form closes.
        /// </summary>
        private Sound TestSound;

        #endregion

        public FormSelectNote()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In single-select mode, setting DialogResult closes a dialog opened with ShowDialog, so
        /// the caller then reads Value.
        /// </summary>
        private void AddNote()
        {
            if(MultiSelect)
            {
                NoteList.Add(Value);
                UpdateCount();
                Play();
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// 254 skips the stop, so a hold entry lets the current note keep sounding. Any other value
        /// stops the sound first. Only values up to 100 are then replayed, with Value/100 as the
        /// frequency argument, e.g. 50 gives 0.5f. So a silence entry (255) just stops playback.
        /// </summary>
        private void Play()
        {
            float fFrequency = 0;

            if(Value != 254) // not hold note
            {
                // stop other notes
                TestSound.Stop();
            }
            if(Value <= 100)
            {
                // stop other notes
                TestSound.Stop();
                // calculate frequency from value
                fFrequency = ((float)Value) / 100.0f;
                // play with new frequency
                TestSound.Play(0.8f, 0, fFrequency);
            }
        }

        /// <summary>
        /// Mirrors NoteList.Count into the label; call it after every change to the list.
        /// </summary>
        private void UpdateCount()
        {
            lNumber2.Text = NoteList.Count.ToString();
        }

        /// <summary>
        /// The 25 key handlers all follow this pattern, using table indices 0 to 24 in order from
        /// the lower C through to the top C.
        /// </summary>
        private void btC1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[0];
            AddNote();
        }

        private void btDb1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[1];
            AddNote();
        }

        private void btD1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[2];
            AddNote();
        }

        private void btEb1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[3];
            AddNote();
        }

        private void btE1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[4];
            AddNote();
        }

        private void btF1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[5];
            AddNote();
        }

        private void btGb1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[6];
            AddNote();
        }

        private void btG1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[7];
            AddNote();
        }

        private void btAb1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[8];
            AddNote();
        }

        private void btA1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[9];
            AddNote();
        }

        private void btBb1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[10];
            AddNote();
        }

        private void btB1_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[11];
            AddNote();
        }

        private void btC2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[12];
            AddNote();
        }

        private void btDb2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[13];
            AddNote();
        }

        private void btD2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[14];
            AddNote();
        }

        private void btEb2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[15];
            AddNote();
        }

        private void btE2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[16];
            AddNote();
        }

        private void btF2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[17];
            AddNote();
        }

        private void btGb2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[18];
            AddNote();
        }

        private void btG2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[19];
            AddNote();
        }

        private void btAb2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[20];
            AddNote();
        }

        private void btA2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[21];
            AddNote();
        }

        private void btBb2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[22];
            AddNote();
        }

        private void btB2_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[23];
            AddNote();
        }

        private void btC3_Click(object sender, EventArgs e)
        {
            Value = Glob.PitchTableChromaticScale[24];
            AddNote();
        }

        /// <summary>
        /// OK is shown only in multi-select mode, where NoteList carries the result.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Sets the process-wide working directory to the executable's folder before the Sound is
        /// created, then adapts the dialog to MultiSelect.
        /// </summary>
        private void FormSelectNote_Shown(object sender, EventArgs e)
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Application.ExecutablePath));
            TestSound = new Sound(soundSettings);
            if(MultiSelect)
            {
                Text = "Select note(s)";
            }
            else
            {
                Text = "Select note";
            }
            // show/hide buttons that are only needed in multi select mode
            btDeleteAll.Visible = MultiSelect;
            btDeleteLast.Visible = MultiSelect;
            btHoldNote.Visible = MultiSelect;
            btSilence.Visible = MultiSelect;
            btOK.Visible = MultiSelect;
            lNumber1.Visible = MultiSelect;
            lNumber2.Visible = MultiSelect;
            tbHold.Visible = MultiSelect;
            tbSilence.Visible = MultiSelect;
            // initialize values
            Value = 0;
            // Clearing here means a reused form instance never returns notes from an earlier
            // showing.
            NoteList.Clear();
            UpdateCount();
        }

        /// <summary>
        /// The sound is disposed only when Glob.FormOpen(Name) returns true. Nulling it prevents a
        /// second dispose if closing runs again.
        /// </summary>
        private void FormSelectNote_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(Glob.FormOpen(Name))
            {
                if(TestSound != null)
                {
                    TestSound.Dispose();
                    TestSound = null;
                }
            }
        }

        /// <summary>
        /// Accepts a count from 1 to 500, e.g. "3" appends three 254 entries; zero, 501 or
        /// non-numeric text adds nothing and shows the error box.
        /// </summary>
        private void btHoldNote_Click(object sender, EventArgs e)
        {
            bool error = false;
            int i;
            int out1;

            error = false;
            if(Int32.TryParse(tbHold.Text, out out1))
            {
                if((out1 > 0) && (out1 <= 500))
                {
                    for(i = 0; i < out1; i++)
                    {
                        Value = 254; // hold note
                        // Each AddNote also refreshes the count and calls Play, which leaves the
                        // sound running for 254.
                        AddNote();
                    }
                    UpdateCount();
                }
                else
                {
                    error = true;
                }
            }
            else
            {
                error = true;
            }
            if(error)
            {
                MessageBox.Show("Invalid value(s) entered", "Error");
            }
        }

        /// <summary>
        /// Same validation as the hold button, but each 255 entry stops any sound that is playing.
        /// </summary>
        private void btSilence_Click(object sender, EventArgs e)
        {
            bool error = false;
            int i;
            int out1;

            error = false;
            if(Int32.TryParse(tbSilence.Text, out out1))
            {
                if((out1 > 0) && (out1 <= 500))
                {
                    for(i = 0; i < out1; i++)
                    {
                        Value = 255; // silence
                        AddNote();
                    }
                    UpdateCount();
                }
                else
                {
                    error = true;
                }
            }
            else
            {
                error = true;
            }
            if(error)
            {
                MessageBox.Show("Invalid value(s) entered", "Error");
            }
        }

        /// <summary>
        /// Does nothing on an empty list; this only removes the entry and never stops the sound.
        /// </summary>
        private void btDeleteLast_Click(object sender, EventArgs e)
        {
            if(NoteList.Count > 0)
            {
                NoteList.RemoveAt(NoteList.Count - 1);
                UpdateCount();
            }
        }

        /// <summary>
        /// Asks for confirmation first, since the whole list is lost.
        /// </summary>
        private void btDeleteAll_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Delete all notes?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                NoteList.Clear();
                UpdateCount();
            }
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so these keys reach it even when a button or text box
        /// has focus. Enter, Escape, H and S map to OK, Cancel, Hold note and Silence.
        /// </summary>
        private void FormSelectNote_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyCode)
            {
                case System.Windows.Forms.Keys.Return: // Enter
                    btOK.PerformClick();
                    break;

                case System.Windows.Forms.Keys.Escape:
                    btCancel.PerformClick();
                    break;

                case System.Windows.Forms.Keys.H:
                    btHoldNote.PerformClick();
                    break;

                case System.Windows.Forms.Keys.S:
                    btSilence.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Only sets the result; NoteList and Value keep their contents, so callers must check for
        /// Cancel before using them.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
