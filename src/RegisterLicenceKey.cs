using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PaletteStar
{
	/// <summary>
	/// Help > Register: takes a licence key and hands it to the main form, which checks it.
	/// </summary>
	public class RegisterLicenceKey : System.Windows.Forms.Form
	{
		/// <summary>
		/// Does the registration with the typed key.
		/// </summary>
		PaletteStarMainForm mainForm;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblLicenceKey;
		private System.Windows.Forms.TextBox txtLicenceKey;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public RegisterLicenceKey(PaletteStarMainForm mainForm)
		{
			this.mainForm = mainForm;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if ( this.txtLicenceKey.Text == "" ) {
				MessageBox.Show ( "Please fill in your licence key." );
				this.txtLicenceKey.Focus ();
				return;
			}

			mainForm.RegisterLicenceKey ( this.txtLicenceKey.Text );

			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.lblLicenceKey = new System.Windows.Forms.Label();
			this.txtLicenceKey = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblLicenceKey
			// 
			this.lblLicenceKey.AutoSize = true;
			this.lblLicenceKey.Location = new System.Drawing.Point(12, 9);
			this.lblLicenceKey.Name = "lblLicenceKey";
			this.lblLicenceKey.Size = new System.Drawing.Size(222, 13);
			this.lblLicenceKey.TabIndex = 0;
			this.lblLicenceKey.Text = "Enter your licence key below and click OK.";
			// 
			// txtLicenceKey
			// 
			this.txtLicenceKey.Location = new System.Drawing.Point(12, 30);
			this.txtLicenceKey.Name = "txtLicenceKey";
			this.txtLicenceKey.Size = new System.Drawing.Size(300, 20);
			this.txtLicenceKey.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(156, 62);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(237, 62);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// RegisterLicenceKey
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(324, 97);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtLicenceKey);
			this.Controls.Add(this.lblLicenceKey);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegisterLicenceKey";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Register Palette Star";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
