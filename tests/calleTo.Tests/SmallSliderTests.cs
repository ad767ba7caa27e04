/*
 * Checks SmallSlider's value clamping and change events, its keyboard handling through the inner
 * SelectablePictureBox in both orientations, and the inner box's inset once a vertical slider is
 * laid out on a shown form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace calleTo.Tests {
    public class SmallSliderTests {
        [Fact]
        public void ValueStaysWithinMinimumAndMaximumAndRaisesValueChanged() {
            var slider = new SmallSlider { Minimum = 10, Maximum = 20 };
            int changes = 0;
            slider.ValueChanged += (s, e) => changes++;
            slider.Value = 15;
            Assert.Equal(15, slider.Value);
            // Out-of-range values are clamped to the nearest limit: 99 becomes 20 and −5 becomes
            // 10. Each of the three sets changes the value, so at least three events are expected.
            slider.Value = 99;
            Assert.Equal(20, slider.Value);
            slider.Value = -5;
            Assert.Equal(10, slider.Value);
            Assert.True(changes >= 3);
        }

        [Fact]
        public void KeysMoveTheValue() {
            var slider = new SmallSlider { Minimum = 0, Maximum = 100, SmallChange = 1, LargeChange = 10, Value = 50 };
            Control box = null;
            // The keys go to the inner box, which is found by its type name and called through the
            // protected OnPreviewKeyDown.
            foreach (Control c in slider.Controls) if (c.GetType().Name == "SelectablePictureBox") box = c;
            MethodInfo press = typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            Action<Keys> key = k => press.Invoke(box, new object[] { new PreviewKeyDownEventArgs(k) });
            key(Keys.Right);
            Assert.Equal(51, slider.Value);
            // In the horizontal slider, Right adds SmallChange (50 to 51), PageUp takes off
            // LargeChange (51 to 41) and End goes to Maximum.
            key(Keys.PageUp);
            Assert.Equal(41, slider.Value);
            key(Keys.End);
            Assert.Equal(100, slider.Value);
            slider.Vertical = true;
            // Once the slider is vertical, End goes to Minimum, and Up at the maximum leaves 100
            // unchanged.
            key(Keys.Up);
            Assert.Equal(100, slider.Value);
            key(Keys.End);
            Assert.Equal(0, slider.Value);
        }

        [Fact]
        public void BoxStaysThreePixelsInsideAVerticalSliderOnAShownForm() {
            using (var form = new Form()) {
                var slider = new SmallSlider { Vertical = true };
                form.Controls.Add(slider);
                form.Show();
                // The size is set after Show and then the event queue is processed, so the layout
                // runs on the shown form.
                slider.Size = new System.Drawing.Size(32, 162);
                Application.DoEvents();
                Control box = null;
                foreach (Control c in slider.Controls) if (c.GetType().Name == "SelectablePictureBox") box = c;
                // The box is inset by 3 on each side: 32 − 6 = 26 wide and 162 − 6 = 156 high.
                Assert.Equal(new System.Drawing.Rectangle(3, 3, 26, 156), box.Bounds);
            }
        }
    }
}
