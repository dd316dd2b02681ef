/*
 * Drives the main form through its own handlers and helper members, called by name through
 * FormHarness, to check palettes, swatches, palette, page and library files, projects and the
 * close prompt. Each test starts a form from a fresh harness. Palettes are built with
 * createNewPalette, skipping the dialog, unless the dialog itself is under test. State is read
 * back through named controls and getters. Dialogs are answered by setting h.OnForm before the
 * call that opens them, and prompts by queuing results in h.Answers in the order they are asked.
 * h.Captions records the message captions shown, and every list checked here begins with
 * "Unregistered", so whole lists are compared.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace PaletteStar.Tests
{
    /// <summary>
    /// The Palettes tab, palette files and projects, run through the main form.
    /// Saves sit behind the licence check, so they are reached by calling the code behind it.
    /// </summary>
    public class PalettesAndProjectsTests
    {
        /// <summary>
        /// The four smallest channels all differ (Green 20, Red 30, Blue 40, Yellow 50), so sorting
        /// by tone has exactly one right order.
        /// </summary>
        private static readonly Color Red = Color.FromArgb(200, 30, 30);
        private static readonly Color Green = Color.FromArgb(20, 160, 60);
        private static readonly Color Blue = Color.FromArgb(40, 60, 200);
        private static readonly Color Yellow = Color.FromArgb(230, 200, 50);

        /// <summary>Four flat colour blocks, 40 pixels each, saved as dir/blocks.png.</summary>
        private static string MakeImage(string dir)
        {
            string file = Path.Combine(dir, "blocks.png");
            Color[] blocks = { Red, Green, Blue, Yellow };
            using (Bitmap b = new Bitmap(160, 40))
            {
                // x / 40 picks the block: columns 0-39 are Red, 40-79 Green, 80-119 Blue and
                // 120-159 Yellow. A width of 160 keeps the index within 0..3.
                for (int x = 0; x < 160; x++)
                    for (int y = 0; y < 40; y++)
                        b.SetPixel(x, y, blocks[x / 40]);
                // PNG keeps the flat colours without loss. The deletion test later checks that the
                // shown image is this 160-pixel width.
                b.Save(file, ImageFormat.Png);
            }
            return file;
        }

        /// <summary>
        /// Creates a palette the way the New Palette dialog would, without opening it: RGB naming,
        /// a 3D rectangle border, and one 88 by 36 size for each colour, so the sizes array always
        /// matches colors in length.
        /// </summary>
        private static void NewPalette(PaletteStarMainForm form, string name, params Color[] colors)
        {
            FormHarness.Call(form, "createNewPalette", name, NamingScheme.RGB, ColorBorderStyle.Rectangle3D, null,
                colors, colors.Select(c => new Size(88, 36)).ToArray());
        }

        /// <summary>
        /// Reads a palette tab's colours in on-screen order through its getColors member. The move
        /// and sort tests compare against this order.
        /// </summary>
        private static Color[] Colors(TabPage palette)
        {
            return (Color[])FormHarness.Call(palette, "getColors");
        }

        /// <summary>
        /// The tab control holding the printout pages, reached through the form's tbcPrintouts
        /// field.
        /// </summary>
        private static TabControl Pages(PaletteStarMainForm form)
        {
            return FormHarness.Get<TabControl>(form, "tbcPrintouts");
        }

        /// <summary>
        /// The colour library as the back colours of the controls in pnlColorLibrary, in control
        /// order. An empty library gives an empty array.
        /// </summary>
        private static Color[] Library(PaletteStarMainForm form)
        {
            return FormHarness.Get<TableLayoutPanel>(form, "pnlColorLibrary").Controls.Cast<Control>().Select(c => c.BackColor).ToArray();
        }

        /// <summary>
        /// Selects a main tab by its field name. File &gt; New and File &gt; Save act on whichever
        /// tab is selected, so tests pick the tab before calling them.
        /// </summary>
        private static void ShowTab(PaletteStarMainForm form, string tab)
        {
            FormHarness.Get<TabControl>(form, "mainTabControl").SelectedTab = FormHarness.Get<TabPage>(form, tab);
        }

        /// <summary>Clicks one of a swatch's buttons: 0 move left, 1 remove, 2 move right.</summary>
        private static void SwatchButton(TabPage palette, int swatch, int button, string handler)
        {
            // Each swatch is one control in the palette's flow panel, in colour order. Its buttons
            // sit in its pnlItems child at the indices listed above.
            FlowLayoutPanel flow = FormHarness.Get<FlowLayoutPanel>(palette, "flpColorFlowPanel");
            Control b = flow.Controls[swatch].Controls["pnlItems"].Controls[button];
            // The handler gets the button as sender, so it has to find the swatch from that
            // button.
            FormHarness.Call(palette, handler, b, EventArgs.Empty);
        }

        /// <summary>A page made by code, not through the AddPage dialog, holding palette, with its colour names typed.</summary>
        private static TabPage PageWith(PaletteStarMainForm form, string title, TabPage palette, params string[] names)
        {
            // PrintoutTabPage is looked up in the main form's assembly and built with the title as
            // its single constructor argument.
            TabPage page = (TabPage)Activator.CreateInstance(typeof(PaletteStarMainForm).Assembly.GetType("PaletteStar.PrintoutTabPage"), title);
            FormHarness.Call(page, "addPalette", palette);
            Pages(form).TabPages.Add(page);
            int i = 0;
            // Names go to the first palette on the page, one per colour panel, with spacers left
            // out. names must hold at least as many entries as that palette has colours, or
            // names[i++] runs past its end.
            foreach (Control c in ColorPanels(page, 0))
                FormHarness.Get<TextBox>(c, "txtColorName").Text = names[i++];
            return page;
        }

        private static Control[] ColorPanels(TabPage page, int palette)
        {
            TableLayoutPanel tlp = FormHarness.Get<TableLayoutPanel>(page, "tlpPalettesPrintout");
            // palette indexes the palettes placed in tlpPalettesPrintout. pnlSpacer panels are
            // filtered out so the result lines up one to one with that palette's colours.
            return tlp.Controls[palette].Controls["flpColorFlowLayoutPanel"].Controls.Cast<Control>().Where(c => c.Name != "pnlSpacer").ToArray();
        }

        [Fact]
        public void NewPaletteFromTheDialogThenALibraryColourAddedWithTheSizeDialog()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                // Red goes into the library first, so the library swatch clicked below holds it.
                FormHarness.Call(form, "addColorToRightPanel", Red, false);
                ShowTab(form, "palettesTabPage");
                // Set inside the size dialog handler and checked only after the library click
                // returns.
                Color previewColor = Color.Empty;

                // Answers the AddPalette dialog. The asserts below expect naming index 1 to be RGB
                // and border item 9 to be Heart. Item 0 is deselected so item 9 is the chosen
                // style.
                h.OnForm = f =>
                {
                    AddPalette d = (AddPalette)f;
                    d.txtPaletteName.Text = "Warm";
                    d.cbxColorNaming.SelectedIndex = 1;
                    d.lstBorderStyle.Items[0].Selected = false;
                    d.lstBorderStyle.Items[9].Selected = true;
                    FormHarness.Call(d, "btnAddPalette_Click", null, EventArgs.Empty);
                    return true;
                };
                FormHarness.Call(form, "btnNewPalette_Click", null, EventArgs.Empty);

                // The handler is swapped before the library click, which opens AddColorToPalette.
                // Size step 5 should give the 106 by 43 swatch checked below, and the preview's
                // centre pixel must already show the picked colour.
                h.OnForm = f =>
                {
                    AddColorToPalette d = (AddColorToPalette)f;
                    d.nudColorSize.Value = 5;
                    PictureBox preview = FormHarness.Get<PictureBox>(d, "pbxPreviewColor");
                    previewColor = ((Bitmap)preview.Image).GetPixel(preview.Image.Width / 2, preview.Image.Height / 2);
                    FormHarness.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    return true;
                };
                // After the Heart palette is created, the form's border style preview must be
                // fully opaque at its centre.
                Image stylePreview = FormHarness.Get<PictureBox>(form, "pbxBorderStylePreview").Image;
                Assert.Equal(255, ((Bitmap)stylePreview).GetPixel(stylePreview.Width / 2, stylePreview.Height / 2).A);
                Control swatch = FormHarness.Get<TableLayoutPanel>(form, "pnlColorLibrary").Controls[0];
                // A left click at (5, 5) on the first library swatch sends its colour toward the
                // palette, which is what opens the size dialog.
                FormHarness.Call(form, "colourPaletteClick", swatch, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

                TabPage palette = form.tbcPalettes.TabPages.Cast<TabPage>().Single();
                Assert.Equal("Warm", palette.Text);
                Assert.Equal(NamingScheme.RGB, FormHarness.Get<NamingScheme>(palette, "NamingScheme"));
                Assert.Equal(ColorBorderStyle.Heart, FormHarness.Get<ColorBorderStyle>(palette, "ColorBorderStyle"));
                Assert.Equal(new[] { Red }, Colors(palette));
                PictureBox picture = ((PictureBox[])FormHarness.Call(palette, "getPictureBoxes")).Single();
                // Size step 5 gives 106 by 43. (53, 21) is the centre of that image and must hold
                // the colour itself.
                Assert.Equal(new Size(106, 43), picture.Size);
                Assert.Equal(Red.ToArgb(), ((Bitmap)picture.Image).GetPixel(53, 21).ToArgb());
                Assert.Equal(Red.ToArgb(), previewColor.ToArgb());
                // RGB naming pads each channel to three digits, so 30 is shown as 030.
                Assert.Equal("RGB: 200, 030, 030", ((Label[])FormHarness.Call(palette, "getColorTitles")).Single().Text);
                // The trailing star in the title marks unsaved project changes.
                Assert.EndsWith("*", form.Text);
                Assert.Equal(new[] { "Unregistered" }, h.Captions);
            }
        }

        [Fact]
        public void TheSizeDialogPreviewOfAWhiteColourStaysWhiteAsTheSizeChanges()
        {
            // Built directly with white and a flat border, with no harness. Changing the size must
            // not tint the preview's centre away from white.
            using (AddColorToPalette d = new AddColorToPalette(Color.White, ColorBorderStyle.RectangleFlat))
            {
                d.nudColorSize.Value = 5;
                Bitmap preview = (Bitmap)d.pbxPreviewColor.Image;
                Assert.Equal(Color.White.ToArgb(), preview.GetPixel(preview.Width / 2, preview.Height / 2).ToArgb());
            }
        }

        [Fact]
        public void AnEmptyPaletteNameIsRefusedAndTheDialogStaysOpen()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                bool stayedOpen = false;
                h.OnForm = f =>
                {
                    AddPalette d = (AddPalette)f;
                    d.txtPaletteName.Text = "";
                    FormHarness.Call(d, "btnAddPalette_Click", null, EventArgs.Empty);
                    // Read inside the handler while the dialog is still shown: a refused name
                    // leaves it visible with DialogResult at None.
                    stayedOpen = d.Visible && d.DialogResult == DialogResult.None;
                    // Cancel is pressed so the dialog closes and btnNewPalette_Click can return.
                    FormHarness.Call(d, "btnCancel_Click", null, EventArgs.Empty);
                    return true;
                };
                FormHarness.Call(form, "btnNewPalette_Click", null, EventArgs.Empty);

                Assert.True(stayedOpen);
                // The refusal shows a single message with the caption Enter Palette Name.
                Assert.Equal(new[] { "Unregistered", "Enter Palette Name" }, h.Captions);
                Assert.Equal(0, form.tbcPalettes.TabCount);
            }
        }

        [Fact]
        public void ATenthColourIsRefusedWithoutOpeningTheSizeDialog()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                // Nine colours, reds from 0 to 160 in steps of 20 (i * 20), fill the palette to
                // its limit.
                NewPalette(form, "Full", Enumerable.Range(0, 9).Select(i => Color.FromArgb(i * 20, 0, 0)).ToArray());
                bool dialogOpened = false;
                // Any dialog shown during the next call sets this flag.
                h.OnForm = f => dialogOpened = true;

                // Adding to the full palette must stop at the Palette Full message, before the
                // size dialog would open.
                form.UpdatePalettesTabPage(Blue);

                Assert.False(dialogOpened);
                Assert.Equal(new[] { "Unregistered", "Palette Full" }, h.Captions);
                Assert.Equal(9, Colors(form.tbcPalettes.TabPages[0]).Length);
            }
        }

        [Fact]
        public void SwatchesMoveLeftAndRightWrapAtTheEndAndRemoveTakesThemOutOfThePaletteFile()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                NewPalette(form, "Mix", Red, Green, Blue);
                TabPage palette = form.tbcPalettes.TabPages[0];

                // Trace starts at [R,G,B]. Moving swatch 2 left swaps it with swatch 1, giving
                // [R,B,G].
                SwatchButton(palette, 2, 0, "btnMoveLeft_Click");
                Assert.Equal(new[] { Red, Blue, Green }, Colors(palette));
                // Moving the last swatch right wraps it to the front, giving [G,R,B].
                SwatchButton(palette, 2, 2, "btnMoveRight_Click");
                Assert.Equal(new[] { Green, Red, Blue }, Colors(palette));
                // Moving the first swatch left wraps it to the end, giving [R,B,G] again.
                SwatchButton(palette, 0, 0, "btnMoveLeft_Click");
                Assert.Equal(new[] { Red, Blue, Green }, Colors(palette));

                // Removing swatch 1 (Blue) leaves [R,G] on screen, drops intCountColors to 2 and
                // takes Blue out of the pColorPalette model.
                SwatchButton(palette, 1, 1, "btnRemove_Click");
                Assert.Equal(new[] { Red, Green }, Colors(palette));
                Assert.Equal(2, FormHarness.Get<int>(palette, "intCountColors"));
                PColorPalette model = FormHarness.Get<PColorPalette>(palette, "pColorPalette");
                // The model's items are sorted by their red channel before comparing, because only
                // which colours it holds is checked, not their order. Green's R of 20 sorts before
                // Red's R of 200.
                Assert.Equal(new[] { Green, Red }, model.Items.Select(i => Color.FromArgb(i.Red, i.Green, i.Blue)).OrderBy(c => c.R).ToArray());
            }
        }

        [Fact]
        public void SortByToneOrdersSwatchesByTheirSmallestChannel()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                NewPalette(form, "Mix", Yellow, Blue, Green, Red);

                // Called with no sender, on a form whose only palette is Mix.
                FormHarness.Call(form, "btnSortPaletteColorsByTone_Click", null, EventArgs.Empty);

                // smallest channels: Green 20, Red 30, Blue 40, Yellow 50
                Assert.Equal(new[] { Green, Red, Blue, Yellow }, Colors(form.tbcPalettes.TabPages[0]));
            }
        }

        [Fact]
        public void DeletingAPaletteAsksFirstAndTheLastOneResetsThePaletteButtonsButNotTheShownImage()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                // The image is opened first, so the test can show that deleting palettes leaves
                // the viewer's image in place.
                FormHarness.Call(form, "openImagesFromFileNames", new object[] { new[] { MakeImage(FormHarness.NewDir()) } });
                NewPalette(form, "Warm", Red);
                // The first confirmation is cancelled and keeps the palette. The second is
                // confirmed and deletes it.
                h.Answers.Enqueue(DialogResult.Cancel);
                h.Answers.Enqueue(DialogResult.OK);

                FormHarness.Call(form, "btnDeletePalette_Click", null, EventArgs.Empty);
                Assert.Equal(1, form.tbcPalettes.TabCount);
                FormHarness.Call(form, "btnDeletePalette_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Unregistered", "Confirm Palette Removal", "Confirm Palette Removal" }, h.Captions);
                Assert.Equal(0, form.tbcPalettes.TabCount);
                // With no palettes left, the delete and sort buttons are disabled, while the
                // viewer still shows the 160-pixel-wide block image.
                Assert.False(FormHarness.Get<Button>(form, "btnDeletePalette").Enabled);
                Assert.False(FormHarness.Get<Button>(form, "btnSortPaletteColorsByTone").Enabled);
                Assert.Equal(160, FormHarness.Get<ZoomPicBox>(form, "zmpMainImageViewer").Image.Width);
            }
        }

        [Fact]
        public void APaletteSavedAsXcpOpensAgainWithItsNameSchemeBorderColoursAndSizes()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                // Two different sizes are stored, so the round trip proves each swatch keeps its
                // own size.
                FormHarness.Call(form, "createNewPalette", "Warm", NamingScheme.Hex, ColorBorderStyle.Oval3D, null,
                    new[] { Red, Yellow }, new[] { new Size(106, 43), new Size(70, 28) });
                string file = Path.Combine(FormHarness.NewDir(), "warm.xcp");

                // saveColorPalette is the code behind the licence-gated save. It takes the tab and
                // a freshly created stream for the file.
                FormHarness.Call(form, "saveColorPalette", form.tbcPalettes.TabPages[0], File.Create(file));
                // Opening adds a second tab and selects it, rather than replacing the first tab.
                FormHarness.Call(form, "openFile", file);

                Assert.Equal(2, form.tbcPalettes.TabCount);
                TabPage opened = form.tbcPalettes.SelectedTab;
                Assert.Equal("Warm", opened.Text);
                Assert.Equal(NamingScheme.Hex, FormHarness.Get<NamingScheme>(opened, "NamingScheme"));
                Assert.Equal(ColorBorderStyle.Oval3D, FormHarness.Get<ColorBorderStyle>(opened, "ColorBorderStyle"));
                Assert.Equal(new[] { Red, Yellow }, Colors(opened));
                Assert.Equal(new[] { new Size(106, 43), new Size(70, 28) }, ((PictureBox[])FormHarness.Call(opened, "getPictureBoxes")).Select(p => p.Size).ToArray());
                // Neither the save nor the open shows a message.
                Assert.Equal(new[] { "Unregistered" }, h.Captions);
            }
        }

        [Fact]
        public void SavingAPaletteStaysBehindTheLicenceCheckForNewAndOpenedPalettes()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                NewPalette(form, "Warm", Red);
                Button save = FormHarness.Get<Button>(form, "btnSavePalette");
                // The save button stays disabled in this unregistered copy, even with a palette
                // present.
                Assert.False(save.Enabled);

                string file = Path.Combine(FormHarness.NewDir(), "warm.xcp");
                FormHarness.Call(form, "saveColorPalette", form.tbcPalettes.TabPages[0], File.Create(file));
                // Opening a palette file must not enable saving either, on the button or on the
                // File > Save menu item.
                FormHarness.Call(form, "openFile", file);

                Assert.Equal(2, form.tbcPalettes.TabCount);
                Assert.False(save.Enabled);
                Assert.False(FormHarness.Get<ToolStripMenuItem>(form, "saveToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void AProjectSavedAndOpenedAgainGivesBackImagesLibraryPalettesAndPagesWithoutAStar()
        {
            using (FormHarness h = new FormHarness())
            {
                string dir = FormHarness.NewDir();
                PaletteStarMainForm form = h.Start();
                // The block image gives the project a picture. Red and Blue go into the library,
                // and the page shows Cool, the second palette, with its colours named Leaf and
                // Sky.
                FormHarness.Call(form, "openImagesFromFileNames", new object[] { new[] { MakeImage(dir) } });
                FormHarness.Call(form, "addColorToRightPanel", Red, false);
                FormHarness.Call(form, "addColorToRightPanel", Blue, false);
                NewPalette(form, "Warm", Red, Yellow);
                NewPalette(form, "Cool", Green, Blue);
                PageWith(form, "Sheet", form.tbcPalettes.TabPages[1], "Leaf", "Sky");
                // Setting the folder and name directly skips the save dialog. The checks below
                // find Demo.xpj and the images inside dir/Demo.
                form.projectSavePath = Path.Combine(dir, "Demo") + "//";
                form.projectName = "Demo";

                // 0 is the success result, and a successful save clears the star from the title.
                Assert.Equal(0, form.saveAllProject());
                Assert.False(form.Text.EndsWith("*"));
                // No prompt appears here because the save left no changes. The emptied library
                // then proves the reopened values come from the file.
                FormHarness.Call(form, "newProjectToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Empty(Library(form));
                // Opening the .xpj restores images, library, palettes and pages, and leaves no
                // unsaved changes.
                FormHarness.Call(form, "openFile", Path.Combine(dir, "Demo", "Demo.xpj"));

                Assert.Equal("Palette Star 1.0 - Demo", form.Text);
                Assert.False(form.projectChangesMade);
                // Images are recorded by name without their extension: blocks.png comes back as
                // blocks.
                Assert.Equal(new[] { "blocks" }, form.thumbnails.Cast<ThumbnailGridItem>().Select(t => t.originalImageName).ToArray());
                Assert.Equal(new[] { Red, Blue }, Library(form));
                Assert.Equal(new[] { "Warm", "Cool" }, form.tbcPalettes.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Equal(new[] { Green, Blue }, Colors(form.tbcPalettes.TabPages[1]));
                TabPage page = Pages(form).TabPages.Cast<TabPage>().Single();
                Assert.Equal("Sheet", page.Text);
                Assert.Equal(new[] { "Leaf", "Sky" }, ColorPanels(page, 0).Select(c => FormHarness.Get<TextBox>(c, "txtColorName").Text).ToArray());

                // saved again where it was opened from, the images land in the project's folder
                string image = Path.Combine(dir, "Demo", "blocks.jpg");
                // The image copy is deleted so that it exists afterwards only if the second save
                // wrote it again.
                File.Delete(image);
                Assert.Equal(0, form.saveAllProject());
                Assert.True(File.Exists(image));
                Assert.Equal(new[] { "Unregistered" }, h.Captions);
            }
        }

        [Fact]
        public void AForbiddenCharacterTypedInAProjectNameIsDroppedAndTypingGoesOnWhereItWas()
        {
            using (SaveProjectForm d = new SaveProjectForm())
            {
                // The form is shown so the text box is live while text is entered.
                d.Show();
                foreach (string typed in new[] { "ab", ":", "c" })
                    d.txtProjectName.SelectedText = typed;
                Assert.Equal("abc", d.txtProjectName.Text);
            }
        }

        [Fact]
        public void NewProjectAsksWhenThereAreChangesAndNoClearsEverythingIncludingTheImages()
        {
            using (FormHarness h = new FormHarness())
            {
                string dir = FormHarness.NewDir();
                PaletteStarMainForm form = h.Start();
                // An image, a library colour, a palette and a page give the new project command
                // something to clear.
                FormHarness.Call(form, "openImagesFromFileNames", new object[] { new[] { MakeImage(dir) } });
                FormHarness.Call(form, "addColorToRightPanel", Red, false);
                NewPalette(form, "Warm", Red);
                PageWith(form, "Sheet", form.tbcPalettes.TabPages[0], "Brick");
                // The first Save current project? prompt is cancelled and keeps everything. The
                // second is answered No and clears without saving.
                h.Answers.Enqueue(DialogResult.Cancel);
                h.Answers.Enqueue(DialogResult.No);

                FormHarness.Call(form, "newProjectToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, form.tbcPalettes.TabCount);
                FormHarness.Call(form, "newProjectToolStripMenuItem_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Unregistered", "Save current project?", "Save current project?" }, h.Captions);
                Assert.Equal("Palette Star 1.0 - New Project", form.Text);
                Assert.Empty(Library(form));
                Assert.Equal(0, form.tbcPalettes.TabCount);
                Assert.Equal(0, Pages(form).TabCount);
                // The loaded images are cleared along with the library, palettes and pages.
                Assert.Empty(form.thumbnails);

                // a project saved now holds none of the cleared work
                form.projectSavePath = Path.Combine(dir, "Next") + "//";
                // Saving now must write only a project file under the default name New Project and
                // a colour library file.
                Assert.Equal(0, form.saveAllProject());
                Assert.Equal(new[] { "New Project.xpj", "ColourLib.xcl" }.OrderBy(n => n), Directory.GetFiles(Path.Combine(dir, "Next")).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void NewProjectAnsweredYesDoesNotSaveWhileUnregistered()
        {
            using (FormHarness h = new FormHarness())
            {
                string dir = FormHarness.NewDir();
                PaletteStarMainForm form = h.Start();
                NewPalette(form, "Warm", Red);
                // A folder and name are set so that a save, if it ran, would have somewhere to
                // write.
                form.projectSavePath = dir + "//";
                form.projectName = "Demo";
                // Yes asks for a save. This unregistered copy shows Project Not Saved instead,
                // writes nothing and keeps the palette.
                h.Answers.Enqueue(DialogResult.Yes);
                h.Answers.Enqueue(DialogResult.No);

                FormHarness.Call(form, "newProjectToolStripMenuItem_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "Unregistered", "Save current project?", "Project Not Saved" }, h.Captions);
                Assert.Empty(Directory.GetFiles(dir));
                Assert.Equal(1, form.tbcPalettes.TabCount);
            }
        }

        [Fact]
        public void FileOpenRoutesLibraryAcoPagePaletteAndPictureFilesByTheirExtension()
        {
            using (FormHarness h = new FormHarness())
            {
                string dir = FormHarness.NewDir();
                PaletteStarMainForm form = h.Start();
                NewPalette(form, "Cool", Green, Blue);
                PageWith(form, "Sheet", form.tbcPalettes.TabPages[0], "Leaf", "Sky");
                string xpp = Path.Combine(dir, "sheet.xpp");
                // The page is saved first, so the .xpp holds Leaf and Sky before the library is
                // touched.
                FormHarness.Call(form, "savePrintout", Pages(form).TabPages[0], File.Create(xpp));
                FormHarness.Call(form, "addColorToRightPanel", Yellow, false);
                FormHarness.Call(form, "addColorToRightPanel", Green, false);
                string aco = Path.Combine(dir, "lib.aco");
                // The .aco gets Yellow and Green. Red is then added, so the .xcl holds three
                // colours and the two files can be told apart.
                FormHarness.Call(form, "SaveLibraryAsACOFile", File.Create(aco));
                FormHarness.Call(form, "addColorToRightPanel", Red, false);
                string xcl = Path.Combine(dir, "lib.xcl");
                FormHarness.Call(form, "SaveLibraryAsXCLFile", File.Create(xcl));

                // Each open replaces the library with the file's colours: the .aco gives two and
                // the .xcl three.
                FormHarness.Call(form, "openFile", aco);
                Assert.Equal(new[] { Yellow, Green }, Library(form));
                FormHarness.Call(form, "openFile", xcl);
                Assert.Equal(new[] { Yellow, Green, Red }, Library(form));
                // The page file adds a second page beside the one made by code and selects it.
                FormHarness.Call(form, "openFile", xpp);
                Assert.Equal(2, Pages(form).TabCount);
                Assert.Equal(new[] { "Leaf", "Sky" }, ColorPanels(Pages(form).SelectedTab, 0).Select(c => FormHarness.Get<TextBox>(c, "txtColorName").Text).ToArray());
                string picture = MakeImage(dir);
                // The picture is opened with its name and an open read stream, and lands in the
                // thumbnails, which were empty until now.
                using (FileStream opened = new FileStream(picture, FileMode.Open, FileAccess.Read))
                    FormHarness.Call(form, "openFile", picture, opened);
                Assert.Single(form.thumbnails);
                Assert.Equal(new[] { "Unregistered" }, h.Captions);
            }
        }

        [Fact]
        public void APageKeepsEachTypedNameWithItsColourAfterTheSwatchesWereMoved()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                NewPalette(form, "Mix", Red, Green, Blue);
                TabPage palette = form.tbcPalettes.TabPages[0];
                // The move gives [R,B,G] on screen before the page is built, so the names are
                // typed against that order.
                SwatchButton(palette, 2, 0, "btnMoveLeft_Click");
                PageWith(form, "Sheet", palette, "Brick", "Sky", "Leaf");
                string xpp = Path.Combine(FormHarness.NewDir(), "sheet.xpp");

                FormHarness.Call(form, "savePrintout", Pages(form).TabPages[0], File.Create(xpp));

                PPagePrintout saved;
                // The .xpp is read back as XML into PPagePrintout to check that each name is
                // stored with its colour.
                using (StreamReader r = new StreamReader(xpp))
                    saved = (PPagePrintout)new XmlSerializer(typeof(PPagePrintout)).Deserialize(r);
                ColorItem[] items = saved.PColorPalettes.Single().Items;
                Assert.Equal(new[] { "Brick", "Sky", "Leaf" }, items.Select(i => i.ColorName).ToArray());
                // Brick stays with Red, Sky with Blue and Leaf with Green, following the moved
                // order rather than the creation order.
                Assert.Equal(new[] { Red, Blue, Green }, items.Select(i => Color.FromArgb(i.Red, i.Green, i.Blue)).ToArray());
            }
        }

        [Fact]
        public void FileNewAndFileSaveActOnTheShownTab()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                string opened = null;
                // Records the type of the dialog that opens and cancels it, so no palette is
                // created.
                h.OnForm = f =>
                {
                    opened = f.GetType().Name;
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                };
                ShowTab(form, "palettesTabPage");
                FormHarness.Call(form, "newToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("AddPalette", opened);

                // Save on the palettes tab with no palette shows No Palette. On the printouts tab
                // with no page it shows No Printouts.
                FormHarness.Call(form, "saveToolStripMenuItem_Click", null, EventArgs.Empty);
                ShowTab(form, "printoutsTabPage");
                FormHarness.Call(form, "saveToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Unregistered", "No Palette", "No Printouts" }, h.Captions);
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndNoKeepsTheWindowOpen()
        {
            using (FormHarness h = new FormHarness())
            {
                PaletteStarMainForm form = h.Start();
                NewPalette(form, "Warm", Red);
                // Answering No to Discard Project? cancels the close.
                h.Answers.Enqueue(DialogResult.No);

                form.Close();
                Assert.True(form.Visible);
                // Once the changes flag is cleared, the second close goes ahead without a prompt,
                // so only one caption is added.
                form.setProjectNoChangesMade();
                form.Close();

                Assert.False(form.Visible);
                Assert.Equal(new[] { "Unregistered", "Discard Project?" }, h.Captions);
            }
        }
    }
}
