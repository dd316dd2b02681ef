/*
 * Handles project persistence and the File, New and Help menus for the main form, plus colour
 * label formatting and a printout colour comparer. Saving writes every thumbnail as a JPEG, the
 * colour library, one file per palette tab and one per printout tab into a folder. It then writes
 * an XML project file listing those relative names. Menu saves go through startSaveAllProject,
 * which needs the registered flag, then calls saveAllProject when a save path is known or
 * saveAllProjectAs when it is not. projectSavePath, projectName, projectFileName and
 * projectChangesMade are shared by these methods, and the window title ends in "*" while changes
 * are unsaved.
 */
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Drawing;
using System;
using MainColorPicker;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources;

namespace PaletteStar
{
	public partial class PaletteStarMainForm : Form
	{
		/// <summary>
		/// Appended to the project name to form the window title after a save.
		/// </summary>
		public static string softwareNameVersion = "Palette Star 1.0";
		private static string licenceRegistrationURL = "http://www.product-site.example/registerLicence.php";
		/// <summary>
		/// The licence file path is fixed to the folder the executable started from.
		/// </summary>
		private static string licenceFileName = Application.StartupPath + "\\licence.lic";
		private static string licenceKeyPass = "LICENCE_KEY_PASSPHRASE";

		private enum ChangeStyle
		{
			MouseMove,
			RGB,
			HSV,
			None
		}

		/// <summary>
		/// Builds the label text for a colour in the chosen scheme. RGB and HSB numbers are
		/// zero-padded to three digits, Hex gets a "#" prefix, and None returns an empty string.
		/// </summary>
		public static string ColorToLabelText(Color c, NamingScheme namingScheme)
		{
			AdobeColors.HSL hsl;
			int H, S, L;
			string colorText = "";

			switch(namingScheme)
			{
				// Padding trace: R = 7 passes both tests and becomes "007", and R = 45 passes only
				// the first and becomes "045". So Color(7, 45, 200) gives "RGB: 007, 045, 200".
				case NamingScheme.RGB:
					colorText = "RGB: ";
					if(c.R < 100)
						colorText = colorText + "0";
					if(c.R < 10)
						colorText = colorText + "0";
					colorText = colorText + c.R.ToString() + ", ";
					if(c.G < 100)
						colorText = colorText + "0";
					if(c.G < 10)
						colorText = colorText + "0";
					colorText = colorText + c.G.ToString() + ", ";
					if(c.B < 100)
						colorText = colorText + "0";
					if(c.B < 10)
						colorText = colorText + "0";
					colorText = colorText + c.B.ToString();
					break;
				case NamingScheme.HSB:
					// The numbers come from RGB_to_HSL. H is scaled by 360 to degrees, and S and L
					// are scaled by 100, so H = 0.5 and S = 0.25 print as "180°" and "025".
					hsl = MainColorPicker.AdobeColors.RGB_to_HSL(c);
					colorText = "HSB: ";
					H = (int)Math.Round(hsl.H * 360);
					S = (int)Math.Round(hsl.S * 100);
					L = (int)Math.Round(hsl.L *  100);
					if(H < 100)
						colorText = colorText + "0";
					if(H < 10)
						colorText = colorText + "0";
					colorText = colorText + H.ToString() + "°, ";
					if(S < 100)
						colorText = colorText + "0";
					if(S < 10)
						colorText = colorText + "0";
					colorText = colorText + S.ToString() + ", ";
					if(L < 100)
						colorText = colorText + "0";
					if(L < 10)
						colorText = colorText + "0";
					colorText = colorText + L.ToString();
					break;
				case NamingScheme.Hex:
					colorText = "#" + MainColorPicker.AdobeColors.RGB_to_Hex(c);
					break;
				case NamingScheme.None:
					colorText = "";
					break;
			}

			return colorText;
		}

