/*
 * Checks that MetroNumberBar's plus and minus icons move FillBar.Value by one and stop at Minimum
 * and Maximum. It also checks that ValueChanged reports only the values these clicks produce, and
 * that a left click on the bar sets a value by where it lands. Child reads a named field of the
 * bar by reflection. Raise invokes the protected OnClick or OnMouseClick, so the same handlers run
 * as on a real click.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using VE_Camera_Viewer;
using Xunit;

namespace VECameraViewer.Tests
{
    public class MetroNumberBarTests
    {
        // Raises a control's own Click/MouseClick, so the bar's wiring to its handlers is exercised.
        private static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        private static Control Child(MetroNumberBar bar, string name)
        {
            return (Control)typeof(MetroNumberBar).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(bar);
        }

        [Fact]
        public void ButtonsStepWithinBoundsAndBarClickSetsValueByPosition()
        {
            using (var form = new Form())
            {
                var bar = new MetroNumberBar { Dock = DockStyle.Top };
                form.Controls.Add(bar);
                // Showing the form lays out the docked bar, so FillBar gets a real width for the
                // position click below.
                form.Show();
                bar.FillBar.Minimum = 1;
                bar.FillBar.Maximum = 100;
                bar.FillBar.Value = 99;
                var seen = new List<int>();
                // Assigning FillBar.Value directly, as on the next lines, adds nothing to seen;
                // only the icon and bar clicks do.
                bar.ValueChanged += (s, e) => seen.Add(e.Value);

                var plus = Child(bar, "PlusIcon");
                var minus = Child(bar, "MinusIcon");
                Raise(plus, "OnClick", EventArgs.Empty);
                // The bar is already at 100, so this click is clamped and raises no second event,
                // as the assertion on seen confirms.
                Raise(plus, "OnClick", EventArgs.Empty);
                Assert.Equal(100, bar.FillBar.Value);
                Raise(minus, "OnClick", EventArgs.Empty);
                Assert.Equal(99, bar.FillBar.Value);

                bar.FillBar.Value = 1;
                // At Minimum the minus click leaves the value at 1 and raises nothing.
                Raise(minus, "OnClick", EventArgs.Empty);
                Assert.Equal(1, bar.FillBar.Value);
                Assert.Equal(new[] { 100, 99 }, seen);

                Assert.True(bar.FillBar.Width > 0);
                Raise(bar.FillBar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, bar.FillBar.Width / 2, 5, 0));
                // A click at half the width maps to about halfway along 1..100, near 50. The range
                // allows for rounding and border offsets.
                Assert.InRange(bar.FillBar.Value, 49, 52);
                Assert.Equal(bar.FillBar.Value, seen[2]);
            }
        }
    }
}
