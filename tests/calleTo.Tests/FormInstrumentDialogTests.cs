/*
 * Checks that each sub-dialog of the instrument editor writes its values into the instrument. Each
 * test queues timer-driven steps, opens FormInstrument modally on one default instrument, clicks a
 * button to open a nested dialog, fills that dialog, and closes both with OK. The assertions then
 * read the instrument back from Glob.ListInstruments. Each step waits until its named form is the
 * newest open form, so the steps must be listed in the order the dialogs appear. A step whose form
 * never appears leaves the editor open and the test hanging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calleTo.Tests
{
    /// <summary>
    /// The dialogs the instrument editor opens. Each is driven from its button in the
    /// editor, and the editor is closed with OK, so the test reads what reaches the instrument.
    /// Uses the UI helper of FormsTests.cs; in the Glob collection, since it sets
    /// Glob.ListInstruments and Memory.
    /// </summary>
    [Collection("Glob")]
    public class FormInstrumentDialogTests
    {
        // Opens the editor on a default instrument, runs the steps, closes the editor with OK and
        // returns the instrument as the editor wrote it back.
        private static Instrument Edit(params Tuple<string, Action<Form>>[] steps)
        {
            // Replacing the whole list drops instruments left by earlier tests, so Index 0 always
            // refers to this fresh default instrument.
            Glob.ListInstruments = new List<Instrument> { new Instrument() };
            FormInstrument f = new FormInstrument { Index = 0, NewInstrument = false };
            // The steps are queued before ShowDialog because ShowDialog blocks until the form
            // closes. The timer ticks inside its message loop. The OK click is appended last, so
            // it runs only after every given step has matched its form.
            UI.Steps(steps.Concat(new[] { UI.On("FormInstrument", x => UI.Click(x, "btOK")) }).ToArray());
            // Asserting OK shows that the editor was closed through btOK, and so through its
            // write-back path, not through Cancel or the window box.
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            f.Dispose();
            // The entry is read again after closing, so the caller sees whatever the editor stored
            // at index 0, even if that is a different object from the one placed there.
            return Glob.ListInstruments[0];
        }

        // Clicks a button of the editor as the user does: its tab page is brought to the front
        // first, since a button on a hidden page does not click.
        private static Tuple<string, Action<Form>> Press(string button)
        {
            return UI.On("FormInstrument", x =>
            {
                Button b = UI.Get<Button>(x, button);
                // Walks every ancestor, so a button inside nested tab controls gets each enclosing
                // page selected, from the innermost outwards.
                for (Control c = b.Parent; c != null; c = c.Parent)
                {
                    TabPage page = c as TabPage;
                    // Assumes a TabPage's parent is always a TabControl; the cast throws
                    // otherwise.
                    if (page != null) ((TabControl)page.Parent).SelectedTab = page;
                }
                b.PerformClick();
            });
        }

        [Fact]
        public void OvertoneCountsReachTheWaveform()
        {
            Instrument i = Edit(
                Press("btOvertones"),
                UI.On("FormOvertones", x =>
                {
                    UI.Get<TextBox>(x, "tbSaw").Text = "5";
                    UI.Get<TextBox>(x, "tbSquare").Text = "6";
                    UI.Get<TextBox>(x, "tbTriangle").Text = "7";
                    UI.Click(x, "btOK");
                }));

            // Compared as arrays, so a failure shows all three counts at once: saw 5, square 6,
            // triangle 7.
            Assert.Equal(new[] { 5, 6, 7 }, new[] { i.SampleWaveform.OvertonesSaw, i.SampleWaveform.OvertonesSquare, i.SampleWaveform.OvertonesTriangle });
        }

        [Fact]
        public void UserAlgorithmMatrixAndMuteReachTheWaveform()
        {
            Instrument i = Edit(
                Press("btUserAlgorithm"),
                UI.On("FormUserAlgorithm", x =>
                {
                    DataGridView g = UI.Get<DataGridView>(x, "dgvMatrix");
                    // The event args take (column, row), so this is column 0, row 2, which the
                    // assertion later checks as WaveCombinerMatrix[2, 0].
                    UI.Call(x, "dgvMatrix_CellClick", g, new DataGridViewCellEventArgs(0, 2));   // 1 modulates 3
                    // Column 3, row 13 targets operator index 3, whose Mute is asserted true while
                    // its neighbour at index 2 stays false.
                    UI.Call(x, "dgvMatrix_CellClick", g, new DataGridViewCellEventArgs(3, 13));  // mute 4
                    // Setting Value in code raises no end-edit event, so the handler is called by
                    // hand on the same cell (column 5, row 12) to make the form read the typed 40.
                    g.Rows[12].Cells[5].Value = "40";                                           // output of 6
                    UI.Call(x, "dgvMatrix_CellEndEdit", g, new DataGridViewCellEventArgs(5, 12));
                    UI.Click(x, "btOK");
                }));

            Assert.Equal(26, i.SampleWaveform.WaveCombinerAlgorithm);
            Assert.NotEqual(0, i.SampleWaveform.WaveCombinerMatrix[2, 0]);
            Assert.Equal(40, i.SampleWaveform.WaveCombinerMatrix[12, 5]);
            Assert.True(i.SampleWaveform.WaveCombiner[3].Mute);
            // Operator index 2 staying unmuted shows that the mute click touched only the column
            // that was clicked.
            Assert.False(i.SampleWaveform.WaveCombiner[2].Mute);
        }

        [Fact]
        public void DelayMoreSettingsReachTheShownDelay()
        {
            // Choosing index 1 makes the editor show Delay2, so FormDelayMore edits Delay2. The
            // last assertion checks that Delay1 kept effect 0.
            Instrument i = Edit(
                UI.On("FormInstrument", x => UI.Get<ComboBox>(x, "cbDelay1orDelay2").SelectedIndex = 1),
                Press("btDelayMore"),
                UI.On("FormDelayMore", x =>
                {
                    UI.Get<TextBox>(x, "tbRepeats").Text = "3";
                    UI.Get<ComboBox>(x, "cbEffect").SelectedIndex = 7;
                    UI.Get<TextBox>(x, "tbRhythm").Text = "QhO";
                    UI.Get<ComboBox>(x, "cbAccentFactor").SelectedIndex = 9;
                    UI.Get<ComboBox>(x, "cbDistortion").SelectedIndex = 2;
                    UI.Get<ComboBox>(x, "cbDistortionCurve").SelectedIndex = 43;
                    UI.Get<TrackBar>(x, "tbDistortionDrive").Value = 70;
                    UI.Get<TrackBar>(x, "tbDistortionParam").Value = 20;
                    UI.Click(x, "btOK");
                }));

            DelaySettings d = i.Delay2;
            // The expected array lists the values in the same order as the fields on the right:
            // repeats 3, effect 7, accent 9, and so on.
            Assert.Equal(new[] { 3, 7, 9, 2, 43, 70, 20 }, new[] { d.DelayRepeats, d.DelayEffect, d.DelayAccentFactor, d.DelayDistortion, d.DelayDistortionCurve, d.DelayDistortionDrive, d.DelayDistortionParam });
            Assert.Equal("QhO", d.DelayRhythm);
            Assert.Equal(0, i.Delay1.DelayEffect);
        }

        [Fact]
        public void DelayMoreRefusesARhythmWithOtherLettersAndKeepsTheSettings()
        {
            // FormDelayMore is built directly, without the editor, so the test can read its
            // Settings field after a refused OK.
            DelaySettings d = new DelaySettings();
            List<string> captions = new List<string>();
            FormDelayMore f = new FormDelayMore();
            // The settings are copied into the form's own Settings by ref before it opens; the
            // assertions read that field afterwards.
            DelaySettings.CopySettings(d, ref f.Settings);

            // After OK is refused, an error box opens. CloseMessage closes it and records its
            // caption, and the last step cancels the form, which is still open.
            UI.Steps(
                UI.On("FormDelayMore", x =>
                {
                    UI.Get<ComboBox>(x, "cbEffect").SelectedIndex = 6;
                    UI.Get<TextBox>(x, "tbRhythm").Text = "QX";
                    UI.Click(x, "btOK");
                }),
                UI.CloseMessage(captions),
                UI.On("FormDelayMore", x => UI.Click(x, "btCancel")));
            Assert.Equal(DialogResult.Cancel, f.ShowDialog());

            Assert.Equal(new[] { "Error" }, captions);
            // Effect index 6 was chosen in the form, yet Settings still holds 0, so a refused OK
            // writes none of the form's values, not only the rhythm.
            Assert.Equal(0, f.Settings.DelayEffect);
            Assert.Equal("", f.Settings.DelayRhythm);
            f.Dispose();
        }

        [Fact]
        public void BitDistortionModesReachTheInstrument()
        {
            Instrument i = Edit(
                Press("btDistortionMore"),
                UI.On("FormDistortionMore", x =>
                {
                    UI.Get<CheckBox>(x, "cbUseBits").Checked = true;
                    // cbBit is an array field of combo boxes; boxes 3 and 7 get modes 4 and 1.
                    UI.Get<ComboBox[]>(x, "cbBit")[3].SelectedIndex = 4;
                    UI.Get<ComboBox[]>(x, "cbBit")[7].SelectedIndex = 1;
                    UI.Click(x, "btOK");
                }));

            // Byte 0 holds the cbUseBits flag (1), and cbBit[k] lands at byte k+1: box 3 gives
            // byte 4 = 4, box 7 gives byte 8 = 1, and every other byte is 0.
            Assert.Equal(new byte[] { 1, 0, 0, 0, 4, 0, 0, 0, 1 }, i.DistortionBits);
        }

        [Fact]
        public void DistortionFiltersReachTheInstrument()
        {
            Instrument i = Edit(
                Press("btDistortionFilters"),
                UI.On("FormDistortionFilters", x =>
                {
                    UI.Get<CheckBox>(x, "cbUseFilter2").Checked = true;
                    UI.Get<ComboBox>(x, "cbFilter2Type").SelectedIndex = 12;
                    UI.Get<TrackBar>(x, "tbFilter2Freq").Value = 3000;
                    UI.Get<TrackBar>(x, "tbFilter2Res").Value = 250;
                    UI.Click(x, "btOK");
                }));

            Assert.False(i.DistFilters.UseFilter1);
            // UseFilter2 is turned into 1 or 0 so that all four filter 2 values can be compared in
            // one int array.
            Assert.Equal(new[] { 1, 12, 3000, 250 }, new[] { i.DistFilters.UseFilter2 ? 1 : 0, i.DistFilters.Filter2Type, i.DistFilters.Filter2Freq, i.DistFilters.Filter2Res });
        }

        [Fact]
        public void UserCurvePointSnapsToTheGridReachesTheInstrumentAndTheCurveIsRemembered()
        {
            // Resetting to 0 first means the final assertion that it is 3 shows the dialog stored
            // the curve chosen in cbCurve.
            Memory.UserCurvesCurrent = 0;
            Instrument i = Edit(
                Press("btUserCurves"),
                UI.On("FormUserCurves", x =>
                {
                    PictureBox pb = UI.Get<PictureBox>(x, "pbCurve");
                    UI.Get<ComboBox>(x, "cbCurve").SelectedIndex = 3;
                    UI.Get<CheckBox>(x, "cbSnap").Checked = true;   // to the grid of 10
                    // ToPixelX and ToPixelY map curve coordinates to picture box pixels, and the
                    // results are rounded for MouseEventArgs. With snapping on, the point (51, 29)
                    // is stored as (50, 30).
                    int px = (int)Math.Round((float)UI.Call(x, "ToPixelX", 51.0));
                    int py = (int)Math.Round((float)UI.Call(x, "ToPixelY", 29.0));
                    MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, px, py, 0);
                    // Down and up at the same spot are both sent so the form completes a click and
                    // adds one point.
                    UI.Call(x, "pbCurve_MouseDown", pb, left);
                    UI.Call(x, "pbCurve_MouseUp", pb, left);
                    UI.Click(x, "btOK");
                }));

            // Curve 3 now holds its two end points, (0, 0) and (100, 100), with the snapped point
            // between them.
            Assert.Equal(new[] { "0 0", "50 30", "100 100" }, i.UserCurves[3].Select(p => p.X + " " + p.Y));
            Assert.Equal(1, i.UserCurvesSnap[3]);
            // Curve 0 still has only its two end points, so only the selected curve was changed.
            Assert.Equal(2, i.UserCurves[0].Count);
            Assert.Equal(3, Memory.UserCurvesCurrent);
        }

        [Fact]
        public void PointParametersAreStoredAsModeXPlus100TimesModeY()
        {
            Memory.UserCurvesCurrent = 0;
            // Built directly on curve 0, which gets (50, 0) and (70, 50) inserted between its end
            // points.
            FormUserCurves f = new FormUserCurves();
            f.UserCurves[0].Insert(1, new CurvePoint(50, 0, 0));
            f.UserCurves[0].Insert(2, new CurvePoint(70, 50, 0));

            UI.Steps(
                UI.On("FormUserCurves", x => UI.Call(x, "EditParameters", 1)),
                UI.On("FormSelectParameter", x =>
                {
                    UI.Get<ComboBox>(x, "cbChange").SelectedIndex = 4;   // Y of the points with Y > 0
                    UI.Get<ComboBox>(x, "cbParamX").SelectedIndex = 2;
                    UI.Get<ComboBox>(x, "cbParamY").SelectedIndex = 7;
                    UI.Click(x, "btOK");
                }),
                UI.On("FormUserCurves", x => UI.Click(x, "btOK")));
            Assert.Equal(DialogResult.OK, f.ShowDialog());

            // The two points with Y > 0, (70, 50) and the end (100, 100), get 700; the two with Y
            // = 0 keep 0.
            Assert.Equal(new[] { 0, 0, 700, 700 }, f.UserCurves[0].Select(p => p.Data));
            f.Dispose();
        }

        [Fact]
        public void WaveformPickedForTheAllColumnReachesEveryUnlockedOperator()
        {
            // ColumnLocked is global, so it is cloned and copied back in finally. Copying into the
            // same array keeps any reference other code holds to it.
            bool[] saved = (bool[])Glob.ColumnLocked.Clone();
            // Locking column 4 is why the fifth waveform stays 0 while the other operators get
            // waveform 2.
            Glob.ColumnLocked[4] = true;
            try
            {
                // What a double-click on the grid's waveform row (row 1) of the "All" column runs.
                Instrument i = Edit(
                    UI.On("FormInstrument", x => UI.Call(x, "SelectWaveCombinerWaveform", 12)),
                    UI.On("FormSelectWaveform", x =>
                    {
                        UI.Get<ComboBox>(x, "cbWaveform").SelectedIndex = 2;
                        UI.Click(x, "btOK");
                    }));

                // Only the first 12 operators are compared.
                Assert.Equal(new byte[] { 2, 2, 2, 2, 0, 2, 2, 2, 2, 2, 2, 2 }, i.SampleWaveform.WaveCombiner.Take(12).Select(w => w.Waveform));
            }
            finally
            {
                Array.Copy(saved, Glob.ColumnLocked, saved.Length);
            }
        }

        [Fact]
        public void DelayTimeTypedInMillisecondsReachesTheDelayInTenths()
        {
            Instrument i = Edit(
                UI.On("FormInstrument", x => UI.Call(x, "lDelayTime3_Click", null, EventArgs.Empty)),
                UI.Type("FormEditDelayTime", "250.5"));

            // 250.5 ms is stored in tenths as 2505, and it goes to Delay1, the delay shown by
            // default.
            Assert.Equal(2505, i.Delay1.DelayTime);
        }

        [Fact]
        public void PickedNoteBecomesThePitch()
        {
            Instrument i = Edit(
                Press("btNote"),
                UI.On("FormSelectNote", x => UI.Click(x, "btE1")));

            // btE1 is expected to give entry 4 of the chromatic pitch table.
            Assert.Equal(Glob.PitchTableChromaticScale[4], i.Pitch);
        }

        [Fact]
        public void PitchSequenceAndCurveButtonsOpenTheirEditors()
        {
            List<string> opened = new List<string>();
            // Records the form's type name and closes the form, which returns control to the
            // editor so that the next Press step can match it.
            Action<Form> close = x => { opened.Add(x.GetType().Name); x.Close(); };

            Edit(
                Press("btEditPitchSequences"),
                UI.On("FormPitchSequences", close),
                Press("btEditUserPitchCurves"),
                UI.On("FormUserPitchCurves", close),
                Press("btEditUserCurves"),
                UI.On("FormUserVolumeCurves", close));

            // The order shows that each button opened its own editor and nothing else.
            Assert.Equal(new[] { "FormPitchSequences", "FormUserPitchCurves", "FormUserVolumeCurves" }, opened);
        }
    }
}
