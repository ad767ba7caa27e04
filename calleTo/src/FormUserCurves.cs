/*
 * A modal editor for a fixed number of point curves on a 0..100 square, drawn into a 400 by 400
 * bitmap. Mouse events turn pixel positions into curve units, snap them, and then add, drag,
 * delete or step-edit points of the curve at index Current; every change ends in DrawCurve.
 * Current and DragIndex carry state between handlers, and Updating mutes the change handlers while
 * code sets controls. The caller must fill the public lists before showing the form. Shown
 * restores the settings from Memory and then selects a curve, and FormClosing writes those
 * settings back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace calleTo
{
    /// <summary>
    /// Editor of an instrument's 16 user curves (points with X and Y on 0..100, read by
    /// UserCurveUtils). Left click adds a point or grabs one to drag, right click deletes one,
    /// double click edits its parameter modes (FormSelectParameter). The caller copies its curves
    /// and their grid and snap settings into the public lists before showing the dialog and copies
    /// them back after OK. The settings that are not kept per instrument (current curve,
    /// background curve, snap to scale, step editing) live in Memory, so the editor reopens the
    /// same way.
    /// Grid, snap and step meanings have no source in the program; they are invented, plain ones:
    /// Grid = index of the spacing in GridSizes, GridMode 0 none / 1 lines / 2 dots, Snap 0 off /
    /// 1 on (to the grid), SnapMode 0 X and Y / 1 X only / 2 Y only, SnapToScale 0 off / 1 Y to
    /// the twelve steps of a chromatic octave; step editing turns the curve into equal steps.
    /// </summary>
    public class FormUserCurves : Form
    {
        // Variables

        public List<List<CurvePoint>> UserCurves = new List<List<CurvePoint>>();
        /// <summary>
        /// These lists run in parallel with UserCurves, one entry per curve index; the constructor
        /// sizes each to Glob.MaxUserCurves, and the copy helpers never change their length.
        /// </summary>
        public List<int> UserCurvesGrid = new List<int>();
        public List<int> UserCurvesGridMode = new List<int>();
        public List<int> UserCurvesSnap = new List<int>();
        public List<int> UserCurvesSnapMode = new List<int>();

        /// <summary>
        /// A Grid index selects a spacing in curve units; for example, index 1 gives 10, so lines
        /// fall at 10, 20 … 90.
        /// </summary>
        private static readonly int[] GridSizes = { 5, 10, 20, 25 };

        /// <summary>
        /// This many pixels are left on each side; on the 400 pixel bitmap the plot spans 384
        /// pixels, or 3.84 pixels per unit.
        /// </summary>
        private const int DrawMargin = 8;
        /// <summary>
        /// A point is hit when the click is within 6 pixels of it on both axes, so the hit area is
        /// a square, not a circle.
        /// </summary>
        private const int HitDistance = 6;
        /// <summary>
        /// cbSteps item i means MinSteps + i steps, so index 0 is 2 steps and index 30 is 32 steps.
        /// </summary>
        private const int MinSteps = 2;
        private const int MaxSteps = 32;

        private Bitmap DrawArea;
        private int Current;
        /// <summary>
        /// -1 means no point is being dragged; MouseDown sets it and MouseUp clears it.
        /// </summary>
        private int DragIndex = -1;
        /// <summary>
        /// While true, GridSettings_Changed and View_Changed return at once, so values that code
        /// loads into controls are not written back or drawn half-set.
        /// </summary>
        private bool Updating;

        // Controls

        private IContainer components;
        private Button btCancel;
        private Button btOK;
        private Button btReset;
        private PictureBox pbCurve;
        private Label lCurve;
        private ComboBox cbCurve;
        private Label lBackground;
        private ComboBox cbBackground;
        private Label lGrid;
        private ComboBox cbGrid;
        private ComboBox cbGridMode;
        private CheckBox cbSnap;
        private ComboBox cbSnapMode;
        private Label lSnapToScale;
        private ComboBox cbSnapToScale;
        private CheckBox cbStepEditing;
        private ComboBox cbSteps;
        private Label lParam;
        private TrackBar tbParam;
        private Label lPosition;

        // Publics

        public FormUserCurves()
        {
            InitializeComponent();

            // The bitmap size is fixed here, and every coordinate conversion uses DrawArea's size,
            // not the PictureBox's.
            DrawArea = new Bitmap(pbCurve.Size.Width, pbCurve.Size.Height);
            pbCurve.Image = DrawArea;

            // The defaults of a new instrument (Instrument ctor).
            for (int i = 0; i < Glob.MaxUserCurves; i++)
            {
                // The list is added only after Init has filled it, so every curve starts with the
                // default points even if the caller copies nothing in.
                List<CurvePoint> curve = new List<CurvePoint>();
                CurvePoint.Init(ref curve);
                UserCurves.Add(curve);
                // The default grid index is 1, which is a spacing of 10; grid mode 1 shows lines,
                // and snap is off in X and Y mode.
                UserCurvesGrid.Add(1);
                UserCurvesGridMode.Add(1);
                UserCurvesSnap.Add(0);
                UserCurvesSnapMode.Add(0);
            }

            for (int i = 0; i < Glob.MaxUserCurves; i++)
            {
                // cbBackground already holds "None" at index 0, so background item k + 1 is curve
                // k; DrawCurve subtracts one to undo this.
                cbCurve.Items.Add("User curve " + (i + 1).ToString());
                cbBackground.Items.Add("User curve " + (i + 1).ToString());
            }
            foreach (int size in GridSizes)
            {
                cbGrid.Items.Add(size.ToString());
            }
            for (int i = MinSteps; i <= MaxSteps; i++)
            {
                cbSteps.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Deep copy of the curves, point by point, into the existing target lists.
        /// </summary>
        public static void CopyCurves(List<List<CurvePoint>> source, List<List<CurvePoint>> target)
        {
            // Only indices present in both lists are copied, and target lists must already exist.
            // New CurvePoint objects are made because MovePoint and EditParameters change points
            // in place, so edits to one set never reach the other.
            for (int i = 0; i < source.Count && i < target.Count; i++)
            {
                target[i].Clear();
                foreach (CurvePoint p in source[i])
                {
                    target[i].Add(new CurvePoint(p.X, p.Y, p.Data));
                }
            }
        }

        /// <summary>
        /// The copy is element by element into an existing list, so a shorter source leaves the
        /// rest of the target as it was.
        /// </summary>
        public static void CopyValues(List<int> source, List<int> target)
        {
            for (int i = 0; i < source.Count && i < target.Count; i++)
            {
                target[i] = source[i];
            }
        }

        private void FormUserCurves_Shown(object sender, EventArgs e)
        {
            // This guard keeps View_Changed, which cbBackground raises, from drawing before a
            // curve has been selected.
            Updating = true;
            cbBackground.SelectedIndex = Glob.MinMax(Memory.UserCurvesBackground, 0, cbBackground.Items.Count - 1);
            cbSnapToScale.SelectedIndex = Glob.MinMax(Memory.UserCurvesSnapToScale, 0, cbSnapToScale.Items.Count - 1);
            // The stored step count is clamped to 2..32 and turned into an item index; for
            // example, a stored 8 gives index 6, and 0 gives index 0.
            cbSteps.SelectedIndex = Glob.MinMax(Memory.UserCurvesStepEditingSteps, MinSteps, MaxSteps) - MinSteps;
            cbStepEditing.Checked = Memory.UserCurvesStepEditingActive;
            Updating = false;
            // Loads the grid and snap settings of the curve and draws it.
            cbCurve.SelectedIndex = Glob.MinMax(Memory.UserCurvesCurrent, 0, Glob.MaxUserCurves - 1);
        }

        private void FormUserCurves_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close, through OK or Cancel, so the view settings are kept
            // whatever the dialog result is.
            Memory.UserCurvesCurrent = Current;
            Memory.UserCurvesBackground = cbBackground.SelectedIndex;
            Memory.UserCurvesSnapToScale = cbSnapToScale.SelectedIndex;
            Memory.UserCurvesStepEditingActive = cbStepEditing.Checked;
            // This is the inverse of the index mapping in Shown: index 6 is stored as 8 steps.
            Memory.UserCurvesStepEditingSteps = cbSteps.SelectedIndex + MinSteps;
        }

        private void cbCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler ignores a cleared selection, which would otherwise make Current -1 and
            // break every list lookup.
            if (cbCurve.SelectedIndex < 0)
            {
                return;
            }

            Current = cbCurve.SelectedIndex;
            // Each assignment below raises GridSettings_Changed; without this flag the first one
            // would write the other controls' old values, left over from the previous curve, into
            // this curve's lists.
            Updating = true;
            // An out-of-range stored value is shown clamped, but it is written back only when the
            // user changes one of the controls.
            cbGrid.SelectedIndex = Glob.MinMax(UserCurvesGrid[Current], 0, GridSizes.Length - 1);
            cbGridMode.SelectedIndex = Glob.MinMax(UserCurvesGridMode[Current], 0, cbGridMode.Items.Count - 1);
            cbSnap.Checked = UserCurvesSnap[Current] != 0;
            cbSnapMode.SelectedIndex = Glob.MinMax(UserCurvesSnapMode[Current], 0, cbSnapMode.Items.Count - 1);
            Updating = false;
            DrawCurve();
        }

        /// <summary>
        /// The grid and snap controls belong to the current curve.
        /// </summary>
        private void GridSettings_Changed(object sender, EventArgs e)
        {
            if (Updating)
            {
                return;
            }

            // All four values are read back together, whichever control raised the event.
            UserCurvesGrid[Current] = cbGrid.SelectedIndex;
            UserCurvesGridMode[Current] = cbGridMode.SelectedIndex;
            UserCurvesSnap[Current] = cbSnap.Checked ? 1 : 0;
            UserCurvesSnapMode[Current] = cbSnapMode.SelectedIndex;
            DrawCurve();
        }

        private void View_Changed(object sender, EventArgs e)
        {
            if (!Updating)
            {
                DrawCurve();
            }
        }

        private void btReset_Click(object sender, EventArgs e)
        {
            // Only the points are reset; the curve's grid and snap settings stay as they are.
            List<CurvePoint> curve = UserCurves[Current];
            CurvePoint.Init(ref curve);
            DrawCurve();
        }

        #region Coordinates

        // The picture shows DrawArea unscaled from its top left corner, so mouse and drawing
        // positions both go by the bitmap's size.

        private double ToX(int px)
        {
            // The pixel is mapped to 0..100 and clamped, so clicks in the margin count as the
            // edge; for example, px 8 gives 0, px 200 gives 192 * 100 / 384 = 50, and px 392 gives
            // 100.
            return Glob.MinMax((px - DrawMargin) * 100.0 / (DrawArea.Width - 2 * DrawMargin), 0, 100);
        }

        private double ToY(int py)
        {
            // The Y axis is inverted, so the bottom (py 392) is 0 and the top (py 8) is 100.
            return Glob.MinMax((DrawArea.Height - DrawMargin - py) * 100.0 / (DrawArea.Height - 2 * DrawMargin), 0, 100);
        }

        /// <summary>
        /// These are the inverses of ToX and ToY, with no clamping, so they also place the border
        /// rectangle at 0 and 100.
        /// </summary>
        private float ToPixelX(double x)
        {
            return (float)(DrawMargin + x * (DrawArea.Width - 2 * DrawMargin) / 100.0);
        }

        private float ToPixelY(double y)
        {
            return (float)(DrawArea.Height - DrawMargin - y * (DrawArea.Height - 2 * DrawMargin) / 100.0);
        }

        /// <summary>
        /// Snap to the grid (per the current curve's snap mode), then Y to the scale.
        /// </summary>
        private void Snap(ref double x, ref double y)
        {
            // The stored grid index is clamped again here, since the lists may hold any value the
            // caller copied in.
            double size = GridSizes[Glob.MinMax(UserCurvesGrid[Current], 0, GridSizes.Length - 1)];

            if (UserCurvesSnap[Current] != 0)
            {
                if (UserCurvesSnapMode[Current] != 2)
                {
                    // X is rounded to the nearest multiple of the spacing, and Math.Round rounds
                    // halves to even; with spacing 10, 47.3 becomes 50, but 45 becomes 4 * 10 =
                    // 40.
                    x = Math.Round(x / size) * size;
                }
                if (UserCurvesSnapMode[Current] != 1)
                {
                    y = Math.Round(y / size) * size;
                }
            }
            // Scale snapping runs after grid snapping and can move Y off the grid; for example, y
            // 30 gives 3.6, which rounds to 4, giving 33.33, while y 50 stays 50.
            if (cbSnapToScale.SelectedIndex == 1)
            {
                y = Math.Round(y * 12.0 / 100.0) * 100.0 / 12.0;
            }
        }

        /// <summary>
        /// The first point in list order within reach wins, so where points overlap the lower index
        /// is picked.
        /// </summary>
        private int PointAt(int px, int py)
        {
            List<CurvePoint> curve = UserCurves[Current];

            for (int i = 0; i < curve.Count; i++)
            {
                if (Math.Abs(ToPixelX(curve[i].X) - px) <= HitDistance && Math.Abs(ToPixelY(curve[i].Y) - py) <= HitDistance)
                {
                    return i;
                }
            }
            return -1;
        }

        #endregion

        #region Editing

        /// <summary>
        /// Adds a point, keeping the list in X order, and returns its index.
        /// </summary>
        private int AddPoint(double x, double y)
        {
            List<CurvePoint> curve = UserCurves[Current];
            int i = 0;

            // The <= comparison puts a new point after any point with the same X; for example,
            // adding x 50 to points at 0, 50 and 100 inserts it at index 2.
            while (i < curve.Count && curve[i].X <= x)
            {
                i++;
            }
            curve.Insert(i, new CurvePoint(x, y, 0));
            return i;
        }

        /// <summary>
        /// A point moves only between its neighbours' X, so the list stays in X order.
        /// </summary>
        private void MovePoint(int index, double x, double y)
        {
            List<CurvePoint> curve = UserCurves[Current];

            if (index > 0)
            {
                // A point may reach but never pass a neighbour's X; equal X values are allowed,
                // and they make a vertical jump. Y is not limited.
                x = Math.Max(x, curve[index - 1].X);
            }
            if (index < curve.Count - 1)
            {
                x = Math.Min(x, curve[index + 1].X);
            }
            curve[index].X = x;
            curve[index].Y = y;
        }

        /// <summary>
        /// Step editing: the curve becomes Steps flat steps (two points each; equal X at a step
        /// border makes the jump), each at the level the curve had in its middle, and the step
        /// under x gets level y.
        /// </summary>
        private void SetStep(double x, double y)
        {
            List<CurvePoint> curve = UserCurves[Current];
            int steps = cbSteps.SelectedIndex + MinSteps;
            double width = 100.0 / steps;
            // The step under x is found by division and clamped so that x = 100 stays in the last
            // step; for example, with 4 steps the width is 25, x 60 gives step 2, and x 100 gives
            // 4, which is clamped to 3.
            int step = Math.Min((int)(x / width), steps - 1);
            double[] levels = new double[steps];

            for (int i = 0; i < steps; i++)
            {
                // Levels are sampled at each step's middle from the old curve, before it is
                // cleared, with x passed as 0..1 and the result scaled back to 0..100. Because the
                // preview parameter is used, the levels depend on the slider.
                levels[i] = UserCurveUtils.GetUserCurveValue((i + 0.5) * width / 100.0, ref curve, tbParam.Value, false) * 100.0;
            }
            levels[step] = y;

            curve.Clear();
            for (int i = 0; i < steps; i++)
            {
                // Step i runs from i * width to (i + 1) * width, and the next step starts at the
                // same X, so the curve ends up with 2 * steps points.
                curve.Add(new CurvePoint(i * width, levels[i], 0));
                curve.Add(new CurvePoint((i + 1) * width, levels[i], 0));
            }
        }

        /// <summary>
        /// The modes of FormSelectParameter's "Change" list; Data = ModeX + 100 * ModeY.
        /// </summary>
        private void EditParameters(int index)
        {
            List<CurvePoint> curve = UserCurves[Current];
            FormSelectParameter f = new FormSelectParameter();

            f.Mode = 0;
            // Data packs the X mode in its last two digits and the Y mode above them; for example,
            // 305 gives ParamX 5 and ParamY 3, clamped to 0..29 and 0..54 before the dialog opens.
            f.ParamX = Glob.MinMax(curve[index].Data % 100, 0, 29);
            f.ParamY = Glob.MinMax(curve[index].Data / 100, 0, 54);
            if (f.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < curve.Count; i++)
                {
                    int modeX = curve[i].Data % 100;
                    int modeY = curve[i].Data / 100;

                    // Mode 0 changes only the clicked point, 1 changes both modes of every point,
                    // 2 every X mode, 3 every Y mode, 4 the Y mode of points with Y above 0, and 5
                    // the Y mode of points with Y not equal to 50.
                    switch (f.Mode)
                    {
                        case 0:
                            if (i == index)
                            {
                                modeX = f.ParamX;
                                modeY = f.ParamY;
                            }
                            break;
                        case 1:
                            modeX = f.ParamX;
                            modeY = f.ParamY;
                            break;
                        case 2:
                            modeX = f.ParamX;
                            break;
                        case 3:
                            modeY = f.ParamY;
                            break;
                        case 4:
                            if (curve[i].Y > 0) modeY = f.ParamY;
                            break;
                        case 5:
                            if (curve[i].Y != 50) modeY = f.ParamY;
                            break;
                    }
                    curve[i].Data = modeX + 100 * modeY;
                }
                DrawCurve();
            }
            // The dialog is disposed whichever way it was closed.
            f.Dispose();
        }

        private void pbCurve_MouseDown(object sender, MouseEventArgs e)
        {
            double x = ToX(e.X);
            double y = ToY(e.Y);
            // The hit test uses the raw pixel position, before snapping, so snapping changes only
            // where an added point or a step lands.
            int index = PointAt(e.X, e.Y);

            Snap(ref x, ref y);
            if (e.Button == MouseButtons.Left)
            {
                // Step editing takes precedence over both grabbing and adding, so no point is
                // dragged in that mode.
                if (cbStepEditing.Checked)
                {
                    SetStep(x, y);
                }
                else if (index >= 0)
                {
                    DragIndex = index;
                }
                else
                {
                    // A new point becomes the drag target at once, so the same press can place it
                    // and then drag it.
                    DragIndex = AddPoint(x, y);
                }
            }
            else if (e.Button == MouseButtons.Right && index >= 0 && !cbStepEditing.Checked)
            {
                // A curve keeps at least its two end points.
                if (UserCurves[Current].Count > 2)
                {
                    UserCurves[Current].RemoveAt(index);
                }
            }
            // The label shows the snapped position, which is where an edit lands.
            ShowPosition(x, y);
            DrawCurve();
        }

        private void pbCurve_MouseMove(object sender, MouseEventArgs e)
        {
            double x = ToX(e.X);
            double y = ToY(e.Y);

            Snap(ref x, ref y);
            // A drag continues only while the left button is held and a point was grabbed on
            // MouseDown.
            if (DragIndex >= 0 && e.Button == MouseButtons.Left)
            {
                MovePoint(DragIndex, x, y);
                DrawCurve();
            }
            ShowPosition(x, y);
        }

        private void pbCurve_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag here means later moves with no button held change nothing.
            DragIndex = -1;
        }

        private void pbCurve_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = PointAt(e.X, e.Y);

            // Any drag begun by the double click's mouse down is dropped before the modal dialog
            // opens.
            DragIndex = -1;
            if (e.Button == MouseButtons.Left && index >= 0 && !cbStepEditing.Checked)
            {
                EditParameters(index);
            }
        }

        private void ShowPosition(double x, double y)
        {
            // Invariant culture makes the decimal separator a dot in every locale.
            lPosition.Text = "X " + Math.Round(x, 1).ToString(CultureInfo.InvariantCulture) + "  Y " + Math.Round(y, 1).ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region Drawing

        /// <summary>
        /// The curve as UserCurveUtils reads it at the preview parameter, so the point modes show;
        /// the points themselves as squares (filled when they have a mode).
        /// </summary>
        private void DrawCurve()
        {
            // A new Graphics is made on each draw and disposed at the end.
            Graphics g = Graphics.FromImage(DrawArea);
            double size = GridSizes[Glob.MinMax(UserCurvesGrid[Current], 0, GridSizes.Length - 1)];
            List<CurvePoint> curve = UserCurves[Current];

            g.Clear(Color.White);
            g.DrawRectangle(Pens.Gray, ToPixelX(0), ToPixelY(100), ToPixelX(100) - ToPixelX(0), ToPixelY(0) - ToPixelY(100));

            // Grid mode 0 draws nothing; mode 1 draws lines; any other value draws dots.
            if (UserCurvesGridMode[Current] != 0)
            {
                // Grid lines sit at multiples of the spacing strictly inside 0..100; for example,
                // a spacing of 25 gives 25, 50 and 75, and the border rectangle covers 0 and 100.
                for (double a = size; a < 100; a += size)
                {
                    if (UserCurvesGridMode[Current] == 1)
                    {
                        g.DrawLine(Pens.Gainsboro, ToPixelX(a), ToPixelY(0), ToPixelX(a), ToPixelY(100));
                        g.DrawLine(Pens.Gainsboro, ToPixelX(0), ToPixelY(a), ToPixelX(100), ToPixelY(a));
                    }
                    else
                    {
                        for (double b = size; b < 100; b += size)
                        {
                            // Dots are single pixels at every crossing of two grid values.
                            g.FillRectangle(Brushes.Gray, ToPixelX(a), ToPixelY(b), 1, 1);
                        }
                    }
                }
            }

            // Index 0 is "None", and a background that is the curve being edited is skipped.
            if (cbBackground.SelectedIndex > 0 && cbBackground.SelectedIndex - 1 != Current)
            {
                DrawLine(g, Pens.LightSteelBlue, UserCurves[cbBackground.SelectedIndex - 1]);
            }
            DrawLine(g, Pens.Blue, curve);

            foreach (CurvePoint p in curve)
            {
                RectangleF r = new RectangleF(ToPixelX(p.X) - 3, ToPixelY(p.Y) - 3, 6, 6);
                // A filled square marks a point whose Data holds a nonzero mode.
                if (p.Data != 0)
                {
                    g.FillRectangle(Brushes.Red, r);
                }
                else
                {
                    g.DrawRectangle(Pens.Red, r.X, r.Y, r.Width, r.Height);
                }
            }

            g.Dispose();
            // The PictureBox shows this same bitmap object, so drawing into it does not repaint by
            // itself; Invalidate does.
            pbCurve.Invalidate();
        }

        private void DrawLine(Graphics g, Pen pen, List<CurvePoint> curve)
        {
            // One sample is taken per pixel column across the plot, including both ends: with 384
            // columns that is 385 samples, at x = 0, 1/384, … 1.
            int width = DrawArea.Width - 2 * DrawMargin;
            PointF last = PointF.Empty;

            for (int i = 0; i <= width; i++)
            {
                double x = (double)i / width;
                PointF now = new PointF(ToPixelX(x * 100), ToPixelY(UserCurveUtils.GetUserCurveValue(x, ref curve, tbParam.Value, false) * 100));
                // The first sample only sets the start, so the empty initial point is never drawn.
                if (i > 0)
                {
                    g.DrawLine(pen, last, now);
                }
                last = now;
            }
        }

        #endregion

        private void btOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, which runs FormClosing and saves the view
            // settings.
            DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FormUserCurves_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, the form gets these keys before the focused control does.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    btOK.PerformClick();
                    break;

                case Keys.Escape:
                    btCancel.PerformClick();
                    break;
            }
        }

        // Protected

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when the form is disposed explicitly and the container
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Privates

        private void InitializeComponent()
        {
            this.btCancel = new Button();
            this.btOK = new Button();
            this.btReset = new Button();
            this.pbCurve = new PictureBox();
            this.lCurve = new Label();
            this.cbCurve = new ComboBox();
            this.lBackground = new Label();
            this.cbBackground = new ComboBox();
            this.lGrid = new Label();
            this.cbGrid = new ComboBox();
            this.cbGridMode = new ComboBox();
            this.cbSnap = new CheckBox();
            this.cbSnapMode = new ComboBox();
            this.lSnapToScale = new Label();
            this.cbSnapToScale = new ComboBox();
            this.cbStepEditing = new CheckBox();
            this.cbSteps = new ComboBox();
            this.lParam = new Label();
            this.tbParam = new TrackBar();
            this.lPosition = new Label();
            ((ISupportInitialize)(this.pbCurve)).BeginInit();
            ((ISupportInitialize)(this.tbParam)).BeginInit();
            this.SuspendLayout();
            //
            // btCancel
            //
            this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btCancel.Location = new Point(615, 412);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(57, 25);
            this.btCancel.TabIndex = 21;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            //
            // btOK
            //
            this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOK.Location = new Point(552, 412);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(57, 25);
            this.btOK.TabIndex = 20;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            //
            // pbCurve
            //
            this.pbCurve.Location = new Point(12, 12);
            this.pbCurve.Name = "pbCurve";
            this.pbCurve.Size = new Size(400, 400);
            this.pbCurve.TabIndex = 0;
            this.pbCurve.TabStop = false;
            this.pbCurve.MouseDown += new MouseEventHandler(this.pbCurve_MouseDown);
            this.pbCurve.MouseMove += new MouseEventHandler(this.pbCurve_MouseMove);
            this.pbCurve.MouseUp += new MouseEventHandler(this.pbCurve_MouseUp);
            this.pbCurve.MouseDoubleClick += new MouseEventHandler(this.pbCurve_MouseDoubleClick);
            //
            // lPosition
            //
            this.lPosition.AutoSize = true;
            this.lPosition.Location = new Point(12, 418);
            this.lPosition.Name = "lPosition";
            this.lPosition.Size = new Size(0, 13);
            this.lPosition.TabIndex = 1;
            //
            // lCurve
            //
            this.lCurve.AutoSize = true;
            this.lCurve.Location = new Point(425, 15);
            this.lCurve.Name = "lCurve";
            this.lCurve.Size = new Size(35, 13);
            this.lCurve.TabIndex = 2;
            this.lCurve.Text = "Curve";
            //
            // cbCurve
            //
            this.cbCurve.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCurve.FormattingEnabled = true;
            this.cbCurve.Location = new Point(530, 12);
            this.cbCurve.Name = "cbCurve";
            this.cbCurve.Size = new Size(142, 21);
            this.cbCurve.TabIndex = 3;
            this.cbCurve.SelectedIndexChanged += new EventHandler(this.cbCurve_SelectedIndexChanged);
            //
            // lBackground
            //
            this.lBackground.AutoSize = true;
            this.lBackground.Location = new Point(425, 42);
            this.lBackground.Name = "lBackground";
            this.lBackground.Size = new Size(65, 13);
            this.lBackground.TabIndex = 4;
            this.lBackground.Text = "Background";
            //
            // cbBackground
            //
            this.cbBackground.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBackground.FormattingEnabled = true;
            this.cbBackground.Items.AddRange(new object[] {
            "None"});
            this.cbBackground.Location = new Point(530, 39);
            this.cbBackground.Name = "cbBackground";
            this.cbBackground.Size = new Size(142, 21);
            this.cbBackground.TabIndex = 5;
            this.cbBackground.SelectedIndexChanged += new EventHandler(this.View_Changed);
            //
            // lGrid
            //
            this.lGrid.AutoSize = true;
            this.lGrid.Location = new Point(425, 82);
            this.lGrid.Name = "lGrid";
            this.lGrid.Size = new Size(26, 13);
            this.lGrid.TabIndex = 6;
            this.lGrid.Text = "Grid";
            //
            // cbGrid
            //
            this.cbGrid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrid.FormattingEnabled = true;
            this.cbGrid.Location = new Point(530, 79);
            this.cbGrid.Name = "cbGrid";
            this.cbGrid.Size = new Size(50, 21);
            this.cbGrid.TabIndex = 7;
            this.cbGrid.SelectedIndexChanged += new EventHandler(this.GridSettings_Changed);
            //
            // cbGridMode
            //
            this.cbGridMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGridMode.FormattingEnabled = true;
            this.cbGridMode.Items.AddRange(new object[] {
            "Off",
            "Lines",
            "Dots"});
            this.cbGridMode.Location = new Point(586, 79);
            this.cbGridMode.Name = "cbGridMode";
            this.cbGridMode.Size = new Size(86, 21);
            this.cbGridMode.TabIndex = 8;
            this.cbGridMode.SelectedIndexChanged += new EventHandler(this.GridSettings_Changed);
            //
            // cbSnap
            //
            this.cbSnap.AutoSize = true;
            this.cbSnap.Location = new Point(428, 108);
            this.cbSnap.Name = "cbSnap";
            this.cbSnap.Size = new Size(84, 17);
            this.cbSnap.TabIndex = 9;
            this.cbSnap.Text = "Snap to grid";
            this.cbSnap.UseVisualStyleBackColor = true;
            this.cbSnap.CheckedChanged += new EventHandler(this.GridSettings_Changed);
            //
            // cbSnapMode
            //
            this.cbSnapMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSnapMode.FormattingEnabled = true;
            this.cbSnapMode.Items.AddRange(new object[] {
            "X and Y",
            "X only",
            "Y only"});
            this.cbSnapMode.Location = new Point(530, 106);
            this.cbSnapMode.Name = "cbSnapMode";
            this.cbSnapMode.Size = new Size(142, 21);
            this.cbSnapMode.TabIndex = 10;
            this.cbSnapMode.SelectedIndexChanged += new EventHandler(this.GridSettings_Changed);
            //
            // lSnapToScale
            //
            this.lSnapToScale.AutoSize = true;
            this.lSnapToScale.Location = new Point(425, 136);
            this.lSnapToScale.Name = "lSnapToScale";
            this.lSnapToScale.Size = new Size(72, 13);
            this.lSnapToScale.TabIndex = 11;
            this.lSnapToScale.Text = "Snap Y to scale";
            //
            // cbSnapToScale
            //
            this.cbSnapToScale.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSnapToScale.FormattingEnabled = true;
            this.cbSnapToScale.Items.AddRange(new object[] {
            "Off",
            "Chromatic (12 steps)"});
            this.cbSnapToScale.Location = new Point(530, 133);
            this.cbSnapToScale.Name = "cbSnapToScale";
            this.cbSnapToScale.Size = new Size(142, 21);
            this.cbSnapToScale.TabIndex = 12;
            //
            // cbStepEditing
            //
            this.cbStepEditing.AutoSize = true;
            this.cbStepEditing.Location = new Point(428, 174);
            this.cbStepEditing.Name = "cbStepEditing";
            this.cbStepEditing.Size = new Size(96, 17);
            this.cbStepEditing.TabIndex = 13;
            this.cbStepEditing.Text = "Step editing";
            this.cbStepEditing.UseVisualStyleBackColor = true;
            //
            // cbSteps
            //
            this.cbSteps.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSteps.FormattingEnabled = true;
            this.cbSteps.Location = new Point(530, 172);
            this.cbSteps.Name = "cbSteps";
            this.cbSteps.Size = new Size(50, 21);
            this.cbSteps.TabIndex = 14;
            //
            // lParam
            //
            this.lParam.AutoSize = true;
            this.lParam.Location = new Point(425, 214);
            this.lParam.Name = "lParam";
            this.lParam.Size = new Size(150, 13);
            this.lParam.TabIndex = 15;
            this.lParam.Text = "Preview with parameter";
            //
            // tbParam
            //
            this.tbParam.Location = new Point(422, 232);
            this.tbParam.Maximum = 100;
            this.tbParam.Name = "tbParam";
            this.tbParam.Size = new Size(250, 45);
            this.tbParam.TabIndex = 16;
            this.tbParam.TickFrequency = 10;
            this.tbParam.Value = 50;
            this.tbParam.ValueChanged += new EventHandler(this.View_Changed);
            //
            // btReset
            //
            this.btReset.Location = new Point(425, 290);
            this.btReset.Name = "btReset";
            this.btReset.Size = new Size(75, 25);
            this.btReset.TabIndex = 17;
            this.btReset.Text = "Reset";
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new EventHandler(this.btReset_Click);
            //
            // FormUserCurves
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(684, 449);
            this.Controls.Add(this.btReset);
            this.Controls.Add(this.tbParam);
            this.Controls.Add(this.lParam);
            this.Controls.Add(this.cbSteps);
            this.Controls.Add(this.cbStepEditing);
            this.Controls.Add(this.cbSnapToScale);
            this.Controls.Add(this.lSnapToScale);
            this.Controls.Add(this.cbSnapMode);
            this.Controls.Add(this.cbSnap);
            this.Controls.Add(this.cbGridMode);
            this.Controls.Add(this.cbGrid);
            this.Controls.Add(this.lGrid);
            this.Controls.Add(this.cbBackground);
            this.Controls.Add(this.lBackground);
            this.Controls.Add(this.cbCurve);
            this.Controls.Add(this.lCurve);
            this.Controls.Add(this.lPosition);
            this.Controls.Add(this.pbCurve);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormUserCurves";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User curves";
            this.Shown += new EventHandler(this.FormUserCurves_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FormUserCurves_FormClosing);
            this.KeyDown += new KeyEventHandler(this.FormUserCurves_KeyDown);
            ((ISupportInitialize)(this.pbCurve)).EndInit();
            ((ISupportInitialize)(this.tbParam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
