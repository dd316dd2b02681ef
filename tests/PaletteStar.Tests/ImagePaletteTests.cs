/*
 * Drives the main form through FormHarness to check the Image Palette tab: a generated image is
 * opened and shown, the tab is selected, and each test pumps messages until the swatch panel fills
 * or the PaletteWaitMessage box closes. Private handlers and controls are reached by name through
 * FormHarness.Call and FormHarness.Get, so renaming one in the form breaks these tests at run
 * time. The palette comes from a worker, so results are awaited with Pump rather than read right
 * after the tab changes. One test switches the shown image while that worker is still busy, to
 * check that the result follows the image shown last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PaletteStar.Tests
{
    public class ImagePaletteTests
    {
        /// <summary>
        /// The three flat colours in the top band of MakeImage; the tests expect each among the
        /// palette swatches, and the reduce test expects at least this many colours to survive
        /// reduction.
        /// </summary>
        private static readonly Color[] Blocks = { Color.FromArgb(200, 30, 40), Color.FromArgb(20, 180, 60), Color.FromArgb(10, 20, 230) };

        /// <summary>Three flat blocks and a band of gradient, saved as a PNG in a fresh folder.</summary>
        private static string MakeImage()
        {
            // NewDir gives a fresh folder, so two calls in one test never write the same
            // blocks.png.
            string file = Path.Combine(FormHarness.NewDir(), "blocks.png");
            using (Bitmap b = new Bitmap(120, 60))
            {
                // Rows 0-39 take a block by x / 30, clamped to 2, so columns 0-29, 30-59 and
                // 60-119 are the three blocks. Rows 40-59 get a gradient whose channels stay
                // within 0-255; for example x 119, y 59 gives R 238, G 236, B 17.
                for (int x = 0; x < 120; x++)
                    for (int y = 0; y < 60; y++)
                        b.SetPixel(x, y, y < 40 ? Blocks[Math.Min(x / 30, 2)] : Color.FromArgb(x * 2, y * 4, 255 - x * 2));
                b.Save(file, ImageFormat.Png);
            }
            return file;
        }

        [Fact]
        public void ImagePaletteTabShowsTheShownImagesColoursAndAClickAddsOneToTheLibrary()
        {
            using (FormHarness harness = new FormHarness())
            {
                // The image must be shown before the tab is entered, because the palette is built
                // from the shown image.
                PaletteStarMainForm form = harness.Start();
                FormHarness.Call(form, "openImagesFromFileNames", new object[] { new[] { MakeImage() } });

                Assert.True(FormHarness.Pump(() => FormHarness.Get<ZoomPicBox>(form, "zmpMainImageViewer").IsImageDisplayed));

                FormHarness.Get<TabControl>(form, "mainTabControl").SelectedTab = FormHarness.Get<TabPage>(form, "imagePaletteTabPage");
                TableLayoutPanel swatches = FormHarness.Get<TableLayoutPanel>(form, "tlpImagePalettePanel");
                // The result of this wait is not asserted; the two assertions after it tell which
                // of the two conditions still failed when it timed out.
                FormHarness.Pump(() => swatches.Controls.Count == 256 && !Application.OpenForms.OfType<PaletteWaitMessage>().Any());
                Assert.Equal(256, swatches.Controls.Count);
                Assert.Empty(Application.OpenForms.OfType<PaletteWaitMessage>());
                // A set of back colours, so duplicate swatches among the 256 do not matter and
                // each block colour only needs to appear once.
                HashSet<Color> shown = new HashSet<Color>(swatches.Controls.Cast<Control>().Select(c => c.BackColor));
                Assert.All(Blocks, c => Assert.Contains(c, shown));
                // The status label names the image by its file name without the extension, in
                // quotes.
                Assert.Contains("\"blocks\"", FormHarness.Get<Label>(form, "lblImagePaletteStatus").Text);

                // The swatch is passed as sender, as a real click would; the library started
                // empty, so afterwards it must hold exactly that one colour.
                FormHarness.Call(form, "colourClick", swatches.Controls[0], EventArgs.Empty);
                Assert.Equal(swatches.Controls[0].BackColor, FormHarness.Get<TableLayoutPanel>(form, "pnlColorLibrary").Controls.Cast<Control>().Single().BackColor);
            }
        }

        [Fact]
        public void EnteringTheTabAgainWhileTheWorkerIsBusyShowsThePaletteOfTheImageShownMeanwhile()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                string green = Path.Combine(FormHarness.NewDir(), "green.png");
                using (Bitmap b = new Bitmap(40, 40))
                {
                    using (Graphics g = Graphics.FromImage(b))
                        g.Clear(Blocks[1]);
                    b.Save(green, ImageFormat.Png);
                }
                FormHarness.Call(form, "openImagesFromFileNames", new object[] { new[] { MakeImage(), green } });
                Assert.True(FormHarness.Pump(() => FormHarness.Get<ZoomPicBox>(form, "zmpMainImageViewer").IsImageDisplayed));
                TabControl tabs = FormHarness.Get<TabControl>(form, "mainTabControl");

                // The worker starts for "blocks"; before it reports back, "green" is shown and the tab entered again.
                tabs.SelectedTab = FormHarness.Get<TabPage>(form, "imagePaletteTabPage");
                // Leaving the tab and, after changeDisplayedImage, entering it again makes a
                // second palette request while the first image's worker may still be running.
                tabs.SelectedTab = FormHarness.Get<TabPage>(form, "imagesTabPage");
                ThumbnailGridItem greenItem = form.thumbnails.Cast<ThumbnailGridItem>().Single(t => t.originalImageName == "green");
                form.changeDisplayedImage(greenItem);
                tabs.SelectedTab = FormHarness.Get<TabPage>(form, "imagePaletteTabPage");

                // The label, paletteImage and swatches are checked only after the wait box has
                // closed.
                Assert.True(FormHarness.Pump(() => !Application.OpenForms.OfType<PaletteWaitMessage>().Any()));
                Assert.Contains("\"green\"", FormHarness.Get<Label>(form, "lblImagePaletteStatus").Text);
                Assert.Same(greenItem, FormHarness.Get<ThumbnailGridItem>(form, "paletteImage"));
                TableLayoutPanel swatches = FormHarness.Get<TableLayoutPanel>(form, "tlpImagePalettePanel");
                // green.png is one flat colour, so no swatch with the first image's red block
                // colour may be left over from the earlier request.
                Assert.DoesNotContain(swatches.Controls.Cast<Control>(), c => c.BackColor == Blocks[0]);
            }
        }

        [Fact]
        public void ImagePaletteTabWithNoImageSaysSoAndClosesTheWaitBox()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                FormHarness.Get<TabControl>(form, "mainTabControl").SelectedTab = FormHarness.Get<TabPage>(form, "imagePaletteTabPage");
                // Pump gets 10 as its second argument here and its result is not asserted; the
                // assertions that follow check that the wait box closed and the label reports no
                // image.
                FormHarness.Pump(() => !Application.OpenForms.OfType<PaletteWaitMessage>().Any(), 10);

                Assert.Empty(Application.OpenForms.OfType<PaletteWaitMessage>());
                Assert.StartsWith("No image is selected", FormHarness.Get<Label>(form, "lblImagePaletteStatus").Text);
            }
        }

        [Fact]
        public void AfterNewProjectTheImagePaletteTabShowsNoPaletteOfTheRemovedImage()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                FormHarness.Call(form, "openImagesFromFileNames", new object[] { new[] { MakeImage() } });
                Assert.True(FormHarness.Pump(() => FormHarness.Get<ZoomPicBox>(form, "zmpMainImageViewer").IsImageDisplayed));
                // No is queued before the new-project handler runs, so the question it asks is
                // answered by the harness instead of a person.
                harness.Answers.Enqueue(DialogResult.No);
                FormHarness.Call(form, "newProjectToolStripMenuItem_Click", null, EventArgs.Empty);

                FormHarness.Get<TabControl>(form, "mainTabControl").SelectedTab = FormHarness.Get<TabPage>(form, "imagePaletteTabPage");
                FormHarness.Pump(() => !Application.OpenForms.OfType<PaletteWaitMessage>().Any(), 10);

                Assert.Empty(Application.OpenForms.OfType<PaletteWaitMessage>());
                Assert.StartsWith("No image is selected", FormHarness.Get<Label>(form, "lblImagePaletteStatus").Text);
                // The removed image's swatches must be gone too, not only the label text changed.
                Assert.Empty(FormHarness.Get<TableLayoutPanel>(form, "tlpImagePalettePanel").Controls);
            }
        }

        [Fact]
        public void ReduceColoursIsRefusedUnregisteredAndBehindTheCheckKeepsAtMostTheChosenCount()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                FormHarness.Call(form, "openImagesFromFileNames", new object[] { new[] { MakeImage() } });

                // Unregistered, the button leaves the thumbnails alone: Assert.Single shows no
                // reduced image was added.
                FormHarness.Call(form, "btnImageReduceColors_Click", null, EventArgs.Empty);
                Assert.Single(form.thumbnails);

                // Past the licence check: the dialog's value handed to the reduction, as the button does.
                ThumbnailGridItem shown = FormHarness.Get<ThumbnailGridItem>(form, "selectedImage");
                // The colour count is the default text of a newly made ReduceColorForm, the same
                // value the dialog would hand over.
                int colors = int.Parse(new ReduceColorForm().txtColorCount.Text);
                Bitmap reduced = ImageFunctions.getImageReduced((Bitmap)shown.originalFullImage, colors);

                HashSet<Color> used = new HashSet<Color>();
                for (int x = 0; x < reduced.Width; x++)
                    for (int y = 0; y < reduced.Height; y++)
                        used.Add(reduced.GetPixel(x, y));
                // The three blocks are distinct, so at least three colours must survive, and no
                // more than the chosen count may appear.
                Assert.InRange(used.Count, Blocks.Length, colors);
                // Pixel (45, 20) lies in the second block (45 / 30 = 1, row 20 is below 40), which
                // must come through unchanged.
                Assert.Equal(Blocks[1], reduced.GetPixel(45, 20));
            }
        }
    }
}
