/*
 * Shows a modal settings dialog that copies values out of the shared Glob settings into its
 * controls when it is shown, and writes them back only when OK is pressed. FormSettings_Shown
 * fills the controls, and the Default button can overwrite them with fixed values. The browse
 * buttons also fill in some text boxes. On OK, CheckSettings validates and trims the text fields,
 * stopping at the first error. Only after that does btOK_Click record an undo step, assign every
 * Glob field, persist the settings and set DialogResult to close the dialog. Cancel closes the
 * dialog without touching Glob.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using CustomControls;

namespace calleTo
{
    public class FormSettings : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so clicking it (or pressing Escape,
        /// see FormSettings_KeyDown) closes the modal form without any handler and without changing
        /// Glob.
        /// </summary>
        private System.Windows.Forms.Button btCancel;
        /// <summary>
        /// Unlike btCancel, this button has no DialogResult of its own, so the form stays open
        /// until btOK_Click sets DialogResult after validation succeeds.
        /// </summary>
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btDefault;
        private System.Windows.Forms.GroupBox gbMetronome;
        private System.Windows.Forms.TextBox tbMetronomeVolume2;
        private System.Windows.Forms.Label lMetronomeVolume2;
        private System.Windows.Forms.TextBox tbMetronomeVolume1;
        private System.Windows.Forms.Label lMetronomeVolume1;
        private System.Windows.Forms.Button btMetronomeSound;
        private System.Windows.Forms.TextBox tbMetronomeSound;
        private System.Windows.Forms.Label lMetronomeSound;
        private System.Windows.Forms.GroupBox gbLog;
        private System.Windows.Forms.CheckBox cbWriteNoteOffMessagesToLog;
        private System.Windows.Forms.TextBox tbMaxNumberOfLogLines;
        private System.Windows.Forms.Label lMaxNumberOfLogLines;
        private System.Windows.Forms.GroupBox gbConfiguration;
        private System.Windows.Forms.Button btBrowseOpenOnStartup;
        private System.Windows.Forms.Label lOpenOnStartup;
        private System.Windows.Forms.TextBox tbOpenOnStartup;
        private System.Windows.Forms.CheckBox cbCreateDefaultInstrumentList;
        private System.Windows.Forms.GroupBox gbPerformance;
        private System.Windows.Forms.Label LPriority;
        /// <summary>
        /// The selected index (0 Normal, 1 Above normal, 2 High) is stored as-is in Glob.Priority,
        /// so reordering the items changes the meaning of saved values.
        /// </summary>
        private System.Windows.Forms.ComboBox cbPriority;
        private System.Windows.Forms.GroupBox gbOptions;
        private System.Windows.Forms.CheckBox cbIgnoreCymbalChoking;
        private System.Windows.Forms.CheckBox cbExpertMode;
        private System.Windows.Forms.CheckBox cbProgramChange;
        private System.Windows.Forms.CheckBox cbDisconnectMIDI;
        private System.Windows.Forms.CheckBox cbGenerateMono;
        private System.Windows.Forms.TextBox tbSoundInstances;
        private System.Windows.Forms.Label lSoundInstances;
        private System.Windows.Forms.GroupBox gbSampleRate;
        private System.Windows.Forms.Label lSampleRate1;
        private System.Windows.Forms.Label lSampleRate2;
        /// <summary>
        /// The index rather than the rate is stored in Glob.SynthSampleRate: 0 means 44100 and 1
        /// means 48000.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSampleRate;
        private System.Windows.Forms.CheckBox cbAutoBackup;
        private GroupBox gbFolders;
        private Button btEdrFolder;
        private TextBox tbEdrFolder;
        private Label lEdrFolder;
        private Button btEisFolder;
        private TextBox tbEisFolder;
        private Label lEisFolder;

        public FormSettings()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Runs the checks in a fixed order, and each block runs only while sMessage is still
        /// empty, so only the first error is reported. Several checks also write the trimmed text
        /// back into their text box, and btOK_Click depends on that before calling int.Parse. It
        /// returns true when all checks pass; otherwise it shows one message box and returns false.
        /// </summary>
        private bool CheckSettings()
        {
            bool result = false;
            int n = 0;
            string s = "";
            string sMessage = "";

            result = true;

            sMessage = "";

            if (sMessage == "")
            {
                tbSoundInstances.Text = tbSoundInstances.Text.Trim();
                if (int.TryParse(tbSoundInstances.Text, out n))
                {
                    // Sound instances must be 1 to 50 inclusive, so "0" or "51" fails the same way
                    // as non-numeric text.
                    if (n < 1 || n > 50)
                    {
                        sMessage = "Invalid number of Initial sound instances";
                    }
                }
                else
                {
                    sMessage = "Invalid number of Initial sound instances";
                }
            }

            if (sMessage == "")
            {
                // Only the local copy is trimmed here, and btOK_Click trims again when saving. An
                // empty value is allowed and means no startup file.
                s = tbOpenOnStartup.Text.Trim();
                if (s != "" && !System.IO.File.Exists(s))
                {
                    sMessage = "File " + s + " not found";
                }
            }

            if (sMessage == "")
            {
                tbMaxNumberOfLogLines.Text = tbMaxNumberOfLogLines.Text.Trim();
                if (int.TryParse(tbMaxNumberOfLogLines.Text, out n))
                {
                    // The 1 to 25 range must match the bounds printed into lMaxNumberOfLogLines in
                    // FormSettings_Shown.
                    if (n < 1 || n > 25)
                    {
                        sMessage = "Invalid value for Max number of log lines";
                    }
                }
                else
                {
                    sMessage = "Invalid value for Max number of log lines";
                }
            }

            // This trim runs even when an earlier check has already failed, so the box is always
            // left trimmed.
            tbMetronomeSound.Text = tbMetronomeSound.Text.Trim();
            if (sMessage == "" && tbMetronomeSound.Text == "")
            {
                sMessage = "No metronome sound file entered";
            }
            if (sMessage == "")
            {
                // The metronome sound must be a bare name without a folder or drive, because the
                // next step appends it to the executable's folder.
                if (tbMetronomeSound.Text.IndexOf("/") >= 0 ||
                    tbMetronomeSound.Text.IndexOf("\\") >= 0 ||
                    tbMetronomeSound.Text.IndexOf(":") >= 0)
                {
                    sMessage = "Invalid metronome sound filename";
                }
            }
            if (sMessage == "")
            {
                // For example, an executable folder C:\App and the name 01_Claves give
                // C:\App\01_Claves.wav, provided Glob.PathAddBackslash supplies the trailing
                // separator.
                s = Glob.PathAddBackslash(Path.GetDirectoryName(Application.ExecutablePath));
                s += tbMetronomeSound.Text + ".wav";
                if (!System.IO.File.Exists(s))
                {
                    sMessage = "File " + s + " not found";
                }
            }

            if (sMessage == "")
            {
                // Both metronome volumes accept 0 to 100 inclusive. Unlike the other counts, 0 is
                // allowed here.
                tbMetronomeVolume1.Text = tbMetronomeVolume1.Text.Trim();
                if (int.TryParse(tbMetronomeVolume1.Text, out n))
                {
                    if (n < 0 || n > 100)
                    {
                        sMessage = "Invalid value for Metronome volume";
                    }
                }
                else
                {
                    sMessage = "Invalid value for Metronome volume";
                }
            }

            if (sMessage == "")
            {
                tbMetronomeVolume2.Text = tbMetronomeVolume2.Text.Trim();
                if (int.TryParse(tbMetronomeVolume2.Text, out n))
                {
                    if (n < 0 || n > 100)
                    {
                        sMessage = "Invalid value for Metronome volume";
                    }
                }
                else
                {
                    sMessage = "Invalid value for Metronome volume";
                }
            }

            if(sMessage == "")
            {
                // An empty folder is accepted, and a non-empty one must already exist. These
                // folder checks do not create the folder.
                tbEdrFolder.Text = tbEdrFolder.Text.Trim();
                if (tbEdrFolder.Text != "" && !System.IO.Directory.Exists(tbEdrFolder.Text))
                {
                    sMessage = "Folder " + tbEdrFolder.Text + " not found";
                }
            }

            if (sMessage == "")
            {
                tbEisFolder.Text = tbEisFolder.Text.Trim();
                if (tbEisFolder.Text != "" && !System.IO.Directory.Exists(tbEisFolder.Text))
                {
                    sMessage = "Folder " + tbEisFolder.Text + " not found";
                }
            }

            if (sMessage != "")
            {
                MessageBox.Show(sMessage, "Error");
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Reloads every control from Glob each time the form is shown, so edits left over from a
        /// cancelled earlier showing are discarded.
        /// </summary>
        private void FormSettings_Shown(object sender, System.EventArgs e)
        {
            cbCreateDefaultInstrumentList.Checked = Glob.CreateDefaultInstrumentList;
            cbIgnoreCymbalChoking.Checked = Glob.IgnoreCymbalChoking;
            cbProgramChange.Checked = Glob.ProgramChangeControlsSwitch;
            cbDisconnectMIDI.Checked = Glob.DisconnectMIDI;
            tbEdrFolder.Text = Glob.EdrFolder;
            tbEisFolder.Text = Glob.EisFolder;
            cbExpertMode.Checked = Glob.ExpertMode;
            cbGenerateMono.Checked = Glob.GenerateMono;
            cbAutoBackup.Checked = Glob.AutoBackup;


            // The startup-file box can be edited only when Glob.Registered or Glob.SuperUser is
            // set, and the browse button applies the same test.
            tbOpenOnStartup.Enabled = Glob.Registered || Glob.SuperUser;

            tbOpenOnStartup.Text = Glob.OpenOnStartup;

            // The label is built from the same 1 and 25 bounds that CheckSettings enforces, which
            // replaces the designer's placeholder text.
            lMaxNumberOfLogLines.Text = "Max number of log lines (" +
                1.ToString() + "-" +
                25.ToString() + ")";
            tbMaxNumberOfLogLines.Text = Glob.MaxLogLines.ToString();
            cbWriteNoteOffMessagesToLog.Checked = Glob.WriteNoteOffMessagesToLog;

            tbMetronomeSound.Text = Glob.MetronomeSound;
            tbMetronomeVolume1.Text = Glob.MetronomeVolume1.ToString();
            tbMetronomeVolume2.Text = Glob.MetronomeVolume2.ToString();

            // SelectedIndex throws ArgumentOutOfRangeException if the stored value is outside the
            // item list. Priority has 3 items and the sample rate has 2.
            cbPriority.SelectedIndex = Glob.Priority;
            tbSoundInstances.Text = Glob.InitialNumberOfSoundInstances.ToString();

            cbSampleRate.SelectedIndex = Glob.SynthSampleRate;

            cbPriority.Focus();
        }

        /// <summary>
        /// Validation comes first, so an invalid entry leaves Glob unchanged and records no undo
        /// step. SaveUndo is called before any field changes so that the undo entry captures the
        /// previous settings.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            if (CheckSettings())
            {
                Glob.SaveUndo("Settings");
                Glob.CreateDefaultInstrumentList = cbCreateDefaultInstrumentList.Checked;
                Glob.IgnoreCymbalChoking = cbIgnoreCymbalChoking.Checked;
                Glob.ProgramChangeControlsSwitch = cbProgramChange.Checked;
                Glob.DisconnectMIDI = cbDisconnectMIDI.Checked;
                Glob.EdrFolder = tbEdrFolder.Text;
                Glob.EisFolder = tbEisFolder.Text;
                Glob.ExpertMode = cbExpertMode.Checked;
                Glob.GenerateMono = cbGenerateMono.Checked;
                Glob.AutoBackup = cbAutoBackup.Checked;

                Glob.OpenOnStartup = tbOpenOnStartup.Text.Trim();

                // int.Parse relies on CheckSettings having already trimmed and range-checked these
                // text boxes during this same click.
                Glob.MaxLogLines = int.Parse(tbMaxNumberOfLogLines.Text);
                Glob.WriteNoteOffMessagesToLog = cbWriteNoteOffMessagesToLog.Checked;

                Glob.MetronomeSound = tbMetronomeSound.Text;
                Glob.MetronomeVolume1 = int.Parse(tbMetronomeVolume1.Text);
                Glob.MetronomeVolume2 = int.Parse(tbMetronomeVolume2.Text);

                Glob.Priority = cbPriority.SelectedIndex;
                Glob.InitialNumberOfSoundInstances = int.Parse(tbSoundInstances.Text);

                Glob.SynthSampleRate = cbSampleRate.SelectedIndex;

                // Settings are persisted only after every Glob field has been assigned. Setting
                // DialogResult then closes the modal dialog.
                Glob.WriteSettings();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// KeyPreview is true in the designer, so the form receives these keys before the focused
        /// control. Return therefore triggers OK even while typing in a text box.
        /// </summary>
        private void FormSettings_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    btOK.PerformClick();
                    break;
                case Keys.Escape:
                    btCancel.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// This only changes the controls, and nothing reaches Glob until OK is pressed. The values
        /// fit CheckSettings' ranges: 20 is within 1 to 50, 10 within 1 to 25, and 100 and 50
        /// within 0 to 100. They pass validation only if 01_Claves.wav exists next to the
        /// executable.
        /// </summary>
        private void btDefault_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Load default settings?", "Question",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                cbPriority.SelectedIndex = 0;
                tbSoundInstances.Text = "20";

                cbCreateDefaultInstrumentList.Checked = true;

                tbOpenOnStartup.Text = "";

                tbMaxNumberOfLogLines.Text = "10";

                cbWriteNoteOffMessagesToLog.Checked = false;

                tbMetronomeSound.Text = "01_Claves";
                tbMetronomeVolume1.Text = "100";
                tbMetronomeVolume2.Text = "50";

                tbEdrFolder.Text = "";
                tbEisFolder.Text = "";

                cbIgnoreCymbalChoking.Checked = false;
                cbProgramChange.Checked = false;
                cbDisconnectMIDI.Checked = true;
                cbExpertMode.Checked = false;
                cbGenerateMono.Checked = true;
                cbAutoBackup.Checked = true;

                cbSampleRate.SelectedIndex = 0;
            }
            // Focus moves here whether the user answered Yes or No.
            cbCreateDefaultInstrumentList.Focus();
        }
        private void btBrowseOpenOnStartup_Click(object sender, System.EventArgs e)
        {

            // Uses the same Registered or SuperUser test that enables tbOpenOnStartup in
            // FormSettings_Shown.
            if (Glob.Registered || Glob.SuperUser)
            {
                OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.Filter = "Edrums files (*.edr)|*.edr";
                openFileDialog.FilterIndex = 1;
                openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // The dialog is pre-filled with the current Glob.EdrName and starts in the
                // executable's folder.
                openFileDialog.FileName = Glob.EdrName;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    tbOpenOnStartup.Text = openFileDialog.FileName;
                }
                openFileDialog.Dispose();
            }
            else
            {
                // Shown to users without the flags, with the text supplied by Glob.Reverse.
                MessageBox.Show(Glob.Reverse(".sresu deretsiger rof elbaliava ylno si noitpo sihT"), "Info");
            }
        }

        /// <summary>
        /// Accepts only .wav files located directly in the executable's folder and stores just the
        /// name without extension, because CheckSettings rebuilds the path by appending ".wav". For
        /// example, choosing C:\App\01_Claves.wav stores "01_Claves".
        /// </summary>
        private void btMetronomeSound_Click(object sender, System.EventArgs e)
        {
            string s = "";

            OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            openFileDialog.Filter = "Sound files (*.wav)|*.wav";
            openFileDialog.FilterIndex = 1;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                s = openFileDialog.FileName;
                // This is an exact string comparison of directory names, so a file in a subfolder
                // such as C:\App\sounds is rejected.
                if (Path.GetDirectoryName(s) == System.IO.Path.GetDirectoryName(Application.ExecutablePath))
                {
                    s = Path.GetFileNameWithoutExtension(s);
                    tbMetronomeSound.Text = s;
                }
                else
                {
                    MessageBox.Show("Only files from the application map can be used.", "Error");
                }
            }
            openFileDialog.Dispose();                   
        }

        /// <summary>
        /// Fills the text box only when a folder is confirmed. The folder's existence is checked
        /// again in CheckSettings when OK is pressed.
        /// </summary>
        private void btEdrFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = true;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                tbEdrFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Works like btEdrFolder_Click but fills the eis folder box.
        /// </summary>
        private void btEisFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowNewFolderButton = true;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                tbEisFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.btDefault = new System.Windows.Forms.Button();
            this.gbMetronome = new System.Windows.Forms.GroupBox();
            this.tbMetronomeVolume2 = new System.Windows.Forms.TextBox();
            this.lMetronomeVolume2 = new System.Windows.Forms.Label();
            this.tbMetronomeVolume1 = new System.Windows.Forms.TextBox();
            this.lMetronomeVolume1 = new System.Windows.Forms.Label();
            this.btMetronomeSound = new System.Windows.Forms.Button();
            this.tbMetronomeSound = new System.Windows.Forms.TextBox();
            this.lMetronomeSound = new System.Windows.Forms.Label();
            this.gbLog = new System.Windows.Forms.GroupBox();
            this.cbWriteNoteOffMessagesToLog = new System.Windows.Forms.CheckBox();
            this.tbMaxNumberOfLogLines = new System.Windows.Forms.TextBox();
            this.lMaxNumberOfLogLines = new System.Windows.Forms.Label();
            this.gbConfiguration = new System.Windows.Forms.GroupBox();
            this.btBrowseOpenOnStartup = new System.Windows.Forms.Button();
            this.lOpenOnStartup = new System.Windows.Forms.Label();
            this.tbOpenOnStartup = new System.Windows.Forms.TextBox();
            this.cbCreateDefaultInstrumentList = new System.Windows.Forms.CheckBox();
            this.gbPerformance = new System.Windows.Forms.GroupBox();
            this.tbSoundInstances = new System.Windows.Forms.TextBox();
            this.lSoundInstances = new System.Windows.Forms.Label();
            this.cbPriority = new System.Windows.Forms.ComboBox();
            this.LPriority = new System.Windows.Forms.Label();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.cbAutoBackup = new System.Windows.Forms.CheckBox();
            this.cbGenerateMono = new System.Windows.Forms.CheckBox();
            this.cbDisconnectMIDI = new System.Windows.Forms.CheckBox();
            this.cbProgramChange = new System.Windows.Forms.CheckBox();
            this.cbExpertMode = new System.Windows.Forms.CheckBox();
            this.cbIgnoreCymbalChoking = new System.Windows.Forms.CheckBox();
            this.gbSampleRate = new System.Windows.Forms.GroupBox();
            this.lSampleRate2 = new System.Windows.Forms.Label();
            this.cbSampleRate = new System.Windows.Forms.ComboBox();
            this.lSampleRate1 = new System.Windows.Forms.Label();
            this.gbFolders = new System.Windows.Forms.GroupBox();
            this.btEdrFolder = new System.Windows.Forms.Button();
            this.tbEdrFolder = new System.Windows.Forms.TextBox();
            this.lEdrFolder = new System.Windows.Forms.Label();
            this.btEisFolder = new System.Windows.Forms.Button();
            this.tbEisFolder = new System.Windows.Forms.TextBox();
            this.lEisFolder = new System.Windows.Forms.Label();
            this.gbMetronome.SuspendLayout();
            this.gbLog.SuspendLayout();
            this.gbConfiguration.SuspendLayout();
            this.gbPerformance.SuspendLayout();
            this.gbOptions.SuspendLayout();
            this.gbSampleRate.SuspendLayout();
            this.gbFolders.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(712, 387);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.TabIndex = 202;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(649, 387);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.TabIndex = 201;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btDefault
            // 
            this.btDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDefault.Location = new System.Drawing.Point(12, 387);
            this.btDefault.Name = "btDefault";
            this.btDefault.Size = new System.Drawing.Size(57, 25);
            this.btDefault.TabIndex = 200;
            this.btDefault.Text = "Default";
            this.btDefault.UseVisualStyleBackColor = true;
            this.btDefault.Click += new System.EventHandler(this.btDefault_Click);
            // 
            // gbMetronome
            // 
            this.gbMetronome.Controls.Add(this.tbMetronomeVolume2);
            this.gbMetronome.Controls.Add(this.lMetronomeVolume2);
            this.gbMetronome.Controls.Add(this.tbMetronomeVolume1);
            this.gbMetronome.Controls.Add(this.lMetronomeVolume1);
            this.gbMetronome.Controls.Add(this.btMetronomeSound);
            this.gbMetronome.Controls.Add(this.tbMetronomeSound);
            this.gbMetronome.Controls.Add(this.lMetronomeSound);
            this.gbMetronome.Location = new System.Drawing.Point(12, 201);
            this.gbMetronome.Name = "gbMetronome";
            this.gbMetronome.Size = new System.Drawing.Size(436, 75);
            this.gbMetronome.TabIndex = 39;
            this.gbMetronome.TabStop = false;
            this.gbMetronome.Text = "Metronome";
            // 
            // tbMetronomeVolume2
            // 
            this.tbMetronomeVolume2.Location = new System.Drawing.Point(278, 45);
            this.tbMetronomeVolume2.Name = "tbMetronomeVolume2";
            this.tbMetronomeVolume2.Size = new System.Drawing.Size(50, 20);
            this.tbMetronomeVolume2.TabIndex = 37;
            this.tbMetronomeVolume2.Text = "100";
            // 
            // lMetronomeVolume2
            // 
            this.lMetronomeVolume2.AutoSize = true;
            this.lMetronomeVolume2.Location = new System.Drawing.Point(168, 48);
            this.lMetronomeVolume2.Name = "lMetronomeVolume2";
            this.lMetronomeVolume2.Size = new System.Drawing.Size(104, 13);
            this.lMetronomeVolume2.TabIndex = 36;
            this.lMetronomeVolume2.Text = "Volume other counts";
            // 
            // tbMetronomeVolume1
            // 
            this.tbMetronomeVolume1.Location = new System.Drawing.Point(93, 45);
            this.tbMetronomeVolume1.Name = "tbMetronomeVolume1";
            this.tbMetronomeVolume1.Size = new System.Drawing.Size(50, 20);
            this.tbMetronomeVolume1.TabIndex = 35;
            this.tbMetronomeVolume1.Text = "100";
            // 
            // lMetronomeVolume1
            // 
            this.lMetronomeVolume1.AutoSize = true;
            this.lMetronomeVolume1.Location = new System.Drawing.Point(6, 48);
            this.lMetronomeVolume1.Name = "lMetronomeVolume1";
            this.lMetronomeVolume1.Size = new System.Drawing.Size(81, 13);
            this.lMetronomeVolume1.TabIndex = 34;
            this.lMetronomeVolume1.Text = "Volume count 1";
            // 
            // btMetronomeSound
            // 
            this.btMetronomeSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMetronomeSound.Location = new System.Drawing.Point(373, 16);
            this.btMetronomeSound.Name = "btMetronomeSound";
            this.btMetronomeSound.Size = new System.Drawing.Size(57, 25);
            this.btMetronomeSound.TabIndex = 33;
            this.btMetronomeSound.Text = "Browse";
            this.btMetronomeSound.UseVisualStyleBackColor = true;
            this.btMetronomeSound.Click += new System.EventHandler(this.btMetronomeSound_Click);
            // 
            // tbMetronomeSound
            // 
            this.tbMetronomeSound.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMetronomeSound.Location = new System.Drawing.Point(66, 19);
            this.tbMetronomeSound.Name = "tbMetronomeSound";
            this.tbMetronomeSound.Size = new System.Drawing.Size(301, 20);
            this.tbMetronomeSound.TabIndex = 32;
            // 
            // lMetronomeSound
            // 
            this.lMetronomeSound.AutoSize = true;
            this.lMetronomeSound.Location = new System.Drawing.Point(6, 22);
            this.lMetronomeSound.Name = "lMetronomeSound";
            this.lMetronomeSound.Size = new System.Drawing.Size(54, 13);
            this.lMetronomeSound.TabIndex = 31;
            this.lMetronomeSound.Text = "Sound file";
            // 
            // gbLog
            // 
            this.gbLog.Controls.Add(this.cbWriteNoteOffMessagesToLog);
            this.gbLog.Controls.Add(this.tbMaxNumberOfLogLines);
            this.gbLog.Controls.Add(this.lMaxNumberOfLogLines);
            this.gbLog.Location = new System.Drawing.Point(12, 146);
            this.gbLog.Name = "gbLog";
            this.gbLog.Size = new System.Drawing.Size(436, 49);
            this.gbLog.TabIndex = 20;
            this.gbLog.TabStop = false;
            this.gbLog.Text = "Log";
            // 
            // cbWriteNoteOffMessagesToLog
            // 
            this.cbWriteNoteOffMessagesToLog.AutoSize = true;
            this.cbWriteNoteOffMessagesToLog.Location = new System.Drawing.Point(257, 21);
            this.cbWriteNoteOffMessagesToLog.Name = "cbWriteNoteOffMessagesToLog";
            this.cbWriteNoteOffMessagesToLog.Size = new System.Drawing.Size(173, 17);
            this.cbWriteNoteOffMessagesToLog.TabIndex = 23;
            this.cbWriteNoteOffMessagesToLog.Text = "Write Note Off messages to log";
            this.cbWriteNoteOffMessagesToLog.UseVisualStyleBackColor = true;
            // 
            // tbMaxNumberOfLogLines
            // 
            this.tbMaxNumberOfLogLines.Location = new System.Drawing.Point(160, 19);
            this.tbMaxNumberOfLogLines.Name = "tbMaxNumberOfLogLines";
            this.tbMaxNumberOfLogLines.Size = new System.Drawing.Size(50, 20);
            this.tbMaxNumberOfLogLines.TabIndex = 22;
            this.tbMaxNumberOfLogLines.Text = "3";
            // 
            // lMaxNumberOfLogLines
            // 
            this.lMaxNumberOfLogLines.AutoSize = true;
            this.lMaxNumberOfLogLines.Location = new System.Drawing.Point(6, 22);
            this.lMaxNumberOfLogLines.Name = "lMaxNumberOfLogLines";
            this.lMaxNumberOfLogLines.Size = new System.Drawing.Size(148, 13);
            this.lMaxNumberOfLogLines.TabIndex = 21;
            this.lMaxNumberOfLogLines.Text = "Max number of log lines (1-??)";
            // 
            // gbConfiguration
            // 
            this.gbConfiguration.Controls.Add(this.btBrowseOpenOnStartup);
            this.gbConfiguration.Controls.Add(this.lOpenOnStartup);
            this.gbConfiguration.Controls.Add(this.tbOpenOnStartup);
            this.gbConfiguration.Controls.Add(this.cbCreateDefaultInstrumentList);
            this.gbConfiguration.Location = new System.Drawing.Point(12, 67);
            this.gbConfiguration.Name = "gbConfiguration";
            this.gbConfiguration.Size = new System.Drawing.Size(436, 73);
            this.gbConfiguration.TabIndex = 10;
            this.gbConfiguration.TabStop = false;
            this.gbConfiguration.Text = "Configuration";
            // 
            // btBrowseOpenOnStartup
            // 
            this.btBrowseOpenOnStartup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btBrowseOpenOnStartup.Location = new System.Drawing.Point(373, 39);
            this.btBrowseOpenOnStartup.Name = "btBrowseOpenOnStartup";
            this.btBrowseOpenOnStartup.Size = new System.Drawing.Size(57, 25);
            this.btBrowseOpenOnStartup.TabIndex = 14;
            this.btBrowseOpenOnStartup.Text = "Browse";
            this.btBrowseOpenOnStartup.UseVisualStyleBackColor = true;
            this.btBrowseOpenOnStartup.Click += new System.EventHandler(this.btBrowseOpenOnStartup_Click);
            // 
            // lOpenOnStartup
            // 
            this.lOpenOnStartup.AutoSize = true;
            this.lOpenOnStartup.Location = new System.Drawing.Point(6, 45);
            this.lOpenOnStartup.Name = "lOpenOnStartup";
            this.lOpenOnStartup.Size = new System.Drawing.Size(112, 13);
            this.lOpenOnStartup.TabIndex = 12;
            this.lOpenOnStartup.Text = "File to open on startup";
            // 
            // tbOpenOnStartup
            // 
            this.tbOpenOnStartup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOpenOnStartup.Location = new System.Drawing.Point(124, 42);
            this.tbOpenOnStartup.Name = "tbOpenOnStartup";
            this.tbOpenOnStartup.Size = new System.Drawing.Size(243, 20);
            this.tbOpenOnStartup.TabIndex = 13;
            // 
            // cbCreateDefaultInstrumentList
            // 
            this.cbCreateDefaultInstrumentList.AutoSize = true;
            this.cbCreateDefaultInstrumentList.Location = new System.Drawing.Point(6, 19);
            this.cbCreateDefaultInstrumentList.Name = "cbCreateDefaultInstrumentList";
            this.cbCreateDefaultInstrumentList.Size = new System.Drawing.Size(378, 17);
            this.cbCreateDefaultInstrumentList.TabIndex = 11;
            this.cbCreateDefaultInstrumentList.Text = "Create a default instrument list on startup or when using the New command";
            this.cbCreateDefaultInstrumentList.UseVisualStyleBackColor = true;
            // 
            // gbPerformance
            // 
            this.gbPerformance.Controls.Add(this.tbSoundInstances);
            this.gbPerformance.Controls.Add(this.lSoundInstances);
            this.gbPerformance.Controls.Add(this.cbPriority);
            this.gbPerformance.Controls.Add(this.LPriority);
            this.gbPerformance.Location = new System.Drawing.Point(12, 12);
            this.gbPerformance.Name = "gbPerformance";
            this.gbPerformance.Size = new System.Drawing.Size(436, 49);
            this.gbPerformance.TabIndex = 1;
            this.gbPerformance.TabStop = false;
            this.gbPerformance.Text = "Performance";
            // 
            // tbSoundInstances
            // 
            this.tbSoundInstances.Location = new System.Drawing.Point(380, 19);
            this.tbSoundInstances.Name = "tbSoundInstances";
            this.tbSoundInstances.Size = new System.Drawing.Size(50, 20);
            this.tbSoundInstances.TabIndex = 5;
            this.tbSoundInstances.Text = "1";
            // 
            // lSoundInstances
            // 
            this.lSoundInstances.AutoSize = true;
            this.lSoundInstances.Location = new System.Drawing.Point(213, 22);
            this.lSoundInstances.Name = "lSoundInstances";
            this.lSoundInstances.Size = new System.Drawing.Size(161, 13);
            this.lSoundInstances.TabIndex = 4;
            this.lSoundInstances.Text = "Initial number of sound instances";
            // 
            // cbPriority
            // 
            this.cbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriority.FormattingEnabled = true;
            this.cbPriority.Items.AddRange(new object[] {
            "Normal",
            "Above normal",
            "High"});
            this.cbPriority.Location = new System.Drawing.Point(50, 19);
            this.cbPriority.Name = "cbPriority";
            this.cbPriority.Size = new System.Drawing.Size(121, 21);
            this.cbPriority.TabIndex = 3;
            // 
            // LPriority
            // 
            this.LPriority.AutoSize = true;
            this.LPriority.Location = new System.Drawing.Point(6, 22);
            this.LPriority.Name = "LPriority";
            this.LPriority.Size = new System.Drawing.Size(38, 13);
            this.LPriority.TabIndex = 2;
            this.LPriority.Text = "Priority";
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.cbAutoBackup);
            this.gbOptions.Controls.Add(this.cbGenerateMono);
            this.gbOptions.Controls.Add(this.cbDisconnectMIDI);
            this.gbOptions.Controls.Add(this.cbProgramChange);
            this.gbOptions.Controls.Add(this.cbExpertMode);
            this.gbOptions.Controls.Add(this.cbIgnoreCymbalChoking);
            this.gbOptions.Location = new System.Drawing.Point(454, 12);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(315, 183);
            this.gbOptions.TabIndex = 80;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Options";
            // 
            // cbAutoBackup
            // 
            this.cbAutoBackup.AutoSize = true;
            this.cbAutoBackup.Location = new System.Drawing.Point(6, 42);
            this.cbAutoBackup.Name = "cbAutoBackup";
            this.cbAutoBackup.Size = new System.Drawing.Size(87, 17);
            this.cbAutoBackup.TabIndex = 86;
            this.cbAutoBackup.Text = "Auto backup";
            this.cbAutoBackup.UseVisualStyleBackColor = true;
            // 
            // cbGenerateMono
            // 
            this.cbGenerateMono.AutoSize = true;
            this.cbGenerateMono.Location = new System.Drawing.Point(6, 65);
            this.cbGenerateMono.Name = "cbGenerateMono";
            this.cbGenerateMono.Size = new System.Drawing.Size(250, 17);
            this.cbGenerateMono.TabIndex = 85;
            this.cbGenerateMono.Text = "Generate mono waveform (faster) for test sound";
            this.cbGenerateMono.UseVisualStyleBackColor = true;
            // 
            // cbDisconnectMIDI
            // 
            this.cbDisconnectMIDI.AutoSize = true;
            this.cbDisconnectMIDI.Location = new System.Drawing.Point(6, 134);
            this.cbDisconnectMIDI.Name = "cbDisconnectMIDI";
            this.cbDisconnectMIDI.Size = new System.Drawing.Size(263, 17);
            this.cbDisconnectMIDI.TabIndex = 84;
            this.cbDisconnectMIDI.Text = "Disconnect MIDI when a CC121 event is received";
            this.cbDisconnectMIDI.UseVisualStyleBackColor = true;
            // 
            // cbProgramChange
            // 
            this.cbProgramChange.AutoSize = true;
            this.cbProgramChange.Location = new System.Drawing.Point(6, 88);
            this.cbProgramChange.Name = "cbProgramChange";
            this.cbProgramChange.Size = new System.Drawing.Size(177, 17);
            this.cbProgramChange.TabIndex = 83;
            this.cbProgramChange.Text = "Program change controls switch";
            this.cbProgramChange.UseVisualStyleBackColor = true;
            // 
            // cbExpertMode
            // 
            this.cbExpertMode.AutoSize = true;
            this.cbExpertMode.Location = new System.Drawing.Point(6, 19);
            this.cbExpertMode.Name = "cbExpertMode";
            this.cbExpertMode.Size = new System.Drawing.Size(85, 17);
            this.cbExpertMode.TabIndex = 82;
            this.cbExpertMode.Text = "Expert mode";
            this.cbExpertMode.UseVisualStyleBackColor = true;
            // 
            // cbIgnoreCymbalChoking
            // 
            this.cbIgnoreCymbalChoking.AutoSize = true;
            this.cbIgnoreCymbalChoking.Location = new System.Drawing.Point(6, 111);
            this.cbIgnoreCymbalChoking.Name = "cbIgnoreCymbalChoking";
            this.cbIgnoreCymbalChoking.Size = new System.Drawing.Size(298, 17);
            this.cbIgnoreCymbalChoking.TabIndex = 81;
            this.cbIgnoreCymbalChoking.Text = "Ignore Polyphonic Key Pressure event for cymbal choking";
            this.cbIgnoreCymbalChoking.UseVisualStyleBackColor = true;
            // 
            // gbSampleRate
            // 
            this.gbSampleRate.Controls.Add(this.lSampleRate2);
            this.gbSampleRate.Controls.Add(this.cbSampleRate);
            this.gbSampleRate.Controls.Add(this.lSampleRate1);
            this.gbSampleRate.Location = new System.Drawing.Point(453, 201);
            this.gbSampleRate.Name = "gbSampleRate";
            this.gbSampleRate.Size = new System.Drawing.Size(316, 75);
            this.gbSampleRate.TabIndex = 90;
            this.gbSampleRate.TabStop = false;
            this.gbSampleRate.Text = "Sample rate";
            // 
            // lSampleRate2
            // 
            this.lSampleRate2.AutoSize = true;
            this.lSampleRate2.Location = new System.Drawing.Point(273, 22);
            this.lSampleRate2.Name = "lSampleRate2";
            this.lSampleRate2.Size = new System.Drawing.Size(20, 13);
            this.lSampleRate2.TabIndex = 93;
            this.lSampleRate2.Text = "Hz";
            // 
            // cbSampleRate
            // 
            this.cbSampleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSampleRate.FormattingEnabled = true;
            this.cbSampleRate.Items.AddRange(new object[] {
            "44100",
            "48000"});
            this.cbSampleRate.Location = new System.Drawing.Point(198, 19);
            this.cbSampleRate.Name = "cbSampleRate";
            this.cbSampleRate.Size = new System.Drawing.Size(69, 21);
            this.cbSampleRate.TabIndex = 92;
            // 
            // lSampleRate1
            // 
            this.lSampleRate1.AutoSize = true;
            this.lSampleRate1.Location = new System.Drawing.Point(6, 22);
            this.lSampleRate1.Name = "lSampleRate1";
            this.lSampleRate1.Size = new System.Drawing.Size(186, 13);
            this.lSampleRate1.TabIndex = 91;
            this.lSampleRate1.Text = "Default sample rate for the synthesizer";
            // 
            // gbFolders
            // 
            this.gbFolders.Controls.Add(this.btEisFolder);
            this.gbFolders.Controls.Add(this.tbEisFolder);
            this.gbFolders.Controls.Add(this.lEisFolder);
            this.gbFolders.Controls.Add(this.btEdrFolder);
            this.gbFolders.Controls.Add(this.tbEdrFolder);
            this.gbFolders.Controls.Add(this.lEdrFolder);
            this.gbFolders.Location = new System.Drawing.Point(12, 282);
            this.gbFolders.Name = "gbFolders";
            this.gbFolders.Size = new System.Drawing.Size(436, 86);
            this.gbFolders.TabIndex = 100;
            this.gbFolders.TabStop = false;
            this.gbFolders.Text = "Folders";
            // 
            // btEdrFolder
            // 
            this.btEdrFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdrFolder.Location = new System.Drawing.Point(373, 16);
            this.btEdrFolder.Name = "btEdrFolder";
            this.btEdrFolder.Size = new System.Drawing.Size(57, 25);
            this.btEdrFolder.TabIndex = 107;
            this.btEdrFolder.Text = "Browse";
            this.btEdrFolder.UseVisualStyleBackColor = true;
            this.btEdrFolder.Click += new System.EventHandler(this.btEdrFolder_Click);
            // 
            // tbEdrFolder
            // 
            this.tbEdrFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEdrFolder.Location = new System.Drawing.Point(66, 19);
            this.tbEdrFolder.Name = "tbEdrFolder";
            this.tbEdrFolder.Size = new System.Drawing.Size(301, 20);
            this.tbEdrFolder.TabIndex = 106;
            // 
            // lEdrFolder
            // 
            this.lEdrFolder.AutoSize = true;
            this.lEdrFolder.Location = new System.Drawing.Point(6, 22);
            this.lEdrFolder.Name = "lEdrFolder";
            this.lEdrFolder.Size = new System.Drawing.Size(43, 13);
            this.lEdrFolder.TabIndex = 105;
            this.lEdrFolder.Text = "edr files";
            // 
            // btEisFolder
            // 
            this.btEisFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEisFolder.Location = new System.Drawing.Point(373, 47);
            this.btEisFolder.Name = "btEisFolder";
            this.btEisFolder.Size = new System.Drawing.Size(57, 25);
            this.btEisFolder.TabIndex = 112;
            this.btEisFolder.Text = "Browse";
            this.btEisFolder.UseVisualStyleBackColor = true;
            this.btEisFolder.Click += new System.EventHandler(this.btEisFolder_Click);
            // 
            // tbEisFolder
            // 
            this.tbEisFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEisFolder.Location = new System.Drawing.Point(66, 50);
            this.tbEisFolder.Name = "tbEisFolder";
            this.tbEisFolder.Size = new System.Drawing.Size(301, 20);
            this.tbEisFolder.TabIndex = 111;
            // 
            // lEisFolder
            // 
            this.lEisFolder.AutoSize = true;
            this.lEisFolder.Location = new System.Drawing.Point(6, 53);
            this.lEisFolder.Name = "lEisFolder";
            this.lEisFolder.Size = new System.Drawing.Size(41, 13);
            this.lEisFolder.TabIndex = 110;
            this.lEisFolder.Text = "eis files";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 424);
            this.Controls.Add(this.gbFolders);
            this.Controls.Add(this.gbSampleRate);
            this.Controls.Add(this.gbOptions);
            this.Controls.Add(this.gbPerformance);
            this.Controls.Add(this.gbConfiguration);
            this.Controls.Add(this.gbLog);
            this.Controls.Add(this.gbMetronome);
            this.Controls.Add(this.btDefault);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(797, 463);
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Shown += new System.EventHandler(this.FormSettings_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSettings_KeyDown);
            this.gbMetronome.ResumeLayout(false);
            this.gbMetronome.PerformLayout();
            this.gbLog.ResumeLayout(false);
            this.gbLog.PerformLayout();
            this.gbConfiguration.ResumeLayout(false);
            this.gbConfiguration.PerformLayout();
            this.gbPerformance.ResumeLayout(false);
            this.gbPerformance.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.gbSampleRate.ResumeLayout(false);
            this.gbSampleRate.PerformLayout();
            this.gbFolders.ResumeLayout(false);
            this.gbFolders.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form release its
        /// controls and window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
