/*
 * Shows a dialog that previews a color swatch at one of five sizes before it goes onto a palette.
 * The constructor stores the chosen color as the preview box's back color and loads a border
 * template bitmap from the embedded resources according to the border style. It then renders the
 * medium size. Each change of the spinner calls changeSize with a zoom factor. changeSize recolors
 * a copy of the template and scales it into a fresh image for the picture box. OK and Cancel set
 * DialogResult and close, leaving the public spinner and preview box for the caller to read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Drawing.Imaging;

namespace PaletteStar
{
	/// <summary>
	/// Summary description for AddColorToPalette.
	/// </summary>
	public class AddColorToPalette : System.Windows.Forms.Form
	{
		//Resource image for design purposes only
		public Bitmap ImgBorderPreview;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblSelectSize;
		private System.Windows.Forms.GroupBox gbxPreview;
		public System.Windows.Forms.NumericUpDown nudColorSize;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.PictureBox pbxPreviewColor;

		public AddColorToPalette(Color c, ColorBorderStyle border)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// changeSize reads this back as the replacement for the template's red, so it must be
			// set before the first changeSize call.
			pbxPreviewColor.BackColor = c;

			//needed for resource reading
			Assembly _assembly = Assembly.GetExecutingAssembly();

			//read correct border resource
			switch (border)
			{
				case ColorBorderStyle.RectangleFlat:
					// Resource names are the assembly name, a dot and the file name. A resource
					// that is not found yields a null stream, which the Bitmap constructor
					// rejects.
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_flat_rectangle.bmp"));
					break;
				case ColorBorderStyle.Rectangle3D:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_3d_rectangle.bmp"));
					break;
				case ColorBorderStyle.RoundedRectangleFlat:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_flat_round_rectangle.bmp"));
					break;
				case ColorBorderStyle.RoundedRectangle3D:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_3d_round_rectangle.bmp"));
					break;
				case ColorBorderStyle.OvalFlat:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_flat_oval.bmp"));
					break;
				case ColorBorderStyle.Oval3D:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_3d_oval.bmp"));
					break;
				case ColorBorderStyle.ZigZagFlat:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_flat_zigzag.bmp"));
					break;
				case ColorBorderStyle.ZigZag3D:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_3d_zigzag.bmp"));
					break;
				case ColorBorderStyle.Stars:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_flat_star.bmp"));
					break;
				case ColorBorderStyle.Heart:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_flat_heart.bmp"));
					break;
				case ColorBorderStyle.Flower:
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_flat_flower.bmp"));
					break;
				default:
					// Any style not listed above falls back to the 3D rectangle template.
					ImgBorderPreview = new Bitmap(_assembly.GetManifestResourceStream(_assembly.GetName().Name+".lg_3d_rectangle.bmp"));
					break;
			}

			//switch to medium sized colour (default)
			changeSize(0.83);
		}

		/// <summary>
		/// Change preview size if size option changes
		/// </summary>
		private void nudColorSize_ValueChanged(object sender, EventArgs e)
		{
			// Spinner values 1 to 5 map to factors 0.66 to 1.0 in steps of 0.085. Value 3 gives
			// 0.83, matching the size the constructor renders first. Any other value also falls
			// back to 0.83.
			switch ((int)nudColorSize.Value)
			{
				case 1:
					changeSize(0.66);
					break;
				case 2:
					changeSize(0.745);
					break;
				case 3:
					changeSize(0.83);
					break;
				case 4:
					changeSize(0.915);
					break;
				case 5:
					changeSize(1.0);
					break;
				default:
					changeSize(0.83);
					break;
			}
		}
		/// <summary>
		/// Changes the displayed size of the colour box
		/// </summary>
		/// <param name="factor">The zoom factor</param>
		private void changeSize(double factor)
		{
			//adjust sizes
			this.pbxPreviewColor.Width = (int)Math.Round(106*factor);
			// At factor 1 the box is 106 by 43. At value 4 (0.915) it becomes round(96.99)=97 by
			// round(39.345)=39.
			this.pbxPreviewColor.Height = (int)Math.Round(43*factor);

			//adjust colours on a copy, so the template keeps its red for the next size
			Bitmap remapped = new Bitmap(this.ImgBorderPreview.Width, this.ImgBorderPreview.Height);
			// The template is drawn into a separate bitmap so that its marker colors survive for
			// later size changes.
			Graphics g = Graphics.FromImage(remapped);
			ImageAttributes ia = new ImageAttributes();
			ColorMap cmapBackground = new ColorMap();
			// Only pixels exactly equal to pure red, which marks the swatch area, are replaced by
			// the chosen color.
			cmapBackground.OldColor = Color.FromArgb(255, 0, 0);
			cmapBackground.NewColor = this.pbxPreviewColor.BackColor;
			ColorMap cmapButton = new ColorMap();
			// Pure white, the area around the shape, takes the group box's background so the
			// swatch blends into the preview frame.
			cmapButton.OldColor = Color.FromArgb(255, 255, 255);
			cmapButton.NewColor = this.gbxPreview.BackColor;
			ColorMap[] cmapArray = new ColorMap[2] {cmapBackground, cmapButton};
			ia.SetRemapTable(cmapArray, ColorAdjustType.Bitmap);
			g.SmoothingMode = SmoothingMode.HighQuality;
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			// Source and destination rectangles are the same size, so this pass only swaps colors
			// and does not scale.
			g.DrawImage(ImgBorderPreview, new Rectangle(0, 0, this.ImgBorderPreview.Width, this.ImgBorderPreview.Height), 0, 0, this.ImgBorderPreview.Width, this.ImgBorderPreview.Height, GraphicsUnit.Pixel, ia);
			this.pbxPreviewColor.Invalidate();
			g.Dispose();
			ia.Dispose();

			//create sized preview
			Bitmap b = new Bitmap(this.pbxPreviewColor.Width, this.pbxPreviewColor.Height ,PixelFormat.Format32bppRgb);
			Graphics g2 = Graphics.FromImage(b);
			g2.SmoothingMode = SmoothingMode.AntiAlias;
			g2.InterpolationMode = InterpolationMode.Bilinear;
			g2.DrawImage(remapped,0,0, b.Width, b.Height);
			g2.Dispose();
			remapped.Dispose();
			// The old image is disposed only after the new one is assigned, so the box never holds
			// a disposed image and repeated resizing does not pile up bitmaps.
			Image previous = this.pbxPreviewColor.Image;
			this.pbxPreviewColor.Image = b;
			if (previous != null)
			{
				previous.Dispose();
			}
		}

		/// <summary>
		/// Accept resizing
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult makes ShowDialog return it; the caller then reads nudColorSize
			// for the chosen size.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		/// <summary>
		/// Cancel resizing
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblSelectSize = new System.Windows.Forms.Label();
            this.nudColorSize = new System.Windows.Forms.NumericUpDown();
            this.gbxPreview = new System.Windows.Forms.GroupBox();
            this.pbxPreviewColor = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudColorSize)).BeginInit();
            this.gbxPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreviewColor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelectSize
            // 
            this.lblSelectSize.AutoSize = true;
            this.lblSelectSize.Location = new System.Drawing.Point(12, 9);
            this.lblSelectSize.Name = "lblSelectSize";
            this.lblSelectSize.Size = new System.Drawing.Size(289, 13);
            this.lblSelectSize.TabIndex = 0;
            this.lblSelectSize.Text = "Select the size of the colour as it will appear on your palette.";
            // 
            // nudColorSize
            // 
            this.nudColorSize.Location = new System.Drawing.Point(15, 34);
            this.nudColorSize.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudColorSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudColorSize.Name = "nudColorSize";
            this.nudColorSize.Size = new System.Drawing.Size(50, 20);
            this.nudColorSize.TabIndex = 1;
            this.nudColorSize.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudColorSize.ValueChanged += new System.EventHandler(this.nudColorSize_ValueChanged);
            // 
            // gbxPreview
            // 
            this.gbxPreview.BackColor = System.Drawing.SystemColors.Control;
            this.gbxPreview.Controls.Add(this.pbxPreviewColor);
            this.gbxPreview.Location = new System.Drawing.Point(109, 34);
            this.gbxPreview.Name = "gbxPreview";
            this.gbxPreview.Size = new System.Drawing.Size(158, 88);
            this.gbxPreview.TabIndex = 2;
            this.gbxPreview.TabStop = false;
            this.gbxPreview.Text = "preview";
            // 
            // pbxPreviewColor
            // 
            this.pbxPreviewColor.Location = new System.Drawing.Point(7, 20);
            this.pbxPreviewColor.Name = "pbxPreviewColor";
            this.pbxPreviewColor.Size = new System.Drawing.Size(120, 49);
            this.pbxPreviewColor.TabIndex = 0;
            this.pbxPreviewColor.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(214, 143);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(133, 143);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AddColorToPalette
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 178);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbxPreview);
            this.Controls.Add(this.nudColorSize);
            this.Controls.Add(this.lblSelectSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddColorToPalette";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Color Size";
            ((System.ComponentModel.ISupportInitialize)(this.nudColorSize)).EndInit();
            this.gbxPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPreviewColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
