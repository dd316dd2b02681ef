using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace PaletteStar
{
	public partial class PaletteStarMainForm : System.Windows.Forms.Form
	{
		#region Event Handlers For Color Picker Tab
		private void rbtnGreen_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbtnGreen.Checked)
			{
				ctrlVerticalColorSlider1.DrawStyle = MainColorPicker.ctrlVerticalColorSlider.eDrawStyle.Green;
				ctrl2DColorBox1.DrawStyle = MainColorPicker.ctrl2DColorBox.eDrawStyle.Green;
				updateAllColorPicker(this.ctrlVerticalColorSlider1.HSL);
			}
		}

		private void rbtnBlue_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbtnBlue.Checked)
			{
				ctrlVerticalColorSlider1.DrawStyle = MainColorPicker.ctrlVerticalColorSlider.eDrawStyle.Blue;
				ctrl2DColorBox1.DrawStyle = MainColorPicker.ctrl2DColorBox.eDrawStyle.Blue;
				updateAllColorPicker(this.ctrlVerticalColorSlider1.HSL);
			}
		}

		private void ctrl2DColorBox1_Scroll(object sender, System.EventArgs e)
		{
			updateAllColorPicker(this.ctrl2DColorBox1.HSL);
		}

		private void ctrlVerticalColorSlider1_Scroll(object sender, System.EventArgs e)
		{
			updateAllColorPicker(this.ctrlVerticalColorSlider1.HSL);
		}

		/// <summary>
		/// Every overload converts whichever colour model it receives into the other two, then
		/// calls the four-argument version, so all controls always show one consistent colour.
		/// </summary>
		private void updateAllColorPicker(Color rgb)
		{
			//convert color to CMYK and HSL:
			MainColorPicker.AdobeColors.HSL hsl = MainColorPicker.AdobeColors.RGB_to_HSL(rgb);
			MainColorPicker.AdobeColors.CMYK cmyk = MainColorPicker.AdobeColors.RGB_to_CMYK(rgb);
			
			//update all controls with these new values:
			updateAllColorPicker(hsl, cmyk, rgb);
		}

		private void updateAllColorPicker(MainColorPicker.AdobeColors.CMYK cmyk)
		{
			//convert color to RGB and HSL:
			Color rgb = MainColorPicker.AdobeColors.CMYK_to_RGB(cmyk);
			MainColorPicker.AdobeColors.HSL hsl = MainColorPicker.AdobeColors.RGB_to_HSL(rgb);
			
			//update all controls with these new values:
			updateAllColorPicker(hsl, cmyk, rgb);
		}

		private void updateAllColorPicker(MainColorPicker.AdobeColors.HSL hsl)
		{
			//convert color to CMYK and RGB:
			Color rgb = MainColorPicker.AdobeColors.HSL_to_RGB(hsl);
			MainColorPicker.AdobeColors.CMYK cmyk = MainColorPicker.AdobeColors.RGB_to_CMYK(rgb);

			//update all controls with these new values:
			updateAllColorPicker(hsl, cmyk, rgb);
		}
		
		/// <summary>
		/// The HSL value is pushed into both the 2D box and the slider. This keeps them in step
		/// whichever control raised the change.
		/// </summary>
		private void updateAllColorPicker(MainColorPicker.AdobeColors.HSL hsl,
									MainColorPicker.AdobeColors.CMYK cmyk,
									Color rgb)
		{
			this.pnlColorPickerPreview.BackColor = rgb;
			ctrl2DColorBox1.HSL = hsl;
			ctrlVerticalColorSlider1.HSL = hsl;
			// Hue is stored as a fraction 0..1 and shown in degrees; saturation and lightness are
			// shown as percentages. For H=0.5 the box shows 180.
			txtHue.Text = ((int)Math.Round(hsl.H*360)).ToString();
			txtSaturation.Text = ((int)Math.Round(hsl.S*100)).ToString();
			txtBrightness.Text = ((int)Math.Round(hsl.L*100)).ToString();

			txtRed.Text = rgb.R.ToString();
			txtGreen.Text = rgb.G.ToString();
			txtBlue.Text = rgb.B.ToString();

			txtCyan.Text = ((int)Math.Round(cmyk.C*100)).ToString();
			txtMagenta.Text = ((int)Math.Round(cmyk.M*100)).ToString();
			txtYellow.Text = ((int)Math.Round(cmyk.Y*100)).ToString();
			txtKey.Text = ((int)Math.Round(cmyk.K*100)).ToString();
			
			txtHex.Text = MainColorPicker.AdobeColors.RGB_to_Hex(rgb);

            // Update() repaints each textbox immediately instead of waiting for the message loop,
            // so the values keep up while the slider or box is dragged.
            this.txtHue.Update();	//force all textboxes to refresh, this makes the update faster
            this.txtSaturation.Update();
            this.txtBrightness.Update();
            this.txtRed.Update();
            this.txtGreen.Update();
            this.txtBlue.Update();
            this.txtCyan.Update();
            this.txtMagenta.Update();
            this.txtYellow.Update();
            this.txtKey.Update();

			//update tint shades:
			int r=rgb.R;
			int g=rgb.G;
			int b=rgb.B;

			int rStep;
			int gStep;
			int bStep;

			// Tint step per channel is a tenth of the distance to white, using integer division;
			// for R=55, rStep=(255-55)/10=20, so tint 0 is 55 and tint 9 is 55+9*20=235. Because
			// of truncation the last tint stays below 255 unless the channel is already 255.
			rStep = (255-r)/10;
			gStep = (255-g)/10;
			bStep = (255-b)/10;

			// Shade step per channel is a tenth of the channel value; for R=55, rInterval=5, so
			// shades run 0,5,...,45. Shade index i=0 is always black, and no shade reaches the
			// original colour.
			int rInterval = r/10;
			int gInterval = g/10;
			int bInterval = b/10;

			//do graph, calculations
			Panel[] pnlGraph = {pnlTint1, pnlTint2, pnlTint3, pnlTint4, pnlTint5, pnlTint6, pnlTint7, pnlTint8, pnlTint9, pnlTint10};
			Panel[] pnlShadeGraph = {pnlTone1, pnlTone2, pnlTone3, pnlTone4, pnlTone5, pnlTone6, pnlTone7, pnlTone8, pnlTone9, pnlTone10};
			for(int i=0; i<10; i++)
			{
				Color c = Color.FromArgb(r+i*rStep, g+i*gStep, b+i*bStep);

				pnlGraph[i].BackColor = c;
				// Shades are filled in reverse (9-i), so pnlTone1 holds the lightest shade and
				// pnlTone10 holds black. Every FromArgb argument stays within 0..255, because
				// i*step never exceeds the remaining range when i is at most 9.
				pnlShadeGraph[9-i].BackColor = Color.FromArgb(i*rInterval, i*gInterval, i*bInterval);
			}
		}
		#endregion
		#region Event Handlers For Palette Tab

		private void colorPickerTabPage_Enter(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs on a worker thread. It only reads workerImage, the image shown when it was started,
		/// and it leaves e.Result null when nothing is displayed or the palette is already for
		/// that image.
		/// </summary>
		private void createPaletteBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			if (zmpMainImageViewer.IsImageDisplayed)
			{
				if(paletteImage != workerImage)
				{
					Color[] colors = ImageFunctions.getImageColors((Bitmap)workerImage.originalFullImage);

                    // Pass the result of the operation (in this case, the sorted colors[]) 
                    // to the RunWorkerCompleted event 
                    // and from there update updatePaletteTab(Color[]) - the sorted Colors are passed here.
                    e.Result = colors;
				}
			}
		}

		/// <summary>
		/// Runs back on the UI thread. Every branch must end up disposing the wait dialog: a
		/// restarted worker leaves it to its own completion, updatePaletteTab disposes it when it
		/// draws the palette, and the other paths dispose it here.
		/// </summary>
		private void createPaletteBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			if (zmpMainImageViewer.IsImageDisplayed)
			{
				// The image may change between DoWork and completion: the worker then starts
				// again for the image now shown, and the wait dialog stays until it completes.
				if(workerImage != this.selectedImage)
				{
					workerImage = this.selectedImage;
					createPaletteBackgroundWorker.RunWorkerAsync();
				}else if(e.Error != null)
				{
					//the worker threw, so there are no colours to read from e.Result
					this.lblImagePaletteStatus.Text = "Sorry, but Palette Star couldn't draw the palette of the image shown.";
                    wait.Dispose(); //hide the wait dialog
				}else if(paletteImage != this.selectedImage)
				{
					Color[] colors = (Color[])e.Result;
					updatePaletteTab(colors);
				}else
				{
					//reset status message because update palette is not going to pass these messages on, as 
					//the palette is already updated
					this.lblImagePaletteStatus.Text = "The best matching 256 colours for image \"" + this.selectedImage.originalImageName + "\" are below.";
                    wait.Dispose(); //hide the wait dialog
				}
			}
			else
			{
				//reset status message because update palette is not going to pass it on, as no image is displayed:
				this.lblImagePaletteStatus.Text = "No image is selected. Open an image first, to view it's palette.";
                wait.Dispose(); //hide the wait dialog
			}
		}

		/// <summary>
		/// The wait dialog has to exist before RunWorkerAsync, because the completion path disposes
		/// it. If the worker is still busy when the tab is entered again, its wait dialog is still
		/// up and its completion updates the palette, so nothing more is started.
		/// </summary>
		private void imagePaletteTabPage_Enter(object sender, System.EventArgs e)
		{
            if (createPaletteBackgroundWorker.IsBusy)
                return;

            //show the wait dialog and start the worker that updates the palette.
            waitDialogMessage = "Please wait while the best matching 256 colours are drawn.";
            wait = new PaletteWaitMessage((this));
            wait.Show();

            //We also need to update the palette when the image palette tab page is entered.
            //This is so that, when changing between tabs, the palette is updated.
                workerImage = this.selectedImage;
                createPaletteBackgroundWorker.RunWorkerAsync();
            
		}

		public void updatePaletteTab(Color[] colors)
		{
			if (zmpMainImageViewer.IsImageDisplayed)
			{
				//Check it doesn't already exist, otherwise we don't need to redo the processing
				if(paletteImage != this.selectedImage)
				{
                    //this is used when you click a new image and the old TableLayoutPanel is still displayed.
                    //Force it to not redraw the last image until we update
                    tlpImagePalettePanel.Visible = false;

                    tlpImagePalettePanel.Controls.Clear();
					// This assumes colors holds at least 256 entries. The array is walked from the
					// end, so colors[255] is added first and appears first in the layout.
					for (int i=255; i>=0; i--)
					{
						Panel p = new Panel();

						p.Height = 20; p.Width = 20; p.BorderStyle = BorderStyle.FixedSingle; p.AutoScroll = true;
						p.BackColor = colors[i];
						p.Cursor = Cursors.Hand;
						p.Click+=new EventHandler(colourClick);
						tlpImagePalettePanel.Controls.Add(p);
					}
                    paletteImage = this.selectedImage;
    				this.lblImagePaletteStatus.Text = "The best matching 256 colours for image \"" + this.selectedImage.originalImageName + "\" are below.";
				}
			}
 
            //force it to show now updated
            tlpImagePalettePanel.Visible = true;
            // This is reached on every call, including when no image is displayed, so the dialog
            // is always closed here.
            wait.Dispose(); //hide the wait dialog
		}

		/// <summary>
		/// Each swatch's own BackColor is the colour that gets added, so the handler needs no
		/// lookup table.
		/// </summary>
		private void colourClick(object sender, EventArgs e)
		{
			//we don't want a context-sensitive paste (right click) to add this colour,
			//we want to add it as a palette colour, so we'll paste straight away
			Panel p = (Panel)sender;
			addColorToRightPanel(p.BackColor, true);
		}
        #endregion

        #region Event Handlers For ImageTab

        //Disables/Enables Save, Zoom and Reduce colors buttons on the image tab
        public void SetImageTabButtons(bool enabled)
        {	
            btnSaveImage.Enabled = enabled && registered;
            btnImageReduceColors.Enabled = enabled;
            btnImageZoomIn.Enabled = enabled;
            btnImageZoomOut.Enabled = enabled;
        }

        private void imagesTabPage_Enter(object sender, System.EventArgs e)
		{
            openFileDialog1.Filter = "All Picture Files|*.BMP;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.TIFF;*.TIF;*.PNG;*.ICO;*.bmp;*.jpg;*.jpeg;*.jpe;*.jfif;*.gif;*.tiff;*.tif;*.png;*.ico|JPEG (*.JPG;*.JPEG;*.JPE;*.JFIF)|*.JPG;*.JPEG;*.JPE;*.JFIF;*.jpg;*.jpeg;*.jpe;*.jfif|GIF (*.GIF)|*.GIF;*.gif|PNG (*.PNG)|*.PNG;*.png|TIFF (*.TIFF;*.TIF)|*.TIFF;*.TIF;*.tiff;*.tif";

			openFileDialog1.Multiselect = true;
			openFileDialog1.FileName = "";

			toolTip1.SetToolTip(this.zmpMainImageViewer, "Click to save colour");
		}

		private void zmpMainImageViewer_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(zmpMainImageViewer.IsImageDisplayed)
			{
				// Clicks outside the bitmap's pixel bounds are ignored. The colour that gets added
				// is the one last previewed on mouse move, not a fresh read of the pixel.
				if(e.X < zmpMainImageViewer.bmp.Width && e.Y < zmpMainImageViewer.bmp.Height)
				{
                    addColorToRightPanel(pbxColorPreviewOnImageTab.BackColor, true);
				}
			}
		}

		private void zmpMainImageViewer_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void zmpMainImageViewer_MouseEnter(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Cross;
			zmpMainImageViewer.Refresh();
		}

		private void zmpMainImageViewer_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(zmpMainImageViewer.IsImageDisplayed)
			{
				// This guards GetPixel, which throws for coordinates outside the bitmap. The
				// status strip still updates with the last previewed colour.
				if(e.X < zmpMainImageViewer.bmp.Width && e.Y < zmpMainImageViewer.bmp.Height)
				{
                    pbxColorPreviewOnImageTab.BackColor = zmpMainImageViewer.bmp.GetPixel(e.X, e.Y);
				}
                updateStatusStrip(pbxColorPreviewOnImageTab.BackColor, e.X, e.Y);
			}
		}

		private void btnOpenImages_Click(object sender, System.EventArgs e)
		{
			openImages();
		}

		//Open the multiple files that have been selected by the file dialog, where there
		//are items selected in openFileDialog.FileNames
		private void openImageFileFromFileDialog(OpenFileDialog openFileDialog)
		{
			openImagesFromFileNames(openFileDialog.FileNames);

			//force an update to the grid panel
			mainTabControl.SelectedTab = imagesTabPage;
		}

        private void openImagesFromFileNamesAndDir(string[] imgFileNames, string directory)
        {
            for(int i=0; i<imgFileNames.Length; i++)
            {
                // The names are changed in place in the caller's array, so directory must already
                // end with a path separator.
                imgFileNames[i] = directory + imgFileNames[i];
            }
            openImagesFromFileNames(imgFileNames);
        }

        public void RemoveThumbnailFromGrid(ThumbnailGridItem t)
        {
            thumbnails.Remove(t);

            flpThumbnails.Controls.Remove(t);
            // The LightSteelBlue highlight marks the displayed thumbnail, so removing that
            // thumbnail also clears the viewer.
            if (t.BackColor == Color.LightSteelBlue)
            {
                zmpMainImageViewer.Image = null;
            }
            setProjectChangesMade();
        }

        private void openImagesFromFileNames(string[] imgFileNames)
        {
			first = true;
			// Millisecond stamp used only to make temporary copy names unique for this batch. All
			// files in one batch share it, which is fine because each name is built from a
			// different source path.
			TimeSpan timeStamp = System.DateTime.UtcNow - new DateTime(1970,1,1).ToLocalTime();

			//do each image
            try
            {
                foreach (String name in imgFileNames)
                {
                    //load each image
                    if (File.Exists(name))
                    {
                        //create a new file with a unique name
                        string tempfilename = name + "_" + timeStamp.TotalMilliseconds.ToString() + "_temp";
                        // The image is loaded from a copy, and its stream is kept open in
                        // tempImageStreams. Image.FromStream needs the stream to stay alive for as
                        // long as the image is used, and working on a copy leaves the user's file
                        // unlocked.
                        File.Copy(name, tempfilename);
                        // The second SetAttributes call replaces the first, so it sets both
                        // Hidden and Temporary.
                        File.SetAttributes(tempfilename, FileAttributes.Hidden);
                        File.SetAttributes(tempfilename, FileAttributes.Hidden | FileAttributes.Temporary);
                        tempImages.Add(tempfilename);

                        //Open the temporary file as a stream
                        FileStream temporaryFileStream = File.Open(tempfilename, FileMode.Open);

                        tempImageStreams.Add(temporaryFileStream);

                        tempThumbnailGridItem = new ThumbnailGridItem(System.Drawing.Image.FromStream(temporaryFileStream), Path.GetFileNameWithoutExtension(name), this);
                        thumbnails.Add(tempThumbnailGridItem);
                        flpThumbnails.Controls.Add(tempThumbnailGridItem);

                        //set the first image in the flowlayout panel as the image to display and highlight it
                        if (first) changeDisplayedImage(tempThumbnailGridItem);

                        //update the Save, Zoom and Reduce Colors buttons:
                        SetImageTabButtons(true);

                        first = false;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Sorry, but this image is corrupt and Palette Star couldn't open it.", "Image Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void openImages()
        {
            if (DialogResult.OK == openFileDialog1.ShowDialog())  // Test result.
            {
                openImageFileFromFileDialog(openFileDialog1);
                setProjectChangesMade();
            }
        }

		//Highlights the thumbnail that is in t, and makes every other one whitesmoke.
		public void highlightThumbnail(ThumbnailGridItem t)
		{
			foreach(ThumbnailGridItem ts in thumbnails)
			{
				ts.BackColor = Color.WhiteSmoke;
			}
			// This assumes t is the one highlighted in the loop above, or at least that it can be
			// given a back colour; thumbnails that are not in the list are still highlighted.
			t.BackColor  = Color.LightSteelBlue;
		}
		
		public bool ThumbnailCallback()
		{
			return true;
		}

        //Button to zoom in on the image
        private void btnImageZoomIn_Click(object sender, System.EventArgs e)
		{
            if (registered)
                zmpMainImageViewer.Zoom = zmpMainImageViewer.Zoom * 1.5f;
            else
                MessageBox.Show("Sorry, zooming is disabled in the demo.");
        }
        //Button to zoom out of the image
        private void btnImageZoomOut_Click(object sender, System.EventArgs e)
		{
            if (registered)
                zmpMainImageViewer.Zoom = zmpMainImageViewer.Zoom * 0.75f;
            else
                MessageBox.Show("Sorry, zooming is disabled in the demo.");
		}

		//Changes the ThumbnailGridItem that is shown and selected to be t.
		public void changeDisplayedImage(ThumbnailGridItem t)
		{
			// Zoom is reset before the image is swapped, so a new image always opens at 100%.
			zmpMainImageViewer.Zoom = 1.0f;
			zmpMainImageViewer.Image = t.fullImage;
			selectedImage = t;
			
			highlightThumbnail(t);
		}

		private void zmpMainImageViewer_Click(object sender, System.EventArgs e)
		{
		}

		private void btnImageReduceColors_Click(object sender, System.EventArgs e)
		{
            if (registered)
            {
                if (zmpMainImageViewer.IsImageDisplayed)
                {
                    // The zoom level is kept across the reduction, because changeDisplayedImage
                    // resets it to 1.
                    float beforeZoom = zmpMainImageViewer.Zoom;

                    ReduceColorForm reduceColorsForm = new ReduceColorForm();
                    if (reduceColorsForm.ShowDialog() == DialogResult.OK)
                    {
                        // int.Parse throws if the dialog text is not a whole number, since no
                        // validation is applied here.
                        int colors = int.Parse(reduceColorsForm.txtColorCount.Text);

                        //use the full image to get better color conversion prediction.
                        //do the color reduction:
                        tempThumbnailGridItem = new ThumbnailGridItem(ImageFunctions.getImageReduced((Bitmap)selectedImage.originalFullImage, colors), "(" + colors + ")" + selectedImage.shortImageName, this);
                        thumbnails.Add(tempThumbnailGridItem);
                        flpThumbnails.Controls.Add(tempThumbnailGridItem);

                        changeDisplayedImage(tempThumbnailGridItem);
                    }

                    zmpMainImageViewer.Zoom = beforeZoom;

                    setProjectChangesMade();
                }
            }
            else
                MessageBox.Show("Sorry, reducing colours is disabled in the demo.");
        }
        #endregion

        #region Event Handlers For Colour Library Tab
        private void button6_Click(object sender, System.EventArgs e)
		{
		}

		private void colorPanelSelectAll()
		{
			foreach(Control c in pnlColorLibrary.Controls)
			{
				//all controls in here are colour Panels
				highlightPanel((Panel)c);
			}
			allSelected = true;
		}

		private void colorPanelUnSelectAll()
		{
			foreach(Control c in pnlColorLibrary.Controls)
			{
				//all controls in here are colour Panels
				unhighlightPanel((Panel)c);
			}
			allSelected = false;
		}

		//Remove the selected colours.
		private bool colorPanelStartDeleteAll(bool showerrors)
		{
			bool deleted = true;

			//check if there are any selected
			int numSelected = 0;
			Panel ccp; //resuable
			foreach(Control c in pnlColorLibrary.Controls)
			{
				ccp = (Panel)c;
				// A FixedSingle border marks a selected library swatch. Counting and removal both
				// rely on this.
				if(ccp.BorderStyle == BorderStyle.FixedSingle) numSelected++;
			}
			
			if(numSelected > 0 && pnlColorLibrary.Controls.Count > 0)
			{
				DialogResult dialogResult = DialogResult.No;
				// With showerrors false the removal goes ahead without confirmation. Cancel and No
				// both return false.
				if(showerrors == true) dialogResult = MessageBox.Show("Remove all " + numSelected + " selected colours?", "Confirm remove", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				else dialogResult = DialogResult.Yes;

				if(dialogResult == DialogResult.Yes)
				{
					// When everything is selected, a single Clear replaces the per-control removal
					// loop.
					if(numSelected > 0 && allSelected)
					{
						pnlColorLibrary.Controls.Clear();
						allSelected = false;
					}else
					{
						// Controls are gathered into a separate list first, because removing from
						// a control collection while enumerating it would break the enumeration.
						ArrayList controlsToRemove = new ArrayList();
						foreach(Control c in pnlColorLibrary.Controls)
						{
							ccp = (Panel)c;
							if(ccp.BorderStyle == BorderStyle.FixedSingle)
							{
								controlsToRemove.Add(c);
							}
						}
						foreach(Control c in controlsToRemove)
						{
							pnlColorLibrary.Controls.Remove(c);
						}
					}
				}
				else
				{
					//quit
					deleted = false;
				}

				}
			else if(pnlColorLibrary.Controls.Count == 0 && showerrors == true)
				{
					MessageBox.Show("There are no colours to remove.", "No colours", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else if(showerrors == true)
			{
				MessageBox.Show("There are no colours selected.\nTo select a colour, click on it.", "No colours selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			return deleted;
        }
        #endregion

        #region Event Handlers For Palettes Tab
        private void SetUpPaletteTab()
		{
			IsPaletteTabVisible = false;

			//set up palette tab
			palettesTabPage.Enter += new EventHandler(palettesTabPage_Enter);
			palettesTabPage.Leave += new EventHandler(palettesTabPage_Leave);

			//form printing event
			printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);	

			//palette selection changed
			tbcPalettes.SelectedIndexChanged += new EventHandler(tbcPalettes_SelectedIndexChanged);

			this.lblPaletteTabStatus.Text = "Click 'New Palette' to create a new palette.";
		}

		private void btnNewPalette_Click(object sender, System.EventArgs e)
		{
			startCreateNewPalette();
		}

		private void saveColorPalette(PaletteTabPage currentTab, Stream savePaletteStream)
		{
			PColorPalette colorPalette = new PColorPalette();

			//move the settings into the PColorPalette settings:
			colorPalette.Settings = new PaletteSettings(
				currentTab.PaletteName, currentTab.NamingScheme.ToString(), currentTab.ColorBorderStyle.ToString());
			
			//add each panel from the palette to the appropriate list:
			foreach(PictureBox ccp in currentTab.getPictureBoxes())
			{
				colorPalette.AddColorItem(new ColorItem(
						ccp.BackColor.R, 
						ccp.BackColor.G, 
						ccp.BackColor.B,
						ccp.Width,
						ccp.Height));
			}

			TextWriter textWriter = new StreamWriter(savePaletteStream);
			XmlSerializer serializer = new XmlSerializer(typeof(PColorPalette));
			serializer.Serialize(textWriter, colorPalette);
			// Closing the writer flushes the XML; the stream is then closed explicitly as well.
			textWriter.Close();
			savePaletteStream.Close();
		}

		private void startSaveColorPalette()
		{
			if(tbcPalettes.TabCount > 0)
			{
				PaletteTabPage currentTab = (PaletteTabPage)tbcPalettes.SelectedTab;
				
				//select file to save it to:			
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.AddExtension = true;
				saveFileDialog.DefaultExt = ".xml";
				saveFileDialog.Filter = "Color Palette File (.xcp)|*.xcp";
				saveFileDialog.RestoreDirectory = true;

				if(saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					Stream savePaletteStream;
					if ((savePaletteStream = saveFileDialog.OpenFile()) != null)
					{
						saveColorPalette(currentTab, savePaletteStream);
						MessageBox.Show("The palette was saved successfully.", "Palette Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}else
			{
				MessageBox.Show("There are no colour palettes to save!", "No Palette", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		//This calls all the correct functions to prepare to save a palette from from the "save as" button:
		private void btnSavePalette_Click(object sender, System.EventArgs e)
		{
			startSaveColorPalette();
		}

		private void btnOpenPalette_Click(object sender, System.EventArgs e)
		{
			//select file to open:			
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Color Palette File (.xcp)|*.xcp";
			openFileDialog.RestoreDirectory = true;
			
			try
			{
				if(openFileDialog.ShowDialog() == DialogResult.OK)
				{
					Stream openPaletteStream;
					if ((openPaletteStream = openFileDialog.OpenFile()) != null)
					{
						openPaletteFromStream(openPaletteStream);
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("There was an error opening the file. It may be corrupt.\n\n" + ex.Message, "File Open Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void tbcPalettes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tbcPalettes.TabCount > 0)
			{
				PaletteTabPage currentPage = (PaletteTabPage)tbcPalettes.SelectedTab;

				lblColourNaming.Text = "Colour Naming: " + currentPage.NamingScheme.ToString();
				pbxBorderStylePreview.Image = currentPage.imgBorderPreview;
			}else
			{
				lblColourNaming.Text = "Colour Naming: "; //a useless space so it isn't blank
			}
		}

		private void btnDeletePalette_Click(object sender, System.EventArgs e)
		{
			if(tbcPalettes.TabCount > 0)
			{
				PaletteTabPage currentPage = (PaletteTabPage)tbcPalettes.SelectedTab;
				DialogResult dialogResult = MessageBox.Show("Are you sure you wish to delete the palette '" + currentPage.Text + "'?", "Confirm Palette Removal", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

				if(dialogResult == DialogResult.OK)
				{
					tbcPalettes.TabPages.Remove(tbcPalettes.SelectedTab);

                    setProjectChangesMade();
				}
			}
		
			// This also runs when the delete was cancelled, so the page is reset whenever no
			// palettes remain.
			if(tbcPalettes.TabCount == 0)
			{
				pbxBorderStylePreview.Image = null;
				disablePaletteTabPageButtons();
				lblPaletteTabStatus.Text = "Click 'New Palette' to create a new palette.";
			}
		}

		public void disablePaletteTabPageButtons()
		{
			lblColourNaming.Enabled = false;
			lblBorderStyle.Enabled = false;
			pbxBorderStylePreview.Enabled = false;
			btnSortPaletteColorsByTone.Enabled = false;
			btnDeletePalette.Enabled = false;
			btnSavePalette.Enabled = false;
		}

		public void clearImage()
		{
			//clear the image on the window
			System.Reflection.Assembly _thisExe;
			_thisExe = System.Reflection.Assembly.GetExecutingAssembly();
								
			// This depends on blank1px.bmp being embedded under the assembly's default namespace.
			// A missing resource gives a null stream, and new Bitmap throws on it.
			pbxBorderStylePreview.Image = new Bitmap(_thisExe.GetManifestResourceStream(_thisExe.GetName().Name + ".blank1px.bmp"));
			
			// As when the shown thumbnail is deleted, the viewer is left with no image, so nothing
			// counts as shown and no palette, save or colour is taken from a removed image.
			zmpMainImageViewer.Image = null;
		}

		private void palettesTabPage_Leave(object sender, EventArgs e)
		{
			IsPaletteTabVisible = false;
		}

		private void palettesTabPage_Enter(object sender, EventArgs e)
		{
			if(tbcPalettes.TabCount > 0)
			{
				IsPaletteTabVisible = true;
			}
		}

		//called from startCreateNewPalette
		private void createNewPalette(string paletteName, NamingScheme namingScheme, ColorBorderStyle colorBorderStyle, Image imgBorderPreview, Color[] colors, Size[] colorSizes)
		{
			lblColourNaming.Text = "Colour Naming: " + namingScheme.ToString();
			pbxBorderStylePreview.Image = imgBorderPreview;

			PaletteTabPage tabPage = new PaletteTabPage(paletteName, namingScheme, colorBorderStyle, imgBorderPreview, this);

			tbcPalettes.TabPages.Add(tabPage);
			IsPaletteTabVisible = true;

			//seems we never have to set the maximum for the scroll bar for some reason, it just works!!
			tbcPalettes.SelectedTab = tabPage;
			
			lblPaletteTabStatus.Text = "Click on colours from your Colour Library to add them to the palette.";

			//Enable the buttons for the sort, delete and save options:
			lblColourNaming.Enabled = true;
			lblBorderStyle.Enabled = true;
			pbxBorderStylePreview.Enabled = true;
			btnSortPaletteColorsByTone.Enabled = true;
			btnDeletePalette.Enabled = true;
			btnSavePalette.Enabled = registered;
			
			// colors and colorSizes must be the same length, with the entries at the same index
			// describing the same swatch.
			for(int i=0; i<colors.Length; i=i+1)
			{
				tabPage.addColor(colors[i], colorSizes[i].Width, colorSizes[i].Height);
			}

            setProjectChangesMade();
		}

		private void startCreateNewPalette()
		{
			AddPalette addPalette = new AddPalette();

			DialogResult dialogResult = addPalette.ShowDialog();

			if(dialogResult == DialogResult.OK)
			{
				// This requires exactly one selected border style; SelectedIndices[0] throws when
				// nothing is selected.
				Image imgBorderPreview = addPalette.lstBorderStyle.Items[0].ImageList.Images[addPalette.lstBorderStyle.SelectedIndices[0]];
				ColorBorderStyle colorBorderStyle;
				// The list order in the dialog must match this mapping, and unknown indices fall
				// back to Rectangle3D.
				switch(addPalette.lstBorderStyle.SelectedIndices[0])
				{
					case 0: colorBorderStyle = ColorBorderStyle.RectangleFlat;
						break;
					case 1: colorBorderStyle = ColorBorderStyle.Rectangle3D;
						break;
					case 2: colorBorderStyle = ColorBorderStyle.RoundedRectangleFlat;
						break;
					case 3: colorBorderStyle = ColorBorderStyle.RoundedRectangle3D;
						break;
					case 4: colorBorderStyle = ColorBorderStyle.OvalFlat;
						break;
					case 5: colorBorderStyle = ColorBorderStyle.Oval3D;
						break;
					case 6: colorBorderStyle = ColorBorderStyle.ZigZagFlat;
						break;
					case 7: colorBorderStyle = ColorBorderStyle.ZigZag3D;
						break;
					case 8: colorBorderStyle = ColorBorderStyle.Stars;
						break;
					case 9: colorBorderStyle = ColorBorderStyle.Heart;
						break;
					case 10: colorBorderStyle = ColorBorderStyle.Flower;
						break;
					default: colorBorderStyle = ColorBorderStyle.Rectangle3D;
						break;
				}
				NamingScheme namingScheme;
				switch(addPalette.cbxColorNaming.SelectedIndex)
				{
					case 0: namingScheme = NamingScheme.None;
						break;
					case 1: namingScheme = NamingScheme.RGB;
						break;
					case 2: namingScheme = NamingScheme.HSB;
						break;
					case 3: namingScheme = NamingScheme.Hex;
						break;
					default: namingScheme = NamingScheme.None;
						break;
				}

				// A new palette starts empty, and colours are added to it later.
				createNewPalette(addPalette.txtPaletteName.Text, namingScheme, colorBorderStyle, imgBorderPreview, new Color[0] {},  new Size[0] {});
			}			
		}
       
		private void btnSortPaletteColorsByTone_Click(object sender, System.EventArgs e)
		{
			if(tbcPalettes.TabCount == 0)
			{
				return;
			}

			ArrayList colors = new ArrayList();

			//load a list of colour panels to be sorted
			foreach(Control c in ((PaletteTabPage)tbcPalettes.SelectedTab).flpColorFlowPanel.Controls)
			{
				colors.Add((TableLayoutPanel)c);
			}

			// ArrayList.Sort is not stable, so colours that ColorComparer treats as equal may
			// change order each time.
			colors = SortColors(colors);

			//clear the colour panels from the palette
			((PaletteTabPage)tbcPalettes.SelectedTab).flpColorFlowPanel.Controls.Clear();

			//start to resort the colours into their rightful place!
			foreach(TableLayoutPanel c in colors)
			{
				((PaletteTabPage)tbcPalettes.SelectedTab).addColor(c);
			}
		}

		public ArrayList SortColors(ArrayList colorTableLayoutPanels)
		{
			IComparer myComparer = new ColorComparer();
			colorTableLayoutPanels.Sort( myComparer );
			return colorTableLayoutPanels;
		}
		#endregion

		#region Event Handlers For Printouts Tab

		private void SetUpPrintoutTab()
		{
			
			//set up printout tab
			printoutsTabPage.Enter += new EventHandler(printoutsTabPage_Enter);
			printoutsTabPage.Leave += new EventHandler(printoutsTabPage_Leave);
			
		}

		private void printoutsTabPage_Leave(object sender, EventArgs e)
		{
			btnSavePage.Enabled = false;
		}

		private void printoutsTabPage_Enter(object sender, EventArgs e)
		{
			if(tbcPrintouts.TabCount > 0)
			{
				btnSavePage.Enabled = registered;
			}
		}

		private void startCreateNewPage()
		{
			AddPage addPage = new AddPage();

			DialogResult dialogResult = addPage.ShowDialog();

			if(dialogResult == DialogResult.OK)
			{
				enablePrintoutTabPageButtons();

				PrintoutTabPage newPage = new PrintoutTabPage(addPage.txtPageName.Text);
				tbcPrintouts.TabPages.Add(newPage);
				
				//seems we never have to set the maximum for the scroll bar for some reason, it just works!!
				tbcPrintouts.SelectedTab = newPage;
                setProjectChangesMade();
			}			
		}

		private void enablePrintoutTabPageButtons()
		{
			btnPrintPage.Enabled = registered;
			btnAddPaletteToPage.Enabled = true;	
			btnDeletePage.Enabled = true;	
			btnPrintoutFont.Enabled = true;
			btnSavePage.Enabled = registered;		
		}

		private void disablePrintoutTabPageButtons()
		{
			btnPrintPage.Enabled = false;
			btnAddPaletteToPage.Enabled = false;	
			btnDeletePage.Enabled = false;	
			btnSavePage.Enabled = false;	
			btnPrintoutFont.Enabled = false;		
		}
		#endregion

		#region Event Handlers For Main Window

		private void btnAddPage_Click(object sender, System.EventArgs e)
		{
			startCreateNewPage();
        }
        #endregion
    }       
}
