/*
 * Covers the Images tab and the Colour Library by driving the main form through FormHarness:
 * images are written to fresh folders, opened, and the form's private handlers are called by name
 * with the sender and event arguments a real click would give. Modal dialogs are answered through
 * harness.OnForm, which gets each opened form and returns true once it has handled it, and through
 * harness.Answers, whose queued results answer message boxes whose captions land in
 * harness.Captions. Features the unregistered build refuses are checked twice: once through the
 * button, for the refusal, and once by doing directly what the button would do past that check.
 * The .aco reader and writer are reached by reflection on the AdobeACOFile type and fed files
 * built here in Adobe's layout.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PaletteStar.Tests
{
    /// <summary>
    /// The Images tab (open, show, delete, pick a pixel, zoom, save) and the Colour Library
    /// (swatch clicks, the Selection menu, .xcl and .aco files).
    /// </summary>
    public class ImagesAndLibraryTests
    {
        /// <summary>
        /// Red and Blue split the two-tone image at x 60; the pointer, zoom and save tests pick
        /// pixels on either side of that line.
        /// </summary>
        private static readonly Color Red = Color.FromArgb(200, 30, 40);
        private static readonly Color Blue = Color.FromArgb(20, 120, 220);
        private static readonly Color Green = Color.FromArgb(10, 200, 90);
        // Channels of 216-223 are the bytes of UTF-16 surrogate words in an .aco file.
        private static readonly Color Crimson = Color.FromArgb(220, 20, 60);
        private static readonly Color Lime = Color.FromArgb(100, 223, 50);

        /// <summary>
        /// One left click at (1, 1), reused for thumbnail and swatch handlers that only look at the
        /// button.
        /// </summary>
        private static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

        /// <summary>A 120x80 PNG, red on its left half and blue on its right, and a 100x70 green BMP.</summary>
        private static string[] MakeImages()
        {
            string dir = FormHarness.NewDir();
            string[] files = { Path.Combine(dir, "twotone.png"), Path.Combine(dir, "green.bmp") };
            // Columns 0-59 are Red and 60-119 Blue on every row, so any pixel's colour depends on
            // its x alone.
            using (Bitmap b = new Bitmap(120, 80))
            {
                for (int x = 0; x < 120; x++)
                    for (int y = 0; y < 80; y++)
                        b.SetPixel(x, y, x < 60 ? Red : Blue);
                b.Save(files[0], ImageFormat.Png);
            }
            using (Bitmap b = new Bitmap(100, 70))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.Clear(Green);
                b.Save(files[1], ImageFormat.Bmp);
            }
            return files;
        }

        private static ZoomPicBox OpenTwoTone(PaletteStarMainForm form)
        {
            // Only twotone.png is opened; green.bmp is still written to the folder but left
            // unused.
            FormHarness.Call(form, "openImagesFromFileNames", new object[] { MakeImages().Take(1).ToArray() });
            ZoomPicBox viewer = FormHarness.Get<ZoomPicBox>(form, "zmpMainImageViewer");
            // The image is shown asynchronously, so pumping until IsImageDisplayed is true must
            // come before any pixel or zoom check.
            Assert.True(FormHarness.Pump(() => viewer.IsImageDisplayed));
            return viewer;
        }

        private static TableLayoutPanel Library(PaletteStarMainForm form)
        {
            return FormHarness.Get<TableLayoutPanel>(form, "pnlColorLibrary");
        }

        private static Panel[] AddSwatches(PaletteStarMainForm form, params Color[] colors)
        {
            foreach (Color c in colors)
                FormHarness.Call(form, "addColorToRightPanel", c, false);
            return Library(form).Controls.Cast<Panel>().ToArray();
        }

        private static int[] LibraryColors(PaletteStarMainForm form)
        {
            return Library(form).Controls.Cast<Control>().Select(c => c.BackColor.ToArgb()).ToArray();
        }

        private static bool[] Selected(PaletteStarMainForm form)
        {
            // A FixedSingle border is how a selected swatch is told from an unselected one.
            return Library(form).Controls.Cast<Panel>().Select(p => p.BorderStyle == BorderStyle.FixedSingle).ToArray();
        }

        private static void Menu(PaletteStarMainForm form, string handler)
        {
            FormHarness.Call(form, handler, null, EventArgs.Empty);
        }

        private static void ShowTab(PaletteStarMainForm form, string tab)
        {
            FormHarness.Get<TabControl>(form, "mainTabControl").SelectedTab = FormHarness.Get<TabPage>(form, tab);
        }

        /// <summary>
        /// Answers Mono's managed open or save dialog: picks a file type if asked, types the path,
        /// presses the button. It waits a second first: pressed while the dialog still lists the
        /// folder, Mono's button hangs.
        /// </summary>
        private static Func<Form, bool> AnswerFileDialog(string path, int fileType = -1)
        {
            // opened lives in the closure, so the one-second wait counts from the first time this
            // predicate sees the dialog; a fresh predicate is needed for each dialog, which is why
            // the loops call AnswerFileDialog again every time.
            DateTime? opened = null;
            return f =>
            {
                ComboBox[] boxes = f.Controls.OfType<ComboBox>().ToArray();
                // The editable DropDown combo box is the file-name field; a form without one is
                // not a file dialog, and false leaves it to later calls.
                ComboBox name = boxes.FirstOrDefault(b => b.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null)
                    return false;
                opened = opened ?? DateTime.Now;
                if (DateTime.Now - opened.Value < TimeSpan.FromSeconds(1))
                    return false;
                if (fileType >= 0)
                    boxes.First(b => b.GetType() == typeof(ComboBox) && b.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = fileType;
                name.Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                return true;
            };
        }

        private static object AcoCall(string method, params object[] args)
        {
            Type aco = typeof(PaletteStarMainForm).Assembly.GetType("PaletteStar.AdobeACOFile");
            // The method is matched by name and parameter count only; First throws if the type or
            // method is not found, which fails the test.
            return aco.GetMethods(BindingFlags.Static | BindingFlags.Public).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args);
        }

        private static object[] AcoRead(byte[] data, string field)
        {
            // Each element of the returned array is read by a public field name through
            // reflection, so the element type only has to have that field.
            return ((Array)AcoCall("ReadACOData", data)).Cast<object>().Select(o => o.GetType().GetField(field).GetValue(o)).ToArray();
        }

        private static int[] AcoColors(byte[] data)
        {
            return AcoRead(data, "Color").Select(c => ((Color)c).ToArgb()).ToArray();
        }

        private static byte[] AdobeAco(bool withVersion2, params Color[] colors)
        {
            return AdobeAco(withVersion2, "C", colors);
        }

        /// <summary>An .aco file as Adobe writes it: big-endian, a version 1 block, then a version 2 block naming each colour namePrefix and its red value.</summary>
        private static byte[] AdobeAco(bool withVersion2, string namePrefix, params Color[] colors)
        {
            MemoryStream s = new MemoryStream();
            // Writes one 16-bit word high byte first, the big-endian order .aco files use.
            Action<int> word = w => { s.WriteByte((byte)(w >> 8)); s.WriteByte((byte)w); };
            for (int version = 1; version <= (withVersion2 ? 2 : 1); version++)
            {
                word(version);
                word(colors.Length);
                foreach (Color c in colors)
                {
                    word(0);
                    // Each 8-bit channel is widened by 257 so both bytes equal it: 200 * 257 =
                    // 51400, whose high and low bytes are both 200.
                    word(c.R * 257);
                    word(c.G * 257);
                    word(c.B * 257);
                    word(0);
                    if (version == 2)
                    {
                        string name = namePrefix + c.R;
                        word(0);
                        // The name's length word counts one more than its characters, for the zero
                        // word written after them.
                        word(name.Length + 1);
                        foreach (char ch in name)
                            word(ch);
                        word(0);
                    }
                }
            }
            return s.ToArray();
        }

        [Fact]
        public void OpenImagesFillsTheGridShowsTheFirstAndAThumbnailClickOrDeleteChangesWhatIsShown()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                string[] files = MakeImages();
                string[] listed = null;
                // Both names are typed into the one file-name field, each in quotes, to open two
                // files at once.
                Func<Form, bool> answer = AnswerFileDialog("\"twotone.png\" \"green.bmp\"");
                FormHarness.Get<OpenFileDialog>(form, "openFileDialog1").InitialDirectory = Path.GetDirectoryName(files[0]);
                harness.OnForm = f =>
                {
                    // The dialog's file list is captured each time the harness calls this, so it
                    // holds the list as it stood when the answer was given.
                    listed = f.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    return answer(f);
                };
                FormHarness.Call(form, "btnOpenImages_Click", null, EventArgs.Empty);
                // The picture filter lists lower-case names too.
                Assert.Equal(new[] { "green.bmp", "twotone.png" }, listed.OrderBy(n => n));
                ZoomPicBox viewer = FormHarness.Get<ZoomPicBox>(form, "zmpMainImageViewer");
                ThumbnailGridItem first = (ThumbnailGridItem)form.thumbnails[0];
                ThumbnailGridItem second = (ThumbnailGridItem)form.thumbnails[1];

                Assert.Equal(new[] { first, second }, FormHarness.Get<FlowLayoutPanel>(form, "flpThumbnails").Controls.Cast<Control>());
                Assert.Equal(new[] { "twotone", "green" }, new[] { first.imageName.Text, second.imageName.Text });
                Assert.Same(first.fullImage, viewer.Image);
                // The shown image's thumbnail is highlighted LightSteelBlue; clicking the second
                // moves the highlight and sets the first back to WhiteSmoke.
                Assert.Equal(Color.LightSteelBlue, first.BackColor);

                FormHarness.Call(second, "thumbnailGridItem_MouseClick", FormHarness.Get<PictureBox>(second, "pictureBox"), LeftClick);
                Assert.Same(second.fullImage, viewer.Image);
                Assert.Equal(new[] { Color.WhiteSmoke, Color.LightSteelBlue }, new[] { first.BackColor, second.BackColor });

                // Deleting the shown thumbnail leaves the first in the grid but clears the viewer
                // rather than switching to it.
                FormHarness.Call(second, "deleteButton_MouseClick", null, LeftClick);
                Assert.Equal(new[] { first }, form.thumbnails.Cast<ThumbnailGridItem>());
                Assert.DoesNotContain(second, FormHarness.Get<FlowLayoutPanel>(form, "flpThumbnails").Controls.Cast<Control>());
                Assert.Null(viewer.Image);
            }
        }

        [Fact]
        public void MovingOverTheImagePreviewsThePixelInTheStatusStripAndAClickAddsItToTheLibrary()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                ZoomPicBox viewer = OpenTwoTone(form);
                StatusStrip strip = FormHarness.Get<StatusStrip>(form, "sstMainFormStatusStrip");
                PictureBox preview = FormHarness.Get<PictureBox>(form, "pbxColorPreviewOnImageTab");

                // At zoom 1 screen and image coordinates match, so (10, 5) is a red pixel and the
                // status strip reports its position and channels.
                FormHarness.Call(form, "zmpMainImageViewer_MouseMove", viewer, new MouseEventArgs(MouseButtons.None, 0, 10, 5, 0));
                Assert.Equal(Red.ToArgb(), preview.BackColor.ToArgb());
                Assert.Equal(new[] { "10, 5", "   R 200 G 30 B 40" }, new[] { strip.Items[0].Text, strip.Items[1].Text });

                FormHarness.Call(form, "zmpMainImageViewer_MouseMove", viewer, new MouseEventArgs(MouseButtons.None, 0, 90, 5, 0));
                // Past the bitmap's right edge the last colour stays.
                FormHarness.Call(form, "zmpMainImageViewer_MouseMove", viewer, new MouseEventArgs(MouseButtons.None, 0, 400, 5, 0));
                Assert.Equal(Blue.ToArgb(), preview.BackColor.ToArgb());

                // A click at x 90 adds the pixel under it, in the blue half, to the empty library.
                FormHarness.Call(form, "zmpMainImageViewer_MouseClick", viewer, new MouseEventArgs(MouseButtons.Left, 1, 90, 5, 0));
                Assert.Equal(new[] { Blue.ToArgb() }, LibraryColors(form));
            }
        }

        [Fact]
        public void ZoomIsRefusedUnregisteredAndPastTheCheckScalesTheShownImage()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                ZoomPicBox viewer = OpenTwoTone(form);

                FormHarness.Call(form, "btnImageZoomIn_Click", null, EventArgs.Empty);
                // The refusal shows a message box with an empty caption after the start-up
                // "Unregistered" one, and the zoom stays 1.
                Assert.Equal(new[] { "Unregistered", "" }, harness.Captions);
                Assert.Equal(1f, viewer.Zoom);

                // What the zoom-in button does past the check.
                viewer.Zoom = viewer.Zoom * 1.5f;
                // 120 x 80 scaled by 1.5 gives 180 x 120, the scrollable size; the painted capture
                // reaches that size only after a repaint, hence the pump.
                Assert.Equal(new Size(180, 120), viewer.AutoScrollMinSize);
                Assert.True(FormHarness.Pump(() => viewer.bmp.Size == new Size(180, 120)));
                // x 80 on screen is image x 53, in the red half.
                Assert.Equal(Red.ToArgb(), viewer.bmp.GetPixel(80, 10).ToArgb());

                // 1.5 x 0.75 = 1.125, so 120 x 80 becomes 135 x 90.
                viewer.Zoom = viewer.Zoom * 0.75f;
                Assert.Equal(new Size(135, 90), viewer.AutoScrollMinSize);

                // 120 x 0.003 rounds to no pixel; the view still paints one.
                viewer.Zoom = 0.003f;
                Assert.True(FormHarness.Pump(() => viewer.bmp.Size == new Size(1, 1)));
            }
        }

        [Fact]
        public void EachPaintReleasesTheLastCaptureWhichHoldsTheShownPartOfALargerImageScrolledOrNot()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                ZoomPicBox viewer = OpenTwoTone(form);
                Bitmap first = viewer.bmp;

                viewer.Zoom = 10f; // 1200 x 800, larger than the view
                Assert.True(FormHarness.Pump(() => viewer.bmp != first));
                // Reading Width of a disposed GDI+ Bitmap throws ArgumentException, which is how
                // the test sees the earlier capture was released.
                Assert.Throws<ArgumentException>(() => first.Width);
                Assert.Equal(120, viewer.Image.Width);
                // Image keeps its original 120 width; only the capture is scaled, and its bottom
                // row at x 50 maps to image x 5, in the red half.
                Assert.Equal(Red.ToArgb(), viewer.bmp.GetPixel(50, viewer.bmp.Height - 1).ToArgb());

                // Scrolled by 600, x 100 on screen is image x 70, in the blue half.
                Bitmap unscrolled = viewer.bmp;
                viewer.AutoScrollPosition = new Point(600, 0);
                viewer.Invalidate();
                Assert.True(FormHarness.Pump(() => viewer.bmp != unscrolled));
                FormHarness.Call(form, "zmpMainImageViewer_MouseMove", viewer, new MouseEventArgs(MouseButtons.None, 0, 100, 5, 0));
                Assert.Equal(Blue.ToArgb(), FormHarness.Get<PictureBox>(form, "pbxColorPreviewOnImageTab").BackColor.ToArgb());
            }
        }

        [Fact]
        public void ZoomIgnoresAFactorThatMakesTheImageTooLargeOrWhenNoImageIsShown()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                ZoomPicBox viewer = FormHarness.Get<ZoomPicBox>(form, "zmpMainImageViewer");
                // With no image shown a zoom change is ignored and Zoom reads back 1.
                viewer.Zoom = 2f;
                Assert.Equal(1f, viewer.Zoom);

                OpenTwoTone(form);
                viewer.Zoom = 30f; // 120 x 30 = 3600 pixels, past the 3500 limit
                Assert.Equal(1f, viewer.Zoom);

                // Deleted, the image is no longer shown even before the view repaints.
                FormHarness.Call(form.thumbnails[0], "deleteButton_MouseClick", null, LeftClick);
                viewer.Zoom = 2f;
                Assert.Equal(1f, viewer.Zoom);
            }
        }

        [Fact]
        public void SaveImagePastTheCheckWritesJpegBmpGifAndPng()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                OpenTwoTone(form);
                // The save button is disabled unregistered, so startSaveImage is called directly
                // for each format.
                Assert.False(FormHarness.Get<Button>(form, "btnSaveImage").Enabled);

                string dir = FormHarness.NewDir();
                foreach (ImageFormat format in new[] { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Png })
                {
                    // The extension chosen here is what picks the format, so the saved file's
                    // RawFormat must match it.
                    string file = Path.Combine(dir, "saved." + (format == ImageFormat.Jpeg ? "jpg" : format.ToString().ToLower()));
                    harness.OnForm = AnswerFileDialog(file);
                    FormHarness.Call(form, "startSaveImage");

                    using (Bitmap saved = new Bitmap(file))
                    {
                        Assert.Equal(format.Guid, saved.RawFormat.Guid);
                        Assert.Equal(new Size(120, 80), saved.Size);
                        // JPEG is lossy and GIF is palette-based, so exact pixel values are
                        // checked only for PNG and BMP.
                        if (format == ImageFormat.Png || format == ImageFormat.Bmp)
                            Assert.Equal(new[] { Red.ToArgb(), Blue.ToArgb() }, new[] { saved.GetPixel(10, 10).ToArgb(), saved.GetPixel(100, 10).ToArgb() });
                    }
                }
            }
        }

        [Fact]
        public void ASwatchClickSelectsOnTheImagesTabAndLoadsTheWheelOrPickerOnTheirTabsAndNewEmptiesTheLibrary()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                Panel[] swatches = AddSwatches(form, Red, Blue, Green);

                // On the Images tab a swatch click toggles selection: the second click on the same
                // swatch clears it.
                FormHarness.Call(form, "colourPaletteClick", swatches[0], LeftClick);
                Assert.Equal(new[] { true, false, false }, Selected(form));
                FormHarness.Call(form, "colourPaletteClick", swatches[0], LeftClick);
                Assert.Equal(new[] { false, false, false }, Selected(form));

                ShowTab(form, "colorWheelTabPage");
                FormHarness.Call(form, "colourPaletteClick", swatches[1], LeftClick);
                Assert.Equal(new decimal[] { 20, 120, 220 }, new[] { "nudRed", "nudGreen", "nudBlue" }.Select(n => FormHarness.Get<NumericUpDown>(form, n).Value));

                ShowTab(form, "colorPickerTabPage");
                FormHarness.Call(form, "colourPaletteClick", swatches[2], LeftClick);
                Assert.Equal(new[] { "10", "200", "90" }, new[] { "txtRed", "txtGreen", "txtBlue" }.Select(n => FormHarness.Get<TextBox>(form, n).Text));
                Assert.Equal(Green.ToArgb(), FormHarness.Get<Panel>(form, "pnlColorPickerPreview").BackColor.ToArgb());
                // Clicks on the wheel and picker tabs load the colour but leave every swatch
                // unselected.
                Assert.Equal(new[] { false, false, false }, Selected(form));

                Menu(form, "newColourLibraryToolStripMenuItem_Click");
                Assert.Empty(Library(form).Controls);
                // The new-library handler asks nothing: the only caption is the one from start-up.
                Assert.Equal(new[] { "Unregistered" }, harness.Captions);
            }
        }

        [Fact]
        public void ASwatchClickOnThePalettesTabOffersItToTheCurrentPalette()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                Panel[] swatches = AddSwatches(form, Red);
                ShowTab(form, "palettesTabPage");
                // A new empty palette is created and becomes the selected tab of tbcPalettes, so
                // the swatch click is offered to it.
                FormHarness.Call(form, "createNewPalette", "Reds", NamingScheme.RGB, ColorBorderStyle.RectangleFlat, new Bitmap(1, 1), new Color[0], new Size[0]);
                PaletteTabPage palette = (PaletteTabPage)FormHarness.Get<TabControl>(form, "tbcPalettes").SelectedTab;

                harness.OnForm = f =>
                {
                    if (!(f is AddColorToPalette))
                        return false;
                    // The AddColorToPalette dialog is accepted with OK so the colour is added;
                    // other forms are left to later calls.
                    f.DialogResult = DialogResult.OK;
                    return true;
                };
                FormHarness.Call(form, "colourPaletteClick", swatches[0], LeftClick);

                Assert.Equal(1, palette.intCountColors);
                Assert.Equal(Red.ToArgb(), palette.getPictureBoxes()[0].BackColor.ToArgb());
                Assert.Equal(new[] { false }, Selected(form));
            }
        }

        [Fact]
        public void ClearSelectedAsksFirstAndRemovesOnlyTheSelectedSwatches()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                Panel[] swatches = AddSwatches(form, Red, Blue, Green);
                form.SetColorSelection(swatches[0]);
                form.SetColorSelection(swatches[2]);

                // A No answer to the confirmation leaves all three swatches; each attempt shows
                // its own "Confirm remove" box.
                harness.Answers.Enqueue(DialogResult.No);
                Menu(form, "clearSelectedToolStripMenuItem1_Click");
                Assert.Equal(3, Library(form).Controls.Count);

                harness.Answers.Enqueue(DialogResult.Yes);
                Menu(form, "clearSelectedToolStripMenuItem1_Click");
                Assert.Equal(new[] { Blue.ToArgb() }, LibraryColors(form));
                Assert.Equal(new[] { "Unregistered", "Confirm remove", "Confirm remove" }, harness.Captions);
            }
        }

        [Fact]
        public void AColourAddedAfterSelectAllArrivesUnselectedAndClearSelectedKeepsIt()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                AddSwatches(form, Red, Blue, Green);
                Menu(form, "selectAllToolStripMenuItem1_Click");
                // Lime is added after Select All, so it arrives unselected and is the only swatch
                // Clear Selected keeps.
                AddSwatches(form, Lime);

                harness.Answers.Enqueue(DialogResult.Yes);
                Menu(form, "clearSelectedToolStripMenuItem1_Click");
                Assert.Equal(new[] { Lime.ToArgb() }, LibraryColors(form));
            }
        }

        [Fact]
        public void InvertSelectionSwapsTheSelectionAndFromNoneSelectsAllSoClearSelectedEmptiesTheLibrary()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                Panel[] swatches = AddSwatches(form, Red, Blue, Green);
                form.SetColorSelection(swatches[0]);

                Menu(form, "invertSelectionToolStripMenuItem_Click");
                Assert.Equal(new[] { false, true, true }, Selected(form));

                Menu(form, "selectNoneToolStripMenuItem1_Click");
                // Inverting when nothing is selected selects every swatch, so the Clear Selected
                // that follows empties the library.
                Menu(form, "invertSelectionToolStripMenuItem_Click");
                Assert.Equal(new[] { true, true, true }, Selected(form));

                harness.Answers.Enqueue(DialogResult.Yes);
                Menu(form, "clearSelectedToolStripMenuItem1_Click");
                Assert.Empty(Library(form).Controls);
            }
        }

        [Fact]
        public void ClearSelectedSaysSoWhenTheLibraryIsEmptyOrNothingIsSelected()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                Menu(form, "clearSelectedToolStripMenuItem1_Click");

                AddSwatches(form, Red, Blue);
                // No answers are queued: with nothing to remove, the handler only shows a message
                // and asks no confirmation.
                Menu(form, "clearSelectedToolStripMenuItem1_Click");

                Assert.Equal(new[] { "Unregistered", "No colours", "No colours selected" }, harness.Captions);
                Assert.Equal(2, Library(form).Controls.Count);
            }
        }

        [Fact]
        public void ALibrarySavedPastTheCheckAsAcoOrXclOpensAgainWithTheSameColours()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                // The save item is disabled unregistered, so its handler is called directly.
                Assert.False(FormHarness.Get<ToolStripMenuItem>(form, "saveColourLibraryToolStripMenuItem").Enabled);
                AddSwatches(form, Crimson, Blue, Lime);
                int[] colors = LibraryColors(form);
                string dir = FormHarness.NewDir();

                // File type 0 is .aco, and the dialog starts on .xcl.
                foreach (string file in new[] { Path.Combine(dir, "lib.aco"), Path.Combine(dir, "lib.xcl") })
                {
                    // The .aco file needs file type 0 picked in the dialog; the .xcl file uses the
                    // dialog's starting type.
                    harness.OnForm = AnswerFileDialog(file, file.EndsWith(".aco") ? 0 : -1);
                    Menu(form, "saveColourLibraryToolStripMenuItem_Click");
                    // Emptying the library between save and open shows the colours after opening
                    // come from the file.
                    Menu(form, "newColourLibraryToolStripMenuItem_Click");
                    Assert.Empty(Library(form).Controls);

                    harness.OnForm = AnswerFileDialog(file);
                    Menu(form, "openColourLibraryToolStripMenuItem_Click");
                    Assert.Equal(colors, LibraryColors(form));
                }
                // The .xcl file is XML whose root element is PColorLibrary.
                Assert.Equal("PColorLibrary", System.Xml.Linq.XDocument.Load(Path.Combine(dir, "lib.xcl")).Root.Name.LocalName);
            }
        }

        [Fact]
        public void OpenLibraryCancelledKeepsTheLibraryAndAChosenFileReplacesIt()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                AddSwatches(form, Red, Blue);
                harness.OnForm = f =>
                {
                    Button cancel = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Cancel");
                    // The predicate handles only forms that have a Cancel button, clicking it and
                    // returning true.
                    cancel?.PerformClick();
                    return cancel != null;
                };
                Menu(form, "openColourLibraryToolStripMenuItem_Click");
                Assert.Equal(new[] { Red.ToArgb(), Blue.ToArgb() }, LibraryColors(form));

                string file = Path.Combine(FormHarness.NewDir(), "lib.aco");
                // This file is built in Adobe's own layout with both blocks, not written by the
                // form.
                File.WriteAllBytes(file, AdobeAco(true, Crimson, Lime));
                harness.OnForm = AnswerFileDialog(file);
                Menu(form, "openColourLibraryToolStripMenuItem_Click");
                Assert.Equal(new[] { Crimson.ToArgb(), Lime.ToArgb() }, LibraryColors(form));
            }
        }

        [Fact]
        public void OpeningACorruptAcoFileSaysSoAndLeavesTheLibraryEmpty()
        {
            using (FormHarness harness = new FormHarness())
            {
                PaletteStarMainForm form = harness.Start();
                AddSwatches(form, Red);
                string file = Path.Combine(FormHarness.NewDir(), "corrupt.aco");
                // The header words promise more colours than the few bytes after them hold, so
                // reading gives no colours.
                File.WriteAllBytes(file, new byte[] { 0, 1, 0, 9, 0, 0, 0xff });

                FormHarness.Call(form, "openFile", file);

                Assert.Equal(new[] { "Unregistered", "Empty File" }, harness.Captions);
                // The Red swatch is gone too: opening a file that yields nothing leaves an empty
                // library, not the old one.
                Assert.Empty(Library(form).Controls);
            }
        }

        [Fact]
        public void AcoReaderReadsAdobeFilesWithAndWithoutTheNamedBlockAndGivesNothingForATruncatedOne()
        {
            int[] expected = { Crimson.ToArgb(), Color.FromArgb(0, 0, 128).ToArgb(), Lime.ToArgb() };

            Assert.Equal(expected, AcoColors(AdobeAco(true, Crimson, Color.FromArgb(0, 0, 128), Lime)));
            Assert.Equal(expected, AcoColors(AdobeAco(false, Crimson, Color.FromArgb(0, 0, 128), Lime)));
            // Each block starts with 4 bytes of header words, and each colour takes 10 bytes in
            // version 1; 16 bytes stop partway through the second colour, and the reader returns
            // no colours.
            Assert.Empty(AcoColors(AdobeAco(true, Crimson, Lime).Take(16).ToArray()));
        }

        [Fact]
        public void AcoReaderReadsThreeHundredColoursAndLongNamesBeyondLatin1()
        {
            // Red runs 0-255 and green is 0 or 1, so each of the 300 colours differs, and a count
            // of 300 fills both bytes of its word.
            Color[] many = Enumerable.Range(0, 300).Select(i => Color.FromArgb(i % 256, i / 256, 9)).ToArray();
            Assert.Equal(many.Select(c => c.ToArgb()), AcoColors(AdobeAco(false, many)));
            Assert.Equal(many.Select(c => c.ToArgb()), AcoColors(AdobeAco(true, many)));

            // U+03A9 is above 255, so each name character needs both bytes of its word; a
            // 300-character name is longer than one byte can count.
            string greek = new string('\u03A9', 300);
            Assert.Equal(new[] { greek + "220", greek + "100" }, AcoRead(AdobeAco(true, greek, Crimson, Lime), "ColorName"));
        }

        [Fact]
        public void AcoWriterPutsEachChannelAsABigEndianWordInBothBlocks()
        {
            // The colour array is wrapped as the single argument so reflection passes it as one
            // Color[]; the output must match the fixed sequence byte for byte, so any change to
            // block order or padding breaks it.
            byte[] data = (byte[])AcoCall("CreateACOData", new object[] { new[] { Crimson } });

            Assert.Equal(new byte[]
            {
                0, 1, 0, 1, 0, 0, 0xDC, 0xDC, 0x14, 0x14, 0x3C, 0x3C, 0, 0,
                0, 2, 0, 1, 0, 0, 0xDC, 0xDC, 0x14, 0x14, 0x3C, 0x3C, 0, 0, 0, 0, 0, 1, 0, 0,
            }, data);
        }
    }
}
