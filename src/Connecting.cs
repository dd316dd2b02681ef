/*
 * A fixed-size, always-on-top dialog with no control box and no taskbar entry. It is centred over
 * its parent and shows a marquee progress bar under a message asking the user to wait while their
 * licence key is verified.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PaletteStar
{
	public class Connecting : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ProgressBar pgbConnecting;
		private System.Windows.Forms.Label txtConnecting;

		public Connecting()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The designer container is disposed only on an explicit Dispose call, not during
		/// finalisation.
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
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.pgbConnecting = new System.Windows.Forms.ProgressBar();
			this.txtConnecting = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pgbConnecting
			// 
			this.pgbConnecting.Location = new System.Drawing.Point(15, 42);
			this.pgbConnecting.Name = "pgbConnecting";
			this.pgbConnecting.Size = new System.Drawing.Size(293, 23);
			this.pgbConnecting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.pgbConnecting.TabIndex = 0;
			// 
			// txtConnecting
			// 
			this.txtConnecting.AutoSize = true;
			this.txtConnecting.Location = new System.Drawing.Point(12, 9);
			this.txtConnecting.Name = "txtConnecting";
			this.txtConnecting.Size = new System.Drawing.Size(218, 13);
			this.txtConnecting.TabIndex = 1;
			this.txtConnecting.Text = "Please wait while your licence key is verified.";
			// 
			// Connecting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(317, 85);
			this.ControlBox = false;
			this.Controls.Add(this.txtConnecting);
			this.Controls.Add(this.pgbConnecting);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Connecting";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Connecting";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
