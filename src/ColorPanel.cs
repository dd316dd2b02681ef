/*
 * Builds a white panel that shows a swatch image above two borderless, centered text boxes, one
 * for a color reading and one for a name. The parameterless constructor uses an embedded one-pixel
 * blank image and empty texts. The other constructor supplies texts, image and font. Both go
 * through initialisePanel, and SetFont later restyles both text boxes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Drawing.Imaging;

namespace PaletteStar
{
	/// <summary>
	/// Summary description for ColorPanel.
	/// </summary>
	internal class ColorPanel : Panel
	{
		public PictureBox pbxColorImage;
		public TextBox txtColorName;
		public TextBox txtColorRGBHSL;

		public Font font;

		//standard color image
		public ColorPanel()
		{
			Assembly a = Assembly.GetExecutingAssembly();
			Image img = new Bitmap(a.GetManifestResourceStream(a.GetName().Name+".blank1px.bmp"));
			// The font field is not set on this path, so the name box is given whatever the field
			// holds, which is null here.
			initialisePanel("","", img);
		}
		//and custom color image constructor
		public ColorPanel(string strColorRGBHSL, string strColorName, Image colorImage, Font font)
		{
			// The font has to be stored before initialisePanel runs, because that method copies it
			// onto the name box only. The reading box gets it through SetFont.
			this.font = font;
			initialisePanel(strColorRGBHSL, strColorName, colorImage);
		}

		//set new font
		public void SetFont(Font font)
		{
			this.font = font;

			this.txtColorRGBHSL.Font = font;
			this.txtColorName.Font = font;
		}

		//create a panel that holds a color image and both color readings
		private void initialisePanel(string strColorRGBHSL, string strColorName, Image colorImage)
		{
			pbxColorImage = new PictureBox();
			txtColorName = new TextBox();
			txtColorRGBHSL = new TextBox();
			
			//
			// txtColorRGBHSL
			//
			this.txtColorRGBHSL.BorderStyle = BorderStyle.None;
			// The reading sits at y 53 and the name at y 68 below it. Both are 106 wide and start
			// at x 3.
			this.txtColorRGBHSL.Location = new Point(3, 53);
			this.txtColorRGBHSL.MaxLength = 20;
			this.txtColorRGBHSL.Name = "txtColorRGBHSL";
			this.txtColorRGBHSL.Size = new System.Drawing.Size(106, 13);
			this.txtColorRGBHSL.TabIndex = 2;
			this.txtColorRGBHSL.Text = strColorRGBHSL;
			this.txtColorRGBHSL.TextAlign = HorizontalAlignment.Center;
			
			//
			// txtColorName
			//
			this.txtColorName.BorderStyle = BorderStyle.None;
			this.txtColorName.Font = font;
			this.txtColorName.Location = new Point(3, 68);
			this.txtColorName.MaxLength = 20;
			this.txtColorName.Name = "txtColorName";
			this.txtColorName.Size = new System.Drawing.Size(106, 13);
			this.txtColorName.TabIndex = 2;
			this.txtColorName.Text = strColorName;
			this.txtColorName.TextAlign = HorizontalAlignment.Center;
			this.txtColorName.MouseClick += new MouseEventHandler(txtColorName_MouseClick);
			//
			// pbxColorImage
			//
			this.pbxColorImage.Name = "pbxColorImage";
			this.pbxColorImage.Image = colorImage;
			this.pbxColorImage.TabIndex = 1;
			this.pbxColorImage.TabStop = false;
			this.pbxColorImage.BorderStyle = BorderStyle.None;

			this.BackColor = Color.White;
			this.Controls.Add(pbxColorImage);
			this.Controls.Add(this.txtColorName);
			this.Controls.Add(this.txtColorRGBHSL);
			this.Size = new Size(pbxColorImage.Width + 10, pbxColorImage.Height + 43);
			pbxColorImage.Size = colorImage.Size;
			// This centers the image horizontally. For example, a panel 110 wide holding a 70-wide
			// image places it at x 20, 3 pixels from the top.
			pbxColorImage.Location = new Point((int)Math.Round((this.Size.Width - pbxColorImage.Width) / 2.0), 3);
		}

		private void txtColorName_MouseClick(object sender, MouseEventArgs e)
		{
			// The comparison is exact and case-sensitive, so only the placeholder text is cleared
			// and a typed name survives a click.
			if(txtColorName.Text.Equals("Type A Name"))
				txtColorName.Text = "";
		}
	}
}
