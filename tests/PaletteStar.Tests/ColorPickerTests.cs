using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MainColorPicker;
using Xunit;

namespace PaletteStar.Tests
{
    public class ColorPickerTests
    {
        private static void Type(PaletteStarMainForm form, string box, string text)
        {
            FormHarness.Get<TextBox>(form, box).Text = text;
            FormHarness.Call(form, box + "_KeyUp", null, new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void TypedRgbMovesThePickerAndEveryBoxAndAddColourAddsItToTheLibrary()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                FormHarness.Get<TabControl>(form, "mainTabControl").SelectedTab = FormHarness.Get<TabPage>(form, "colorPickerTabPage");
                Type(form, "txtRed", "30");
                Type(form, "txtGreen", "144");
                Type(form, "txtBlue", "255");

                Assert.Equal(Color.FromArgb(30, 144, 255).ToArgb(), FormHarness.Get<Panel>(form, "pnlColorPickerPreview").BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(30, 144, 255).ToArgb(), FormHarness.Get<ctrl2DColorBox>(form, "ctrl2DColorBox1").RGB.ToArgb());
                Assert.Equal(0.582, FormHarness.Get<ctrlVerticalColorSlider>(form, "ctrlVerticalColorSlider1").HSL.H, 3);
                Assert.Equal(new[] { "210", "88", "100", "88", "44", "0", "0", "1E90FF" },
                    new[] { "txtHue", "txtSaturation", "txtBrightness", "txtCyan", "txtMagenta", "txtYellow", "txtKey", "txtHex" }.Select(n => FormHarness.Get<TextBox>(form, n).Text));
                Assert.Equal(Color.FromArgb(30, 144, 255).ToArgb(), FormHarness.Get<Panel>(form, "pnlTint1").BackColor.ToArgb());

                FormHarness.Get<Button>(form, "btnAddColor").PerformClick();
                Assert.Equal(Color.FromArgb(30, 144, 255).ToArgb(), FormHarness.Get<TableLayoutPanel>(form, "pnlColorLibrary").Controls.Cast<Control>().Single().BackColor.ToArgb());
            }
        }

        [Fact]
        public void DraggingTheBoxAndTheSliderInTheChosenStyleUpdatesTheBoxes()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);

                // Hue style at red: the middle of the box is half saturation and half brightness.
                ctrl2DColorBox box = FormHarness.Get<ctrl2DColorBox>(form, "ctrl2DColorBox1");
                mouseDown.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.ClientSize.Width / 2, box.ClientSize.Height / 2, 0) });
                Assert.Equal("0", FormHarness.Get<TextBox>(form, "txtHue").Text);
                Assert.InRange(int.Parse(FormHarness.Get<TextBox>(form, "txtSaturation").Text), 48, 52);
                Assert.InRange(int.Parse(FormHarness.Get<TextBox>(form, "txtBrightness").Text), 48, 52);

                // Blue style: the slider sets blue alone.
                FormHarness.Get<RadioButton>(form, "rbtnBlue").Checked = true;
                Assert.Equal(ctrlVerticalColorSlider.eDrawStyle.Blue, FormHarness.Get<ctrlVerticalColorSlider>(form, "ctrlVerticalColorSlider1").DrawStyle);
                string red = FormHarness.Get<TextBox>(form, "txtRed").Text, green = FormHarness.Get<TextBox>(form, "txtGreen").Text;
                ctrlVerticalColorSlider slider = FormHarness.Get<ctrlVerticalColorSlider>(form, "ctrlVerticalColorSlider1");
                mouseDown.Invoke(slider, new object[] { new MouseEventArgs(MouseButtons.Left, 1, slider.Width / 2, 1, 0) });
                Assert.Equal(new[] { red, green }, new[] { FormHarness.Get<TextBox>(form, "txtRed").Text, FormHarness.Get<TextBox>(form, "txtGreen").Text });
                Assert.InRange(int.Parse(FormHarness.Get<TextBox>(form, "txtBlue").Text), 245, 255);
            }
        }

        [Fact]
        public void OutOfRangeValuesAreClampedAndBadInputGetsItsMessage()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                Type(form, "txtGreen", "300");
                Assert.Equal("255", FormHarness.Get<TextBox>(form, "txtGreen").Text);

                Type(form, "txtHue", "x");
                Type(form, "txtHex", "12G45Z");
                Assert.Equal(new[] { "Unregistered", "Input Error", "" }, harness.Captions);
                Assert.Equal("0", FormHarness.Get<TextBox>(form, "txtHue").Text);
            }
        }
    }
}