        /// <summary>
        /// Does nothing unless the viewer has an image. The chosen file's extension picks the
        /// encoder, and JPG and BMP save selectedImage.fullImage while GIF and PNG save the
        /// viewer's Image.
        /// </summary>
        private void startSaveImage()
        {
            if (zmpMainImageViewer.IsImageDisplayed)
            {
                Stream myStream;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.AddExtension = true;
                saveFileDialog1.DefaultExt = ".jpg";
                saveFileDialog1.Filter = "JPEG Image File (.jpg)|*.jpg|Bitmap Image File (.bmp)|*.bmp|GIF Image File (.gif)|*.gif|PNG Image File (.png)|*.png";
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The using block closes the stream after the switch, so an unrecognised
                    // extension leaves the created file with nothing written to it.
                    if ((myStream = saveFileDialog1.OpenFile()) != null)
                    using (myStream)
                    {
                        // The extension is lower-cased so that names typed as ".JPG" or ".Png"
                        // still match a case.
                        string ext = new FileInfo(saveFileDialog1.FileName).Extension.ToLower();

                        switch (ext)
                        {
                            case ".jpg":
                                this.selectedImage.fullImage.Save(myStream, ImageFormat.Jpeg);
                                break;

                            case ".bmp":
                                this.selectedImage.fullImage.Save(myStream, ImageFormat.Bmp);
                                break;

                            case ".gif":
                                this.zmpMainImageViewer.Image.Save(myStream, ImageFormat.Gif);
                                break;

                            case ".png":
                                this.zmpMainImageViewer.Image.Save(myStream, ImageFormat.Png);
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
        }

		private void btnSaveImage_Click(object sender, EventArgs e)
		{
            startSaveImage();
		}

		/// <summary>
		/// Returns 0 on success and 1 when the user cancels the folder or name dialog. It returns 2
		/// when any exception is raised, in which case files already written stay on disk.
		/// </summary>
		public int saveAllProject()
		{
			// try to save to the current location
			// to save
			// - images, at their current sizes in jpg format
			// - project with pointers to all the files
			try
			{
				if(projectSavePath.Equals(""))
				{
					FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

					folderBrowserDialog1.ShowNewFolderButton = true;
					folderBrowserDialog1.Description = "Select the folder in which to save the project.";

					if(folderBrowserDialog1.ShowDialog() != DialogResult.OK)
						return 1;

					// The path ends with separators so that file names can be appended directly
					// below.
					projectSavePath = folderBrowserDialog1.SelectedPath + "//";
				}

				// The name is asked for only when empty. clearAllProject sets it to "New Project",
				// so after a clear this prompt is skipped.
				if(projectName.Equals(""))
				{
					SaveProjectForm saveProjectForm = new SaveProjectForm();
					if(saveProjectForm.ShowDialog() != DialogResult.OK)
					   return 1;	

					projectName = saveProjectForm.txtProjectName.Text;
				}

                // If the folder already exists, this leaves it in place, so existing files of the
                // same name are overwritten.
                Directory.CreateDirectory(projectSavePath);

				/* files */				
				PProject project = new PProject();
				project.Name = projectName;
				
				//images
				for(int i = 0; i < this.thumbnails.Count; i++)
				{
					// Every image is re-encoded as JPEG under its original name. Two thumbnails
					// with the same originalImageName write the same file, so the later one wins
					// while both names are added to the project.
					string name = ((ThumbnailGridItem)thumbnails[i]).originalImageName + ".jpg";
					FileStream imageStream = File.Create(projectSavePath + name);
					((ThumbnailGridItem)thumbnails[i]).fullImage.Save(imageStream, ImageFormat.Jpeg);
					imageStream.Close();
                    
					project.AddImage( name );
				}

				//color library
				string colorLibFileName = "ColourLib.xcl";
				FileStream fileStream = File.Create(projectSavePath + colorLibFileName);
				SaveLibraryAsXCLFile(fileStream);
				project.ColorLib = colorLibFileName;

				//color palettes
				FileStream colourPaletteStream;
				int colourPaletteID = 1;
				string colourPaletteFileName;

				foreach(PaletteTabPage tabPage in this.tbcPalettes.TabPages)
				{
					// The post-increment numbers the palette files from one in tab order, giving
					// ColourPalette1.xcp, ColourPalette2.xcp and so on. The same scheme names the
					// printout pages below.
					colourPaletteFileName = "ColourPalette" + colourPaletteID++ + ".xcp";
					colourPaletteStream = File.Create(projectSavePath + colourPaletteFileName);
					saveColorPalette(tabPage, colourPaletteStream);
					project.AddPalette(colourPaletteFileName);
				}

				//printout pages
				FileStream pageStream;
				int pageID = 1;
				string printoutFileName;

				foreach(PrintoutTabPage tabPage in this.tbcPrintouts.TabPages)
				{
					printoutFileName = "PrintoutPage" + pageID++ + ".xpp";
					pageStream = File.Create(projectSavePath + printoutFileName);
					this.savePrintout(tabPage, pageStream);
					project.AddPrintout(printoutFileName);
				}

				//project file, save last incase too much hasn't deserialised yet
				projectFileName = projectName + ".xpj";
				// The project file holds only the relative names added above, so it has to sit in
				// the same folder as them to be useful.
				FileStream projectStream = File.Create(projectSavePath + projectFileName);

				TextWriter textWriter = new StreamWriter(projectStream);
				XmlSerializer serialiser = new XmlSerializer(typeof(PProject));
				serialiser.Serialize(textWriter, project);
				textWriter.Close();
				projectStream.Close();

				// The new title carries no "*", and the call below clears the changed flag.
				this.Text = projectName + " - " + softwareNameVersion;
				setProjectNoChangesMade();             
            }
			catch (Exception)
			{
				return 2;
			}
			
			return 0;

		}

		/* saveAllProjectAs
		 * Summary: Runs the save project dialog, then runs save project, returns true if 
		 * the save was completed or false if the save was canceled. 
		 * */
		public bool saveAllProjectAs()
		{
			// Unlike saveAllProject, this always prompts for a folder and creates a subfolder
			// named after the project inside it. No try block surrounds the writing, so file
			// errors propagate to the caller.
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

			folderBrowserDialog.ShowNewFolderButton = true;
			folderBrowserDialog.Description = "Select the folder in which to save the project.";

			if(folderBrowserDialog.ShowDialog() != DialogResult.OK)
				return false;

			projectSavePath = folderBrowserDialog.SelectedPath;
			SaveProjectForm saveProjectForm = new SaveProjectForm();

			if(saveProjectForm.ShowDialog() != DialogResult.OK)
				return false;

			projectName = saveProjectForm.txtProjectName.Text;
			DialogResult result;

			// Example: folder C:\Work and name Sky checks C:\Work\Sky\. Yes keeps the name and
			// overwrites, No asks for another name and checks again, and Cancel abandons the save.
			bool directoryExists = Directory.Exists(projectSavePath + "\\" + projectName + "\\");

			while(directoryExists)
			{
				result = System.Windows.Forms.MessageBox.Show("This project already exists. Do you want to overwrite it?", 
					"Project Exists", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);

				if(result == DialogResult.Yes)
				{
					directoryExists = false;
				}
				else if(result == DialogResult.No)
				{
					saveProjectForm = new SaveProjectForm();
					if(saveProjectForm.ShowDialog() != DialogResult.OK)
						return false;
				
					projectName = saveProjectForm.txtProjectName.Text;

					directoryExists = Directory.Exists(projectSavePath + "\\" + projectName + "\\");
				}
				else
				{
					return false;
				}
			}

			// The trailing backslash lets the file names below be concatenated onto the path.
			projectSavePath = projectSavePath + "\\" + projectName + "\\";

			Directory.CreateDirectory(projectSavePath);

			/* files */				
			PProject project = new PProject();
			project.Name = projectName;
				
			//images
			for(int i = 0; i < this.thumbnails.Count; i++)
			{
				
				string name = ((ThumbnailGridItem)thumbnails[i]).originalImageName + ".jpg";
				FileStream imageStream = File.Create(projectSavePath + name);
				((ThumbnailGridItem)thumbnails[i]).fullImage.Save(imageStream, ImageFormat.Jpeg);
				imageStream.Close();

				project.AddImage( name );
			}

			//color library
			string colorLibFileName = "ColourLib.xcl";
			FileStream fileStream = File.Create(projectSavePath + colorLibFileName);
			SaveLibraryAsXCLFile(fileStream);
			project.ColorLib = colorLibFileName;

			//color palettes
			FileStream colourPaletteStream;
			int colourPaletteID = 1;
			string colourPaletteFileName;

			foreach(PaletteTabPage tabPage in this.tbcPalettes.TabPages)
			{
				colourPaletteFileName = "ColourPalette" + colourPaletteID++ + ".xcp";
				colourPaletteStream = File.Create(projectSavePath + colourPaletteFileName);
				saveColorPalette(tabPage, colourPaletteStream);
				project.AddPalette(colourPaletteFileName);
			}

			//printout pages
			FileStream pageStream;
			int pageID = 1;
			string printoutFileName;

			foreach(PrintoutTabPage tabPage in this.tbcPrintouts.TabPages)
			{
				printoutFileName = "PrintoutPage" + pageID++ + ".xpp";
				pageStream = File.Create(projectSavePath + printoutFileName);
				this.savePrintout(tabPage, pageStream);
				project.AddPrintout(printoutFileName);
			}

			//project file, save last incase too much hasn't deserialised yet
			projectFileName = projectName + ".xpj";
			FileStream projectStream = File.Create(projectSavePath + projectFileName);

			TextWriter textWriter = new StreamWriter(projectStream);
			XmlSerializer serialiser = new XmlSerializer(typeof(PProject));
			serialiser.Serialize(textWriter, project);
			textWriter.Close();
			projectStream.Close();

            this.Text = projectName + " - " + softwareNameVersion;
            setProjectNoChangesMade();
			// This path shows its own success message, so startSaveAllProject adds none when it
			// delegates here.
			System.Windows.Forms.MessageBox.Show("Project '" + projectName + "' was saved successfully", "Project Saved", 
				MessageBoxButtons.OK, MessageBoxIcon.Information);

			return true;
		}

		/// <summary>
		/// Clears the changed flag and takes the "*" marker off the window title.
		/// </summary>
		public void setProjectNoChangesMade()
		{
			this.projectChangesMade = false;
			// Removes exactly one character, which matches the single "*" that
			// setProjectChangesMade ever appends.
			if(this.Text.EndsWith("*"))
				this.Text = this.Text.Remove(this.Text.Length - 1);
		}

		public void setProjectChangesMade()
		{
			this.projectChangesMade = true;
			// The guard keeps repeated changes from stacking several stars onto the title.
			if(!this.Text.EndsWith("*"))
				this.Text += "*";
		}

		/// <summary>
		/// Resets the form to an empty project. It clears the image, thumbnails and image palette,
		/// deletes every colour panel by selecting all first, and removes all palette and printout
		/// tabs with their buttons disabled. Finally it resets the name, path and title state.
		/// </summary>
		public void clearAllProject()
		{
			// Make common features changes
			this.clearImage();
			this.flpThumbnails.Controls.Clear();
			this.thumbnails.Clear();
			this.tlpImagePalettePanel.Controls.Clear();
            this.lblImagePaletteStatus.Text = "";
			this.colorPanelSelectAll();
			this.colorPanelStartDeleteAll(false);

			// Clear tab pages
			this.tbcPalettes.TabPages.Clear();
			this.tbcPrintouts.TabPages.Clear();

			// Disable tab buttons
			this.disablePrintoutTabPageButtons();
			this.disablePaletteTabPageButtons();

			// Reset title
			setProjectNoChangesMade();
            this.projectFileName = "";
            this.projectName = "New Project";
			this.projectSavePath = "";
			InitialiseFormText();
		}

		#region Menu

		#region File

		
		private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{

			// Asks only when there are unsaved changes. Cancel leaves the current project
			// untouched.
			if(this.projectChangesMade)
			{
				DialogResult dr = System.Windows.Forms.MessageBox.Show("Do you want to save your work before continuing? (If you click 'No', all work will be lost).", "Save current project?",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				
				if(dr == DialogResult.Yes)
				{
					// if they choose yes, then save, after saving clear the project
					// if they've cancelled, stop.
					if(startSaveAllProject())
					{
						this.clearAllProject();
					}
					else
					{
						// startSaveAllProject also returns false when the user cancels a save
						// dialog or is not registered, so this question appears in those cases
						// too.
						if(DialogResult.Yes == System.Windows.Forms.MessageBox.Show("An error occurred and the project was not saved. Do you want to start a new project anyway?", 
							"Project Not Saved", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
						{
							this.clearAllProject();
						}
					}
				}
				else if(dr == DialogResult.No)
				{
					// if they choose no, clear the project
					this.clearAllProject();
				}
                     
				// otherwise they have hit cancel
				// do nothing
			}
			else
			{
				this.clearAllProject();
			}
		}

		/* Returns true if the project was saved successfully */
		private bool startSaveAllProject()
		{
			// Unregistered users get false without any message.
			bool saved = false;
			if(!registered)
				return saved;
			/* on the new project save there is a chance the save will end up being cancelled
			 * when this happens - instead of just swallowing the exception, we should display
			 * a message that the project wasn't saved and if they still want to start a new 
			 * project
			 * */
			if(!this.projectSavePath.Equals(""))
			{
				// Result codes from saveAllProject: 0 shows success and returns true, 1 (user
				// cancelled) returns false silently, and anything else shows an error.
				switch(this.saveAllProject())
				{
					case 0:
						System.Windows.Forms.MessageBox.Show("Project '" + projectName + "' was saved successfully", "Project Saved",
							MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						saved = true;
						break;
					case 1:
						
						break;
					default:
						System.Windows.Forms.MessageBox.Show("Project '" + projectName + "' was not saved, due to an unknown error.", 
							"An error occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
				}
			}
			else
			{
				// With no save path yet, the user must pick a folder and a name first.
				saved = this.saveAllProjectAs();
			}
			return saved;
		}

		private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The result is ignored here because no follow-up action depends on it.
			this.startSaveAllProject();
		}

		private void saveProjectAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.saveAllProjectAs();
		}

		private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clearing the colour library counts as an unsaved change, unlike clearAllProject,
			// which marks the project clean.
			this.colorPanelSelectAll();
			this.colorPanelStartDeleteAll(false);
			this.setProjectChangesMade();
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Saves whatever the active main tab shows. The three checks are independent, and a
			// tab matching none of them does nothing.
			if(this.mainTabControl.SelectedTab.Equals(this.palettesTabPage))
			{
				startSaveColorPalette();
			}

			if(this.mainTabControl.SelectedTab.Equals(this.printoutsTabPage))
			{
				startSavePrintout();
			}

			if(this.mainTabControl.SelectedTab.Equals(this.imagesTabPage))
			{
                startSaveImage();
			}
		}

		#endregion

		#region New

		private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The Images tab has no "new" action, so choosing it does nothing.
			if(this.mainTabControl.SelectedTab.Equals(this.palettesTabPage))
			{
				startCreateNewPalette();
			}

			if(this.mainTabControl.SelectedTab.Equals(this.printoutsTabPage))
			{
				startCreateNewPage();
			}
		}

		#endregion

		#region Help

		private void registerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The registration dialog gets this form and runs modally.
			RegisterLicenceKey key = new RegisterLicenceKey(this);
			key.ShowDialog();
		}

		private void paletteStarWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Starts Internet Explorer by executable name with the product website as its
			// argument.
			System.Diagnostics.Process.Start("IExplore", "http://www.product-site.example");
		}

		#endregion

		#endregion

        #region Printouts

        #region Printout Tab - Customize Print Out

        /// <summary>
        /// Orders colour rows by the smallest of the R, G and B values of their "pbxColor"
        /// control's BackColor. For example, (200, 50, 90) has a minimum of 50 and (30, 200, 200)
        /// has 30, so the second sorts first. Items must be TableLayoutPanels that contain a
        /// control with that name.
        /// </summary>
        public class ColorComparer : IComparer
        {
            int IComparer.Compare(Object x, Object y)
            {
                AllColor xColor = new AllColor(((TableLayoutPanel)x).Controls["pbxColor"].BackColor);
                AllColor yColor = new AllColor(((TableLayoutPanel)y).Controls["pbxColor"].BackColor);

                return (Math.Min(xColor.R, Math.Min(xColor.G, xColor.B)).CompareTo(Math.Min(yColor.R, Math.Min(yColor.G, yColor.B))));
            }
        }

        #endregion

        #region Printout Tab

        private void btnPrintoutFont_Click(object sender, System.EventArgs e)
        {
            // Acts only when at least one printout tab exists. The selected page's current fonts
            // seed the dialog, and on OK the fonts of the three sample labels are applied back to
            // the page.
            if (this.tbcPrintouts.TabCount > 0)
            {
                PrintoutTabPage thisPage = (PrintoutTabPage)this.tbcPrintouts.SelectedTab;

                PrintoutFontForm fontsForm = new PrintoutFontForm(thisPage.mainHeaderFont, thisPage.minorHeaderFont, thisPage.normalTextFont, this);

                if (fontsForm.ShowDialog() == DialogResult.OK)
                {
                    thisPage.SetFonts(fontsForm.lblMainHeadingSample.Font, fontsForm.lblMinorHeadingSample.Font, fontsForm.lblNormalTextSample.Font);
                }
            }
        }

        #endregion

        #endregion
    }
}
