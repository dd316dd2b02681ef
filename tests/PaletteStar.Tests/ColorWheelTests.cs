using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PaletteStar.Tests
{
    public class ColorWheelTests
    {
        private static decimal[] Boxes(PaletteStarMainForm form, params string[] names)
        {
            return names.Select(n => FormHarness.Get<NumericUpDown>(form, n).Value).ToArray();
        }

        private static PaletteStarMainForm StartOnTheWheel(FormHarness harness)
        {
            PaletteStarMainForm form = harness.Start();
            FormHarness.Get<TabControl>(form, "mainTabControl").SelectedTab = FormHarness.Get<TabPage>(form, "colorWheelTabPage");
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void TypedRgbMovesTheHsbBoxesTheWheelAndTheComplementAndAddPutsItInTheLibrary()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = StartOnTheWheel(harness);
                FormHarness.Get<NumericUpDown>(form, "nudRed").Value = 0;
                FormHarness.Get<NumericUpDown>(form, "nudGreen").Value = 255;
                FormHarness.Get<NumericUpDown>(form, "nudBlue").Value = 255;
                FormHarness.Get<TabPage>(form, "colorWheelTabPage").Refresh();

                Assert.Equal(new decimal[] { 180, 100, 100 }, Boxes(form, "nudHue", "nudSaturation", "nudBrightness"));
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), FormHarness.Get<Panel>(form, "pnlSelectedColor").BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), FormHarness.Get<Panel>(form, "pnlComplement2").BackColor.ToArgb());

                FormHarness.Get<Button>(form, "btnAddColorWheelColorToLibrary").PerformClick();
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), FormHarness.Get<TableLayoutPanel>(form, "pnlColorLibrary").Controls.Cast<Control>().Single().BackColor.ToArgb());
            }
        }

        [Fact]
        public void DraggingOnTheWheelAndTheBarSetsTheBoxesAndTheIncrementRespacesTheAnalogousColours()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = StartOnTheWheel(harness);
                TabPage page = FormHarness.Get<TabPage>(form, "colorWheelTabPage");
                MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo mouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);

                // Left of the wheel's centre, near its rim: cyan at full saturation.
                Panel wheel = FormHarness.Get<Panel>(form, "pnlColor");
                Point centre = new Point(wheel.Left + wheel.Width / 2, wheel.Top + wheel.Height / 2);
                int nearRim = centre.X - Math.Min(wheel.Width, wheel.Height) / 2 + 4;
                mouseDown.Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, nearRim, centre.Y, 0) });
                page.Refresh();
                mouseUp.Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, nearRim, centre.Y, 0) });
                Assert.InRange(Boxes(form, "nudHue")[0], 178, 182);
                Assert.InRange(Boxes(form, "nudSaturation")[0], 95, 100);

                // The middle of the brightness bar halves the brightness and keeps the hue.
                Panel bar = FormHarness.Get<Panel>(form, "pnlBrightness");
                Point middle = new Point(bar.Left + bar.Width / 2, bar.Top + bar.Height / 2);
                mouseDown.Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, middle.X, middle.Y, 0) });
                page.Refresh();
                mouseUp.Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, middle.X, middle.Y, 0) });
                Assert.InRange(Boxes(form, "nudBrightness")[0], 45, 55);
                Assert.InRange(Boxes(form, "nudHue")[0], 178, 182);
                Color selected = FormHarness.Get<Panel>(form, "pnlSelectedColor").BackColor;
                Assert.Equal(new decimal[] { selected.R, selected.G, selected.B }, Boxes(form, "nudRed", "nudGreen", "nudBlue"));

                // Neighbouring analogous colours lie one increment apart in hue.
                FormHarness.Get<NumericUpDown>(form, "nudIncrement").Value = 30;
                float hue1 = FormHarness.Get<Panel>(form, "pnlAnalogous1").BackColor.GetHue();
                float hue2 = FormHarness.Get<Panel>(form, "pnlAnalogous2").BackColor.GetHue();
                Assert.InRange((hue2 - hue1 + 360) % 360, 28, 32);
            }
        }
    }
}
