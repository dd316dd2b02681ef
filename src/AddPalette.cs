/*
 * Collects the settings for a new palette in a modal dialog: a name, a colour naming choice, and
 * one border style from an icon list. Each list item's image index points at the matching
 * thumbnail in borderthumbs. The caller reads the public controls after the dialog returns.
 * Loading preselects defaults, and the add button sets OK only once its checks pass.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace PaletteStar
{
	public class AddPalette : System.Windows.Forms.Form
	{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblPaletteName;
    private System.Windows.Forms.Button btnAddPalette;
    private System.Windows.Forms.Label lblBorderStyle;
    private System.Windows.Forms.Label lblColorNaming;
    public System.Windows.Forms.TextBox txtPaletteName;
    public System.Windows.Forms.ComboBox cbxColorNaming;
    private System.Windows.Forms.ImageList borderthumbs;
    public System.Windows.Forms.ListView lstBorderStyle;
    private System.Windows.Forms.Button btnCancel;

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

		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container ();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (AddPalette));
      System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem ("Rectangle", 0);
      System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem ("3D Rectangle", 1);
      System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem ("Rounded Rectangle", 2);
      System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem ("3D Rounded Rectangle", 3);
      System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem ("Oval", 4);
      System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem ("3D Oval", 5);
      System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem ("Zig Zag", 6);
      System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem ("3D Zig Zag", 7);
      System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem ("Stars", 8);
      System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem ("Heart", 9);
      System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem ("Flower", 10);
      this.lblPaletteName = new System.Windows.Forms.Label ();
      this.txtPaletteName = new System.Windows.Forms.TextBox ();
      this.btnAddPalette = new System.Windows.Forms.Button ();
      this.lblBorderStyle = new System.Windows.Forms.Label ();
      this.lblColorNaming = new System.Windows.Forms.Label ();
      this.cbxColorNaming = new System.Windows.Forms.ComboBox ();
      this.borderthumbs = new System.Windows.Forms.ImageList (this.components);
      this.lstBorderStyle = new System.Windows.Forms.ListView ();
      this.btnCancel = new System.Windows.Forms.Button ();
      this.SuspendLayout ();
      // 
      // lblPaletteName
      // 
      this.lblPaletteName.AutoSize = true;
      this.lblPaletteName.Location = new System.Drawing.Point (12, 9);
      this.lblPaletteName.Name = "lblPaletteName";
      this.lblPaletteName.Size = new System.Drawing.Size (71, 13);
      this.lblPaletteName.TabIndex = 0;
      this.lblPaletteName.Text = "Palette Name";
      // 
      // txtPaletteName
      // 
      this.txtPaletteName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtPaletteName.Location = new System.Drawing.Point (129, 6);
      this.txtPaletteName.Name = "txtPaletteName";
      this.txtPaletteName.Size = new System.Drawing.Size (167, 20);
      this.txtPaletteName.TabIndex = 1;
      this.txtPaletteName.Text = "New Colour Palette";
      this.txtPaletteName.Click += new System.EventHandler (this.txtPaletteName_Click);
      // 
      // btnAddPalette
      // 
      this.btnAddPalette.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAddPalette.Location = new System.Drawing.Point (108, 275);
      this.btnAddPalette.Name = "btnAddPalette";
      this.btnAddPalette.Size = new System.Drawing.Size (108, 23);
      this.btnAddPalette.TabIndex = 1;
      this.btnAddPalette.Text = "Add Palette";
      this.btnAddPalette.UseVisualStyleBackColor = true;
      this.btnAddPalette.Click += new System.EventHandler (this.btnAddPalette_Click);
      // 
      // lblBorderStyle
      // 
      this.lblBorderStyle.AutoSize = true;
      this.lblBorderStyle.Location = new System.Drawing.Point (12, 68);
      this.lblBorderStyle.Name = "lblBorderStyle";
      this.lblBorderStyle.Size = new System.Drawing.Size (97, 13);
      this.lblBorderStyle.TabIndex = 3;
      this.lblBorderStyle.Text = "Colour Border Style";
      // 
      // lblColorNaming
      // 
      this.lblColorNaming.AutoSize = true;
      this.lblColorNaming.Location = new System.Drawing.Point (12, 35);
      this.lblColorNaming.Name = "lblColorNaming";
      this.lblColorNaming.Size = new System.Drawing.Size (79, 13);
      this.lblColorNaming.TabIndex = 5;
      this.lblColorNaming.Text = "Colour Naming ";
      // 
      // cbxColorNaming
      // 
      this.cbxColorNaming.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.cbxColorNaming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxColorNaming.FormattingEnabled = true;
      this.cbxColorNaming.Items.AddRange (new object[] {
            "None",
            "RGB (Red, Green, Blue)",
            "HSB (Hue, Saturation, Brightness)",
            "Hex (Hexadecimal Value)"});
      this.cbxColorNaming.Location = new System.Drawing.Point (129, 32);
      this.cbxColorNaming.Name = "cbxColorNaming";
      this.cbxColorNaming.Size = new System.Drawing.Size (167, 21);
      this.cbxColorNaming.TabIndex = 6;
      // 
      // borderthumbs
      // 
      this.borderthumbs.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject ("borderthumbs.ImageStream")));
      this.borderthumbs.TransparentColor = System.Drawing.Color.Transparent;
      this.borderthumbs.Images.SetKeyName (0, "sm_flat_rectangle.bmp");
      this.borderthumbs.Images.SetKeyName (1, "sm_3d_rectangle.bmp");
      this.borderthumbs.Images.SetKeyName (2, "sm_flat_round_rectangle.bmp");
      this.borderthumbs.Images.SetKeyName (3, "sm_3d_round_rectangle.bmp");
      this.borderthumbs.Images.SetKeyName (4, "sm_flat_oval.bmp");
      this.borderthumbs.Images.SetKeyName (5, "sm_3d_oval.bmp");
      this.borderthumbs.Images.SetKeyName (6, "sm_flat_zigzag.bmp");
      this.borderthumbs.Images.SetKeyName (7, "sm_3d_zigzag.bmp");
      this.borderthumbs.Images.SetKeyName (8, "sm_flat_star.bmp");
      this.borderthumbs.Images.SetKeyName (9, "sm_flat_heart.bmp");
      this.borderthumbs.Images.SetKeyName (10, "sm_flat_flower.bmp");
      // 
      // lstBorderStyle
      // 
      this.lstBorderStyle.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.lstBorderStyle.FullRowSelect = true;
      this.lstBorderStyle.HideSelection = false;
      listViewItem1.StateImageIndex = 0;
      listViewItem2.StateImageIndex = 0;
      listViewItem3.StateImageIndex = 0;
      listViewItem4.StateImageIndex = 0;
      listViewItem5.StateImageIndex = 0;
      listViewItem6.StateImageIndex = 0;
      listViewItem7.StateImageIndex = 0;
      listViewItem8.StateImageIndex = 0;
      this.lstBorderStyle.Items.AddRange (new System.Windows.Forms.ListViewItem [] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11});
      this.lstBorderStyle.Location = new System.Drawing.Point (129, 59);
      this.lstBorderStyle.MultiSelect = false;
      this.lstBorderStyle.Name = "lstBorderStyle";
      this.lstBorderStyle.Size = new System.Drawing.Size (167, 210);
      this.lstBorderStyle.SmallImageList = this.borderthumbs;
      this.lstBorderStyle.TabIndex = 7;
      this.lstBorderStyle.UseCompatibleStateImageBehavior = false;
      this.lstBorderStyle.View = System.Windows.Forms.View.SmallIcon;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.Location = new System.Drawing.Point (222, 275);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size (75, 23);
      this.btnCancel.TabIndex = 8;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
      // 
      // AddPalette
      // 
      this.ClientSize = new System.Drawing.Size (308, 310);
      this.Controls.Add (this.btnCancel);
      this.Controls.Add (this.lstBorderStyle);
      this.Controls.Add (this.cbxColorNaming);
      this.Controls.Add (this.lblColorNaming);
      this.Controls.Add (this.lblBorderStyle);
      this.Controls.Add (this.lblPaletteName);
      this.Controls.Add (this.btnAddPalette);
      this.Controls.Add (this.txtPaletteName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.Name = "AddPalette";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add Colour Palette";
      this.Load += new System.EventHandler (this.AddPalette_Load);
      this.ResumeLayout (false);
      this.PerformLayout ();

		}

		/// <summary>
		/// The text is cleared only while it still equals the designer default, so a click wipes
		/// the placeholder but never erases a name the user typed.
		/// </summary>
		private void txtPaletteName_Click(object sender, System.EventArgs e)
		{
			if ( txtPaletteName.Text.Equals ( "New Colour Palette" ) ) {
				txtPaletteName.Text = "";
			}
		}

		public AddPalette()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Resetting DialogResult to None means any failed check leaves the dialog open. Each check
		/// shows a message, focuses the control to fix and returns before OK is set.
		/// </summary>
		private void btnAddPalette_Click(object sender, System.EventArgs e)
		{
			// Prevent the dialog from closing immediately
			this.DialogResult = DialogResult.None;

			if (this.lstBorderStyle.SelectedItems.Count == 0)
			{
				MessageBox.Show ("Please select a Border Style", 
			  	"Select Border Style", 
			  	MessageBoxButtons.OK,
			  	MessageBoxIcon.Stop);

				this.lstBorderStyle.Focus();
				return;			  
			}
			if (this.lstBorderStyle.SelectedItems.Count > 1)
			{
				MessageBox.Show ("Please select only one Border Style", 
			  	"Select Border Style", 
			  	MessageBoxButtons.OK,
			  	MessageBoxIcon.Stop);

				this.lstBorderStyle.Focus();
				return;			  
			}

			// Only an exactly empty name is rejected; a name of spaces passes.
			if (this.txtPaletteName.Text.Equals(""))
			{
				MessageBox.Show ("Please enter a name for your palette", 
			  	"Enter Palette Name", 
			  	MessageBoxButtons.OK,
			  	MessageBoxIcon.Stop);

				this.txtPaletteName.Focus();
				return;			  
			}

			// Allow the dialog box to be closed now
			this.DialogResult = DialogResult.OK;
		}

		private void AddPalette_Load(object sender, System.EventArgs e)
		{
			// Item 0 is Rectangle and combo index 1 is the RGB entry.
			lstBorderStyle.Items[0].Selected = true;
			lstBorderStyle.Items[0].Focused  = true;

			cbxColorNaming.SelectedIndex = 1;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Close the form on cancel
			this.DialogResult = DialogResult.Cancel;		
		}

	}
}
