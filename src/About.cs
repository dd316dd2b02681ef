using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PaletteStar
{
	/// <summary>
	/// Help > About: the program's name and version and whether this copy is registered.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblNameVersion;
		private System.Windows.Forms.Label lblRegistered;
		private System.Windows.Forms.Button btnOK;

		public About(PaletteStarMainForm mainForm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The designer's placeholder text is replaced by the form's static name-and-version
			// string.
			this.lblNameVersion.Text = PaletteStarMainForm.softwareNameVersion;
			// The registration line is chosen once, when the dialog is built. A change to
			// mainForm.registered while the dialog is open is not shown. mainForm must not be
			// null.
			if (mainForm.registered)
			{
				this.lblRegistered.Text = "This copy is registered.";
			}
			else
			{
				this.lblRegistered.Text = "This copy is unregistered.";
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
			this.lblNameVersion = new System.Windows.Forms.Label();
			this.lblRegistered = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblNameVersion
			// 
			this.lblNameVersion.AutoSize = true;
			this.lblNameVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNameVersion.Location = new System.Drawing.Point(12, 12);
			this.lblNameVersion.Name = "lblNameVersion";
			this.lblNameVersion.Size = new System.Drawing.Size(112, 16);
			this.lblNameVersion.TabIndex = 0;
			this.lblNameVersion.Text = "Palette Star";
			// 
			// lblRegistered
			// 
			this.lblRegistered.AutoSize = true;
			this.lblRegistered.Location = new System.Drawing.Point(12, 40);
			this.lblRegistered.Name = "lblRegistered";
			this.lblRegistered.Size = new System.Drawing.Size(140, 13);
			this.lblRegistered.TabIndex = 1;
			this.lblRegistered.Text = "This copy is unregistered.";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(162, 66);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// About
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(249, 101);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblRegistered);
			this.Controls.Add(this.lblNameVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About Palette Star";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
