/*
 * Manages the main form's printout pages, its colour library and the loading of every supported
 * file type. A printout page can be saved as XML, by serialising a PPagePrintout built from the
 * page's controls, or saved as a JPEG. The JPEG and the printed page both come from
 * DrawPageToGraphics, which lays palettes out in two columns. The colour library is a set of small
 * Panels in pnlColorLibrary: BackColor is the colour, a FixedSingle border marks a selected
 * swatch, and the allSelected flag goes with that state. Opening files dispatches on the
 * lower-cased extension, and library loads only go ahead after colorPanelStartDeleteAll has
 * cleared the current library and returned true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PaletteStar
{
	public partial class PaletteStarMainForm : Form
	{
		/// <summary>
		/// Needs at least one palette to offer. The palette chosen in the dialog is added, through
		/// its ptbOriginalPaletteTab, to whichever printout page is selected. The cast of
		/// tbcPrintouts.SelectedTab relies on a page being open; the delete handler below disables
		/// this button once the last page is gone.
		/// </summary>
		private void btnAddPaletteToPage_Click(object sender, EventArgs e)
		{
			if (tbcPalettes.TabCount == 0)
			{
				MessageBox.Show("There are no palettes to add. Please create a new Palette using the 'Palettes' tab first.","No Palettes",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			
			AddPaletteToPage addPaletteDialog = new AddPaletteToPage(this);
			if (addPaletteDialog.ShowDialog() == DialogResult.OK)
			{
				PrintoutPaletteTabPage ppTab = (PrintoutPaletteTabPage)addPaletteDialog.tbcPalettes.SelectedTab;
				PrintoutTabPage pTab = (PrintoutTabPage)tbcPrintouts.SelectedTab;
				pTab.addPalette(ppTab.ptbOriginalPaletteTab);
				setProjectChangesMade();
			}
		}
		
		/// <summary>
		/// After the user confirms, the selected page is removed. When none remain, the
		/// page-specific buttons are disabled, so their handlers are not reached with no selected
		/// printout tab.
		/// </summary>
		private void btnDeletePage_Click(object sender, EventArgs e)
		{
			if (tbcPrintouts.TabCount > 0)
			{
				if (MessageBox.Show("Are you sure you wish to permanently delete this printout page?","Confirm Page Deletion",MessageBoxButtons.OKCancel,MessageBoxIcon.Warning) == DialogResult.OK)
				{
					tbcPrintouts.TabPages.Remove(tbcPrintouts.SelectedTab);
					if (tbcPrintouts.TabCount == 0)
					{
						btnDeletePage.Enabled = false;
						btnAddPaletteToPage.Enabled = false;
						btnPrintPage.Enabled = false;
						btnSavePage.Enabled = false;
						btnPrintoutFont.Enabled = false;
					}
					setProjectChangesMade();
				}
			}
		}
		
		/// <summary>
		/// Copies what the user typed on the page back into each palette model, then serialises the
		/// page. Palette i is paired with Controls[i] of tlpPalettesPrintout, so the palettes list
		/// and the table's controls must stay in the same order. Inside each flow panel, controls
		/// named pnlSpacer are skipped and item only advances on real colour panels. For example,
		/// controls [colour, spacer, colour] write to Items[0] and Items[1].
		/// </summary>
		private void savePrintout(PrintoutTabPage selectedPrintoutTab, Stream savePageStream)
		{
			PPagePrintout saveprint = new PPagePrintout();
			saveprint.Settings = new PageSettings(selectedPrintoutTab.txtPageTitle.Text,selectedPrintoutTab.mainHeaderFont,
			                                      selectedPrintoutTab.minorHeaderFont,selectedPrintoutTab.normalTextFont);
			for (int i = 0; i < selectedPrintoutTab.palettes.Count; i++)
			{
				PColorPalette selectedPalette = (PColorPalette)selectedPrintoutTab.palettes[i];
				Panel selectedPanel = (Panel)selectedPrintoutTab.tlpPalettesPrintout.Controls[i];
				selectedPalette.Settings.Name = selectedPanel.Controls["txtPaletteTitle"].Text;
				FlowLayoutPanel color_flp = (FlowLayoutPanel)selectedPanel.Controls["flpColorFlowLayoutPanel"];
				int panel = 0;
				int item = 0;
				while (panel < color_flp.Controls.Count)
				{
					if (!(color_flp.Controls[panel].Name.Equals("pnlSpacer")))
					{
						ColorPanel colorP = (ColorPanel)color_flp.Controls[panel];
						selectedPalette.Items[item].ColorID = colorP.txtColorRGBHSL.Text;
						selectedPalette.Items[item].ColorName = colorP.txtColorName.Text;
						item++;
					}
					panel++;
				}
				saveprint.AddColorPalette(selectedPalette);
			}
			// The writer is closed before the stream. The stream came from the caller's dialog,
			// and this method takes ownership of closing it.
			TextWriter tw = new StreamWriter(savePageStream);
			XmlSerializer s = new XmlSerializer(typeof(PPagePrintout));
			s.Serialize(tw,saveprint);
			tw.Close();
			savePageStream.Close();
		}
		
		/// <summary>
		/// FilterIndex 1 saves XML (.xpp), 2 saves a JPEG, and any other value falls back to XML.
		/// With no pages open, the user only gets a warning.
		/// </summary>
		private void startSavePrintout()
		{
			if (tbcPrintouts.TabCount == 0)
			{
				MessageBox.Show("There are no printouts to save!","No Printouts",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			PrintoutTabPage selectedPrintoutTab = (PrintoutTabPage)tbcPrintouts.SelectedTab;
			
			Stream savePageStream;
			SaveFileDialog savePageDialog = new SaveFileDialog();
			savePageDialog.AddExtension = true;
			savePageDialog.DefaultExt = ".xml";
			savePageDialog.Filter = "Palettes Page File (.xpp)|*.xpp|JPEG Image File (.jpg)|*.jpg";
			savePageDialog.RestoreDirectory = true;
			if (savePageDialog.ShowDialog() == DialogResult.OK)
			{
				if ((savePageStream = savePageDialog.OpenFile()) != null)
				{
					// The success message follows either branch once the save method returns.
					switch (savePageDialog.FilterIndex)
					{
						case 1:
							savePrintout(selectedPrintoutTab, savePageStream);
							break;
						case 2:
							savePrintoutAsImage(selectedPrintoutTab, savePageStream);
							break;
						default:
							savePrintout(selectedPrintoutTab, savePageStream);
							break;
					}
					MessageBox.Show("The page was saved successfully.","Printout Saved",MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}
		
		/// <summary>
		/// Renders the page onto a fixed 800 by 1200 bitmap. A new Bitmap starts fully transparent
		/// and JPEG has no alpha channel, so the white fill is what gives the saved image a white
		/// background. The graphics and bitmap are disposed after saving, and the caller's stream
		/// is closed here.
		/// </summary>
		private void savePrintoutAsImage(PrintoutTabPage selectedPrintoutTab, Stream savePageStream)
		{
			int writeWidth = 800;
			int writeHeight = 1200;
			Bitmap bmpPageImageSave = new Bitmap(writeWidth,writeHeight);
			Graphics graphicsPageSave = Graphics.FromImage(bmpPageImageSave);
			graphicsPageSave.FillRectangle(Brushes.White,0,0,writeWidth,writeHeight);
			DrawPageToGraphics(graphicsPageSave,selectedPrintoutTab);
			bmpPageImageSave.Save(savePageStream, ImageFormat.Jpeg);
			graphicsPageSave.Dispose();
			bmpPageImageSave.Dispose();
			savePageStream.Close();
		}
		
		private void btnSavePage_Click(object sender, EventArgs e)
		{
			startSavePrintout();
		}
		
		private void btnPrintPage_Click(object sender, EventArgs e)
		{			
			startPrintout();
		}
		
		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			startPrintout();
		}
		
		/// <summary>
		/// Returns silently when there are no pages. Otherwise printDocument1 is printed after the
		/// user confirms the print dialog. Its PrintPage handler never sets HasMorePages, so
		/// exactly one sheet is produced.
		/// </summary>
		private void startPrintout()
		{
			if (tbcPrintouts.TabCount == 0)
				return;
			
			PrintDialog printDialog = new PrintDialog();
			printDialog.Document = printDocument1;
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument1.Print();
			}
		}
		
		/// <summary>
		/// Always draws the currently selected printout tab, so changing the selection before
		/// printing changes what comes out.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			PrintoutTabPage selectedPrintoutTab = (PrintoutTabPage)tbcPrintouts.SelectedTab;
			DrawPageToGraphics(e.Graphics,selectedPrintoutTab);
		}
		
		/// <summary>
		/// Turns on anti-aliasing for shapes and text, draws the title with its top at y 60, then
		/// draws each palette from a base of (45, 120). DrawPaletteToGraphics works out each
		/// palette's grid cell from its index. The lookup assumes Controls[0] of the tab is a Panel
		/// whose Controls[1] is the palette table.
		/// </summary>
		private void DrawPageToGraphics(Graphics graphicsPage, PrintoutTabPage printoutTabPage)
		{
			graphicsPage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graphicsPage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			DrawTitleToGraphics(graphicsPage,printoutTabPage,45,60);
			Panel pnl = (Panel)printoutTabPage.Controls[0];
			TableLayoutPanel tlp = (TableLayoutPanel)pnl.Controls[1];
			int numPalettes = tlp.Controls.Count;
			for (int pindex = 0; pindex < numPalettes; pindex++)
			{
				DrawPaletteToGraphics(graphicsPage,printoutTabPage,pindex,45,120);
			}
		}
		
		private void DrawTitleToGraphics(Graphics graphicsPage, PrintoutTabPage printoutTabPage, int xOffset, int yOffset)
		{
			//Title
			int pageWidth = xOffset + 363 + 10 + 363 + xOffset;
			//will check title here using MeasureString, so it is centered on the page
			System.Drawing.SizeF sizeF = graphicsPage.MeasureString(printoutTabPage.txtPageTitle.Text,printoutTabPage.txtPageTitle.Font);
			// The page width is two 363-pixel palette columns, a 10-pixel gap and a margin on each
			// side: with xOffset 45 that is 45+363+10+363+45 = 826. A title measured at 200 pixels
			// wide therefore starts at (826-200)/2 = 313.
			int newposition = (pageWidth-(int)sizeF.Width)/2;
			
			graphicsPage.DrawString(printoutTabPage.txtPageTitle.Text,printoutTabPage.txtPageTitle.Font,Brushes.Black,(float)newposition,yOffset);
		}
		
		private void DrawPaletteToGraphics(Graphics graphicsPage, PrintoutTabPage printoutTabPage, int paletteIndex, int xOffset, int yOffset)
		{
			// Each palette cell is 363 pixels wide, and rows are 353 pixels apart.
			int panelDefaultWidth = 363;
			
			//add new offset to get location of palette based on number in tab control
			yOffset += ((paletteIndex-(paletteIndex%2))/2)*353;
			// Even indexes go in the left column and odd ones in the right. Index 3, for example,
			// gives row (3-1)/2 = 1, so yOffset = 120+353 = 473, and column 1, so xOffset = 45+373
			// = 418. Index 0 stays at (45, 120).
			xOffset += ((paletteIndex%2)*(panelDefaultWidth+10));
			
			Panel pnl = (Panel)printoutTabPage.Controls[0];
			TableLayoutPanel tlp = (TableLayoutPanel)pnl.Controls[1];
			Panel palPanel = (Panel)tlp.Controls[paletteIndex];
			TextBox textPaletteTitle = (TextBox)palPanel.Controls["txtPaletteTitle"];
			//title
			SizeF sizeF = graphicsPage.MeasureString(textPaletteTitle.Text,textPaletteTitle.Font);
			// Centres the palette title inside the 363-pixel cell, shifts it 15 pixels left, and
			// draws it 20 pixels above the palette's top edge.
			int newheading = ((panelDefaultWidth-(int)sizeF.Width)/2)+xOffset-15;
			graphicsPage.DrawString(textPaletteTitle.Text,textPaletteTitle.Font,Brushes.Black,(float)newheading,yOffset-20);
			
			//colors
			FlowLayoutPanel color_flp = (FlowLayoutPanel)palPanel.Controls["flpColorFlowLayoutPanel"];
			// Each colour is drawn at its on-screen Location inside the flow panel plus the cell
			// offset, so the output keeps the form's layout. Controls 5 pixels high or shorter are
			// not drawn.
			foreach (ColorPanel colorP in color_flp.Controls)
			{
				if (colorP.Size.Height > 5) {
					//draw color image
					Point newColorLocation = colorP.Location;
					newColorLocation.X += xOffset;
					newColorLocation.Y += yOffset;
					graphicsPage.DrawImageUnscaled(colorP.pbxColorImage.Image,newColorLocation);
				
					//draw color RGB/HSL text
					Point newColorTextLocation = new Point(newColorLocation.X,newColorLocation.Y);
					newColorTextLocation.X += colorP.txtColorRGBHSL.Location.X;
					newColorTextLocation.Y += colorP.txtColorRGBHSL.Location.Y;
					SizeF sizeColorTextWH = graphicsPage.MeasureString(colorP.txtColorRGBHSL.Text,colorP.txtColorRGBHSL.Font);
					// Centres the colour ID text over the swatch image. With an image 80 wide and
					// text 50 wide, the text moves right by round(30/2) = 15.
					newColorTextLocation.X += (int)Math.Round((colorP.pbxColorImage.Width - sizeColorTextWH.Width)/2.0f);
					graphicsPage.DrawString(colorP.txtColorRGBHSL.Text,colorP.txtColorRGBHSL.Font,Brushes.Black,newColorTextLocation);
					
					//draw color name text
					Point newColorNameLocation = new Point(newColorLocation.X,newColorLocation.Y);
					newColorNameLocation.X += colorP.txtColorName.Location.X;
					newColorNameLocation.Y += colorP.txtColorName.Location.Y;
					SizeF sizeColorNameWH = graphicsPage.MeasureString(colorP.txtColorName.Text,colorP.txtColorName.Font);
					// The colour name is centred over the image width the same way, starting from
					// the name box's own position.
					newColorNameLocation.X += (int)Math.Round((colorP.pbxColorImage.Width - sizeColorNameWH.Width)/2.0f);
					graphicsPage.DrawString(colorP.txtColorName.Text,colorP.txtColorName.Font,Brushes.Black,newColorNameLocation);
				}
			}
		}
		
		/// <summary>
		/// Refuses to save an empty library. FilterIndex 2 preselects the .xcl format, and any
		/// index other than 1 saves .xcl.
		/// </summary>
		private void saveColourLibraryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (pnlColorLibrary.Controls.Count == 0)
			{
				MessageBox.Show("There are no colours in your library!", "Library Empty",
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Stream fileToWrite;
			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.Filter = "Adobe ACO files (*.aco)|*.aco|Colour Library files (*.xcl)|*.xcl";
			saveDialog.FilterIndex = 2;
			saveDialog.RestoreDirectory = true;
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				if ((fileToWrite = saveDialog.OpenFile()) != null)
				{
					switch (saveDialog.FilterIndex)
					{
						case 1:
							//aco file
							SaveLibraryAsACOFile(fileToWrite);
							break;
						case 2:
							//xcl file
							SaveLibraryAsXCLFile(fileToWrite);
							break;
						default:
							SaveLibraryAsXCLFile(fileToWrite);
							break;
					}
				}
			}
		}
		
		/// <summary>
		/// Collects each swatch's BackColor in display order. AdobeACOFile.CreateACOData turns them
		/// into bytes, which are written whole before the stream is closed.
		/// </summary>
		private void SaveLibraryAsACOFile(Stream fileStream)
		{
			Color[] array = new Color[pnlColorLibrary.Controls.Count];
            for (int i = 0; i < pnlColorLibrary.Controls.Count; i++)
            {
                array[i] = ((Panel)pnlColorLibrary.Controls[i]).BackColor;
            }
            byte[] data = AdobeACOFile.CreateACOData(array);
            fileStream.Write(data, 0, data.Length);
            fileStream.Close();
		}
		
		/// <summary>
		/// Adds every swatch's BackColor to a PColorLibrary and serialises it as XML. Both the
		/// writer and the stream are closed afterwards.
		/// </summary>
		private void SaveLibraryAsXCLFile(Stream fileStream)
		{
			PColorLibrary pCollib = new PColorLibrary();
			for (int i = 0; i < pnlColorLibrary.Controls.Count; i++)
			{
				pCollib.AddSwatch(((Panel)pnlColorLibrary.Controls[i]).BackColor);
			}
			TextWriter tw = new StreamWriter(fileStream);
			XmlSerializer s = new XmlSerializer(typeof(PColorLibrary));
			s.Serialize(tw,pCollib);
			tw.Close();
			fileStream.Close();
		}
		
		/// <summary>
		/// Switches to the palettes tab before starting creation, so the new palette appears on the
		/// visible tab.
		/// </summary>
		private void newPaletteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mainTabControl.SelectTab("palettesTabPage");
			startCreateNewPalette();
		}
		
		private void newPrintoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			mainTabControl.SelectTab("printoutsTabPage");
			startCreateNewPage();
		}
		
		/// <summary>
		/// Empties the library by selecting every swatch and running the delete-all routine, so it
		/// goes through the same path as a manual delete.
		/// </summary>
		private void newColourLibraryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			colorPanelSelectAll();
			colorPanelStartDeleteAll(false);
		}
		
		/// <summary>
		/// The loader is chosen from the chosen file's extension, not from FilterIndex. Any
		/// extension other than .aco or .xcl loads nothing, even though the library has already
		/// been cleared by then.
		/// </summary>
		private void openColourLibraryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog openLibraryFileDialog = new OpenFileDialog();
			openLibraryFileDialog.DefaultExt = ".aco";
			openLibraryFileDialog.Filter = "Colour Library files (*.xcl)|*.xcl|Adobe ACO files (*.aco)|*.aco";
			openLibraryFileDialog.FilterIndex = 1;

			if (openLibraryFileDialog.ShowDialog() != DialogResult.OK)
				return;

			colorPanelSelectAll();
			// The library is cleared once a file is chosen, and loading only goes ahead when the
			// clear succeeds. Otherwise the selection made just before is undone, so the user's
			// library looks unchanged.
			if (colorPanelStartDeleteAll(false))
			{
				Stream openLibraryFileStream = openLibraryFileDialog.OpenFile();
				FileInfo finfo = new FileInfo(openLibraryFileDialog.FileName);
				string filenameext = finfo.Extension.ToLower();
				if (filenameext != null)
				{
					switch (filenameext)
					{
						case ".aco":
							openACOFileFromStream(openLibraryFileStream);
							break;
						case ".xcl":
							openColorLibraryFromStream(openLibraryFileStream);
							break;
					}
				}
			}
			else
			{
				colorPanelUnSelectAll();
			}
		}
		
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			About aboutdialog = new About(this);
			aboutdialog.ShowDialog();
		}
		
		private void openPrintoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		
		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			colorPanelSelectAll();
		}
		
		private void selectNoneToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		
		private void clearSelectedToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		
		private void selectAllToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			colorPanelSelectAll();
		}
		
		/// <summary>
		/// Clears every swatch's highlight and resets allSelected.
		/// </summary>
		private void selectNoneToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			foreach (var c in pnlColorLibrary.Controls)
			{
				unhighlightPanel((Panel)c);
			}
			allSelected = false;
		}
		
		/// <summary>
		/// Deletes the selected swatches through colorPanelStartDeleteAll with true, then marks the
		/// project as changed.
		/// </summary>
		private void clearSelectedToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			colorPanelStartDeleteAll(true);
			setProjectChangesMade();
		}
		
		/// <summary>
		/// Flips every swatch's selection. allSelected starts true and drops to false as soon as a
		/// swatch is found that was selected before the flip, because that swatch ends up
		/// unselected. If nothing was selected, every swatch ends selected and the flag stays true;
		/// an empty library also leaves it true.
		/// </summary>
		private void invertSelectionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			allSelected = true;
			foreach (var c in pnlColorLibrary.Controls)
			{
				if (isHighLighted((Panel)c))
				{
					unhighlightPanel((Panel)c);
					allSelected = false;
				}
				else
				{
					highlightPanel((Panel)c);
				}
			}
		}
		
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();							
		}
		
		/// <summary>
		/// Restores the normal cursor once the pointer leaves a swatch.
		/// </summary>
		void colourPaletteMouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Hovering a swatch previews its colour on the image tab, shows it in the status strip and
		/// switches to a hand cursor.
		/// </summary>
		void colourPaletteMouseEnter(object sender, EventArgs e)
		{
			Panel p = (Panel)sender;
			pbxColorPreviewOnImageTab.BackColor = p.BackColor;
			updateStatusStrip(p.BackColor);
			this.Cursor = Cursors.Hand;
		}
		
		/// <summary>
		/// Toggles one swatch's selection through its border style. Deselecting clears allSelected.
		/// Selecting never sets it, even when this was the last unselected swatch.
		/// </summary>
		public void SetColorSelection(Panel p)
		{
			if (p.BorderStyle == BorderStyle.FixedSingle)
			{
				unhighlightPanel(p);
				allSelected = false;
			}
			else
			{
				highlightPanel(p);
			}
		}
		
		/// <summary>
		/// Loads the colour into the blue, red and green numeric boxes in that order.
		/// </summary>
		public void UpdateColorWheelTabPage(Color c)
		{
			nudBlue.Value = (decimal)c.B;
			nudRed.Value = (decimal)c.R;
			nudGreen.Value = (decimal)c.G;
		}
		
		public void UpdateColorPickerTabPage(Color c)
		{
			updateAllColorPicker(c);
		}
		
		/// <summary>
		/// Only acts when a palette tab exists. A palette already at MAX_PALETTE_COLORS gets an
		/// error instead. Otherwise the dialog's preview box size becomes the width and height of
		/// the new colour entry.
		/// </summary>
		public void UpdatePalettesTabPage(Color c)
		{
			if (tbcPalettes.TabCount > 0)
			{
				PaletteTabPage tP = (PaletteTabPage) tbcPalettes.SelectedTab;
				if (tP.intCountColors >= PaletteTabPage.MAX_PALETTE_COLORS)
				{
					MessageBox.Show("This palette is full. The maximum colours allowed is " + PaletteTabPage.MAX_PALETTE_COLORS + ". Remove a colour before adding another.","Palette Full",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					AddColorToPalette addColorDialog = new AddColorToPalette(c, tP.ColorBorderStyle);
					addColorDialog.ShowDialog();
					if (addColorDialog.DialogResult == DialogResult.OK)
					{
						tP.addColor(c, addColorDialog.pbxPreviewColor.Width, addColorDialog.pbxPreviewColor.Height);
					}
				}
			}
		}
		
		/// <summary>
		/// Routes a swatch click by the active main tab: colour wheel, palettes or colour picker.
		/// On any other tab the click toggles the swatch's selection instead.
		/// </summary>
		void colourPaletteClick(object sender, MouseEventArgs e)
		{
			Panel p = (Panel)sender;
			bool tabInvoked = false;
			if (mainTabControl.SelectedTab == colorWheelTabPage) {
				UpdateColorWheelTabPage(p.BackColor);
				tabInvoked = true;
			}
			if (mainTabControl.SelectedTab == palettesTabPage) {
				UpdatePalettesTabPage(p.BackColor);
				tabInvoked = true;
			}
			if (mainTabControl.SelectedTab == colorPickerTabPage) {
				UpdateColorPickerTabPage(p.BackColor);
				tabInvoked = true;
			}
			
			if (!tabInvoked)
				SetColorSelection(p);
		}
		
		//add color to the right panel
		void addColorToRightPanel(Color c, bool showErrors)
		{
			//check if color already exists here
			if (showErrors)
			{
				// The duplicate check compares ToArgb, so alpha counts too. Only the first match
				// prompts: Yes stops the search and adds the colour, while No or Cancel adds
				// nothing. With showErrors false, duplicates are added without asking, which is
				// how every file loader here calls it.
				foreach (Panel n in pnlColorLibrary.Controls)
				{
					if (n.BackColor.ToArgb() == c.ToArgb())
					{
						DialogResult res = MessageBox.Show("The selected colour is already in the library. Add it anyway?","Colour Exists",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
						if (res == DialogResult.Yes)
						{
							break;
						}
						else
						{
							return;
						}
					}
				}
			}
			// A new swatch is a 20 by 20 Panel with a Fixed3D border, which means unselected. That
			// is why allSelected is cleared after it is added.
			Panel pnlNew = new Panel();
			pnlNew.Height = 20;
			pnlNew.Width = 20;
			pnlNew.BorderStyle = BorderStyle.Fixed3D;
			pnlNew.BackColor = c;
			pnlNew.MouseClick += colourPaletteClick;
			pnlNew.MouseEnter += colourPaletteMouseEnter;
			pnlNew.MouseLeave += colourPaletteMouseLeave;
			pnlColorLibrary.Controls.Add(pnlNew);
			allSelected = false;
			setProjectChangesMade();
		}
		
		/// <summary>
		/// A FixedSingle border is the only record that a swatch is selected; isHighLighted and
		/// SetColorSelection read it back.
		/// </summary>
		private void highlightPanel(Panel p)
		{
			p.BorderStyle = BorderStyle.FixedSingle;
		}
		
		private bool isHighLighted(Panel p)
		{
			return (p.BorderStyle == BorderStyle.FixedSingle);
		}
		
		private void unhighlightPanel(Panel p)
		{
			p.BorderStyle = BorderStyle.Fixed3D;
		}
		
		/// <summary>
		/// Any exception from the dialog, from opening the file or from deserialising is caught and
		/// shown in a message box. On success the project is marked changed and the printouts tab
		/// is shown.
		/// </summary>
		private void btnOpenPage_Click(object sender, EventArgs e)
		{
			OpenFileDialog openPageDialog = new OpenFileDialog();
			openPageDialog.Filter = "Color Palette Printout (.xpp)|*.xpp";
			openPageDialog.RestoreDirectory = true;
			try
			{
				if (openPageDialog.ShowDialog() == DialogResult.OK)
				{
					Stream openFileStream;
					if ((openFileStream = openPageDialog.OpenFile()) != null)
					{
						openPageFromStream(openFileStream);
		   				setProjectChangesMade();
		   				mainTabControl.SelectedTab = printoutsTabPage;
					}
				}
			}
			
			catch (Exception ex)
			{
				MessageBox.Show("There was an error opening the file. It may be corrupt.\n\n" + ex.Message,"File Open Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// The reader ignores DTDs and has no XmlResolver, so inline DTD declarations are skipped
		/// and external references are not fetched. Every XML loader in this file reads through it.
		/// </summary>
		private static XmlReader createSafeXmlReader(TextReader tr)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;
			return XmlReader.Create(tr, settings);
		}
		
		/// <summary>
		/// Reads the whole stream into a buffer sized by its Length, which requires a stream that
		/// reports its length. The stream is closed before parsing. Colours are added with
		/// showErrors false, so duplicates are kept without prompts. A result of zero colours shows
		/// an error instead.
		/// </summary>
		private void openACOFileFromStream(Stream openLibraryFileStream)
		{
			byte[] fileData = new byte[openLibraryFileStream.Length];
            openLibraryFileStream.Read(fileData, 0, (int)openLibraryFileStream.Length);
            openLibraryFileStream.Close();
            AdobeColor[] colorsFromFile = AdobeACOFile.ReadACOData(fileData);
            for (int i = 0; i < colorsFromFile.Length; i++)
            {
            	addColorToRightPanel(colorsFromFile[i].Color,false);
            }
            if (colorsFromFile.Length == 0)
            	MessageBox.Show("The file is either empty, or there was an unknown error.","Empty File",MessageBoxButtons.OK,MessageBoxIcon.Error);
		}
		
		/// <summary>
		/// Swatches are rebuilt from their R, G and B values only, so every loaded colour is fully
		/// opaque. The stream is closed once deserialisation finishes.
		/// </summary>
		private void openColorLibraryFromStream(Stream openLibraryFileStream)
		{
			XmlSerializer s = new XmlSerializer(typeof(PColorLibrary));
			TextReader tr = new StreamReader(openLibraryFileStream);
			PColorLibrary pColFile = new PColorLibrary();
			pColFile = (PColorLibrary)s.Deserialize(createSafeXmlReader(tr));
			openLibraryFileStream.Close();
			foreach (LibColor addme in pColFile.Swatches)
			{
				addColorToRightPanel(Color.FromArgb(addme.R,addme.G,addme.B),false);
			}
		}
		
		/// <summary>
		/// Switches to the palettes tab, rebuilds a PaletteTabPage from the file's settings and
		/// adds each colour at its stored width and height. It then selects the new tab and enables
		/// the palette controls; saving stays available only when registered is true.
		/// </summary>
		private void openPaletteFromStream(Stream openPaletteStream)
		{
			mainTabControl.SelectedTab = palettesTabPage;
			XmlSerializer s = new XmlSerializer(typeof(PColorPalette));
			TextReader tr = new StreamReader(openPaletteStream);
			PColorPalette pColPal = new PColorPalette();
			pColPal = (PColorPalette)s.Deserialize(createSafeXmlReader(tr));
			openPaletteStream.Close();
			PaletteTabPage newPaletteTab = new PaletteTabPage(pColPal.Settings.Name,pColPal.Settings.ColorNaming,pColPal.Settings.BorderStyle,this);
			foreach (ColorItem addme in pColPal.Items)
			{
				newPaletteTab.addColor(Color.FromArgb(addme.Red,addme.Green,addme.Blue),addme.Width,addme.Height);
			}
			tbcPalettes.TabPages.Add(newPaletteTab);
			IsPaletteTabVisible = true;
			tbcPalettes.SelectedTab = newPaletteTab;
			lblPaletteTabStatus.Text = "Click on colours from your Colour Library to add them to the palette.";
			lblColourNaming.Enabled = true;
			lblBorderStyle.Enabled = true;
			pbxBorderStylePreview.Enabled = true;
			btnSortPaletteColorsByTone.Enabled = true;
			btnDeletePalette.Enabled = true;
			btnSavePalette.Enabled = registered;
			setProjectChangesMade();
		}
		
		/// <summary>
		/// Rebuilds each saved palette as a PaletteTabPage and adds it to a new printout tab. Right
		/// after addPalette, the last control in tlpPalettesPrintout is that palette's panel, and
		/// its non-spacer colour panels receive the saved IDs and names. Fonts are parsed from
		/// their stored strings by the Font TypeConverter before the tab is added, selected and its
		/// buttons enabled.
		/// </summary>
		private void openPageFromStream(Stream openPrintoutStream)
		{
			PPagePrintout pPrintout = new PPagePrintout();
			XmlSerializer s = new XmlSerializer(typeof(PPagePrintout));
			TextReader tr = new StreamReader(openPrintoutStream);
			pPrintout = (PPagePrintout)s.Deserialize(createSafeXmlReader(tr));
			openPrintoutStream.Close();
			PrintoutTabPage newPageTab = new PrintoutTabPage(pPrintout.Settings.Title);
			PaletteTabPage newPaletteTab;
			foreach (PColorPalette pColPal in pPrintout.PColorPalettes)
			{
				newPaletteTab = new PaletteTabPage(pColPal.Settings.Name,pColPal.Settings.ColorNaming,pColPal.Settings.BorderStyle,this);
				foreach (ColorItem addme in pColPal.Items)
				{
					newPaletteTab.addColor(Color.FromArgb(addme.Red,addme.Green,addme.Blue),addme.Width,addme.Height);
				}
				newPageTab.addPalette(newPaletteTab);
				// The colour IDs and names typed on the page come back in the order savePrintout wrote them.
				int item = 0;
				foreach (ColorPanel colorPanel in newPageTab.tlpPalettesPrintout.Controls[newPageTab.tlpPalettesPrintout.Controls.Count - 1].Controls["flpColorFlowLayoutPanel"].Controls)
				{
					if (!colorPanel.Name.Equals("pnlSpacer"))
					{
						colorPanel.txtColorRGBHSL.Text = pColPal.Items[item].ColorID;
						colorPanel.txtColorName.Text = pColPal.Items[item++].ColorName;
					}
				}
			}
			var converter = TypeDescriptor.GetConverter(typeof (Font));
			newPageTab.SetFonts((Font)converter.ConvertFromString(pPrintout.Settings.MainHeaderFont),(Font)converter.ConvertFromString(pPrintout.Settings.MinorHeaderFont),(Font)converter.ConvertFromString(pPrintout.Settings.NormalTextFont));
			tbcPrintouts.TabPages.Add(newPageTab);
			tbcPrintouts.SelectedTab = newPageTab;
			enablePrintoutTabPageButtons();
			mainTabControl.SelectedTab = printoutsTabPage;
		}
		
		/// <summary>
		/// Opens the path read-only in FileMode.Open; the using block disposes the stream after
		/// dispatch. Any failure becomes a message box.
		/// </summary>
		private void openFile(string fileName)
		{
			try
			{
				using (Stream openFileStream = File.Open(fileName,FileMode.Open))
					openFile(fileName,openFileStream);
			}
			catch (Exception ex)
			{
				MessageBox.Show("There was an error opening the file. It may be corrupt.\n\n" + ex.Message,"File Open Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Chooses the loader from the lower-cased extension. Unknown extensions are treated as
		/// images and reloaded by file name through openImagesFromFileNames, so openFileStream is
		/// not used in that case.
		/// </summary>
		private void openFile(string fileName, Stream openFileStream)
		{
			string[] inputfilenames;
			
			FileInfo finfo = new FileInfo(fileName);
			string filenameext = finfo.Extension.ToLower();
			if (filenameext != null)
			{
				switch (filenameext)
				{
					case ".xpj":
						//project file
						startOpenProject(openFileStream, finfo.DirectoryName);
						break;
					case ".aco":
						//aco file
						startOpenACOFileFromStream(openFileStream);
						break;
					case ".xcl":
						//xcl file
						startOpenColorLibraryFromStream(openFileStream);
						break;
					case ".xpp":
						//xpp file
						openPageFromStream(openFileStream);
						break;
					case ".xcp":
						//palette file
						openPaletteFromStream(openFileStream);
						break;
					default:
						//assume image file
						inputfilenames = new string[1];
						inputfilenames[0] = fileName;
						openImagesFromFileNames(inputfilenames);
						break;
				}
			}
			else
			{
				//assume image file
				inputfilenames = new string[1];
				inputfilenames[0] = fileName;
				openImagesFromFileNames(inputfilenames);
			}
		}
		
		/// <summary>
		/// Filter indexes 1 to 5 are the project, library, ACO, palette and printout formats, and
		/// they go through openFile. Index 6 and above are image filters, handled by
		/// openImageFileFromFileDialog. The stream is closed afterwards, even when a loader has
		/// already closed it.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Palette Star Project (.xpj)|*.xpj|Colour Library File (.xcl)|*.xcl|Adobe ACO File (.aco)|*.aco|Colour Palette File (.xcp)|*.xcp|Colour Palette Printout (.xpp)|*.xpp|All Picture Files|*.BMP;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.TIFF;*.TIF;*.PNG;*.ICO;*.bmp;*.jpg;*.jpeg;*.jpe;*.jfif;*.gif;*.tiff;*.tif;*.png;*.ico|JPEG (*.JPG;*.JPEG;*.JPE;*.JFIF)|*.JPG;*.JPEG;*.JPE;*.JFIF;*.jpg;*.jpeg;*.jpe;*.jfif|GIF (*.GIF)|*.GIF;*.gif|PNG (*.PNG)|*.PNG;*.png|TIFF (*.TIFF;*.TIF)|*.TIFF;*.TIF;*.tiff;*.tif";
			openFileDialog.RestoreDirectory = true;
			openFileDialog.FilterIndex = 1;
			try
			{
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					Stream openFileStream;
   					if ((openFileStream = openFileDialog.OpenFile()) != null)
   					{
   						if (openFileDialog.FilterIndex > 5)
   						{
							//other image file
			   				openImageFileFromFileDialog(openFileDialog);
			   			}
			   			else
			   			{
			   				//any other file opened will be handled here
			   				openFile(openFileDialog.FileName, openFileStream);
			   			}
			   			openFileStream.Close();
		   			}
		   		}
			}
			
			catch (Exception ex)
			{
				MessageBox.Show("There was an error opening the file. It may be corrupt.\n\n" + ex.Message,"File Open Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// A backslash is appended so each name stored in the project joins onto the project
		/// folder. For example, a folder named work and ColorLib lib.xcl give work\lib.xcl.
		/// </summary>
		private void startOpenProject(Stream openFileStream, string directory)
		{
			directory += "\\";
			// Loads in order: colour library, images, palettes, then printouts. The library is
			// skipped when its file is missing.
			XmlSerializer s = new XmlSerializer(typeof(PProject));
			TextReader tr = new StreamReader(openFileStream);
			PProject project = new PProject();
			project = (PProject)s.Deserialize(createSafeXmlReader(tr));
			openFileStream.Close();
			//populate project here
			setFormText(project.Name);
			//do color library first
			if (File.Exists(directory + project.ColorLib))
				startOpenColorLibraryFromStream(File.Open(directory + project.ColorLib,FileMode.Open));
			//do images next
			openImagesFromFileNamesAndDir(project.Images, directory);
			//do palettes next
			foreach (string palettefile in project.Palettes)
			{
				// Palette and printout files are opened without an existence check, so a missing
				// one throws to the caller's error message.
				openPaletteFromStream(File.Open(directory + palettefile,FileMode.Open));
			}
			//do printouts next
			foreach (string printoutfile in project.Printouts)
			{
				openPageFromStream(File.Open(directory + printoutfile,FileMode.Open));
			}
			// Clears the change flag and records the project's folder and name only after
			// everything has loaded, because the loaders above call setProjectChangesMade.
			projectChangesMade = false;
			projectSavePath = directory;
			projectName = project.Name;
			setProjectNoChangesMade();
		}
		
		/// <summary>
		/// Clears the library before loading. If the clear returns false, the swatches selected for
		/// it are unselected again and nothing is loaded.
		/// </summary>
		private void startOpenACOFileFromStream(Stream openFileStream)
		{
			colorPanelSelectAll();
			if (colorPanelStartDeleteAll(false))
			{
				openACOFileFromStream(openFileStream);
			}
			else
			{
				colorPanelUnSelectAll();
			}
		}
		
		/// <summary>
		/// Follows the same clear-then-load pattern for .xcl libraries, and is also used when a
		/// project is opened.
		/// </summary>
		private void startOpenColorLibraryFromStream(Stream openFileStream)
		{
			colorPanelSelectAll();
			if (colorPanelStartDeleteAll(false))
			{
				openColorLibraryFromStream(openFileStream);
			}
			else
			{
				colorPanelUnSelectAll();
			}
		}
	}
}
