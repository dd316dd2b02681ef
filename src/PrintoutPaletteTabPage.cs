using System.Windows.Forms;
using System.Drawing;

namespace PaletteStar
{
	/// <summary>
	/// A tab of the AddPaletteToPage dialog: a copy of one palette tab's swatch pictures and
	/// labels, keeping the original palette tab to add to the page.
	/// </summary>
	internal class PrintoutPaletteTabPage : TabPage
	{
		//the original TabPage
		public PaletteTabPage ptbOriginalPaletteTab;

		/// <summary>
		/// Constructor for the printout tabpage
		/// </summary>
		public PrintoutPaletteTabPage(PaletteTabPage originalTab)
		{
			//store original
			this.ptbOriginalPaletteTab = originalTab;

			//create a clone
			this.Text = this.ptbOriginalPaletteTab.Text;
			this.BackColor = Color.White;

			FlowLayoutPanel flpPaletteGlue = new FlowLayoutPanel();
			flpPaletteGlue.AutoSize = false;
			flpPaletteGlue.WrapContents = true;
			flpPaletteGlue.BackColor = Color.White;
			flpPaletteGlue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			flpPaletteGlue.Location = new Point(6, 6);
			// At this point this.Size is the TabPage's initial size. The Anchor setting makes the
			// panel follow later resizes.
			flpPaletteGlue.Size = this.Size;

			TableLayoutPanel tlpTempPanel;
			PictureBox[] pbxParts = this.ptbOriginalPaletteTab.getPictureBoxes();
			Label[] lblParts = this.ptbOriginalPaletteTab.getColorTitles();
			PictureBox pbxTemp;
			Label lblTemp;
			// The loop is bounded by the labels, but pbxParts is indexed with the same i. Each
			// picture box therefore needs a matching entry with a non-null Image.
			for(int i = 0; i < lblParts.Length; i++)
			{
				//glue it back together
				tlpTempPanel = new TableLayoutPanel();
				tlpTempPanel.ColumnCount = 1;
				tlpTempPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
				tlpTempPanel.Location = new System.Drawing.Point(1, 1);
				tlpTempPanel.Name = "tlpPalettesPrintout";
				tlpTempPanel.RowCount = 2;
				// In the 80-pixel-high cell this gives 60 pixels for the picture and 20 for the
				// label.
				tlpTempPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
				tlpTempPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
				tlpTempPanel.Size = new System.Drawing.Size(130, 80);
				tlpTempPanel.TabIndex = 1;
				tlpTempPanel.BackColor = Color.White;
				pbxTemp = new PictureBox();
				pbxTemp.Size = pbxParts[i].Image.Size;
				// The same Image object is assigned, not a copy, so disposing it in one tab
				// affects the other.
				pbxTemp.Image = pbxParts[i].Image;
				lblTemp = new Label();
				lblTemp.Text = lblParts[i].Text;
				lblTemp.Size = lblParts[i].Size;
				tlpTempPanel.Controls.Add(pbxTemp, 0, 0);
				tlpTempPanel.Controls.Add(lblTemp, 0, 1);
				flpPaletteGlue.Controls.Add(tlpTempPanel);
			}
			this.Controls.Add(flpPaletteGlue);
		}
	}
}
