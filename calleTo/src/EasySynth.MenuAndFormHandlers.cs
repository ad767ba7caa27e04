/*
 * Event handlers for the EasySynth form. Combo box and list changes call the form's Change... and
 * ...Preset methods, and shortcut menu items put trackbars at fixed positions. The Extra tab lists
 * instrument files and keeps a favorites list in Categories. Menu commands load and save the
 * current tab's settings through file dialogs. OK, Cancel, Play and closing manage the form's Data
 * and the TestSound player. Several handlers share form state: NoMenu (set by right-click resets
 * and cleared when menuLoadSave next opens), SkipPlay, SynthEnabled and Glob.EisName.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Globalization;

namespace calleTo
{
    //=========================================================================
    /// <summary>
    /// Easy Synthesizer
    /// </summary>
    public partial class EasySynth : System.Windows.Forms.Form
    {

        //-------------------------------------------------------------------------
        // General

        private void cbClapClapCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeClapCmd3();
        }

        private void lbClapPresets_MouseClick(object sender, MouseEventArgs e)
        {
            // ListBox.SelectedIndex is 0-based and is -1 when no item is selected, but preset
            // numbers start at 1, so the first item (index 0) loads preset 1.
            if (lbClapPresets.SelectedIndex >= 0) ClapPreset(lbClapPresets.SelectedIndex + 1);
        }

        private void cbCowbell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The instrument is rebuilt first and the oscillator mix trackbar is then put back to
            // 50; a stroke change below rebuilds the instrument without this reset.
            ChangeCowbellInstrument();
            tbCowbellMixOsc.Value = 50;
        }

        private void cbCowbellDecayCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCowbellDecayCurve();
        }

        private void cbCowbellWaveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCowbellWaveform();
        }

        private void cbCowbellStroke_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeCowbellInstrument();
        }

        private void lbCowbellPresets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbCowbellPresets.SelectedIndex >= 0) CowbellPreset(lbCowbellPresets.SelectedIndex + 1);
        }

        private void cbMarkTree_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeInstrument();
        }

        private void cbMarkTreeWaveform_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMarkWaveform();
        }

        private void cbMarkTreeCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeCurve();
            // A curve change refreshes the envelopes as well as the curve itself.
            ChangeMarkTreeEnvelopes();
        }

        private void cbMarkTreeNumberOfChimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The number of chimes feeds the curve, the envelopes and the frequencies, so all
            // three are recomputed.
            ChangeMarkTreeCurve();
            ChangeMarkTreeEnvelopes();
            ChangeMarkTreeFrequencies();
        }

        private void cbMarkTreeScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A scale change rebuilds the instrument and then recomputes the chime frequencies.
            ChangeMarkTreeInstrument();
            ChangeMarkTreeFrequencies();
        }

        private void cbMarkTreeGlissando_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeFrequencies();
            ChangeMarkTreeEnvelopes();
        }

        private void lbMarkTreePresets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbMarkTreePresets.SelectedIndex >= 0) MarkTreePreset(lbMarkTreePresets.SelectedIndex + 1);
        }

        private void cbChordSound_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void cbChordOctave_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void cbChordNote_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void cbChordPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void lbChordPresets_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbChordPresets.SelectedIndex >= 0) ChordPreset(lbChordPresets.SelectedIndex + 1);
        }

        private void tcEasyDrumSynthesizer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting tab index 10 refreshes the Extra file list; switching to any other tab
            // re-runs InitEasyDrumSynthesizer instead.
            if (tcEasyDrumSynthesizer.SelectedIndex == 10)
            {
                RefreshExtraFiles();
            }
            else
            {
                InitEasyDrumSynthesizer();
            }
        }

        private void cbExtraCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshExtraFiles();
            // The last entry of the category combo box is treated as the favorites view, so the
            // shared button switches between removing and adding.
            if (cbExtraCategory.SelectedIndex == cbExtraCategory.Items.Count - 1)
            {
                btExtraAddRemoveFavorites.Text = "Remove from favorites";
            }
            else
            {
                btExtraAddRemoveFavorites.Text = "Add to favorites";
            }
        }

        private void btExtraAddRemoveFavorites_Click(object sender, EventArgs e)
        {
            int CatInd = 0;
            int ItemInd = 0;
            string s = "";

            if (lbExtra.SelectedIndex >= 0)
            {
                // Favorites are stored as the upper-cased item text plus ".EIS", so the item
                // "Kick1" becomes "KICK1.EIS"; IndexOf then looks for this exact form.
                s = lbExtra.SelectedItem.ToString().ToUpper() + ".EIS";
                // The favorites list is the last list in Categories.Category, matching the last
                // combo box entry checked below.
                CatInd = Categories.Category.Count - 1; // favorites category
                if (cbExtraCategory.SelectedIndex == cbExtraCategory.Items.Count - 1)
                {
                    // IndexOf returns -1 when the entry is missing, and then nothing is removed;
                    // the list is refreshed so the removed file leaves the favorites view.
                    ItemInd = Categories.Category[CatInd].IndexOf(s);
                    if (ItemInd >= 0) Categories.Category[CatInd].RemoveAt(ItemInd);
                    RefreshExtraFiles();
                }
                else
                {
                    // A file is added only when it is not already present, so favorites hold no
                    // duplicates.
                    if (Categories.Category[CatInd].IndexOf(s) == -1) Categories.Category[CatInd].Add(s);
                }
                // Favorites are saved after both adding and removing, even when nothing changed.
                Categories.SaveFavorites();
            }
            else
            {
                MessageBox.Show("There is no file selected.", "Info");
            }
        }

        private void btExtraDeleteFavorites_Click(object sender, EventArgs e)
        {
            int CatInd = 0;
            if (MessageBox.Show("Delete all favorites?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CatInd = Categories.Category.Count - 1;
                // Only the favorites list is emptied; the other categories are left as they are.
                Categories.Category[CatInd].Clear();
                Categories.SaveFavorites();
                RefreshExtraFiles();
            }
        }

        private void btRefreshExtra_Click(object sender, EventArgs e)
        {
            RefreshExtraFiles();
        }

        private void btLoadExtra_Click(object sender, EventArgs e)
        {
            string filename = "";
            // Loading is refused until the synthesizer is enabled, because a load replaces the
            // form's Data.
            if (SynthEnabled)
            {
                if (lbExtra.SelectedIndex >= 0)
                {
                    // The path is the executable's folder, then an "Extra" subfolder, then the
                    // item text plus ".eis", e.g. <exe folder>/Extra/Kick1.eis.
                    filename = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "Extra" + Path.DirectorySeparatorChar;
                    filename += lbExtra.Items[lbExtra.SelectedIndex].ToString() + ".eis";
                    // When LoadInstrument fails, Data and Glob.EisName keep their previous values.
                    if (InstrumentData.LoadInstrument(filename))
                    {
                        Glob.EisName = filename;
                        // The loaded instrument is copied into the form's own Data, which Play and
                        // OK work from.
                        Instrument.CopySettings(InstrumentData.Data, ref this.Data);
                        // SkipPlay suppresses the automatic preview for one load; it is cleared
                        // again only after a successful load.
                        if (!SkipPlay)
                        {
                            btPlay.PerformClick();
                        }
                        SkipPlay = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("Enable first the Easy drum synthesizer. This is to protect you from unwanted changes. ", "Info");
            }
        }

        private void BassDrumWaveformSine_Click(object sender, EventArgs e)
        {
            // The waveform menu items set the trackbar to fixed positions 20 apart: 0, 20, 40 and
            // 60.
            tbBassDrumWaveform.Value = 0;
        }

        private void BassDrumWaveformTriangle_Click(object sender, EventArgs e)
        {
            tbBassDrumWaveform.Value = 20;
        }

        private void BassDrumWaveformSquare_Click(object sender, EventArgs e)
        {
            tbBassDrumWaveform.Value = 40;
        }

        private void BassDrumWaveformSaw_Click(object sender, EventArgs e)
        {
            tbBassDrumWaveform.Value = 60;
        }

        private void c1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The note items set the bass drum pitch trackbar from 0 (C1) up to 1000 (C2), and the
            // steps between the notes grow wider as the pitch rises.
            tbBassDrumPitch.Value = 0;
        }

        private void csh1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 60;
        }

        private void d1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 123;
        }

        private void dsh1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 189;
        }

        private void e1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 260;
        }

        private void f1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 335;
        }

        private void fsh1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 414;
        }

        private void g1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 499;
        }

        private void gsh1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 588;
        }

        private void a1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 682;
        }

        private void ash1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 782;
        }

        private void b1ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 888;
        }

        private void c2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tbBassDrumPitch.Value = 1000;
        }

        private void hz200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The 250 Hz item is the snare pitch trackbar's zero position; the other items set
            // fixed offsets from it, mostly negative.
            tbSnareDrumPitch.Value = -400;
        }

        private void hz250ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = 0;
        }

        private void hz300ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = 200;
        }

        private void e3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -682;
        }

        private void f3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -603;
        }

        private void fs3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -520;
        }

        private void g3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -432;
        }

        private void gs3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -339;
        }

        private void a3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -240;
        }

        private void as3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -135;
        }

        private void b3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbSnareDrumPitch.Value = -25;
        }

        private void c3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The tom note items set fixed positions that end at 0 for G3; the lower notes are
            // negative offsets.
            tbTomsFreq1.Value = -665;
        }

        private void csh3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tbTomsFreq1.Value = -586;
        }

        private void d3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tbTomsFreq1.Value = -502;
        }

        private void dsh3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tbTomsFreq1.Value = -413;
        }

        private void e3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tbTomsFreq1.Value = -318;
        }

        private void f3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tbTomsFreq1.Value = -218;
        }

        private void fsh3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tbTomsFreq1.Value = -112;
        }

        private void g3ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tbTomsFreq1.Value = 0;
        }

        private void tbMarkTreeVolumeChange_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click resets the trackbar to 0 and sets NoMenu, so the menuLoadSave_Opening
            // handler cancels the next menu opening once; the other right-click reset handlers
            // work the same way.
            if (e.Button == MouseButtons.Right)
            {
                tbMarkTreeVolumeChange.Value = 0;
                NoMenu = true;
            }
        }

        private void tbCymbalsMetal1Pitch_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbCymbalsMetal1Pitch.Value = 0;
                NoMenu = true;
            }
        }

        private void tbCowbellPitch_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbCowbellPitch.Value = 0;
                NoMenu = true;
            }
        }

        private void tbTomsFreq2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbTomsFreq2.Value = 0;
                NoMenu = true;
            }
        }

        private void tbCymbals2MetalPitch_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbCymbals2MetalPitch.Value = 0;
                NoMenu = true;
            }
        }

        private void lbExtra_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click goes through the Load button, so the SynthEnabled check and the
            // preview apply here too.
            btLoadExtra.PerformClick();
        }

        private void lbExtra_MouseClick(object sender, MouseEventArgs e)
        {
            // Only Ctrl on its own counts, because ModifierKeys must equal Keys.Control exactly;
            // Ctrl+Shift+click does not load.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control) btLoadExtra.PerformClick();
        }

        /// <summary>
        /// Load user settings
        /// </summary>
        private void loadFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i;
            int TabI;
            string FileExtension;
            string Description;
            string Files;
            StreamReader Input;
            EasySynthSettings Settings = new EasySynthSettings();
            OpenFileDialog OpenDialog = new OpenFileDialog();
            
            TabI = tcEasyDrumSynthesizer.SelectedIndex;
            // GetFileInfo maps the active tab to its file extension, its dialog filter and the
            // section number i; the same i is passed to both reading and applying below, so the
            // file's section matches the tab.
            GetFileInfo(TabI, out FileExtension, out Description, out i);
            OpenDialog.Filter = Description;
            OpenDialog.FilterIndex = 1;
            OpenDialog.RestoreDirectory = true;
            OpenDialog.DefaultExt = FileExtension;

            if (OpenDialog.ShowDialog() == DialogResult.OK)
            {
                Files = OpenDialog.FileName;
                // The first argument is false for opening and true for saving; the check must pass
                // before the file is opened.
                if (Glob.CheckFile(false, Files, FileExtension))
                {
                    try
                    {
                        // Encoding.Default is the system's ANSI code page, the same encoding the
                        // save handler writes with.
                        Input = new StreamReader(Files, System.Text.Encoding.Default);
                        // Settings are applied to the controls only when LoadFromFile reports
                        // success; otherwise the form is left unchanged.
                        if (EasySynthSettings.LoadFromFile(ref Settings, Input, i))
                        {
                            EasySynthLoad(Settings, i);
                        }
                        Input.Close();
                    }
                    catch (Exception)
                    {
                        // Any exception while reading or applying the settings ends in this single
                        // message.
                        MessageBox.Show("Error while reading file " + Files, "Error");
                    }
                }
            }
            // The dialog is disposed whether or not a file was chosen.
            OpenDialog.Dispose();
        }

        /// <summary>
        /// Save user settings
        /// </summary>
        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i;
            int TabI;
            string FileExtension;
            string Description;
            string Files;
            StreamWriter Output;
            EasySynthSettings Settings = new EasySynthSettings();
            SaveFileDialog OpenDialog = new SaveFileDialog();
            TabI = tcEasyDrumSynthesizer.SelectedIndex;
            GetFileInfo(TabI, out FileExtension, out Description, out i);
            OpenDialog.Filter = Description;
            OpenDialog.FilterIndex = 1;
            OpenDialog.RestoreDirectory = true;
            OpenDialog.DefaultExt = FileExtension;

            if (OpenDialog.ShowDialog() == DialogResult.OK)
            {
                Files = OpenDialog.FileName;
                if (Glob.CheckFile(true, Files, FileExtension))
                {
                    try
                    {
                        Output = new StreamWriter(Files, false, System.Text.Encoding.Default);
                        // The controls of section i are first gathered into Settings and then
                        // written; the writer's false argument overwrites an existing file instead
                        // of appending.
                        EasySynthSave(ref Settings, i);
                        EasySynthSettings.SaveToFile(Settings, Output, i);
                        Output.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error while writing to file " + Files, "Error");
                    }
                }
            }
            OpenDialog.Dispose();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Section 0 is stored into Data.EasySynth. Setting DialogResult to OK closes the form,
            // and FormClosing then skips the exit question. Until the synthesizer is enabled Data
            // is still the blank instrument of the constructor, so OK then closes as Cancel and
            // leaves the caller's instrument as it is.
            EasySynthSave(ref Data.EasySynth, 0);
            if (SynthEnabled)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Clearing EisName drops the name of any instrument loaded from Extra; FormClosing
            // then asks before the form closes.
            Glob.EisName = "";
            this.DialogResult = DialogResult.Cancel;
        }

        private void btPlay_Click(object sender, EventArgs e)
        {
            // The previous test sound is stopped and released before a new one is built from the
            // current Data, so only one preview exists at a time.
            TestSound.Stop();
            TestSound.Dispose();
            TestSound = null;

            // Data is translated into soundSettings, and the new Sound is created from that copy.
            Instrument.CopyToSoundSettings(Data, ref soundSettings);
            TestSound = new Sound(soundSettings);

            TestSound.Play(0.8f, 0f, 0f); // unpitched
        }

        private void EasySynth_FormClosing(object sender, FormClosingEventArgs e)
        {
            // u stays true unless the user declines the exit question; only then are the closing
            // and the sound cleanup skipped.
            bool u = false;
            u = true;
            // A close after OK skips the question; Cancel, Escape and the window's close box all
            // lead to it.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (MessageBox.Show("Exit? Unsaved changes will be lost.", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    Glob.EisName = "";
                    u = false;
                    // Cancelling the event keeps the form open, and EisName has already been
                    // cleared.
                    e.Cancel = true; // continue editing
                }
            }

            if (u)
            {
                // The test sound is released only when Glob.FormOpen reports this form as open.
                if (Glob.FormOpen(this.Name))
                {
                    if (TestSound != null)
                    {
                        TestSound.Dispose();
                        TestSound = null;
                    }
                }
            }
        }

        private void EasySynth_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter acts as OK and Escape as Cancel; any other key held with both Ctrl and
                // Shift plays the preview.
                case Keys.Return:
                    btOK.PerformClick();
                    break;

                case Keys.Escape:
                    btCancel.PerformClick();
                    break;

                default:
                    if (e.Control && e.Shift) btPlay.PerformClick();
                    break;
            }
        }

        // quick help

        private void cbBassDrumSweepCurve_MouseHover(object sender, EventArgs e)
        {
            // Sweep curve controls share hint03 and decay curve controls share hint04.
            ShowHint(hint03);
        }

        private void cbBassDrumDecayCurve_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint04);
        }

        private void cbSnareDrumSweepCurve_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint03);
        }

        private void cbSnareDrumDecayCurve_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint04);
        }

        private void cbCowbellDecayCurve_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint04);
        }

        private void tbBassDrumPitch_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint07);
        }

        private void tbSnareDrumPitch_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint06);
        }

        private void tbTomsFreq1_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint06);
        }

        private void tbBassDrumWaveform_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint09);
        }

        private void lMetallicPercussionFilter1Cutoff2_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint02);
        }

        private void lMetallicPercussionFilter2Cutoff2_MouseHover(object sender, EventArgs e)
        {
            ShowHint(hint02);
        }

        private void lbCowbellPresets_MouseHover(object sender, EventArgs e)
        {
            ShowHint("M = Mouth, B = Body");
        }

        #region "Chord"

        private void cbChordPattern_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void lbChordType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void cbChordBass_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void tbChordAttack_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar holds tenths and the label shows them with a decimal point in every
            // culture: 25 appears as "2.5".
            lChordAttack1.Text = (tbChordAttack.Value / 10f).ToString(CultureInfo.InvariantCulture);
            ChangeChord();
        }

        #endregion

        #region "Mark Tree"

        private void lMarkTreeReverb1_Click(object sender, EventArgs e)
        {
            // Glob.EditPercent receives the reverb trackbar itself.
            Glob.EditPercent(tbMarkTreeReverb);
        }

        private void tbMarkTreeReverb_ValueChanged(object sender, EventArgs e)
        {
            // The label is updated before the reverb is recomputed, so it shows the new value even
            // if the recompute fails.
            lMarkTreeReverb1.Text = tbMarkTreeReverb.Value.ToString();
            ChangeMarkTreeReverb();
        }

        private void c4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pitch items set -100, 0 and 100, and 0 is also the value a right click restores.
            tbMarkTreePitch.Value = -100;
        }

        private void c5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbMarkTreePitch.Value = 0;
        }

        private void c6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbMarkTreePitch.Value = 100;
        }

        private void tbMarkTreePitch_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbMarkTreePitch.Value = 0;
                NoMenu = true;
            }
        }

        private void menuLoadSave_Opening(object sender, CancelEventArgs e)
        {
            // NoMenu is consumed once: the opening is cancelled and the flag cleared, so the
            // following right click shows the menu again.
            if (NoMenu)
            {
                e.Cancel = true;
                NoMenu = false;
            }
        }

        private void cbMarkTreePlayHigherNotes_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void cbChordOmit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void cbChordOmit_MouseHover(object sender, EventArgs e)
        {
            ShowHint("Omits selected note for chords with 3 or more notes.");
        }

        private void cbChordRhythm_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeChord();
        }

        private void cbSnareDrumTuning_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeSnareDrumFrequencies();
        }

        private void tbMarkTreeCollisions_ValueChanged(object sender, EventArgs e)
        {
            lMarkTreeCollisions1.Text = tbMarkTreeCollisions.Value.ToString();
            ChangeMarkTreeCollisions();
        }

        private void tbMarkTreeOvertoneRatio_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar holds thousandths, so 2760 is shown as 2.76 and 2000 as 2.
            lMarkTreeOvertoneRatio1.Text = Conversions.DoubleToString(tbMarkTreeOvertoneRatio.Value / 1000.0);
            ChangeMarkTreeFrequencies();
        }

        private void tbMarkTreeOvertoneDecay_ValueChanged(object sender, EventArgs e)
        {
            lMarkTreeOvertoneDecay1.Text = tbMarkTreeOvertoneDecay.Value.ToString();
            ChangeMarkTreeEnvelopes();
        }

        private void tbMarkTreeSpeedChange_ValueChanged(object sender, EventArgs e)
        {
            lMarkTreeSpeedChange1.Text = tbMarkTreeSpeedChange.Value.ToString();
            ChangeMarkTreeEnvelopes();
        }

        private void tbMarkTreeSpeedChange_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tbMarkTreeSpeedChange.Value = 0;
                NoMenu = true;
            }
        }

        private void cbMarkTreeUseFrequencies_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeInstrument();
            ChangeMarkTreeFrequencies();
        }

        private void tbMarkTreeFrequencies_TextChanged(object sender, EventArgs e)
        {
            // Typed frequencies are applied only while custom frequencies are enabled; otherwise
            // edits to the text box are ignored.
            if (cbMarkTreeUseFrequencies.Checked) ChangeMarkTreeFrequencies();
        }

        private void tbMarkTreeRandomFreq_Click(object sender, EventArgs e)
        {
            double MinF = 0;
            double MaxF = 0;
            Random r = new Random();
            string s = "";
            string f = "";
            string err = "";
            // CheckMarkTree returns an empty string when the minimum and maximum boxes are valid,
            // and otherwise returns the error text shown below.
            err = CheckMarkTree();
            if (err == "")
            {
                MinF = double.Parse(tbMarkTreeMinFreq.Text.Trim());
                MaxF = double.Parse(tbMarkTreeMaxFreq.Text.Trim());
                f = "";
                // Twenty-four random values between MinF and MaxF are rounded to one decimal and
                // joined with ", ". With MinF 1000, MaxF 2000 and NextDouble 0.25 the value is
                // 1250.
                for (int i = 0; i < 24; i++)
                {
                    if (f != "") f = f + ", ";
                    s = Conversions.DoubleToString(Math.Round((r.NextDouble()* (MaxF-MinF)+MinF)*10.0)/10.0);
                    f = f + s;
                }
                tbMarkTreeFrequencies.Text = f;
            }
            else
            {
                MessageBox.Show(err, "Error");
            }
        }

        private void tbMarkTreeFreqCurve_Click(object sender, EventArgs e)
        {
            double MinF = 0;
            double MaxF = 0;
            Random r = new Random();
            string s = "";
            string f = "";
            string err = "";
            err = CheckMarkTree();
            if (err == "")
            {
                MinF = double.Parse(tbMarkTreeMinFreq.Text.Trim());
                MaxF = double.Parse(tbMarkTreeMaxFreq.Text.Trim());
                f = "";
                // i / 23.0 * 1000.0 runs from 0 to 1000 over the 24 points.
                for (int i = 0; i < 24; i++)
                {
                    if (f != "") f = f + ", ";
                    // Each curve output c becomes (1000 - c) / 1000 of the range above MinF, so c
                    // = 1000 gives MinF and c = 0 gives MaxF. With MinF 1000, MaxF 2000 and c =
                    // 250 the value is 1750.
                    s = Conversions.DoubleToString(Math.Round(((1000.0 - Curve.CalcCurve(i / 23.0 * 1000.0, cbMarkTreeFreqCurve.SelectedIndex, ref Glob.EmptyUserCurves)) / 1000.0 * (MaxF - MinF) + MinF) * 10.0) / 10.0);
                    f = f + s;
                }
                tbMarkTreeFrequencies.Text = f;
            }
            else
            {
                MessageBox.Show(err, "Error");
            }
        }

        private void metalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The overtone presets set the ratio trackbar in thousandths: 2760, 1498, 1260 and
            // 2000, shown as 2.76, 1.498, 1.26 and 2.
            tbMarkTreeOvertoneRatio.Value = 2760;
        }

        private void fifthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbMarkTreeOvertoneRatio.Value = 1498;
        }

        private void thirdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbMarkTreeOvertoneRatio.Value = 1260;
        }

        private void octaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbMarkTreeOvertoneRatio.Value = 2000;
        }

        private void cbMarkTreeStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeMarkTreeFrequencies();
        }

        #endregion Mark Tree

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose, not from the
            // finalizer path where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
