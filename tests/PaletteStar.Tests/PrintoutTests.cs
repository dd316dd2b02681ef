/*
 * Exercises printout pages: adding a page and a palette through their dialogs, the limit of six
 * palettes per page, drawing a page, saving and reopening it, the default page fonts and the About
 * box. StartWithTwoPalettes, OnDialog and AddPage are internal helpers, so other test classes in
 * the assembly can use them. OnDialog must be set before the call that opens the dialog, and it
 * answers only a form of the requested type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PaletteStar.Tests
{
    public class PrintoutTests
    {
        /// <summary>Two palettes, "First" (red) and "Second" (blue), made as New Palette makes them.</summary>
        internal static PaletteStarMainForm StartWithTwoPalettes(FormHarness harness)
        {
            PaletteStarMainForm form = harness.Start();
            // First uses RGB naming and Second uses Hex, which gives the #0000FF and #000080
            // labels checked later. Each colour gets its own size entry.
            FormHarness.Call(form, "createNewPalette", "First", NamingScheme.RGB, ColorBorderStyle.RectangleFlat, null, new[] { Color.Red }, new[] { new Size(93, 38) });
            FormHarness.Call(form, "createNewPalette", "Second", NamingScheme.Hex, ColorBorderStyle.Oval3D, null, new[] { Color.Blue, Color.Navy }, new[] { new Size(93, 38), new Size(93, 38) });
            return form;
        }

        /// <summary>
        /// Answers the next dialog of type T by running act, then pressing its OK button, and its
        /// Cancel button if OK was refused and left the dialog up.
        /// </summary>
        internal static void OnDialog<T>(FormHarness harness, Action<T> act) where T : Form
        {
            harness.OnForm = f =>
            {
                // Returning false leaves a form of any other type to the harness.
                if (!(f is T))
                    return false;
                act((T)f);
                // OK is clicked through the button. A DialogResult still at None afterwards means
                // OK was refused and the dialog is still up, so Cancel closes it.
                FormHarness.Get<Button>(f, "btnOK").PerformClick();
                if (f.DialogResult == DialogResult.None)
                    FormHarness.Get<Button>(f, "btnCancel").PerformClick();
                return true;
            };
        }

        internal static PrintoutTabPage AddPage(FormHarness harness, PaletteStarMainForm form, string name)
        {
            // The new page becomes the selected tab, so reading SelectedTab after the click
            // returns it.
            OnDialog<AddPage>(harness, d => d.txtPageName.Text = name);
            FormHarness.Call(form, "btnAddPage_Click", null, EventArgs.Empty);
            return (PrintoutTabPage)FormHarness.Get<TabControl>(form, "tbcPrintouts").SelectedTab;
        }

        [Fact]
        public void AddPageThenAddPaletteToPagePutsTheChosenPaletteOnThePage()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = StartWithTwoPalettes(harness);
                PrintoutTabPage page = AddPage(harness, form, "My Page");
                Assert.Equal("My Page", page.txtPageTitle.Text);

                // Index 1 picks Second.
                OnDialog<AddPaletteToPage>(harness, d => d.tbcPalettes.SelectedIndex = 1);
                FormHarness.Call(form, "btnAddPaletteToPage_Click", null, EventArgs.Empty);

                Assert.Equal("Second", page.palettes.Cast<PColorPalette>().Single().Settings.Name);
                Panel placed = (Panel)page.tlpPalettesPrintout.Controls[0];
                Assert.Equal("Second", placed.Controls["txtPaletteTitle"].Text);
                // Hex naming labels each colour as # followed by six hex digits. Spacer panels are
                // skipped.
                Assert.Equal(new[] { "#0000FF", "#000080" }, placed.Controls["flpColorFlowLayoutPanel"].Controls.OfType<ColorPanel>()
                    .Where(c => c.Name != "pnlSpacer").Select(c => c.txtColorRGBHSL.Text));
            }
        }

        [Fact]
        public void AnEmptyPageNameIsRefusedAndCancelAddsNoPage()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                // With no name typed, OK is refused with a message and Cancel then closes the
                // dialog, so the two captions are Unregistered and that message.
                OnDialog<AddPage>(harness, d => { });
                FormHarness.Call(form, "btnAddPage_Click", null, EventArgs.Empty);

                Assert.Equal(2, harness.Captions.Count);
                Assert.Equal(0, FormHarness.Get<TabControl>(form, "tbcPrintouts").TabCount);
            }
        }

        [Fact]
        public void APageHoldsSixPalettesAndRefusesTheSeventh()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = StartWithTwoPalettes(harness);
                PrintoutTabPage page = AddPage(harness, form, "Full");
                // The same palette is added seven times: six are kept and the seventh shows Page
                // Full.
                for (int i = 0; i < 7; i++)
                    page.addPalette((PaletteTabPage)form.tbcPalettes.TabPages[0]);

                Assert.Equal(6, page.palettes.Count);
                Assert.Equal("Page Full", harness.Captions.Last());
            }
        }

        [Fact]
        public void APageSavedWithTypedNamesOpensAgainWithThemAndDrawsEveryPalette()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = StartWithTwoPalettes(harness);
                PrintoutTabPage page = AddPage(harness, form, "Saved Page");
                page.addPalette((PaletteTabPage)form.tbcPalettes.TabPages[0]);
                page.addPalette((PaletteTabPage)form.tbcPalettes.TabPages[1]);
                // Controls[1] is the second palette placed, Second, so typed[0] is its Blue
                // swatch.
                ColorPanel[] typed = page.tlpPalettesPrintout.Controls[1].Controls["flpColorFlowLayoutPanel"].Controls.OfType<ColorPanel>().Where(c => c.Name != "pnlSpacer").ToArray();
                typed[0].txtColorRGBHSL.Text = "B-1";
                typed[0].txtColorName.Text = "Sky";

                // The page drawing, as printed and as saved to JPEG, holds a swatch of each palette.
                using (Bitmap drawn = new Bitmap(800, 1200))
                {
                    using (Graphics g = Graphics.FromImage(drawn))
                        FormHarness.Call(form, "DrawPageToGraphics", g, page);
                    // Samples every other column across the 800-pixel width and rows 100 to 399,
                    // where swatches from both palettes are expected.
                    Color[] pixels = Enumerable.Range(0, 400).SelectMany(x => Enumerable.Range(100, 300).Select(y => drawn.GetPixel(x * 2, y))).ToArray();
                    Assert.Contains(Color.Red.ToArgb(), pixels.Select(c => c.ToArgb()));
                    Assert.Contains(Color.Navy.ToArgb(), pixels.Select(c => c.ToArgb()));
                }

                // Saving is behind the licence check: the save itself, then File > Open's reader.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xpp");
                FormHarness.Call(form, "savePrintout", page, File.Create(file));
                // openPageFromStream is the reader File > Open uses for pages. It adds a new tab
                // and selects it.
                FormHarness.Call(form, "openPageFromStream", File.OpenRead(file));

                PrintoutTabPage opened = (PrintoutTabPage)FormHarness.Get<TabControl>(form, "tbcPrintouts").SelectedTab;
                Assert.NotSame(page, opened);
                Assert.Equal("Saved Page", opened.txtPageTitle.Text);
                ColorPanel[] back = opened.tlpPalettesPrintout.Controls[1].Controls["flpColorFlowLayoutPanel"].Controls.OfType<ColorPanel>().Where(c => c.Name != "pnlSpacer").ToArray();
                // The edited Blue swatch keeps its typed label and name. The untouched Navy swatch
                // keeps its hex label and the default name.
                Assert.Equal(new[] { "B-1", "#000080" }, back.Select(c => c.txtColorRGBHSL.Text));
                Assert.Equal(new[] { "Sky", "Type A Name" }, back.Select(c => c.txtColorName.Text));
            }
        }

        [Fact]
        public void DefaultPageSettingsKeepFontsThatTheFontConverterReadsBack()
        {
            PageSettings settings = new PageSettings();
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
            // Each setting is a font string that must convert back to a Font.
            Font[] fonts = new[] { settings.MainHeaderFont, settings.MinorHeaderFont, settings.NormalTextFont }.Select(s => (Font)converter.ConvertFromString(s)).ToArray();

            // Main header is 12 point bold, minor header 8.25 point bold, and normal text 8.25
            // point regular.
            Assert.Equal(new[] { 12f, 8.25f, 8.25f }, fonts.Select(f => f.Size));
            Assert.Equal(new[] { true, true, false }, fonts.Select(f => f.Bold));
        }

        [Fact]
        public void AboutShowsTheVersionAndThatThisCopyIsUnregistered()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                string[] shown = null;
                // Collects every label text on the About form before OK closes it.
                OnDialog<About>(harness, d => shown = d.Controls.OfType<Label>().Select(l => l.Text).ToArray());
                FormHarness.Call(form, "aboutToolStripMenuItem_Click", null, EventArgs.Empty);

                Assert.Contains(PaletteStarMainForm.softwareNameVersion, shown);
                Assert.Contains(shown, t => t.Contains("unregistered"));
            }
        }
    }
}
