/*
 * A WinForms dialog for editing a volume curve defined by five heights, each from 0 to 127, placed
 * at X positions 0, 32, 64, 95 and 127. The five TrackBars hold the curve. Each ValueChanged
 * handler copies its slider into the matching ValueY field and calls UpdateCurve, which redraws a
 * spline through the five points on a bitmap shown in the PictureBox. The preset, flip, change-all
 * and scale controls never touch the fields directly: they only set slider values and let those
 * handlers update the fields and redraw. The curve can be read from or written to one of three
 * slots in Glob, or to an .evc text file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace calleTo
{
    /// <summary>
    /// The designer code and the editing logic share this one class, so the control fields are
    /// declared here alongside the curve state.
    /// </summary>
    public class FormUserVolumeCurves : Form
    {
        #region drums_stuff
        /// <summary>
        /// Off-screen image the curve is drawn on; it is created in the constructor with the
        /// PictureBox size (128x128), so curve coordinates 0..127 map one-to-one to pixels.
        /// </summary>
        Bitmap DrawArea;
        /// <summary>
        /// Current height of point 1 at X=0. This field and the next four always equal the slider
        /// values, because every slider change passes through its ValueChanged handler.
        /// </summary>
        int ValueY1 = 0;
        int ValueY2 = 0;
        int ValueY3 = 0;
        int ValueY4 = 0;
        int ValueY5 = 0;
        #endregion
        #region form_stuff
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbCurve;
        private System.Windows.Forms.ComboBox cbCurve;
        private System.Windows.Forms.TrackBar tbY1;
        private System.Windows.Forms.TrackBar tbY2;
        private System.Windows.Forms.TrackBar tbY3;
        private System.Windows.Forms.TrackBar tbY4;
        private System.Windows.Forms.TrackBar tbY5;
        private System.Windows.Forms.Button btOpen;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Label lY1;
        private System.Windows.Forms.Label lY2;
        private System.Windows.Forms.Label lY3;
        private System.Windows.Forms.Label lY4;
        private System.Windows.Forms.Label lY5;
        private System.Windows.Forms.Button btLoadFromFile;
        private System.Windows.Forms.Button btSaveToFile;
        private System.Windows.Forms.GroupBox gbPresets;
        private System.Windows.Forms.CheckBox cbPreset1;
        private System.Windows.Forms.Label lPreset1;
        private System.Windows.Forms.TrackBar tbPreset1;
        private System.Windows.Forms.CheckBox cbPreset2;
        private System.Windows.Forms.Label lPreset2B;
        private System.Windows.Forms.Label lPreset2A;
        private System.Windows.Forms.TrackBar tbPreset2B;
        private System.Windows.Forms.TrackBar tbPreset2A;
        private System.Windows.Forms.CheckBox cbPreset3;
        private System.Windows.Forms.Label lPreset3A;
        private System.Windows.Forms.TrackBar tbPreset3A;
        private System.Windows.Forms.GroupBox gbFlip;
        private System.Windows.Forms.Button btFlipVertical;
        private System.Windows.Forms.Button btFlipHorizontal;
        private System.Windows.Forms.GroupBox gbChangeAllValues;
        private System.Windows.Forms.Button btInc5;
        private System.Windows.Forms.Button btInc1;
        private System.Windows.Forms.Button btDec1;
        private System.Windows.Forms.Button btDec5;
        private System.Windows.Forms.CheckBox cbPreset4;
        private System.Windows.Forms.Label lPreset4B;
        private System.Windows.Forms.Label lPreset4A;
        private System.Windows.Forms.TrackBar tbPreset4B;
        private System.Windows.Forms.TrackBar tbPreset4A;
        private System.Windows.Forms.Label lPreset3B;
        private System.Windows.Forms.TrackBar tbPreset3B;
        private System.Windows.Forms.GroupBox gbScale;
        private System.Windows.Forms.TextBox tbScale;
        private System.Windows.Forms.Button btScale;
        public FormUserVolumeCurves()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because pbCurve does not exist before that
            // call.
            DrawArea = new Bitmap(pbCurve.Size.Width, pbCurve.Size.Height);
            pbCurve.Image = DrawArea;
        }
        #endregion
        /// <summary>
        /// Clears all four preset checkboxes. A preset only writes to the sliders while its box is
        /// checked, so unchecking them stops a later preset slider move from overwriting a curve
        /// that was just loaded or reset.
        /// </summary>
        private void DisablePresets()
        {
            cbPreset1.Checked = false;
            cbPreset2.Checked = false;
            cbPreset3.Checked = false;
            cbPreset4.Checked = false;
        }
        /// <summary>
        /// Sets the five points on a straight line from the A value at point 1 to the B value at
        /// point 5. The middle point is the integer mean, and points 2 and 4 are means of their
        /// neighbours. For example, A=0 and B=127 give 63, then 31 and 95. The labels are updated
        /// even when the preset is unchecked.
        /// </summary>
        private void Preset2Changed()
        {
            // Preset 2 = Straight line connecting two values
            int PV1 = 0;
            int PV2B = 0;
            PV1 = tbPreset2A.Value;
            lPreset2A.Text = PV1.ToString();
            PV2B = tbPreset2B.Value;
            lPreset2B.Text = PV2B.ToString();
            if (cbPreset2.Checked)
            {
                tbY1.Value = PV1;
                tbY5.Value = PV2B;
                int PV3 = (PV1 + PV2B) / 2;
                // Integer division rounds down, so the midpoints can sit slightly below the exact
                // line. Glob.MinMax with bounds 0 and 127 keeps each result inside the range the
                // TrackBar accepts.
                tbY3.Value = Glob.MinMax(PV3, 0, 127);
                tbY2.Value = Glob.MinMax((PV1 + PV3) / 2, 0, 127);
                tbY4.Value = Glob.MinMax((PV2B + PV3) / 2, 0, 127);
            }
        }
        /// <summary>
        /// Builds a curve through the fixed point (0,0), (64, A) and (127, B). It flattens that
        /// curve into a polyline and reads its height near X=32 and X=95 for points 2 and 4. For
        /// example, A=64 and B=127 put all three control points on the diagonal, so the sampled
        /// heights come out close to 32 and 95.
        /// </summary>
        private void Preset3Changed()
        {
            // d1 and d3 hold the smallest X distance found so far to 32 and to 95. They start at
            // 255, which is larger than any distance a point between 0 and 127 can have, so the
            // first point checked always wins.
            int d1 = 255;
            int d2 = 0;
            int d3 = 255;
            int d4 = 0;
            int PV2YV = 0;
            int PV4YV = 0;
            int PV3Y = 0;
            int PV2Y = 0;
            int PV4Y = 0;
            Point[] ControlPointsThree =
            {
                    new Point(0, 0),
                    new Point(64, 64),
                    new Point(127, 127),
            };
            PV2Y = tbPreset3A.Value;
            lPreset3A.Text = PV2Y.ToString();
            PV4Y = tbPreset3B.Value;
            lPreset3B.Text = PV4Y.ToString();
            if (cbPreset3.Checked)
            {
                ControlPointsThree[1].Y = PV2Y;
                ControlPointsThree[2].Y = PV4Y;
                using (GraphicsPath gp = new GraphicsPath())
                {
                    // AddCurve fits a cardinal spline through the three points. Flatten with a 0.1
                    // tolerance turns it into many short line segments, so PathPoints gives a
                    // dense sampling along the curve.
                    gp.AddCurve(ControlPointsThree);
                    using (Matrix m = new Matrix())
                    {
                        gp.Flatten(m, 0.1f);
                    }
                    var points = new List<PointF>(gp.PathPoints);
                    // Each flattened point competes for both targets. Because the test is a strict
                    // less-than, the first point at the smallest distance is kept on ties.
                    for (int i = 0; i < points.Count; i++)
                    {
                        int V = Glob.MinMax((int)Math.Round(points[i].X), 0, 127);
                        PV3Y = Glob.MinMax((int)Math.Round(points[i].Y), 0, 127);
                        // Left side
                        d2 = Math.Abs(V - 32);
                        if (d2 < d1)
                        {
                            d1 = d2;
                            PV2YV = PV3Y;
                        }
                        // Right side
                        d4 = Math.Abs(V - 95);
                        if (d4 < d3)
                        {
                            d3 = d4;
                            PV4YV = PV3Y;
                        }
                    }
                }
                // Point 1 is fixed at 0, and points 3 and 5 take the two preset slider values
                // directly. Those slider values are already within 0..127.
                tbY1.Value = 0;
                tbY2.Value = Glob.MinMax(PV2YV, 0, 127);
                tbY3.Value = PV2Y;
                tbY4.Value = Glob.MinMax(PV4YV, 0, 127);
                tbY5.Value = PV4Y;
            }
        }
        /// <summary>
        /// Sets a curve that is point-symmetric about the centre: points 1 and 2 take A and B,
        /// point 3 is fixed at 64, and points 4 and 5 mirror 2 and 1 as 127 minus their value. For
        /// example, A=10 and B=40 give 10, 40, 64, 87, 117.
        /// </summary>
        private void Preset4Changed()
        {
            int PV1 = 0;
            int PV2 = 0;
            PV1 = tbPreset4A.Value;
            lPreset4A.Text = PV1.ToString();
            PV2 = tbPreset4B.Value;
            lPreset4B.Text = PV2.ToString();
            if (cbPreset4.Checked)
            {
                tbY1.Value = PV1;
                tbY2.Value = PV2;
                tbY3.Value = 64;
                tbY4.Value = 127 - PV2;
                tbY5.Value = 127 - PV1;
            }
        }
        /// <summary>
        /// Refreshes the five value labels and redraws the whole curve from the ValueY fields. Y is
        /// inverted as 127 minus the value because bitmap rows grow downward, so higher values are
        /// drawn higher. DrawCurve draws a cardinal spline through the points, so the drawn line
        /// can overshoot between them.
        /// </summary>
        private void UpdateCurve()
        {
            lY1.Text = ValueY1.ToString();
            lY2.Text = ValueY2.ToString();
            lY3.Text = ValueY3.ToString();
            lY4.Text = ValueY4.ToString();
            lY5.Text = ValueY5.ToString();
            Point[] ControlPoints =
            {
                    new Point(0, 127 - ValueY1),
                    new Point(32, 127 - ValueY2),
                    new Point(64, 127 - ValueY3),
                    new Point(95, 127 - ValueY4),
                    new Point(127, 127 - ValueY5)
            };
            // A new Graphics and Pen are made for each redraw and disposed at the end. The
            // background is cleared first so the previous curve does not remain.
            Graphics g = Graphics.FromImage(DrawArea);
            Pen p = new Pen(Brushes.White);
            g.Clear(Color.Blue);
            g.DrawCurve(p, ControlPoints);
            // Reassigning the same bitmap to Image makes the PictureBox show the new drawing.
            pbCurve.Image = DrawArea;
            g.Dispose();
            p.Dispose();
        }
        /// <summary>
        /// Resets the editor each time the form is shown: the presets are unchecked, the slot
        /// selector goes to the "-" entry, the curve becomes the diagonal 0, 32, 64, 95, 127, and
        /// the scale box is set to 50.
        /// </summary>
        private void FormUserCurves_Shown(object sender, EventArgs e)
        {
            DisablePresets();
            cbCurve.SelectedIndex = 0;
            ValueY1 = 0;
            ValueY2 = 32;
            ValueY3 = 64;
            ValueY4 = 95;
            ValueY5 = 127;
            tbY1.Value = ValueY1;
            tbY2.Value = ValueY2;
            tbY3.Value = ValueY3;
            tbY4.Value = ValueY4;
            tbY5.Value = ValueY5;
            tbScale.Text = "50";
            // Setting a slider to a value it already has raises no ValueChanged event, so this
            // explicit redraw ensures the curve is drawn even when no slider moved.
            UpdateCurve();
        }
        /// <summary>
        /// Each of the five slider handlers keeps its field in step with its slider and redraws.
        /// Any code that sets a slider therefore updates the field and the picture as well.
        /// </summary>
        private void tbY1_ValueChanged(object sender, EventArgs e)
        {
            ValueY1 = tbY1.Value;
            UpdateCurve();
        }
        private void tbY2_ValueChanged(object sender, EventArgs e)
        {
            ValueY2 = tbY2.Value;
            UpdateCurve();
        }
        private void tbY3_ValueChanged(object sender, EventArgs e)
        {
            ValueY3 = tbY3.Value;
            UpdateCurve();
        }
        private void tbY4_ValueChanged(object sender, EventArgs e)
        {
            ValueY4 = tbY4.Value;
            UpdateCurve();
        }
        private void tbY5_ValueChanged(object sender, EventArgs e)
        {
            ValueY5 = tbY5.Value;
            UpdateCurve();
        }
        /// <summary>
        /// Loads one of the three Glob curve slots into the editor after a Yes/No confirmation.
        /// Index 0 is the "-" placeholder, so anything below 1 is refused.
        /// </summary>
        private void btOpen_Click(object sender, EventArgs e)
        {
            if (cbCurve.SelectedIndex < 1)
            {
                MessageBox.Show("No curve selected", "Error");
            } else
            {
                if (MessageBox.Show("Open curve? Unsaved changes will be lost!", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The presets are unchecked before loading, so that later preset slider moves
                    // do not replace the loaded curve.
                    DisablePresets();
                    switch (cbCurve.SelectedIndex)
                    {
                        case 1:
                            ValueY1 = Glob.UserVolumeCurve1[0];
                            ValueY2 = Glob.UserVolumeCurve1[1];
                            ValueY3 = Glob.UserVolumeCurve1[2];
                            ValueY4 = Glob.UserVolumeCurve1[3];
                            ValueY5 = Glob.UserVolumeCurve1[4];
                            break;
                        case 2:
                            ValueY1 = Glob.UserVolumeCurve2[0];
                            ValueY2 = Glob.UserVolumeCurve2[1];
                            ValueY3 = Glob.UserVolumeCurve2[2];
                            ValueY4 = Glob.UserVolumeCurve2[3];
                            ValueY5 = Glob.UserVolumeCurve2[4];
                            break;
                        case 3:
                            ValueY1 = Glob.UserVolumeCurve3[0];
                            ValueY2 = Glob.UserVolumeCurve3[1];
                            ValueY3 = Glob.UserVolumeCurve3[2];
                            ValueY4 = Glob.UserVolumeCurve3[3];
                            ValueY5 = Glob.UserVolumeCurve3[4];
                            break;
                    }
                    // The fields are assigned before the sliders, and UpdateCurve is called at the
                    // end. This redraws the curve even when a slider already held its new value
                    // and fired no event.
                    tbY1.Value = ValueY1;
                    tbY2.Value = ValueY2;
                    tbY3.Value = ValueY3;
                    tbY4.Value = ValueY4;
                    tbY5.Value = ValueY5;
                    UpdateCurve();
                }
            }
        }
        /// <summary>
        /// Writes the current five values into the selected Glob slot after confirmation, then
        /// calls Glob.GenerateUserVolumeCurves once. This runs only when Glob.Registered or
        /// Glob.SuperUser is true; otherwise only an info message is shown and nothing is stored.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            string CurveName = "";
            if (Glob.Registered || Glob.SuperUser)
            {
                if (cbCurve.SelectedIndex < 1)
                {
                    MessageBox.Show("No curve selected", "Error");
                } else
                {
                    // The curve names here match the combo box items at indexes 1 to 3, so the
                    // question names the slot that will be written.
                    switch (cbCurve.SelectedIndex)
                    {
                        case 1:
                            CurveName = "User curve 1 (C7)";
                            break;
                        case 2:
                            CurveName = "User curve 2 (C8)";
                            break;
                        case 3:
                            CurveName = "User curve 3 (C9)";
                            break;
                    }
                    if (MessageBox.Show("Save to " + CurveName + "?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        switch (cbCurve.SelectedIndex)
                        {
                            case 1:
                                Glob.UserVolumeCurve1[0] = ValueY1;
                                Glob.UserVolumeCurve1[1] = ValueY2;
                                Glob.UserVolumeCurve1[2] = ValueY3;
                                Glob.UserVolumeCurve1[3] = ValueY4;
                                Glob.UserVolumeCurve1[4] = ValueY5;
                                break;
                            case 2:
                                Glob.UserVolumeCurve2[0] = ValueY1;
                                Glob.UserVolumeCurve2[1] = ValueY2;
                                Glob.UserVolumeCurve2[2] = ValueY3;
                                Glob.UserVolumeCurve2[3] = ValueY4;
                                Glob.UserVolumeCurve2[4] = ValueY5;
                                break;
                            case 3:
                                Glob.UserVolumeCurve3[0] = ValueY1;
                                Glob.UserVolumeCurve3[1] = ValueY2;
                                Glob.UserVolumeCurve3[2] = ValueY3;
                                Glob.UserVolumeCurve3[3] = ValueY4;
                                Glob.UserVolumeCurve3[4] = ValueY5;
                                break;
                        }
                        Glob.GenerateUserVolumeCurves();
                    }
                }
            }
            else
            {
                MessageBox.Show(Glob.Reverse(".sresu deretsiger rof elbaliava ylno si dnammoc sihT"), "Info");
            }
        }
        /// <summary>
        /// Writes the current curve as a text file of five lines, one integer per line, in the
        /// order of point 1 to point 5. Writing goes ahead only if the dialog is confirmed and
        /// Glob.CheckFile(true, …, ".evc") returns true. Any exception during writing is reported
        /// in a message box rather than thrown.
        /// </summary>
        private void btSaveToFile_Click(object sender, EventArgs e)
        {
            string FileName = "";
            SaveFileDialog dgSaveFile = new SaveFileDialog();
            dgSaveFile.Filter = "calleTo volume curve (*.evc)|*.evc";
            dgSaveFile.FilterIndex = 1;
            dgSaveFile.RestoreDirectory = true;
            dgSaveFile.DefaultExt = ".evc";
            if (dgSaveFile.ShowDialog() == DialogResult.OK)
            {
                FileName = dgSaveFile.FileName;
                if (Glob.CheckFile(true, FileName, ".evc"))
                {
                    try
                    {
                        StreamWriter FileToWriteTo = new StreamWriter(FileName, false, Encoding.Default);
                        FileToWriteTo.WriteLine(ValueY1.ToString());
                        FileToWriteTo.WriteLine(ValueY2.ToString());
                        FileToWriteTo.WriteLine(ValueY3.ToString());
                        FileToWriteTo.WriteLine(ValueY4.ToString());
                        FileToWriteTo.WriteLine(ValueY5.ToString());
                        FileToWriteTo.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error while writing to file " + FileName, "Error");
                    }

                }
            }
            // The dialog is disposed on every path, including a cancel and a failed check.
            dgSaveFile.Dispose();
        }

        /// <summary>
        /// Reads a file in the same five-line format written by btSaveToFile_Click. Each line is
        /// parsed as an integer and passed through Glob.MinMax with bounds 0 and 127. A line that
        /// is missing or not a number makes int.Parse throw, which the catch reports.
        /// </summary>
        private void btLoadFromFile_Click(object sender, EventArgs e)
        {
            string FileName = "";
            string Line = "";
            OpenFileDialog dgOpenFile = new OpenFileDialog();
            dgOpenFile.Filter = "calleTo volume curve (*.evc)|*.evc";
            dgOpenFile.FilterIndex = 1;
            dgOpenFile.RestoreDirectory = true;
            dgOpenFile.DefaultExt = ".evc";
            if (dgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // The presets are unchecked as soon as a file is chosen, even if the check or the
                // read fails afterwards.
                DisablePresets();
                FileName = dgOpenFile.FileName;
                if (Glob.CheckFile(false, FileName, ".evc"))
                {
                    try
                    {
                        StreamReader FileToReadFrom = new StreamReader(FileName, Encoding.Default);
                        Line = FileToReadFrom.ReadLine();
                        ValueY1 = Glob.MinMax(int.Parse(Line), 0, 127);
                        Line = FileToReadFrom.ReadLine();
                        ValueY2 = Glob.MinMax(int.Parse(Line), 0, 127);
                        Line = FileToReadFrom.ReadLine();
                        ValueY3 = Glob.MinMax(int.Parse(Line), 0, 127);
                        Line = FileToReadFrom.ReadLine();
                        ValueY4 = Glob.MinMax(int.Parse(Line), 0, 127);
                        Line = FileToReadFrom.ReadLine();
                        ValueY5 = Glob.MinMax(int.Parse(Line), 0, 127);
                        FileToReadFrom.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error while reading file " + FileName, "Error");
                    }
                    // The sliders are set after the try/catch, so they show whatever the five
                    // fields hold at that point. UpdateCurve then redraws even if no slider value
                    // changed.
                    tbY1.Value = ValueY1;
                    tbY2.Value = ValueY2;
                    tbY3.Value = ValueY3;
                    tbY4.Value = ValueY4;
                    tbY5.Value = ValueY5;
                    UpdateCurve();
                }
            }
            dgOpenFile.Dispose();
        }

        /// <summary>
        /// Preset 1 is the symmetric shape of Preset 4 with a single input. Point 2 is the mean of
        /// the input and 64, and points 4 and 5 mirror 2 and 1. For example, input 0 gives 0, 32,
        /// 64, 95, 127, and input 127 gives 127, 95, 64, 32, 0.
        /// </summary>
        private void tbPreset1_ValueChanged(object sender, EventArgs e)
        {
            int PV1 = 0;
            int PV2 = 0;
            PV1 = tbPreset1.Value;
            PV2 = Glob.MinMax((PV1 + 64) / 2, 0, 127);
            lPreset1.Text = PV1.ToString();
            // None of the preset checkboxes has a handler of its own. Checking a box does nothing
            // until its preset slider is moved.
            if (cbPreset1.Checked)
            {
                tbY1.Value = PV1;
                tbY2.Value = PV2;
                tbY3.Value = 64;
                tbY4.Value = 127 - PV2;
                tbY5.Value = 127 - PV1;
            }
        }

        private void tbPreset2A_ValueChanged(object sender, EventArgs e)
        {
            Preset2Changed();
        }

        private void tbPreset2B_ValueChanged(object sender, EventArgs e)
        {
            Preset2Changed();
        }

        private void tbPreset3A_ValueChanged(object sender, EventArgs e)
        {
            Preset3Changed();
        }

        /// <summary>
        /// Reverses the order of the five points. All values are copied first, because each
        /// assignment fires ValueChanged and replaces a value that a later assignment still needs.
        /// </summary>
        private void btFlipHorizontal_Click(object sender, EventArgs e)
        {
            int backup1 = tbY1.Value;
            int backup2 = tbY2.Value;
            int backup3 = tbY3.Value;
            int backup4 = tbY4.Value;
            int backup5 = tbY5.Value;
            tbY1.Value = backup5;
            tbY2.Value = backup4;
            tbY3.Value = backup3;
            tbY4.Value = backup2;
            tbY5.Value = backup1;
        }

        /// <summary>
        /// Mirrors every point as 127 minus its value. A value in 0..127 stays in 0..127, so no
        /// bounding is needed; for example, 10 becomes 117.
        /// </summary>
        private void btFlipVertical_Click(object sender, EventArgs e)
        {
            tbY1.Value = 127 - tbY1.Value;
            tbY2.Value = 127 - tbY2.Value;
            tbY3.Value = 127 - tbY3.Value;
            tbY4.Value = 127 - tbY4.Value;
            tbY5.Value = 127 - tbY5.Value;
        }

        /// <summary>
        /// Shifts all five points down by 5. Each result goes through Glob.MinMax with bounds 0 and
        /// 127 because the TrackBar throws on values outside its range; a point at 3 ends at 0. The
        /// -1, +1 and +5 handlers below follow the same pattern.
        /// </summary>
        private void btDec5_Click(object sender, EventArgs e)
        {
            tbY1.Value = Glob.MinMax(tbY1.Value - 5, 0, 127);
            tbY2.Value = Glob.MinMax(tbY2.Value - 5, 0, 127);
            tbY3.Value = Glob.MinMax(tbY3.Value - 5, 0, 127);
            tbY4.Value = Glob.MinMax(tbY4.Value - 5, 0, 127);
            tbY5.Value = Glob.MinMax(tbY5.Value - 5, 0, 127);
        }

        private void btDec1_Click(object sender, EventArgs e)
        {
            tbY1.Value = Glob.MinMax(tbY1.Value - 1, 0, 127);
            tbY2.Value = Glob.MinMax(tbY2.Value - 1, 0, 127);
            tbY3.Value = Glob.MinMax(tbY3.Value - 1, 0, 127);
            tbY4.Value = Glob.MinMax(tbY4.Value - 1, 0, 127);
            tbY5.Value = Glob.MinMax(tbY5.Value - 1, 0, 127);
        }

        private void btInc1_Click(object sender, EventArgs e)
        {
            tbY1.Value = Glob.MinMax(tbY1.Value + 1, 0, 127);
            tbY2.Value = Glob.MinMax(tbY2.Value + 1, 0, 127);
            tbY3.Value = Glob.MinMax(tbY3.Value + 1, 0, 127);
            tbY4.Value = Glob.MinMax(tbY4.Value + 1, 0, 127);
            tbY5.Value = Glob.MinMax(tbY5.Value + 1, 0, 127);
        }

        private void btInc5_Click(object sender, EventArgs e)
        {
            tbY1.Value = Glob.MinMax(tbY1.Value + 5, 0, 127);
            tbY2.Value = Glob.MinMax(tbY2.Value + 5, 0, 127);
            tbY3.Value = Glob.MinMax(tbY3.Value + 5, 0, 127);
            tbY4.Value = Glob.MinMax(tbY4.Value + 5, 0, 127);
            tbY5.Value = Glob.MinMax(tbY5.Value + 5, 0, 127);
        }

        private void tbPreset4A_ValueChanged(object sender, EventArgs e)
        {
            Preset4Changed();
        }

        private void tbPreset4B_ValueChanged(object sender, EventArgs e)
        {
            Preset4Changed();
        }

        private void tbPreset3B_ValueChanged(object sender, EventArgs e)
        {
            Preset3Changed();
        }

        /// <summary>
        /// Multiplies every point by a percentage from 0 to 100 typed into tbScale, cutting off the
        /// fraction. For example, 50% turns 127 into 63 and 95 into 47. Text that is not an
        /// integer, or a number outside 0..100, only shows an error.
        /// </summary>
        private void btScale_Click(object sender, EventArgs e)
        {
            int TestValue = 0;
            if (int.TryParse(tbScale.Text, out TestValue))
            {
                if ((TestValue >= 0) && (TestValue <= 100))
                {
                    tbY1.Value = (int)(tbY1.Value * (TestValue / 100f));
                    tbY2.Value = (int)(tbY2.Value * (TestValue / 100f));
                    tbY3.Value = (int)(tbY3.Value * (TestValue / 100f));
                    tbY4.Value = (int)(tbY4.Value * (TestValue / 100f));
                    tbY5.Value = (int)(tbY5.Value * (TestValue / 100f));
                } else
                {
                    MessageBox.Show("Invalid value(s) entered", "Error");
                }
            } else
            {
                MessageBox.Show("Invalid value(s) entered", "Error");
            }
        }

        /// <summary>
        /// Standard form disposal: the components container is disposed only when disposing is true
        /// and the container was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out all controls. Every slider runs from the default minimum of 0 to a
        /// maximum of 127, and the PictureBox is 128x128 to match. The combo box item order gives
        /// the slot indexes used by Open and Save. The five curve sliders, the six preset sliders
        /// and the Shown event are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbCurve = new System.Windows.Forms.PictureBox();
            this.cbCurve = new System.Windows.Forms.ComboBox();
            this.tbY1 = new System.Windows.Forms.TrackBar();
            this.tbY2 = new System.Windows.Forms.TrackBar();
            this.tbY3 = new System.Windows.Forms.TrackBar();
            this.tbY4 = new System.Windows.Forms.TrackBar();
            this.tbY5 = new System.Windows.Forms.TrackBar();
            this.btOpen = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.lY1 = new System.Windows.Forms.Label();
            this.lY2 = new System.Windows.Forms.Label();
            this.lY3 = new System.Windows.Forms.Label();
            this.lY4 = new System.Windows.Forms.Label();
            this.lY5 = new System.Windows.Forms.Label();
            this.btLoadFromFile = new System.Windows.Forms.Button();
            this.btSaveToFile = new System.Windows.Forms.Button();
            this.gbPresets = new System.Windows.Forms.GroupBox();
            this.lPreset3B = new System.Windows.Forms.Label();
            this.tbPreset3B = new System.Windows.Forms.TrackBar();
            this.cbPreset4 = new System.Windows.Forms.CheckBox();
            this.lPreset4B = new System.Windows.Forms.Label();
            this.lPreset4A = new System.Windows.Forms.Label();
            this.tbPreset4B = new System.Windows.Forms.TrackBar();
            this.tbPreset4A = new System.Windows.Forms.TrackBar();
            this.cbPreset3 = new System.Windows.Forms.CheckBox();
            this.lPreset3A = new System.Windows.Forms.Label();
            this.tbPreset3A = new System.Windows.Forms.TrackBar();
            this.cbPreset2 = new System.Windows.Forms.CheckBox();
            this.lPreset2B = new System.Windows.Forms.Label();
            this.lPreset2A = new System.Windows.Forms.Label();
            this.tbPreset2B = new System.Windows.Forms.TrackBar();
            this.tbPreset2A = new System.Windows.Forms.TrackBar();
            this.cbPreset1 = new System.Windows.Forms.CheckBox();
            this.lPreset1 = new System.Windows.Forms.Label();
            this.tbPreset1 = new System.Windows.Forms.TrackBar();
            this.gbFlip = new System.Windows.Forms.GroupBox();
            this.btFlipVertical = new System.Windows.Forms.Button();
            this.btFlipHorizontal = new System.Windows.Forms.Button();
            this.gbChangeAllValues = new System.Windows.Forms.GroupBox();
            this.btInc5 = new System.Windows.Forms.Button();
            this.btInc1 = new System.Windows.Forms.Button();
            this.btDec1 = new System.Windows.Forms.Button();
            this.btDec5 = new System.Windows.Forms.Button();
            this.gbScale = new System.Windows.Forms.GroupBox();
            this.btScale = new System.Windows.Forms.Button();
            this.tbScale = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY5)).BeginInit();
            this.gbPresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset3B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset4B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset4A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset1)).BeginInit();
            this.gbFlip.SuspendLayout();
            this.gbChangeAllValues.SuspendLayout();
            this.gbScale.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbCurve
            // 
            this.pbCurve.Location = new System.Drawing.Point(12, 69);
            this.pbCurve.Name = "pbCurve";
            this.pbCurve.Size = new System.Drawing.Size(128, 128);
            this.pbCurve.TabIndex = 23;
            this.pbCurve.TabStop = false;
            // 
            // cbCurve
            // 
            this.cbCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCurve.FormattingEnabled = true;
            this.cbCurve.Items.AddRange(new object[] {
            "-",
            "User curve 1 (C7)",
            "User curve 2 (C8)",
            "User curve 3 (C9)"});
            this.cbCurve.Location = new System.Drawing.Point(12, 14);
            this.cbCurve.Name = "cbCurve";
            this.cbCurve.Size = new System.Drawing.Size(128, 21);
            this.cbCurve.TabIndex = 0;
            // 
            // tbY1
            // 
            this.tbY1.Location = new System.Drawing.Point(146, 69);
            this.tbY1.Maximum = 127;
            this.tbY1.Name = "tbY1";
            this.tbY1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbY1.Size = new System.Drawing.Size(45, 128);
            this.tbY1.TabIndex = 5;
            this.tbY1.TickFrequency = 127;
            this.tbY1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbY1.ValueChanged += new System.EventHandler(this.tbY1_ValueChanged);
            // 
            // tbY2
            // 
            this.tbY2.Location = new System.Drawing.Point(197, 69);
            this.tbY2.Maximum = 127;
            this.tbY2.Name = "tbY2";
            this.tbY2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbY2.Size = new System.Drawing.Size(45, 128);
            this.tbY2.TabIndex = 6;
            this.tbY2.TickFrequency = 127;
            this.tbY2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbY2.ValueChanged += new System.EventHandler(this.tbY2_ValueChanged);
            // 
            // tbY3
            // 
            this.tbY3.Location = new System.Drawing.Point(248, 69);
            this.tbY3.Maximum = 127;
            this.tbY3.Name = "tbY3";
            this.tbY3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbY3.Size = new System.Drawing.Size(45, 128);
            this.tbY3.TabIndex = 7;
            this.tbY3.TickFrequency = 127;
            this.tbY3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbY3.ValueChanged += new System.EventHandler(this.tbY3_ValueChanged);
            // 
            // tbY4
            // 
            this.tbY4.Location = new System.Drawing.Point(299, 69);
            this.tbY4.Maximum = 127;
            this.tbY4.Name = "tbY4";
            this.tbY4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbY4.Size = new System.Drawing.Size(45, 128);
            this.tbY4.TabIndex = 8;
            this.tbY4.TickFrequency = 127;
            this.tbY4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbY4.ValueChanged += new System.EventHandler(this.tbY4_ValueChanged);
            // 
            // tbY5
            // 
            this.tbY5.Location = new System.Drawing.Point(350, 69);
            this.tbY5.Maximum = 127;
            this.tbY5.Name = "tbY5";
            this.tbY5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbY5.Size = new System.Drawing.Size(45, 128);
            this.tbY5.TabIndex = 9;
            this.tbY5.TickFrequency = 127;
            this.tbY5.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbY5.ValueChanged += new System.EventHandler(this.tbY5_ValueChanged);
            // 
            // btOpen
            // 
            this.btOpen.Location = new System.Drawing.Point(146, 12);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(53, 24);
            this.btOpen.TabIndex = 1;
            this.btOpen.Text = "Open";
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(205, 12);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(53, 24);
            this.btSave.TabIndex = 2;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // lY1
            // 
            this.lY1.Location = new System.Drawing.Point(143, 48);
            this.lY1.Name = "lY1";
            this.lY1.Size = new System.Drawing.Size(45, 18);
            this.lY1.TabIndex = 32;
            this.lY1.Text = "0";
            this.lY1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lY2
            // 
            this.lY2.Location = new System.Drawing.Point(194, 48);
            this.lY2.Name = "lY2";
            this.lY2.Size = new System.Drawing.Size(45, 18);
            this.lY2.TabIndex = 33;
            this.lY2.Text = "0";
            this.lY2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lY3
            // 
            this.lY3.Location = new System.Drawing.Point(245, 48);
            this.lY3.Name = "lY3";
            this.lY3.Size = new System.Drawing.Size(45, 18);
            this.lY3.TabIndex = 34;
            this.lY3.Text = "0";
            this.lY3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lY4
            // 
            this.lY4.Location = new System.Drawing.Point(296, 48);
            this.lY4.Name = "lY4";
            this.lY4.Size = new System.Drawing.Size(45, 18);
            this.lY4.TabIndex = 35;
            this.lY4.Text = "0";
            this.lY4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lY5
            // 
            this.lY5.Location = new System.Drawing.Point(347, 48);
            this.lY5.Name = "lY5";
            this.lY5.Size = new System.Drawing.Size(45, 18);
            this.lY5.TabIndex = 36;
            this.lY5.Text = "0";
            this.lY5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btLoadFromFile
            // 
            this.btLoadFromFile.Location = new System.Drawing.Point(326, 11);
            this.btLoadFromFile.Name = "btLoadFromFile";
            this.btLoadFromFile.Size = new System.Drawing.Size(85, 24);
            this.btLoadFromFile.TabIndex = 3;
            this.btLoadFromFile.Text = "Load from file";
            this.btLoadFromFile.UseVisualStyleBackColor = true;
            this.btLoadFromFile.Click += new System.EventHandler(this.btLoadFromFile_Click);
            // 
            // btSaveToFile
            // 
            this.btSaveToFile.Location = new System.Drawing.Point(417, 11);
            this.btSaveToFile.Name = "btSaveToFile";
            this.btSaveToFile.Size = new System.Drawing.Size(77, 24);
            this.btSaveToFile.TabIndex = 4;
            this.btSaveToFile.Text = "Save to file";
            this.btSaveToFile.UseVisualStyleBackColor = true;
            this.btSaveToFile.Click += new System.EventHandler(this.btSaveToFile_Click);
            // 
            // gbPresets
            // 
            this.gbPresets.Controls.Add(this.lPreset3B);
            this.gbPresets.Controls.Add(this.tbPreset3B);
            this.gbPresets.Controls.Add(this.cbPreset4);
            this.gbPresets.Controls.Add(this.lPreset4B);
            this.gbPresets.Controls.Add(this.lPreset4A);
            this.gbPresets.Controls.Add(this.tbPreset4B);
            this.gbPresets.Controls.Add(this.tbPreset4A);
            this.gbPresets.Controls.Add(this.cbPreset3);
            this.gbPresets.Controls.Add(this.lPreset3A);
            this.gbPresets.Controls.Add(this.tbPreset3A);
            this.gbPresets.Controls.Add(this.cbPreset2);
            this.gbPresets.Controls.Add(this.lPreset2B);
            this.gbPresets.Controls.Add(this.lPreset2A);
            this.gbPresets.Controls.Add(this.tbPreset2B);
            this.gbPresets.Controls.Add(this.tbPreset2A);
            this.gbPresets.Controls.Add(this.cbPreset1);
            this.gbPresets.Controls.Add(this.lPreset1);
            this.gbPresets.Controls.Add(this.tbPreset1);
            this.gbPresets.Location = new System.Drawing.Point(12, 203);
            this.gbPresets.Name = "gbPresets";
            this.gbPresets.Size = new System.Drawing.Size(368, 194);
            this.gbPresets.TabIndex = 10;
            this.gbPresets.TabStop = false;
            this.gbPresets.Text = "Presets";
            // 
            // lPreset3B
            // 
            this.lPreset3B.Location = new System.Drawing.Point(207, 39);
            this.lPreset3B.Name = "lPreset3B";
            this.lPreset3B.Size = new System.Drawing.Size(45, 18);
            this.lPreset3B.TabIndex = 55;
            this.lPreset3B.Text = "0";
            this.lPreset3B.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPreset3B
            // 
            this.tbPreset3B.Location = new System.Drawing.Point(210, 60);
            this.tbPreset3B.Maximum = 127;
            this.tbPreset3B.Name = "tbPreset3B";
            this.tbPreset3B.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPreset3B.Size = new System.Drawing.Size(45, 128);
            this.tbPreset3B.TabIndex = 18;
            this.tbPreset3B.TickFrequency = 127;
            this.tbPreset3B.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbPreset3B.ValueChanged += new System.EventHandler(this.tbPreset3B_ValueChanged);
            // 
            // cbPreset4
            // 
            this.cbPreset4.AutoSize = true;
            this.cbPreset4.Location = new System.Drawing.Point(261, 19);
            this.cbPreset4.Name = "cbPreset4";
            this.cbPreset4.Size = new System.Drawing.Size(39, 17);
            this.cbPreset4.TabIndex = 19;
            this.cbPreset4.Text = "P4";
            this.cbPreset4.UseVisualStyleBackColor = true;
            // 
            // lPreset4B
            // 
            this.lPreset4B.Location = new System.Drawing.Point(309, 39);
            this.lPreset4B.Name = "lPreset4B";
            this.lPreset4B.Size = new System.Drawing.Size(45, 18);
            this.lPreset4B.TabIndex = 53;
            this.lPreset4B.Text = "0";
            this.lPreset4B.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPreset4A
            // 
            this.lPreset4A.Location = new System.Drawing.Point(258, 39);
            this.lPreset4A.Name = "lPreset4A";
            this.lPreset4A.Size = new System.Drawing.Size(45, 18);
            this.lPreset4A.TabIndex = 52;
            this.lPreset4A.Text = "0";
            this.lPreset4A.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPreset4B
            // 
            this.tbPreset4B.Location = new System.Drawing.Point(312, 60);
            this.tbPreset4B.Maximum = 127;
            this.tbPreset4B.Name = "tbPreset4B";
            this.tbPreset4B.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPreset4B.Size = new System.Drawing.Size(45, 128);
            this.tbPreset4B.TabIndex = 21;
            this.tbPreset4B.TickFrequency = 127;
            this.tbPreset4B.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbPreset4B.ValueChanged += new System.EventHandler(this.tbPreset4B_ValueChanged);
            // 
            // tbPreset4A
            // 
            this.tbPreset4A.Location = new System.Drawing.Point(261, 60);
            this.tbPreset4A.Maximum = 127;
            this.tbPreset4A.Name = "tbPreset4A";
            this.tbPreset4A.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPreset4A.Size = new System.Drawing.Size(45, 128);
            this.tbPreset4A.TabIndex = 20;
            this.tbPreset4A.TickFrequency = 127;
            this.tbPreset4A.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbPreset4A.ValueChanged += new System.EventHandler(this.tbPreset4A_ValueChanged);
            // 
            // cbPreset3
            // 
            this.cbPreset3.AutoSize = true;
            this.cbPreset3.Location = new System.Drawing.Point(162, 19);
            this.cbPreset3.Name = "cbPreset3";
            this.cbPreset3.Size = new System.Drawing.Size(39, 17);
            this.cbPreset3.TabIndex = 16;
            this.cbPreset3.Text = "P3";
            this.cbPreset3.UseVisualStyleBackColor = true;
            // 
            // lPreset3A
            // 
            this.lPreset3A.Location = new System.Drawing.Point(156, 39);
            this.lPreset3A.Name = "lPreset3A";
            this.lPreset3A.Size = new System.Drawing.Size(45, 18);
            this.lPreset3A.TabIndex = 48;
            this.lPreset3A.Text = "0";
            this.lPreset3A.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPreset3A
            // 
            this.tbPreset3A.Location = new System.Drawing.Point(159, 60);
            this.tbPreset3A.Maximum = 127;
            this.tbPreset3A.Name = "tbPreset3A";
            this.tbPreset3A.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPreset3A.Size = new System.Drawing.Size(45, 128);
            this.tbPreset3A.TabIndex = 17;
            this.tbPreset3A.TickFrequency = 127;
            this.tbPreset3A.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbPreset3A.ValueChanged += new System.EventHandler(this.tbPreset3A_ValueChanged);
            // 
            // cbPreset2
            // 
            this.cbPreset2.AutoSize = true;
            this.cbPreset2.Location = new System.Drawing.Point(57, 19);
            this.cbPreset2.Name = "cbPreset2";
            this.cbPreset2.Size = new System.Drawing.Size(39, 17);
            this.cbPreset2.TabIndex = 13;
            this.cbPreset2.Text = "P2";
            this.cbPreset2.UseVisualStyleBackColor = true;
            // 
            // lPreset2B
            // 
            this.lPreset2B.Location = new System.Drawing.Point(105, 39);
            this.lPreset2B.Name = "lPreset2B";
            this.lPreset2B.Size = new System.Drawing.Size(45, 18);
            this.lPreset2B.TabIndex = 45;
            this.lPreset2B.Text = "0";
            this.lPreset2B.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lPreset2A
            // 
            this.lPreset2A.Location = new System.Drawing.Point(54, 39);
            this.lPreset2A.Name = "lPreset2A";
            this.lPreset2A.Size = new System.Drawing.Size(45, 18);
            this.lPreset2A.TabIndex = 44;
            this.lPreset2A.Text = "0";
            this.lPreset2A.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPreset2B
            // 
            this.tbPreset2B.Location = new System.Drawing.Point(108, 60);
            this.tbPreset2B.Maximum = 127;
            this.tbPreset2B.Name = "tbPreset2B";
            this.tbPreset2B.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPreset2B.Size = new System.Drawing.Size(45, 128);
            this.tbPreset2B.TabIndex = 15;
            this.tbPreset2B.TickFrequency = 127;
            this.tbPreset2B.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbPreset2B.ValueChanged += new System.EventHandler(this.tbPreset2B_ValueChanged);
            // 
            // tbPreset2A
            // 
            this.tbPreset2A.Location = new System.Drawing.Point(57, 60);
            this.tbPreset2A.Maximum = 127;
            this.tbPreset2A.Name = "tbPreset2A";
            this.tbPreset2A.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPreset2A.Size = new System.Drawing.Size(45, 128);
            this.tbPreset2A.TabIndex = 14;
            this.tbPreset2A.TickFrequency = 127;
            this.tbPreset2A.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbPreset2A.ValueChanged += new System.EventHandler(this.tbPreset2A_ValueChanged);
            // 
            // cbPreset1
            // 
            this.cbPreset1.AutoSize = true;
            this.cbPreset1.Location = new System.Drawing.Point(6, 19);
            this.cbPreset1.Name = "cbPreset1";
            this.cbPreset1.Size = new System.Drawing.Size(39, 17);
            this.cbPreset1.TabIndex = 11;
            this.cbPreset1.Text = "P1";
            this.cbPreset1.UseVisualStyleBackColor = true;
            // 
            // lPreset1
            // 
            this.lPreset1.Location = new System.Drawing.Point(3, 39);
            this.lPreset1.Name = "lPreset1";
            this.lPreset1.Size = new System.Drawing.Size(45, 18);
            this.lPreset1.TabIndex = 40;
            this.lPreset1.Text = "0";
            this.lPreset1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbPreset1
            // 
            this.tbPreset1.Location = new System.Drawing.Point(6, 60);
            this.tbPreset1.Maximum = 127;
            this.tbPreset1.Name = "tbPreset1";
            this.tbPreset1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPreset1.Size = new System.Drawing.Size(45, 128);
            this.tbPreset1.TabIndex = 12;
            this.tbPreset1.TickFrequency = 127;
            this.tbPreset1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbPreset1.ValueChanged += new System.EventHandler(this.tbPreset1_ValueChanged);
            // 
            // gbFlip
            // 
            this.gbFlip.Controls.Add(this.btFlipVertical);
            this.gbFlip.Controls.Add(this.btFlipHorizontal);
            this.gbFlip.Location = new System.Drawing.Point(417, 48);
            this.gbFlip.Name = "gbFlip";
            this.gbFlip.Size = new System.Drawing.Size(78, 80);
            this.gbFlip.TabIndex = 22;
            this.gbFlip.TabStop = false;
            this.gbFlip.Text = "Flip";
            // 
            // btFlipVertical
            // 
            this.btFlipVertical.Location = new System.Drawing.Point(6, 19);
            this.btFlipVertical.Name = "btFlipVertical";
            this.btFlipVertical.Size = new System.Drawing.Size(65, 24);
            this.btFlipVertical.TabIndex = 23;
            this.btFlipVertical.Text = "Vertical";
            this.btFlipVertical.UseVisualStyleBackColor = true;
            this.btFlipVertical.Click += new System.EventHandler(this.btFlipVertical_Click);
            // 
            // btFlipHorizontal
            // 
            this.btFlipHorizontal.Location = new System.Drawing.Point(6, 49);
            this.btFlipHorizontal.Name = "btFlipHorizontal";
            this.btFlipHorizontal.Size = new System.Drawing.Size(65, 24);
            this.btFlipHorizontal.TabIndex = 24;
            this.btFlipHorizontal.Text = "Horizontal";
            this.btFlipHorizontal.UseVisualStyleBackColor = true;
            this.btFlipHorizontal.Click += new System.EventHandler(this.btFlipHorizontal_Click);
            // 
            // gbChangeAllValues
            // 
            this.gbChangeAllValues.Controls.Add(this.btInc5);
            this.gbChangeAllValues.Controls.Add(this.btInc1);
            this.gbChangeAllValues.Controls.Add(this.btDec1);
            this.gbChangeAllValues.Controls.Add(this.btDec5);
            this.gbChangeAllValues.Location = new System.Drawing.Point(417, 134);
            this.gbChangeAllValues.Name = "gbChangeAllValues";
            this.gbChangeAllValues.Size = new System.Drawing.Size(78, 80);
            this.gbChangeAllValues.TabIndex = 25;
            this.gbChangeAllValues.TabStop = false;
            this.gbChangeAllValues.Text = "Change all";
            // 
            // btInc5
            // 
            this.btInc5.Location = new System.Drawing.Point(41, 19);
            this.btInc5.Name = "btInc5";
            this.btInc5.Size = new System.Drawing.Size(30, 24);
            this.btInc5.TabIndex = 27;
            this.btInc5.Text = "+5";
            this.btInc5.UseVisualStyleBackColor = true;
            this.btInc5.Click += new System.EventHandler(this.btInc5_Click);
            // 
            // btInc1
            // 
            this.btInc1.Location = new System.Drawing.Point(41, 49);
            this.btInc1.Name = "btInc1";
            this.btInc1.Size = new System.Drawing.Size(30, 24);
            this.btInc1.TabIndex = 29;
            this.btInc1.Text = "+1";
            this.btInc1.UseVisualStyleBackColor = true;
            this.btInc1.Click += new System.EventHandler(this.btInc1_Click);
            // 
            // btDec1
            // 
            this.btDec1.Location = new System.Drawing.Point(6, 49);
            this.btDec1.Name = "btDec1";
            this.btDec1.Size = new System.Drawing.Size(30, 24);
            this.btDec1.TabIndex = 28;
            this.btDec1.Text = "-1";
            this.btDec1.UseVisualStyleBackColor = true;
            this.btDec1.Click += new System.EventHandler(this.btDec1_Click);
            // 
            // btDec5
            // 
            this.btDec5.Location = new System.Drawing.Point(6, 19);
            this.btDec5.Name = "btDec5";
            this.btDec5.Size = new System.Drawing.Size(30, 24);
            this.btDec5.TabIndex = 26;
            this.btDec5.Text = "-5";
            this.btDec5.UseVisualStyleBackColor = true;
            this.btDec5.Click += new System.EventHandler(this.btDec5_Click);
            // 
            // gbScale
            // 
            this.gbScale.Controls.Add(this.tbScale);
            this.gbScale.Controls.Add(this.btScale);
            this.gbScale.Location = new System.Drawing.Point(417, 222);
            this.gbScale.Name = "gbScale";
            this.gbScale.Size = new System.Drawing.Size(78, 80);
            this.gbScale.TabIndex = 30;
            this.gbScale.TabStop = false;
            this.gbScale.Text = "Scale";
            // 
            // btScale
            // 
            this.btScale.Location = new System.Drawing.Point(6, 45);
            this.btScale.Name = "btScale";
            this.btScale.Size = new System.Drawing.Size(65, 24);
            this.btScale.TabIndex = 32;
            this.btScale.Text = "Scale to %";
            this.btScale.UseVisualStyleBackColor = true;
            this.btScale.Click += new System.EventHandler(this.btScale_Click);
            // 
            // tbScale
            // 
            this.tbScale.Location = new System.Drawing.Point(6, 19);
            this.tbScale.Name = "tbScale";
            this.tbScale.Size = new System.Drawing.Size(65, 20);
            this.tbScale.TabIndex = 31;
            // 
            // FormUserVolumeCurves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 407);
            this.Controls.Add(this.gbScale);
            this.Controls.Add(this.gbChangeAllValues);
            this.Controls.Add(this.gbFlip);
            this.Controls.Add(this.gbPresets);
            this.Controls.Add(this.btSaveToFile);
            this.Controls.Add(this.btLoadFromFile);
            this.Controls.Add(this.lY5);
            this.Controls.Add(this.lY4);
            this.Controls.Add(this.lY3);
            this.Controls.Add(this.lY2);
            this.Controls.Add(this.lY1);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btOpen);
            this.Controls.Add(this.tbY5);
            this.Controls.Add(this.tbY4);
            this.Controls.Add(this.tbY3);
            this.Controls.Add(this.tbY2);
            this.Controls.Add(this.tbY1);
            this.Controls.Add(this.cbCurve);
            this.Controls.Add(this.pbCurve);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormUserVolumeCurves";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit user volume curves";
            this.Shown += new System.EventHandler(this.FormUserCurves_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbY5)).EndInit();
            this.gbPresets.ResumeLayout(false);
            this.gbPresets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset3B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset4B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset4A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPreset1)).EndInit();
            this.gbFlip.ResumeLayout(false);
            this.gbChangeAllValues.ResumeLayout(false);
            this.gbScale.ResumeLayout(false);
            this.gbScale.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
