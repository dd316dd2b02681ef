using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PaletteStar
{
	/// <summary>
	/// Dialog asking for the name of a new printout page. The caller reads txtPageName after OK.
	/// </summary>
	public class AddPage : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblPageName;
		public System.Windows.Forms.TextBox txtPageName;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public AddPage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Cancel closes through its DialogResult property. OK closes only when a name has been
		/// entered, since the name becomes the page's tab text and title.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (this.txtPageName.Text.Length > 0)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show("Please enter a name for the page.",
					"Enter Name",
					MessageBoxButtons.OK,
					MessageBoxIcon.Exclamation);

				this.txtPageName.Focus();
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
			this.lblPageName = new System.Windows.Forms.Label();
			this.txtPageName = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPageName
			// 
			this.lblPageName.AutoSize = true;
			this.lblPageName.Location = new System.Drawing.Point(12, 9);
			this.lblPageName.Name = "lblPageName";
			this.lblPageName.Size = new System.Drawing.Size(196, 13);
			this.lblPageName.TabIndex = 0;
			this.lblPageName.Text = "Enter the name for this printout page.";
			// 
			// txtPageName
			// 
			this.txtPageName.Location = new System.Drawing.Point(12, 25);
			this.txtPageName.Name = "txtPageName";
			this.txtPageName.Size = new System.Drawing.Size(209, 20);
			this.txtPageName.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(65, 53);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(146, 53);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// AddPage
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(241, 88);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtPageName);
			this.Controls.Add(this.lblPageName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddPage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Page";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
