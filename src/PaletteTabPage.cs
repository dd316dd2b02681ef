/*
 * A palette tab that shows each colour as a swatch panel in a flow layout and also keeps a
 * PColorPalette model of the same colours. Both constructors parse or accept the naming scheme and
 * border style, then share CreateNewTabPage. addColor builds a swatch from a border template
 * recoloured by formatColor, and the swatch buttons reorder or remove it. The get methods read the
 * swatches back by walking the flow panel's children in display order and looking up each panel's
 * children by control name.
 */
namespace PaletteStar
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    class PaletteTabPage : TabPage
    {
        public String PaletteName;
        public NamingScheme NamingScheme;
        public ColorBorderStyle ColorBorderStyle;
        public FlowLayoutPanel flpColorFlowPanel;
        public Image imgBorderPreview;
        /// <summary>
        /// addColor(Color, int, int) raises this count and btnRemove_Click lowers it;
        /// addColor(TableLayoutPanel) leaves it unchanged.
        /// </summary>
        public int intCountColors;
        public PaletteStarMainForm mainForm;
        /// <summary>
        /// The colour overload of addColor adds a ColorItem holding the swatch's channels and size,
        /// and btnRemove_Click removes an entry by those same five values.
        /// </summary>
        public PColorPalette pColorPalette;
        public static int MAX_PALETTE_COLORS = 9;

        /// <summary>
        /// The accepted names are the enum member names, which CreateNewTabPage stores in
        /// PaletteSettings through ToString, so those strings parse back to the same values. An
        /// unknown naming scheme becomes RGB, and an unknown border style becomes Rectangle3D with
        /// its preview image. Previews are the small sm_ resources; formatColor uses the large lg_
        /// ones.
        /// </summary>
        public PaletteTabPage(String PaletteName, String namingScheme, String colorBorderStyle, PaletteStarMainForm mainForm)
        {
            this.mainForm = mainForm;
            //Find border preview
            System.Reflection.Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            NamingScheme nameScheme;
            ColorBorderStyle colorStyle;
            Image img;
            switch (namingScheme) {
                case "RGB":
                    nameScheme = NamingScheme.RGB;
                    break;
                case "Hex":
                    nameScheme = NamingScheme.Hex;
                    break;
                case "HSB":
                    nameScheme = NamingScheme.HSB;
                    break;
                case "None":
                    nameScheme = NamingScheme.None;
                    break;
                default:
                    nameScheme = NamingScheme.RGB;
                    break;
            }

            switch (colorBorderStyle) {
                case "RectangleFlat":
                    colorStyle = ColorBorderStyle.RectangleFlat;
                    // Resource names are prefixed with the assembly name.
                    // GetManifestResourceStream returns null for a name that does not exist, and
                    // the Bitmap constructor then throws, so each name must match an embedded
                    // file.
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_flat_rectangle.bmp"));
                    break;
                case "Rectangle3D":
                    colorStyle = ColorBorderStyle.Rectangle3D;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_3d_rectangle.bmp"));
                    break;
                case "RoundedRectangleFlat":
                    colorStyle = ColorBorderStyle.RoundedRectangleFlat;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_flat_round_rectangle.bmp"));
                    break;
                case "RoundedRectangle3D":
                    colorStyle = ColorBorderStyle.RoundedRectangle3D;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_3d_round_rectangle.bmp"));
                    break;
                case "OvalFlat":
                    colorStyle = ColorBorderStyle.OvalFlat;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_flat_oval.bmp"));
                    break;
                case "Oval3D":
                    colorStyle = ColorBorderStyle.Oval3D;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_3d_oval.bmp"));
                    break;
                case "ZigZagFlat":
                    colorStyle = ColorBorderStyle.ZigZagFlat;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_flat_zigzag.bmp"));
                    break;
                case "ZigZag3D":
                    colorStyle = ColorBorderStyle.ZigZag3D;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_3d_zigzag.bmp"));
                    break;
                case "Stars" :
                    colorStyle = ColorBorderStyle.Stars;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_flat_star.bmp"));
                    break;
                case "Heart" :
                    colorStyle = ColorBorderStyle.Heart;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_flat_heart.bmp"));
                    break;
                case "Flower" :
                    colorStyle = ColorBorderStyle.Flower;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_flat_flower.bmp"));
                    break;
                default:
                    colorStyle = ColorBorderStyle.Rectangle3D;
                    img = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".sm_3d_rectangle.bmp"));
                    break;
            }
            this.CreateNewTabPage(PaletteName, nameScheme, colorStyle, img);
        }

        /// <summary>
        /// Both constructors set mainForm, which addColor and setProjectChangesMade depend on,
        /// before calling CreateNewTabPage.
        /// </summary>
        public PaletteTabPage(String PaletteName, NamingScheme newNamingScheme, ColorBorderStyle newColorBorderStyle, Image ImgBorderPreview, PaletteStarMainForm mainForm)
        {
            this.mainForm = mainForm;
            this.CreateNewTabPage(PaletteName, newNamingScheme, newColorBorderStyle, ImgBorderPreview);
        }

        /// <summary>
        /// Builds the palette model and the flow panel that holds one swatch panel per colour.
        /// Anchoring the panel on all four sides makes it resize with the page.
        /// </summary>
        private void CreateNewTabPage(String PaletteName, NamingScheme NamingScheme, ColorBorderStyle ColorBorderStyle, Image ImgBorderPreview)
        {
            this.pColorPalette = new PColorPalette();
            this.pColorPalette.Settings = new PaletteSettings(PaletteName, NamingScheme.ToString(), ColorBorderStyle.ToString());

            this.imgBorderPreview = ImgBorderPreview;

            this.PaletteName = PaletteName;
            this.NamingScheme = NamingScheme;
            this.ColorBorderStyle = ColorBorderStyle;

            this.Text = PaletteName;
            this.BackColor = Color.White;

            this.flpColorFlowPanel = new FlowLayoutPanel();

            this.flpColorFlowPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)); 
            this.flpColorFlowPanel.Location = new System.Drawing.Point(6, 6);
            this.flpColorFlowPanel.Name = "flpColorFlowPanel";
            this.flpColorFlowPanel.Size = new System.Drawing.Size(200, 150);
            this.flpColorFlowPanel.TabIndex = 0;
            this.Controls.Add(this.flpColorFlowPanel);

            this.AutoScroll = true;
            this.VScroll = true;
            // The minimum scroll size is the page's size at construction, so scroll bars appear
            // once the page becomes smaller than that.
            this.AutoScrollMinSize = this.Size;
            
            this.intCountColors = 0;
        }

        /// <summary>
        /// Adds a ready-made swatch and marks the project changed, without touching intCountColors
        /// or pColorPalette. The get methods cast each child to TableLayoutPanel and look up its
        /// "pbxColor" and "lblColor" children, so the panel passed in needs those.
        /// </summary>
        public void addColor(TableLayoutPanel colorPanel)
        {
            this.flpColorFlowPanel.Controls.Add(colorPanel);
            this.mainForm.setProjectChangesMade();
        }
        
        /*adds a color panel to this tab*/
        public void addColor(Color c,int width,int height)
        {
            // Builds one swatch: a TableLayoutPanel holding the recoloured picture box, the text
            // label and a bar of three buttons. It then appends the swatch to the flow panel and
            // records a matching ColorItem.
            this.mainForm.setProjectChangesMade();
            TableLayoutPanel tlp = new TableLayoutPanel();
            PictureBox colorPictureBox = new PictureBox();
            Panel pnlItems = new Panel();
            Label lblColorName = new Label();
            Button btnRemove = new Button();
            Button btnMoveLeft = new Button();
            Button btnMoveRight = new Button();

            ToolTip buttonToolTip = new ToolTip();
            buttonToolTip.SetToolTip(btnRemove, "Removes this colour from the palette");

            buttonToolTip.SetToolTip(btnMoveLeft, "Moves this colour to the left");

            buttonToolTip.SetToolTip(btnMoveRight, "Moves this colour to the right");

            System.Reflection.Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            
            // colorPictureBox
            colorPictureBox.Location = new System.Drawing.Point(4, 4);
            // "pbxColor" is the key that btnRemove_Click and the get methods use to find this
            // picture box, and "lblColor" below does the same for the label; renaming either one
            // breaks those lookups.
            colorPictureBox.Name = "pbxColor";
            colorPictureBox.Size = new System.Drawing.Size(120, 49);
            colorPictureBox.TabIndex = 4;
            // BackColor holds the swatch's exact colour, and getColors and btnRemove_Click read it
            // instead of the image pixels.
            colorPictureBox.BackColor = c;
            // formatColor recolours the template at this 120 by 49 size, then resizes the box to
            // width by height, which is the size btnRemove_Click later reads back.
            PaletteTabPage.formatColor(colorPictureBox, this.ColorBorderStyle, c, width, height);

            // lblColorName
            lblColorName.AutoSize = true;
            lblColorName.Location = new System.Drawing.Point(3, 0);
            lblColorName.Name = "lblColor";
            lblColorName.Size = new System.Drawing.Size(90, 13);
            lblColorName.TabIndex = 4;
            lblColorName.Text = "lblColor";
            
            // btnRemove
            btnRemove.Location = new System.Drawing.Point(45, 0);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(20, 20);
            btnRemove.TabIndex = 4;
            btnRemove.Text = "";
            btnRemove.ForeColor = Color.Red;
            btnRemove.UseVisualStyleBackColor = true;
            // The buttons sit in pnlItems, which sits in tlp, so every handler reaches the swatch
            // through sender's Parent.Parent.
            btnRemove.Click += new EventHandler(this.btnRemove_Click);
            System.Drawing.Bitmap bmp = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".delete_12.bmp"));
            btnRemove.Image = bmp;

            // btnMoveLeft
            btnMoveLeft.Dock = DockStyle.Left;
            btnMoveLeft.Location = new System.Drawing.Point(0, 0);
            btnMoveLeft.Name = "btnRemove";
            btnMoveLeft.Size = new System.Drawing.Size(20, 20);
            btnMoveLeft.TabIndex = 4;
            btnMoveLeft.Text = "";
            btnMoveLeft.ForeColor = Color.Red;
            btnMoveLeft.UseVisualStyleBackColor = true;
            btnMoveLeft.Click += new EventHandler(this.btnMoveLeft_Click);
            bmp = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".arrow-back_16.bmp"));
            btnMoveLeft.Image = bmp;

            // btnMoveRight
            btnMoveRight.Dock = DockStyle.Right;
            btnMoveRight.Location = new System.Drawing.Point(0, 0);
            btnMoveRight.Name = "btnRemove";
            btnMoveRight.Size = new System.Drawing.Size(20, 20);
            btnMoveRight.TabIndex = 4;
            btnMoveRight.Text = "";
            btnMoveRight.ForeColor = Color.Red;
            btnMoveRight.UseVisualStyleBackColor = true;
            btnMoveRight.Click += new EventHandler(this.btnMoveRight_Click);
            bmp = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".arrow-forward_16.bmp"));
            btnMoveRight.Image = bmp;

            // add text to colour's label (the text is the colour's code, i.e. #00FF92)
            lblColorName.Text = PaletteStarMainForm.ColorToLabelText(c, this.NamingScheme);

            // pnlItems            
            pnlItems.Controls.Add(btnMoveLeft);
            pnlItems.Controls.Add(btnRemove);
            pnlItems.Controls.Add(btnMoveRight);
            pnlItems.Location = new System.Drawing.Point(0, 0);
            pnlItems.Name = "pnlItems";
            pnlItems.Size = new System.Drawing.Size(120, 20);
            pnlItems.TabIndex = 5;

            tlp.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            tlp.ColumnCount = 1;
            tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlp.Controls.Add(colorPictureBox, 0, 0);
            tlp.Controls.Add(lblColorName, 0, 1);
            tlp.Controls.Add(pnlItems, 0, 2);
            tlp.Location = new System.Drawing.Point(3, 3);
            tlp.Name = "tlp";
            tlp.RowCount = 2;
            tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58F));
            tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26F));
            tlp.Size = new System.Drawing.Size(120, 100);
            tlp.TabIndex = 0;

            this.flpColorFlowPanel.Controls.Add(tlp);

            intCountColors++;
            // The width and height recorded here equal the picture box size that formatColor set,
            // which keeps this entry matchable on removal.
            this.pColorPalette.AddColorItem(new ColorItem(c.R, c.G, c.B, width, height));
        }

        /// <summary>
        /// Moves the swatch one place right in the flow panel's child order, which is also the
        /// display order the get methods read. The last swatch wraps to index 0; with three
        /// swatches, index 2 goes to 0.
        /// </summary>
        private void btnMoveRight_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Control childControl = button.Parent.Parent;
            if (this.flpColorFlowPanel.Controls.IndexOf(childControl) == this.flpColorFlowPanel.Controls.Count - 1)
            {
                this.flpColorFlowPanel.Controls.SetChildIndex(childControl, 0);
                return;
            }
            this.flpColorFlowPanel.Controls.SetChildIndex(childControl, this.flpColorFlowPanel.Controls.IndexOf(childControl) + 1);
        }

        /// <summary>
        /// Moves the swatch one place to the left in the flow panel's child order; the first
        /// swatch moves to the end.
        /// </summary>
        private void btnMoveLeft_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Control childControl = button.Parent.Parent;
            // Adding Count - 1 before the modulo keeps the index non-negative: with three
            // swatches, index 0 goes to (0 + 2) % 3 = 2 and index 2 goes to (2 + 2) % 3 = 1.
            this.flpColorFlowPanel.Controls.SetChildIndex(childControl, (this.flpColorFlowPanel.Controls.IndexOf(childControl) + this.flpColorFlowPanel.Controls.Count - 1) % this.flpColorFlowPanel.Controls.Count);
        }

        /*method to format colors on pictureboxes*/
        public static void formatColor(PictureBox pictureBox, ColorBorderStyle borderStyle, Color color, int newWidth, int newHeight)
        {
            // Loads the large template for the border style and paints it with the colour by
            // remapping opaque pure red. It then scales the result to newWidth by newHeight, puts
            // it in the picture box and resizes the box to match. Unknown styles fall back to the
            // flat rectangle template.
            System.Reflection.Assembly thisExe;
            thisExe = System.Reflection.Assembly.GetExecutingAssembly();

            switch (borderStyle)
            {
                case ColorBorderStyle.RectangleFlat:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_rectangle.bmp"));
                    break;
                case ColorBorderStyle.Rectangle3D:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_3d_rectangle.bmp"));
                    break;
                case ColorBorderStyle.RoundedRectangleFlat:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_round_rectangle.bmp"));
                    break;
                case ColorBorderStyle.RoundedRectangle3D:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_3d_round_rectangle.bmp"));
                    break;
                case ColorBorderStyle.OvalFlat:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_oval.bmp"));
                    break;
                case ColorBorderStyle.Oval3D:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_3d_oval.bmp"));
                    break;
                case ColorBorderStyle.ZigZagFlat:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_zigzag.bmp"));
                    break;
                case ColorBorderStyle.ZigZag3D:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_3d_zigzag.bmp"));
                    break;
                case ColorBorderStyle.Stars:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_star.bmp"));
                    break;
                case ColorBorderStyle.Heart:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_heart.bmp"));
                    break;
                case ColorBorderStyle.Flower:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_flower.bmp"));
                    break;
                default:
                    pictureBox.Image = new Bitmap(thisExe.GetManifestResourceStream(thisExe.GetName().Name + ".lg_flat_rectangle.bmp"));
                    break;
            }

            // The template is drawn onto itself through the remap, over the picture box's current
            // size in pixels, for example 120 by 49 from addColor. Only pixels exactly equal to
            // (255, 0, 0) change colour.
            Graphics gfx = Graphics.FromImage(pictureBox.Image);
            ImageAttributes attr = new ImageAttributes();

            // Set the recoloring color map  
            ColorMap map = new ColorMap();
            map.OldColor = Color.FromArgb(255, 0, 0);
            map.NewColor = color;
            ColorMap[] maps = new ColorMap[] { map };
            attr.SetRemapTable(maps, ColorAdjustType.Bitmap);

            // Draw the image 
            gfx.SmoothingMode = SmoothingMode.HighQuality;
            gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
            
            gfx.DrawImage(pictureBox.Image, new System.Drawing.Rectangle(0, 0, pictureBox.Width, pictureBox.Height), 0, 0, pictureBox.Width, pictureBox.Height, GraphicsUnit.Pixel, attr);
            pictureBox.Invalidate();
            gfx.Dispose();
            attr.Dispose();

            Image imgToResize = pictureBox.Image;

            // The final bitmap has no alpha channel, and the recoloured image is stretched to fill
            // it completely, so its proportions change when the target aspect ratio differs.
            Bitmap b = new Bitmap(newWidth, newHeight, PixelFormat.Format32bppRgb);
            Graphics g = Graphics.FromImage(b);

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bilinear;

            g.DrawImage(imgToResize, 0, 0, b.Width, b.Height);
            g.Dispose();

            pictureBox.Image = b;
            // The intermediate image is disposed only after the picture box holds the new bitmap,
            // so the box never shows a disposed image.
            imgToResize.Dispose();
            pictureBox.Width = b.Width;
            pictureBox.Height = b.Height;
        }

        /// <summary>
        /// Removes the swatch from the flow panel, then still reads its picture box through the
        /// detached panel. It removes the model entry with the same channels and size that addColor
        /// recorded; with duplicate swatches, RemoveColorItem decides which entry goes.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Control childControl = button.Parent.Parent;

            this.flpColorFlowPanel.Controls.Remove(childControl);
            intCountColors--;

            TableLayoutPanel tlp = (TableLayoutPanel)childControl;
            this.pColorPalette.RemoveColorItem(tlp.Controls["pbxColor"].BackColor.R, tlp.Controls["pbxColor"].BackColor.G, tlp.Controls["pbxColor"].BackColor.B, tlp.Controls["pbxColor"].Width, tlp.Controls["pbxColor"].Height);
        }

        /*gets the color picture boxes of this tabpage*/
        public PictureBox[] getPictureBoxes()
        {
            // Returns one entry per flow panel child in display order. A child that is not a
            // TableLayoutPanel makes the cast throw, and a panel without "pbxColor" leaves a null
            // entry.
            PictureBox[] pictures = new PictureBox[this.flpColorFlowPanel.Controls.Count];

            for (int i = 0; i < this.flpColorFlowPanel.Controls.Count; i++)
            {
                TableLayoutPanel tlp = (TableLayoutPanel)this.flpColorFlowPanel.Controls[i];
                pictures[i] = (PictureBox)tlp.Controls["pbxColor"];
            }
            return pictures;
        }

        /*gets the color labels of this tabpage*/
        public Label[] getColorTitles()
        {
            // Follows the same order and rules as getPictureBoxes, but reads each swatch's
            // "lblColor" label.
            Label[] labels = new Label[this.flpColorFlowPanel.Controls.Count];

            for (int i = 0; i < this.flpColorFlowPanel.Controls.Count; i++)
            {
                TableLayoutPanel tlp = (TableLayoutPanel)this.flpColorFlowPanel.Controls[i];
                labels[i] = (Label)tlp.Controls["lblColor"];
            }
            return labels;
        }
        
        /*gets the colors set to this tabpage*/
        public Color[] getColors()
        {
            // The colours come from BackColor rather than the recoloured image, so they are the
            // exact values passed to addColor.
            Color[] colors = new Color[this.flpColorFlowPanel.Controls.Count];

            for (int i = 0; i < this.flpColorFlowPanel.Controls.Count; i++)
            {
                TableLayoutPanel tlp = (TableLayoutPanel)this.flpColorFlowPanel.Controls[i];
                colors[i] = ((PictureBox)tlp.Controls["pbxColor"]).BackColor;
            }
            return colors;
        }

        public Image[] getImages()
        {
            // The array holds the same Image objects the picture boxes display, sized as each
            // swatch was formatted.
            Image[] images = new Image[this.flpColorFlowPanel.Controls.Count];

            for (int i = 0; i < this.flpColorFlowPanel.Controls.Count; i++)
            {
                TableLayoutPanel tlp = (TableLayoutPanel)this.flpColorFlowPanel.Controls[i];
                images[i] = ((PictureBox)tlp.Controls["pbxColor"]).Image;
            }
            return images;
        }

        /*method to initialize the component*/
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PaletteTabPage
            // 

            this.ResumeLayout(false);
            
        }
    }
}
