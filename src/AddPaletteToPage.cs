using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PaletteStar
{
	/// <summary>
	/// Dialog showing every palette as a tab. After OK the caller adds the palette behind the
	/// selected tab (its ptbOriginalPaletteTab) to the current printout page.
	/// </summary>
	public class AddPaletteToPage : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblChoosePalette;
		/// <summary>
		/// Public so the caller can read SelectedTab after OK. The main form refuses to open this
		/// dialog when there are no palettes, so it never shows an empty tab control.
		/// </summary>
		public System.Windows.Forms.TabControl tbcPalettes;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Every tab in mainForm.tbcPalettes must be a PaletteTabPage, because the foreach casts
		/// each one.
		/// </summary>
		public AddPaletteToPage(PaletteStarMainForm mainForm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// One printout copy of each palette tab, in the same order as the Palettes tab.
			foreach (PaletteTabPage paletteTab in mainForm.tbcPalettes.TabPages)
			{
				this.tbcPalettes.TabPages.Add(new PrintoutPaletteTabPage(paletteTab));
			}
		}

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
			this.lblChoosePalette = new System.Windows.Forms.Label();
			this.tbcPalettes = new System.Windows.Forms.TabControl();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblChoosePalette
			// 
			this.lblChoosePalette.AutoSize = true;
			this.lblChoosePalette.Location = new System.Drawing.Point(12, 9);
			this.lblChoosePalette.Name = "lblChoosePalette";
			this.lblChoosePalette.Size = new System.Drawing.Size(263, 13);
			this.lblChoosePalette.TabIndex = 0;
			this.lblChoosePalette.Text = "Select the tab of the palette to add to this printout page.";
			// 
			// tbcPalettes
			// 
			this.tbcPalettes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbcPalettes.Location = new System.Drawing.Point(12, 30);
			this.tbcPalettes.Name = "tbcPalettes";
			this.tbcPalettes.SelectedIndex = 0;
			this.tbcPalettes.Size = new System.Drawing.Size(440, 300);
			this.tbcPalettes.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(296, 340);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(377, 340);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// AddPaletteToPage
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(464, 375);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbcPalettes);
			this.Controls.Add(this.lblChoosePalette);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddPaletteToPage";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Palette To Page";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
