using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace PaletteStar
{
	/// <summary>
	/// One printable page: a white 746x1000 panel holding an editable title and a two-column table
	/// of palette panels.
	/// </summary>
	internal class PrintoutTabPage : TabPage
	{
		/// <summary>
		/// Static rather than const, so it can change at runtime; addPalette refuses any palette
		/// beyond this count.
		/// </summary>
		public static int MAX_PAGE_PALETTES = 6;

		public string		strPrintoutName = null;
		public TableLayoutPanel	tlpPalettesPrintout = null;
		public int			intPalettesCount = 0;
		public TextBox		txtPageTitle = null;
        public Panel		pnlPageBackground = null;
		public ArrayList	palettes = null; // List of contained palettes...

		/// <summary>
		/// Create default fonts.
		/// </summary>
		public System.Drawing.Font		mainHeaderFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		public System.Drawing.Font		minorHeaderFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		public System.Drawing.Font		normalTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

		public PrintoutTabPage(string name)
		{
			palettes = new ArrayList();
			pnlPageBackground = new Panel();

			AutoScroll = true;
			pnlPageBackground.Size = new Size(746, 1000);
			pnlPageBackground.BackColor = Color.White;
			pnlPageBackground.BorderStyle = BorderStyle.FixedSingle;
			txtPageTitle = new TextBox();
			tlpPalettesPrintout = new TableLayoutPanel();

			strPrintoutName = name;
			Text = name;
			BackColor = Color.White;
			intPalettesCount = 0;
			Padding = new Padding(3);
			txtPageTitle.BorderStyle = BorderStyle.None;
			txtPageTitle.Location = new Point(4, 4);
			txtPageTitle.Font = mainHeaderFont;
			txtPageTitle.Name = "txtPageTitle";
			txtPageTitle.Size = new Size(746, 13);
			txtPageTitle.TabIndex = 1;
			txtPageTitle.Text = name;
			txtPageTitle.TextAlign = HorizontalAlignment.Center;

			tlpPalettesPrintout.ColumnCount = 2;
			tlpPalettesPrintout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tlpPalettesPrintout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tlpPalettesPrintout.Location = new Point(4, 35);
			tlpPalettesPrintout.Name = "tlpPalettesPrintout";
			tlpPalettesPrintout.RowCount = 2;
			// Three row styles at 33/33/34 percent split the table height into thirds.
			tlpPalettesPrintout.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
			tlpPalettesPrintout.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
			tlpPalettesPrintout.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
			tlpPalettesPrintout.Size = new Size(746, 970);
			tlpPalettesPrintout.TabIndex = 1;
			tlpPalettesPrintout.BackColor = Color.White;

			Controls.Add(pnlPageBackground);
            pnlPageBackground.Controls.Add(txtPageTitle); 
			pnlPageBackground.Controls.Add(tlpPalettesPrintout);
		}

		public void SetFonts(Font mainHeader, Font minorHeader, Font normalText)
		{
			mainHeaderFont = mainHeader;
			minorHeaderFont = minorHeader;
			normalTextFont = normalText;

			// Headings and title...
			txtPageTitle.Font = mainHeaderFont;
			// Relies on the child names set in addPalette ("txtPaletteTitle",
			// "flpColorFlowLayoutPanel"). Renaming either makes the name indexer return null and
			// this loop throw. Every child of the flow panel must be a ColorPanel, or the cast
			// fails.
			foreach(Panel panel in tlpPalettesPrintout.Controls)
			{
				panel.Controls["txtPaletteTitle"].Font = minorHeaderFont;
				foreach(ColorPanel colorPanel in panel.Controls["flpColorFlowLayoutPanel"].Controls)
				{
					// The spacer is a bare ColorPanel built without text, so it gets no font.
					if(!colorPanel.Name.Equals("pnlSpacer"))
					{
						colorPanel.SetFont(normalTextFont);
					}
				}
			}
		}

		/// <summary>
		/// This method adds a palette to the printout page, used in "Full" print mode...
		/// </summary>
		/// <param name="originalTabPage">The PaletteTabPage object containing the colour palette data</param>
		public void addPalette(PaletteTabPage originalTabPage)
		{
			// Checked before the count is incremented, so a refused palette leaves the count, the
			// table and the palettes list unchanged.
			if(intPalettesCount >= MAX_PAGE_PALETTES)
			{
				MessageBox.Show("This page is full (" + 
					MAX_PAGE_PALETTES + " Palettes). You must create a new page to print this palette.", "Page Full", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			intPalettesCount++;
			TextBox newTxtPaletteTitle = new TextBox();
			Panel newPnlColorPalette = new Panel();
			FlowLayoutPanel newFlpColorFlowLayoutPanel = new FlowLayoutPanel();
			newTxtPaletteTitle.BorderStyle = BorderStyle.None;
			newTxtPaletteTitle.Location = new Point(4, 4);
			newTxtPaletteTitle.Name = "txtPaletteTitle";
			newTxtPaletteTitle.Size = new Size(334, 13);
			newTxtPaletteTitle.TabIndex = 1;
			newTxtPaletteTitle.Font = minorHeaderFont;
			newTxtPaletteTitle.Text = originalTabPage.Text;
			newTxtPaletteTitle.TextAlign = HorizontalAlignment.Center;
			newFlpColorFlowLayoutPanel.Location = new Point(3, 30);
			newFlpColorFlowLayoutPanel.Name = "flpColorFlowLayoutPanel";
			newFlpColorFlowLayoutPanel.Size = new Size(357, 283);
			newFlpColorFlowLayoutPanel.TabIndex = 0;
			newPnlColorPalette.BackColor = Color.White;
			newPnlColorPalette.Location = new Point(288, 12);
			newPnlColorPalette.Name = "pnlMainPanel";
			newPnlColorPalette.Size = new Size(363, 316);
			newPnlColorPalette.TabIndex = 0;
			newPnlColorPalette.Controls.Add(newTxtPaletteTitle);
			newPnlColorPalette.Controls.Add(newFlpColorFlowLayoutPanel);

			ColorPanel newColorPanel;
			string newLabelText;
			PictureBox[] pictureBoxArray = originalTabPage.getPictureBoxes();
			ColorPanel spacer = new ColorPanel();
			spacer.Name = "pnlSpacer";

			// remainder is the number of colours left over after whole groups of three. A spacer
			// goes in front of those leftovers: 110 wide for one, 53 for two. Example: 7 colours
			// give remainder = 1 and spacerIndex = 6, so the spacer precedes the seventh colour.
			int remainder = pictureBoxArray.Length % 3;
			//if there are 3k+1 elements
			bool needSpacer = false;
			if(remainder == 1)
			{
				spacer.Size = new Size(110, 1); //if remainder is 1, put spacer here
				needSpacer = true;
			}
			//if there are 3k+2 elements
			if(remainder == 2)
			{
				spacer.Size = new Size(53, 1); //if remainder is 2, put spacer here
				needSpacer = true;
			}
			int spacerIndex = pictureBoxArray.Length - remainder;
			for ( int i = 0; i < pictureBoxArray.Length; ++i)
			{
				// With zero colours, or a multiple of three, no spacer is added.
				if((needSpacer))
				{
					if (i == spacerIndex)
					{
						newFlpColorFlowLayoutPanel.Controls.Add(spacer);
					}
				}
				newLabelText = PaletteStarMainForm.ColorToLabelText(pictureBoxArray[i].BackColor, originalTabPage.NamingScheme);
				newColorPanel = new ColorPanel(newLabelText, "Type A Name", pictureBoxArray[i].Image, normalTextFont);
				newColorPanel.Name = "tempColorPanel";
				newFlpColorFlowLayoutPanel.Controls.Add(newColorPanel);
			}
			// The table places the panel in its next free cell, so palettes appear in the order
			// they were added.
			tlpPalettesPrintout.Controls.Add(newPnlColorPalette);
			// Kept in the same order as the table cells. The page keeps its own copy of the palette,
			// in the order its colours are shown, so moved or sorted swatches keep their typed names.
			PColorPalette pagePalette = new PColorPalette();
			pagePalette.Settings = new PaletteSettings(originalTabPage.PaletteName, originalTabPage.pColorPalette.Settings.ColorNaming, originalTabPage.pColorPalette.Settings.BorderStyle);
			foreach(PictureBox p in pictureBoxArray)
				pagePalette.AddColorItem(new ColorItem(p.BackColor.R, p.BackColor.G, p.BackColor.B, p.Width, p.Height));
			palettes.Add(pagePalette);
		}
	}
}
