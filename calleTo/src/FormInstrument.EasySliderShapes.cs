/*
 * Turns the current positions of a small group of sliders into the points of an envelope each time
 * one slider in the group is reported as moved. SetSliders decodes a two-digit code into a group
 * (1 volume, 2 filter, 3 wave combiner) and the 1-based index of the moved slider. It then reads
 * that group's checkbox, list selection and slider values, and picks a shape branch. The branch
 * keeps paired or grouped slider times within a total of 1000 and relabels the sliders with their
 * values divided by ten. It then fills up to six time/level points on a 0–1000 time axis. The
 * points are written to the volume envelope, to one of two filter envelopes, or to every checked
 * wave-combiner entry, while a form-level flag stops nested runs.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
namespace calleTo
{
    public partial class FormInstrument : System.Windows.Forms.Form
    {
        /// <summary>
        /// UsedSlider packs two digits. The tens digit picks the group and the units digit is the
        /// 1-based index of the trackbar that moved, so 23 means filter group, third trackbar.
        /// Values outside 11–99 leave the string empty, and the call then changes nothing. A units
        /// digit of 0 matches none of the moved-slider branches, so no clamping happens and the
        /// envelope is simply rebuilt from the current values.
        /// </summary>
        private void SetSliders(int UsedSlider)
        {
            // Holds the group's enable checkbox. While it is false the method skips everything
            // after reading the controls: no clamping, no labels and no envelope writes.
            bool Checked = false;
            // Set to true by every shape branch that runs. Only then are the computed points
            // copied into an envelope, so an unknown shape code leaves all envelopes untouched.
            bool Sliders2 = false;
            // Scale factor used by shapes 1, 8 and 28 to shrink the two unmoved time sliders so
            // that the three times fit in 1000.
            double sd = 0;
            // 1-based rank of the current checked wave-combiner entry among all checked entries.
            // Only shape 28 uses it, to stagger each entry's start time.
            int setPosition = 0;
            // Number of checked wave-combiner entries, counted only for shape 28. It divides the
            // 1000-wide time axis into equal slots.
            int checkedCount = 0;
            // Level at time 0. Only the wave-combiner write-out uses it, as the first level
            // parameter. The volume and filter envelopes have no field for it, so their shapes put
            // the first level into level1 at time 0 instead.
            int startLevel = 0;
            // Each level starts at -1, which marks a point that the chosen shape did not set. The
            // fill step after the shape switch relies on this mark.
            int level1 = 0;
            int level2 = 0;
            int level3 = 0;
            int level4 = 0;
            int level5 = 0;
            int level6 = 0;
            // Times lie on a 0–1000 axis; every shape that uses fixed positions assumes that range
            // (250, 500, 1000 and so on).
            int time1 = 0;
            int time2 = 0;
            int time3 = 0;
            int time4 = 0;
            int time5 = 0;
            int time6 = 0;
            // Shape code. For volume and filter it is the raw list index. For the wave combiner it
            // comes from the index-to-code table below, so list order and code numbers differ
            // there.
            int cur_group = 0;
            // Index of the moved trackbar, taken from the units digit. Note the offset:
            // num_slider2 through num_slider8 hold the values of trackbars 1 through 7. So
            // "num_slider1 == 2" means the trackbar whose value is in num_slider3 was moved.
            int num_slider1 = 0;
            int num_slider_group = 0;
            int num_slider2 = 0;
            int num_slider3 = 0;
            int num_slider4 = 0;
            int num_slider5 = 0;
            int num_slider6 = 0;
            int num_slider7 = 0;
            int num_slider8 = 0;
            // Stays empty when UsedSlider is out of range, which makes the two-character check
            // below fail and skips all work.
            string s = "";
            Sliders2 = false;
            // Re-entrancy guard. Setting trackbar values below can raise change events on those
            // controls. Any call into this method that arrives while the flag is set returns
            // without doing anything.
            if (!UpdatingEasySliders)
            {
                UpdatingEasySliders = true;
                // The finally block clears the flag even if something inside throws. Without it,
                // one failure would leave the flag set and block every later call.
                try
                {
                    // Reset all levels to the unset mark for this run; the shape branch overwrites
                    // only the ones it uses.
                    level1 = -1;
                    level2 = -1;
                    level3 = -1;
                    level4 = -1;
                    level5 = -1;
                    level6 = -1;
                    // Times default to 0; unused ones are later pulled forward to the previous
                    // point's time, not left at 0.
                    time1 = 0;
                    time2 = 0;
                    time3 = 0;
                    time4 = 0;
                    time5 = 0;
                    time6 = 0;
                    // Accepts 11 through 99 only; a one-digit or three-digit code never reaches
                    // the digit split.
                    if (UsedSlider > 10 & UsedSlider < 100)
                    {
                        s = UsedSlider.ToString();
                    }
                    // Always true once s was filled, since every value in 11–99 has exactly two
                    // digits.
                    if (s.Length == 2)
                    {
                        // First digit is the group and second digit the moved trackbar; for 31 the
                        // group is 3 and trackbar 1 moved.
                        num_slider_group = int.Parse(s.Substring(0, 1));
                        num_slider1 = int.Parse(s.Substring(1, 1));
                        // A group digit of 4 or more matches no case, so Checked stays false and
                        // the method ends without changes.
                        switch (num_slider_group)
                        {
                            // Volume group: four trackbars, read into num_slider2..num_slider5.
                            // The fifth to seventh value slots stay 0 and no volume shape reads
                            // them.
                            case 1:
                                {
                                    Checked = this.cbVolumeEasySliders.Checked;
                                    // ListBox.SelectedIndex is -1 when nothing is selected; the
                                    // "cur_group >= 0" test below then skips the whole update.
                                    cur_group = this.lbVolumeEasySliders.SelectedIndex;
                                    num_slider2 = this.tbVolumeEasySlider1.Value;
                                    num_slider3 = this.tbVolumeEasySlider2.Value;
                                    num_slider4 = this.tbVolumeEasySlider3.Value;
                                    num_slider5 = this.tbVolumeEasySlider4.Value;
                                    break;
                                }

                            // Filter group: same four-trackbar layout as volume, so every shape
                            // branch can treat the two groups alike.
                            case 2:
                                {
                                    Checked = this.cbFilterEasySliders.Checked;
                                    cur_group = this.lbFilterEasySliders.SelectedIndex;
                                    num_slider2 = this.tbFilterEasySlider1.Value;
                                    num_slider3 = this.tbFilterEasySlider2.Value;
                                    num_slider4 = this.tbFilterEasySlider3.Value;
                                    num_slider5 = this.tbFilterEasySlider4.Value;
                                    break;
                                }

                            // Wave-combiner group: up to seven trackbars, and the list index is
                            // translated to a shape code rather than used directly.
                            case 3:
                                {
                                    Checked = this.cbWCEasySliders.Checked;
                                    // Maps list position to shape code: 0→0, 1→1, 2→2, 3→22, 4→3,
                                    // 5→23, 6→4, 7→24, 8→20, 9→25, 10→26, 11→5, 12→6, 13→7, 14→27,
                                    // 15→8, 16→21, 17→28. Changing the list order needs a matching
                                    // change here.
                                    switch (this.lbWCEasySliders.SelectedIndex)
                                    {
                                        case 0:
                                            {
                                                cur_group = 0;
                                                break;
                                            }

                                        case 1:
                                            {
                                                cur_group = 1;
                                                break;
                                            }

                                        case 2:
                                            {
                                                cur_group = 2;
                                                break;
                                            }

                                        case 3:
                                            {
                                                cur_group = 22;
                                                break;
                                            }

                                        case 4:
                                            {
                                                cur_group = 3;
                                                break;
                                            }

                                        case 5:
                                            {
                                                cur_group = 23;
                                                break;
                                            }

                                        case 6:
                                            {
                                                cur_group = 4;
                                                break;
                                            }

                                        case 7:
                                            {
                                                cur_group = 24;
                                                break;
                                            }

                                        case 8:
                                            {
                                                cur_group = 20;
                                                break;
                                            }

                                        case 9:
                                            {
                                                cur_group = 25;
                                                break;
                                            }

                                        case 10:
                                            {
                                                cur_group = 26;
                                                break;
                                            }

                                        case 11:
                                            {
                                                cur_group = 5;
                                                break;
                                            }

                                        case 12:
                                            {
                                                cur_group = 6;
                                                break;
                                            }

                                        case 13:
                                            {
                                                cur_group = 7;
                                                break;
                                            }

                                        case 14:
                                            {
                                                cur_group = 27;
                                                break;
                                            }

                                        case 15:
                                            {
                                                cur_group = 8;
                                                break;
                                            }

                                        case 16:
                                            {
                                                cur_group = 21;
                                                break;
                                            }

                                        case 17:
                                            {
                                                cur_group = 28;
                                                break;
                                            }

                                        // Any other index, including -1 for no selection, maps to
                                        // shape 0. So for this group cur_group is never negative
                                        // and the selection test below always passes.
                                        default:
                                            {
                                                cur_group = 0;
                                                break;
                                            }
                                    }

                                    // All seven wave-combiner trackbars are read, because shapes
                                    // 25 and 26 use up to six and seven values.
                                    num_slider2 = this.tbWCEasySlider1.Value;
                                    num_slider3 = this.tbWCEasySlider2.Value;
                                    num_slider4 = this.tbWCEasySlider3.Value;
                                    num_slider5 = this.tbWCEasySlider4.Value;
                                    num_slider6 = this.tbWCEasySlider5.Value;
                                    num_slider7 = this.tbWCEasySlider6.Value;
                                    num_slider8 = this.tbWCEasySlider7.Value;
                                    break;
                                }
                        }

                        // Both the checkbox and a real list selection are needed. The
                        // non-short-circuit "&" still evaluates both sides, which has no side
                        // effects here.
                        if (Checked & cur_group >= 0)
                        {
                            // Each branch clamps values where needed, rewrites labels and fills
                            // the points. Codes 20–28 come from the wave-combiner table, and their
                            // branches touch only wave-combiner controls.
                            switch (cur_group)
                            {
                                // Shape 0: attack then decay. The envelope rises to full level
                                // over the first slider's time and falls to 0 over the second, and
                                // the two times together may not exceed 1000.
                                case 0:
                                    {
                                        // When trackbar 1 (attack) moved, trackbar 2 (decay) gives
                                        // way, so the slider the user is holding keeps its value.
                                        if (num_slider1 == 1)
                                        {
                                            switch (num_slider_group)
                                            {
                                                case 1:
                                                    {
                                                        // Example: attack moved to 300 while decay sits at
                                                        // 900. The sum of 1200 exceeds 1000, so decay is set
                                                        // to 700.
                                                        if (num_slider2 + num_slider3 > 1000)
                                                            this.tbVolumeEasySlider2.Value = 1000 - num_slider2;
                                                        // The read-back runs even when no clamp happened. It
                                                        // keeps the local equal to what the control now
                                                        // holds after the assignment.
                                                        num_slider3 = this.tbVolumeEasySlider2.Value;
                                                        break;
                                                    }

                                                case 2:
                                                    {
                                                        if (num_slider2 + num_slider3 > 1000)
                                                            this.tbFilterEasySlider2.Value = 1000 - num_slider2;
                                                        num_slider3 = this.tbFilterEasySlider2.Value;
                                                        break;
                                                    }

                                                case 3:
                                                    {
                                                        if (num_slider2 + num_slider3 > 1000)
                                                            this.tbWCEasySlider2.Value = 1000 - num_slider2;
                                                        num_slider3 = this.tbWCEasySlider2.Value;
                                                        break;
                                                    }
                                            }
                                        }

                                        // Mirror case: when decay moved, attack is cut to 1000
                                        // minus decay, so decay keeps its new value.
                                        if (num_slider1 == 2)
                                        {
                                            switch (num_slider_group)
                                            {
                                                case 1:
                                                    {
                                                        if (num_slider2 + num_slider3 > 1000)
                                                            this.tbVolumeEasySlider1.Value = 1000 - num_slider3;
                                                        num_slider2 = this.tbVolumeEasySlider1.Value;
                                                        break;
                                                    }

                                                case 2:
                                                    {
                                                        if (num_slider2 + num_slider3 > 1000)
                                                            this.tbFilterEasySlider1.Value = 1000 - num_slider3;
                                                        num_slider2 = this.tbFilterEasySlider1.Value;
                                                        break;
                                                    }

                                                case 3:
                                                    {
                                                        if (num_slider2 + num_slider3 > 1000)
                                                            this.tbWCEasySlider1.Value = 1000 - num_slider3;
                                                        num_slider2 = this.tbWCEasySlider1.Value;
                                                        break;
                                                    }
                                            }
                                        }

                                        // Labels show the raw value divided by ten, so 355 reads
                                        // "A (35.5)" and 1000 reads "A (100)".
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    // Formatting with the invariant culture always gives
                                                    // a '.' decimal separator, whatever regional
                                                    // settings the machine uses.
                                                    this.lVolumeEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.lFilterEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.lWCEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // Points: from 0 the envelope rises to 1000 at time A and
                                        // falls to 0 at A+D. With A=300 and D=700,
                                        // time1=300/level1=1000 and time2=1000/level2=0.
                                        startLevel = 0;
                                        time1 = num_slider2;
                                        level1 = 1000;
                                        time2 = num_slider2 + num_slider3;
                                        level2 = 0;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shapes 1 and 28 share this code: attack, hold and decay times on
                                // trackbars 1–3 plus a sustain level on trackbar 4. Shape 28 later
                                // replaces the points per wave-combiner entry but keeps the
                                // clamped slider values.
                                case 1:
                                case 28:
                                    {
                                        // The three times may not add up to more than 1000. The
                                        // moved trackbar keeps its value and the other two shrink
                                        // by the same factor to fill the rest. The level slider
                                        // and an out-of-range index cause no scaling.
                                        if (num_slider2 + num_slider3 + num_slider4 > 1000)
                                        {
                                            switch (num_slider1)
                                            {
                                                case 1:
                                                    {
                                                        // Example with attack moved: A=500, H=300, D=400.
                                                        // Then sd = 500/700 ≈ 0.714, giving H=214 and D=285
                                                        // after truncation, a total of 999. Truncation can
                                                        // leave the sum slightly under 1000.
                                                        sd = (double)(1000 - num_slider2) / (num_slider3 + num_slider4);
                                                        num_slider3 = (int)(System.Math.Truncate(num_slider3 * sd));
                                                        num_slider4 = (int)(System.Math.Truncate(num_slider4 * sd));
                                                        break;
                                                    }

                                                case 2:
                                                    {
                                                        // Example with hold moved: A=400, H=700, D=200. Then
                                                        // sd = 300/600 = 0.5, giving A=200 and D=100, a
                                                        // total of exactly 1000.
                                                        sd = (double)(1000 - num_slider3) / (num_slider2 + num_slider4);
                                                        num_slider2 = (int)(System.Math.Truncate(num_slider2 * sd));
                                                        num_slider4 = (int)(System.Math.Truncate(num_slider4 * sd));
                                                        break;
                                                    }

                                                case 3:
                                                    {
                                                        // Decay moved: attack and hold share the room left
                                                        // by 1000 minus decay in their existing ratio.
                                                        sd = (double)(1000 - num_slider4) / (num_slider2 + num_slider3);
                                                        num_slider2 = (int)(System.Math.Truncate(num_slider2 * sd));
                                                        num_slider3 = (int)(System.Math.Truncate(num_slider3 * sd));
                                                        break;
                                                    }
                                            }
                                        }

                                        // All three time trackbars are written back, because
                                        // scaling may have changed the two that were not moved.
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.tbVolumeEasySlider1.Value = num_slider2;
                                                    this.tbVolumeEasySlider2.Value = num_slider3;
                                                    this.tbVolumeEasySlider3.Value = num_slider4;
                                                    this.lVolumeEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "H (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider3.Text = "D (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    // The level slider gets a label but no clamping; it
                                                    // is not part of the 1000 time budget.
                                                    this.lVolumeEasySlider4.Text = "L (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.tbFilterEasySlider1.Value = num_slider2;
                                                    this.tbFilterEasySlider2.Value = num_slider3;
                                                    this.tbFilterEasySlider3.Value = num_slider4;
                                                    this.lFilterEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "H (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider3.Text = "D (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider4.Text = "L (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.tbWCEasySlider1.Value = num_slider2;
                                                    this.tbWCEasySlider2.Value = num_slider3;
                                                    this.tbWCEasySlider3.Value = num_slider4;
                                                    this.lWCEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "H (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider3.Text = "D (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider4.Text = "L (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // Points: rise to L at A, hold L until A+H, fall to 0 at
                                        // A+H+D. With A=200, H=300, D=400 and L=800: 200/800,
                                        // 500/800, 900/0.
                                        startLevel = 0;
                                        time1 = num_slider2;
                                        level1 = num_slider5;
                                        time2 = time1 + num_slider3;
                                        level2 = num_slider5;
                                        time3 = time2 + num_slider4;
                                        level3 = 0;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 2: a straight line from the first slider's level at time 0
                                // to the second slider's level at time 1000; no times are
                                // adjustable.
                                case 2:
                                    {
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.lVolumeEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.lFilterEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // Example with values 900 and 100: level1=900 at 0 and
                                        // level2=100 at 1000. The fill step then repeats 1000/100
                                        // for the unused points of volume and filter.
                                        startLevel = 0;
                                        time1 = 0;
                                        level1 = num_slider2;
                                        time2 = 1000;
                                        level2 = num_slider3;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 3: three levels, with the middle one placed at a movable
                                // time taken from trackbar 2 ("T").
                                case 3:
                                    {
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.lVolumeEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "T (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider4.Text = "3 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.lFilterEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "T (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider4.Text = "3 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "T (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider4.Text = "3 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // Points: level 1 at time 0, level 2 at time T and level 3
                                        // at time 1000. With T=400 the middle point sits at 400.
                                        startLevel = 0;
                                        time1 = 0;
                                        level1 = num_slider2;
                                        time2 = num_slider3;
                                        level2 = num_slider4;
                                        time3 = 1000;
                                        level3 = num_slider5;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 4: four levels spaced evenly across the time axis.
                                case 4:
                                    {
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.lVolumeEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider4.Text = "4 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.lFilterEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider4.Text = "4 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider4.Text = "4 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // The wave combiner has a separate level at time 0, so its
                                        // first value goes there and three points remain. Volume
                                        // and filter lack that slot, so their first level is put
                                        // at time 0 and four points are used.
                                        if (num_slider_group == 3)
                                        {
                                            startLevel = num_slider2;
                                            // Truncate(1000/3) is 333 and Truncate(1000/3*2) is
                                            // 666, so the spacing is 0, 333, 666, 1000.
                                            time1 = (int)(System.Math.Truncate((double)1000 / (double)3));
                                            level1 = num_slider3;
                                            time2 = (int)(System.Math.Truncate((double)1000 / (double)3 * 2d));
                                            level2 = num_slider4;
                                            time3 = 1000;
                                            level3 = num_slider5;
                                        }
                                        else
                                        {
                                            // Volume/filter layout: times 0, 333, 666 and 1000,
                                            // carrying the four slider levels in order.
                                            startLevel = 0;
                                            time1 = 0;
                                            level1 = num_slider2;
                                            time2 = (int)(System.Math.Truncate((double)1000 / (double)3));
                                            level2 = num_slider3;
                                            time3 = (int)(System.Math.Truncate((double)1000 / (double)3 * 2d));
                                            level3 = num_slider4;
                                            time4 = 1000;
                                            level4 = num_slider5;
                                        }

                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 5: two attack/decay peaks. Trackbars 1 and 2 are attack
                                // and decay times, limited to a sum of 1000, and trackbars 3 and 4
                                // are the two peak levels.
                                case 5:
                                    {
                                        // Unlike shape 0, the read-back sits inside this test, so
                                        // the locals are refreshed from the controls only when a
                                        // clamp was needed.
                                        if (num_slider2 + num_slider3 > 1000)
                                        {
                                            if (num_slider1 == 1)
                                            {
                                                switch (num_slider_group)
                                                {
                                                    case 1:
                                                        {
                                                            this.tbVolumeEasySlider2.Value = 1000 - num_slider2;
                                                            num_slider3 = this.tbVolumeEasySlider2.Value;
                                                            break;
                                                        }

                                                    case 2:
                                                        {
                                                            this.tbFilterEasySlider2.Value = 1000 - num_slider2;
                                                            num_slider3 = this.tbFilterEasySlider2.Value;
                                                            break;
                                                        }

                                                    case 3:
                                                        {
                                                            this.tbWCEasySlider2.Value = 1000 - num_slider2;
                                                            num_slider3 = this.tbWCEasySlider2.Value;
                                                            break;
                                                        }
                                                }
                                            }

                                            // When decay moved, attack is cut to 1000 minus decay;
                                            // for example, D=800 with A=400 sets A to 200.
                                            if (num_slider1 == 2)
                                            {
                                                switch (num_slider_group)
                                                {
                                                    case 1:
                                                        {
                                                            this.tbVolumeEasySlider1.Value = 1000 - num_slider3;
                                                            num_slider2 = this.tbVolumeEasySlider1.Value;
                                                            break;
                                                        }

                                                    case 2:
                                                        {
                                                            this.tbFilterEasySlider1.Value = 1000 - num_slider3;
                                                            num_slider2 = this.tbFilterEasySlider1.Value;
                                                            break;
                                                        }

                                                    case 3:
                                                        {
                                                            this.tbWCEasySlider1.Value = 1000 - num_slider3;
                                                            num_slider2 = this.tbWCEasySlider1.Value;
                                                            break;
                                                        }
                                                }
                                            }
                                        }

                                        // Labels: A and D are times; "1" and "2" are the heights
                                        // of the first and second peak.
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.lVolumeEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider3.Text = "1 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider4.Text = "2 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.lFilterEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider3.Text = "1 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider4.Text = "2 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.lWCEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider3.Text = "1 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider4.Text = "2 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // Each peak uses half of A to rise and half of D to fall.
                                        // With A=400 and D=600: 200/peak1, 500/0, 700/peak2,
                                        // 1000/0.
                                        startLevel = 0;
                                        time1 = (int)(System.Math.Truncate((double)num_slider2 / (double)2));
                                        level1 = num_slider4;
                                        time2 = time1 + (int)(System.Math.Truncate((double)num_slider3 / (double)2));
                                        level2 = 0;
                                        time3 = time2 + (int)(System.Math.Truncate((double)num_slider2 / (double)2));
                                        level3 = num_slider5;
                                        time4 = time3 + (int)(System.Math.Truncate((double)num_slider3 / (double)2));
                                        level4 = 0;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 6: a decay from level 1 to 0, an instant jump to level 2,
                                // then a second decay to 0. Both decays share trackbar 2's time,
                                // half each.
                                case 6:
                                    {
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.lVolumeEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.lFilterEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // Wave-combiner layout: start at level 1, reach 0 at D/2,
                                        // jump to level 2 at the same time, and reach 0 at D.
                                        if (num_slider_group == 3)
                                        {
                                            startLevel = num_slider2;
                                            time1 = (int)(System.Math.Truncate((double)num_slider3 / (double)2));
                                            level1 = 0;
                                            time2 = time1;
                                            level2 = num_slider4;
                                            time3 = num_slider3;
                                            level3 = 0;
                                        }
                                        else
                                        {
                                            // Volume/filter layout with D=800: 0/level1, 400/0,
                                            // 400/level2, 800/0. The two points at 400 make the
                                            // jump vertical.
                                            startLevel = 0;
                                            time1 = 0;
                                            level1 = num_slider2;
                                            time2 = (int)(System.Math.Truncate((double)num_slider3 / (double)2));
                                            level2 = 0;
                                            time3 = time2;
                                            level3 = num_slider4;
                                            time4 = num_slider3;
                                            level4 = 0;
                                        }

                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 7: two rises, each followed by an instant drop to 0. Both
                                // rises share trackbar 1's time, half each; trackbars 2 and 3 are
                                // the peak levels.
                                case 7:
                                    {
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.lVolumeEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "1 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.lFilterEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "1 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.lWCEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "1 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider3.Text = "2 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // With A=600: rise to level 1 at 300, drop to 0 at 300,
                                        // rise to level 2 at 600, drop to 0 at 600.
                                        startLevel = 0;
                                        time1 = (int)(System.Math.Truncate((double)num_slider2 / (double)2));
                                        level1 = num_slider3;
                                        time2 = time1;
                                        level2 = 0;
                                        time3 = num_slider2;
                                        level3 = num_slider4;
                                        time4 = num_slider2;
                                        level4 = 0;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 8: a delay at level 0, then attack to a level and decay to
                                // 0. The three times on trackbars 1–3 are limited to a total of
                                // 1000 as in shape 1.
                                case 8:
                                    {
                                        // Same proportional scaling as shape 1. The moved trackbar
                                        // keeps its value, the other two are multiplied by (1000 −
                                        // moved) / (sum of the other two) and truncated.
                                        if (num_slider2 + num_slider3 + num_slider4 > 1000)
                                        {
                                            switch (num_slider1)
                                            {
                                                case 1:
                                                    {
                                                        sd = (double)(1000 - num_slider2) / (num_slider3 + num_slider4);
                                                        num_slider3 = (int)(System.Math.Truncate(num_slider3 * sd));
                                                        num_slider4 = (int)(System.Math.Truncate(num_slider4 * sd));
                                                        break;
                                                    }

                                                case 2:
                                                    {
                                                        sd = (double)(1000 - num_slider3) / (num_slider2 + num_slider4);
                                                        num_slider2 = (int)(System.Math.Truncate(num_slider2 * sd));
                                                        num_slider4 = (int)(System.Math.Truncate(num_slider4 * sd));
                                                        break;
                                                    }

                                                case 3:
                                                    {
                                                        sd = (double)(1000 - num_slider4) / (num_slider2 + num_slider3);
                                                        num_slider2 = (int)(System.Math.Truncate(num_slider2 * sd));
                                                        num_slider3 = (int)(System.Math.Truncate(num_slider3 * sd));
                                                        break;
                                                    }
                                            }
                                        }

                                        // All three time trackbars are written back here too,
                                        // since scaling may have changed the two that were not
                                        // moved.
                                        switch (num_slider_group)
                                        {
                                            case 1:
                                                {
                                                    this.tbVolumeEasySlider1.Value = num_slider2;
                                                    this.tbVolumeEasySlider2.Value = num_slider3;
                                                    this.tbVolumeEasySlider3.Value = num_slider4;
                                                    this.lVolumeEasySlider1.Text = "T (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider2.Text = "A (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider3.Text = "D (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lVolumeEasySlider4.Text = "L (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    this.tbFilterEasySlider1.Value = num_slider2;
                                                    this.tbFilterEasySlider2.Value = num_slider3;
                                                    this.tbFilterEasySlider3.Value = num_slider4;
                                                    this.lFilterEasySlider1.Text = "T (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider2.Text = "A (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider3.Text = "D (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lFilterEasySlider4.Text = "L (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }

                                            case 3:
                                                {
                                                    this.tbWCEasySlider1.Value = num_slider2;
                                                    this.tbWCEasySlider2.Value = num_slider3;
                                                    this.tbWCEasySlider3.Value = num_slider4;
                                                    this.lWCEasySlider1.Text = "T (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider2.Text = "A (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider3.Text = "D (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    this.lWCEasySlider4.Text = "L (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                                    break;
                                                }
                                        }

                                        // Points: 0 until T, rise to L at T+A, fall to 0 at T+A+D.
                                        // With T=100, A=200, D=300 and L=700: 100/0, 300/700,
                                        // 600/0.
                                        startLevel = 0;
                                        time1 = num_slider2;
                                        level1 = 0;
                                        time2 = time1 + num_slider3;
                                        level2 = num_slider5;
                                        time3 = time2 + num_slider4;
                                        level3 = 0;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 20 (wave combiner only): five levels at fixed, evenly
                                // spaced times 0, 250, 500, 750 and 1000.
                                case 20:
                                    {
                                        this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider4.Text = "4 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider5.Text = "5 (" + (num_slider6 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        // Trackbar 1 becomes the time-0 level and trackbars 2–5
                                        // the levels at 250, 500, 750 and 1000.
                                        startLevel = num_slider2;
                                        time1 = 250;
                                        level1 = num_slider3;
                                        time2 = 500;
                                        level2 = num_slider4;
                                        time3 = 750;
                                        level3 = num_slider5;
                                        time4 = 1000;
                                        level4 = num_slider6;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 21 (wave combiner only): decay from level 1 to 0, a gap at
                                // 0, then a jump to level 2 and a decay back to 0. Trackbar 2 is
                                // the total decay time and trackbar 3 the gap.
                                case 21:
                                    {
                                        // Decay time plus gap may not exceed 1000; the trackbar
                                        // that was not moved gives way.
                                        if (num_slider3 + num_slider4 > 1000)
                                        {
                                            // Trackbar 2 (decay) moved, so trackbar 3 (gap) is set
                                            // to 1000 minus decay. Example: decay 800 with gap 500
                                            // sets the gap to 200.
                                            if (num_slider1 == 2)
                                                this.tbWCEasySlider3.Value = 1000 - num_slider3;
                                            // Read back after the optional write, so the clamp on
                                            // the next line uses the gap as it now stands.
                                            num_slider4 = this.tbWCEasySlider3.Value;
                                            // Trackbar 3 (gap) moved, so trackbar 2 (decay) is set
                                            // to 1000 minus the gap.
                                            if (num_slider1 == 3)
                                                this.tbWCEasySlider2.Value = 1000 - num_slider4;
                                            num_slider3 = this.tbWCEasySlider2.Value;
                                        }

                                        this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "T (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider4.Text = "2 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        // Each decay uses half of D, by integer division. With
                                        // D=400 and T=300: 200/0, 500/0, 500/level2, 700/0.
                                        startLevel = num_slider2;
                                        time1 = num_slider3 / 2;
                                        level1 = 0;
                                        time2 = time1 + num_slider4;
                                        level2 = 0;
                                        time3 = time2;
                                        level3 = num_slider5;
                                        time4 = time3 + time1;
                                        level4 = 0;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 22 (wave combiner only): a single step. Level 1 is held
                                // until time T, then level 2 is held to the end.
                                case 22:
                                    {
                                        this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "T (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        // With T=400: start and 400 at level 1, then 400, 1000 and
                                        // 1000 at level 2. The two points at 400 make the step
                                        // vertical.
                                        startLevel = num_slider2;
                                        time1 = num_slider4;
                                        level1 = num_slider2;
                                        time2 = num_slider4;
                                        level2 = num_slider3;
                                        time3 = 1000;
                                        level3 = num_slider3;
                                        time4 = 1000;
                                        level4 = num_slider3;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 23 (wave combiner only): a three-level staircase.
                                // Trackbars 4 and 5 are the lengths of the first and second step
                                // and must not exceed 1000 together.
                                case 23:
                                    {
                                        // Moving trackbar 4 cuts trackbar 5 to 1000 minus it, and
                                        // moving trackbar 5 cuts trackbar 4. Each read-back runs
                                        // after the optional write, as in shape 21.
                                        if (num_slider5 + num_slider6 > 1000)
                                        {
                                            if (num_slider1 == 4)
                                                this.tbWCEasySlider5.Value = 1000 - num_slider5;
                                            num_slider6 = this.tbWCEasySlider5.Value;
                                            if (num_slider1 == 5)
                                                this.tbWCEasySlider4.Value = 1000 - num_slider6;
                                            num_slider5 = this.tbWCEasySlider4.Value;
                                        }

                                        this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider4.Text = "A (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider5.Text = "B (" + (num_slider6 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        // With A=300 and B=400: level 1 until 300, level 2 from
                                        // 300 to 700, level 3 from 700. The unused last two points
                                        // later collapse onto time 700.
                                        startLevel = num_slider2;
                                        time1 = num_slider5;
                                        level1 = num_slider2;
                                        time2 = num_slider5;
                                        level2 = num_slider3;
                                        time3 = num_slider5 + num_slider6;
                                        level3 = num_slider3;
                                        time4 = num_slider5 + num_slider6;
                                        level4 = num_slider4;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 24 (wave combiner only): a four-level staircase with steps
                                // at 250, 500 and 750. Each step uses two points at the same time
                                // to make a vertical edge.
                                case 24:
                                    {
                                        this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider4.Text = "4 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        // Level 1 holds to 250, level 2 to 500, level 3 to 750,
                                        // then level 4. No point is placed at 1000, so the last
                                        // level is the final one set.
                                        startLevel = num_slider2;
                                        time1 = 250;
                                        level1 = num_slider2;
                                        time2 = 250;
                                        level2 = num_slider3;
                                        time3 = 500;
                                        level3 = num_slider3;
                                        time4 = 500;
                                        level4 = num_slider4;
                                        time5 = 750;
                                        level5 = num_slider4;
                                        time6 = 750;
                                        level6 = num_slider5;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 25 (wave combiner only): six levels on sloped segments at
                                // times 0, 200, 400, 600, 800 and 1000.
                                case 25:
                                    {
                                        this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider4.Text = "4 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider5.Text = "5 (" + (num_slider6 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider6.Text = "6 (" + (num_slider7 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        // Trackbar 1 is the time-0 level and trackbars 2–6 are the
                                        // levels at 200 through 1000.
                                        startLevel = num_slider2;
                                        time1 = 200;
                                        level1 = num_slider3;
                                        time2 = 400;
                                        level2 = num_slider4;
                                        time3 = 600;
                                        level3 = num_slider5;
                                        time4 = 800;
                                        level4 = num_slider6;
                                        time5 = 1000;
                                        level5 = num_slider7;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 26 (wave combiner only): seven levels at times 0 to 1000
                                // in sixths, using all seven trackbars.
                                case 26:
                                    {
                                        this.lWCEasySlider1.Text = "1 (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "2 (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "3 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider4.Text = "4 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider5.Text = "5 (" + (num_slider6 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider6.Text = "6 (" + (num_slider7 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider7.Text = "7 (" + (num_slider8 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        // Times are 1000/6 multiples rounded to whole numbers:
                                        // 167, 333, 500, 667, 833 and 1000.
                                        startLevel = num_slider2;
                                        time1 = 167;
                                        level1 = num_slider3;
                                        time2 = 333;
                                        level2 = num_slider4;
                                        time3 = 500;
                                        level3 = num_slider5;
                                        time4 = 667;
                                        level4 = num_slider6;
                                        time5 = 833;
                                        level5 = num_slider7;
                                        time6 = 1000;
                                        level6 = num_slider8;
                                        Sliders2 = true;
                                        break;
                                    }

                                // Shape 27 (wave combiner only): three attack/decay peaks.
                                // Trackbars 1 and 2 are the total attack and decay times, limited
                                // to a sum of 1000, and trackbars 3–5 are the peak levels.
                                case 27:
                                    {
                                        // Same give-way rule as shapes 21 and 23: the trackbar
                                        // that was not moved is cut to 1000 minus the moved one.
                                        if (num_slider2 + num_slider3 > 1000)
                                        {
                                            if (num_slider1 == 1)
                                                this.tbWCEasySlider2.Value = 1000 - num_slider2;
                                            num_slider3 = this.tbWCEasySlider2.Value;
                                            if (num_slider1 == 2)
                                                this.tbWCEasySlider1.Value = 1000 - num_slider3;
                                            num_slider2 = this.tbWCEasySlider1.Value;
                                        }

                                        this.lWCEasySlider1.Text = "A (" + (num_slider2 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider2.Text = "D (" + (num_slider3 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider3.Text = "1 (" + (num_slider4 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider4.Text = "2 (" + (num_slider5 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        this.lWCEasySlider5.Text = "3 (" + (num_slider6 / 10f).ToString(CultureInfo.InvariantCulture) + ")";
                                        startLevel = 0;
                                        // Each peak uses a third of A to rise and a third of D to
                                        // fall. With A=300 and D=600: 100/L1, 300/0, 400/L2,
                                        // 600/0, 700/L3, 900/0.
                                        time1 = (int)(System.Math.Truncate((double)num_slider2 / (double)3));
                                        level1 = num_slider4;
                                        time2 = time1 + (int)(System.Math.Truncate((double)num_slider3 / (double)3));
                                        level2 = 0;
                                        time3 = time2 + (int)(System.Math.Truncate((double)num_slider2 / (double)3));
                                        level3 = num_slider5;
                                        time4 = time3 + (int)(System.Math.Truncate((double)num_slider3 / (double)3));
                                        level4 = 0;
                                        time5 = time4 + (int)(System.Math.Truncate((double)num_slider2 / (double)3));
                                        level5 = num_slider6;
                                        time6 = time5 + (int)(System.Math.Truncate((double)num_slider3 / (double)3));
                                        level6 = 0;
                                        Sliders2 = true;
                                        break;
                                    }
                            }
                        }

                        // Skipped when no shape ran, for example when the box is unchecked or the
                        // list index matches no case.
                        if (Sliders2)
                        {
                            // Fill step for times. A point whose level is still -1 takes the
                            // previous point's time, so unused points sit on top of the last real
                            // one instead of jumping back to 0.
                            if (level1 == -1)
                                time1 = 0;
                            // Example for shape 23: level5 and level6 are -1, so time5 and time6
                            // both become 700, the same as time4.
                            if (level2 == -1)
                                time2 = time1;
                            if (level3 == -1)
                                time3 = time2;
                            if (level4 == -1)
                                time4 = time3;
                            if (level5 == -1)
                                time5 = time4;
                            if (level6 == -1)
                                time6 = time5;
                            // Volume and filter envelopes also need real levels: each unset level
                            // copies the previous one, and only the four levels they store are
                            // filled. Wave-combiner levels that stay unset are passed on as -1.
                            if (num_slider_group == 1 || num_slider_group == 2)
                            {
                                // A missing first level would become 1000 (full scale); each shape
                                // shown here sets level1, so this rule only applies to the later
                                // levels.
                                if (level1 == -1)
                                    level1 = 1000;
                                if (level2 == -1)
                                    level2 = level1;
                                if (level3 == -1)
                                    level3 = level2;
                                if (level4 == -1)
                                    level4 = level3;
                            }

                            // Write-out by group. Volume and filter store four time/level pairs,
                            // while the wave combiner stores a time-0 level plus six pairs per
                            // entry.
                            switch (num_slider_group)
                            {
                                // Volume: startLevel and the fifth and sixth points are not
                                // stored, so shapes that need them are not offered by this group's
                                // code path.
                                case 1:
                                    {
                                        // Vol
                                        this.Vol_EG.T1 = time1;
                                        this.Vol_EG.L1 = level1;
                                        this.Vol_EG.T2 = time2;
                                        this.Vol_EG.L2 = level2;
                                        this.Vol_EG.T3 = time3;
                                        this.Vol_EG.L3 = level3;
                                        this.Vol_EG.T4 = time4;
                                        this.Vol_EG.L4 = level4;
                                        // Runs after all eight fields are assigned, so it sees the
                                        // complete new envelope.
                                        UpdateEnvelopeSliders();
                                        break;
                                    }

                                // Filter: the envelope combo decides which of the two filter
                                // envelopes is replaced; the other keeps its points.
                                case 2:
                                    {
                                        // Filter
                                        if (this.cbFilterEnvelope.SelectedIndex == 1)
                                        {
                                            // Combo index 1 selects the second filter envelope.
                                            this.Filter2Env.T1 = time1;
                                            this.Filter2Env.L1 = level1;
                                            this.Filter2Env.T2 = time2;
                                            this.Filter2Env.L2 = level2;
                                            this.Filter2Env.T3 = time3;
                                            this.Filter2Env.L3 = level3;
                                            this.Filter2Env.T4 = time4;
                                            this.Filter2Env.L4 = level4;
                                        }
                                        else
                                        {
                                            // Any other index, including 0 and -1 for no
                                            // selection, writes the first filter envelope.
                                            this.Filter1Env.T1 = time1;
                                            this.Filter1Env.L1 = level1;
                                            this.Filter1Env.T2 = time2;
                                            this.Filter1Env.L2 = level2;
                                            this.Filter1Env.T3 = time3;
                                            this.Filter1Env.L3 = level3;
                                            this.Filter1Env.T4 = time4;
                                            this.Filter1Env.L4 = level4;
                                        }

                                        // Called once after whichever filter envelope was written.
                                        UpdateEnvelopeSliders();
                                        break;
                                    }

                                // Wave combiner: the same points are written to every checked
                                // entry of the list. Unchecked entries keep their data, and with
                                // none checked nothing is written.
                                case 3:
                                    {
                                        // WC
                                        if (cur_group == 28)
                                        {
                                            // Shape 28 needs the number of checked entries before
                                            // the write loop, so that each entry's time slot can
                                            // be sized.
                                            checkedCount = 0;
                                            for (int i = 0, loopTo = (this.clbWCEGsModify.Items.Count - 1); i <= loopTo; i++)
                                            {
                                                if (this.clbWCEGsModify.GetItemChecked(i))
                                                    checkedCount = checkedCount + 1;
                                            }
                                        }

                                        // Counts checked entries in list order during the write
                                        // loop; the first checked entry gets position 1.
                                        setPosition = 0;
                                        // Entries are addressed by list position; the
                                        // wave-combiner parameter index is that position plus one.
                                        for (int i = 0, loopTo1 = (this.clbWCEGsModify.Items.Count - 1); i <= loopTo1; i++)
                                        {
                                            // Unchecked entries are skipped entirely, including
                                            // their envelope refresh.
                                            if (this.clbWCEGsModify.GetItemChecked(i))
                                            {
                                                setPosition = setPosition + 1;
                                                // Shape 28 replaces the shared points with a
                                                // per-entry version. This branch runs only for a
                                                // checked entry, so checkedCount is at least 1 here
                                                // and never divides by zero.
                                                if (cur_group == 28)
                                                {
                                                    startLevel = 0;
                                                    // Entry k of n starts at 1000/n × (k−1). With four
                                                    // checked entries the starts are 0, 250, 500 and
                                                    // 750.
                                                    time1 = (int)(System.Math.Truncate(1000d / checkedCount * (setPosition - 1)));
                                                    level1 = 0;
                                                    // Attack, hold and decay are each divided by n so
                                                    // every entry fits its slot. With n=4, A=200, H=400,
                                                    // D=200 and L=900, the second entry gives 250/0,
                                                    // 300/900, 400/900, 450/0.
                                                    time2 = (int)System.Math.Truncate((double)num_slider2 / (double)checkedCount + time1);
                                                    level2 = num_slider5;
                                                    // Hold ends after H/n more time at the same sustain
                                                    // level.
                                                    time3 = (int)System.Math.Truncate((double)num_slider3 / (double)checkedCount + time2);
                                                    level3 = num_slider5;
                                                    // Decay reaches 0 after D/n more time, ending inside
                                                    // the entry's slot as long as the slider times total
                                                    // 1000 or less.
                                                    time4 = (int)System.Math.Truncate((double)num_slider4 / (double)checkedCount + time3);
                                                    level4 = 0;
                                                    // The last two points stay at 0 until time 1000, so
                                                    // each entry is silent outside its own slot.
                                                    time5 = 1000;
                                                    level5 = 0;
                                                    time6 = 1000;
                                                    level6 = 0;
                                                }

                                                // Local point n goes to wave-combiner point n+1,
                                                // because startLevel fills the first level. For
                                                // example, time1/level1 go to the second time/level
                                                // pair.
                                                this.SetWaveCombinerData(Constants.wcpLevel1, i + 1, startLevel);
                                                this.SetWaveCombinerData(Constants.wcpTimeLevel2, i + 1, time1);
                                                this.SetWaveCombinerData(Constants.wcpLevel2, i + 1, level1);
                                                this.SetWaveCombinerData(Constants.wcpTimeLevel3, i + 1, time2);
                                                this.SetWaveCombinerData(Constants.wcpLevel3, i + 1, level2);
                                                this.SetWaveCombinerData(Constants.wcpTimeLevel4, i + 1, time3);
                                                this.SetWaveCombinerData(Constants.wcpLevel4, i + 1, level3);
                                                this.SetWaveCombinerData(Constants.wcpTimeLevel5, i + 1, time4);
                                                this.SetWaveCombinerData(Constants.wcpLevel5, i + 1, level4);
                                                this.SetWaveCombinerData(Constants.wcpTimeLevel6, i + 1, time5);
                                                this.SetWaveCombinerData(Constants.wcpLevel6, i + 1, level5);
                                                this.SetWaveCombinerData(Constants.wcpTimeLevel7, i + 1, time6);
                                                this.SetWaveCombinerData(Constants.wcpLevel7, i + 1, level6);
                                                // Called per entry after all thirteen values for
                                                // that entry are written.
                                                Update_WC_Envelope(i + 1);
                                            }
                                        }

                                        break;
                                    }
                            }
                        }
                    }
                }
                finally
                {
                    // Always cleared, including after an exception, so the next slider change is
                    // processed.
                    UpdatingEasySliders = false;
                }
            }
        }
    }
}
