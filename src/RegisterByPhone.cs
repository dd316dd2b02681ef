/*
 * Handles offline licence activation. It shows a scrambled code built from this machine's ID and
 * regCode, then takes the reply the user types and unscrambles it into a key, a machine ID and a
 * date. The key is stored only when the main form accepts the key and the machine ID matches this
 * machine. The main form supplies the machine ID, the key check, licence writing and the unlocking
 * of full functionality.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PaletteStar
{
	/// <summary>
	/// Summary description for RegisterByPhone.
	/// </summary>
	public class RegisterByPhone : System.Windows.Forms.Form
	{
		PaletteStarMainForm mainForm;
		string regCode;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblRegisterByPhone;
		private System.Windows.Forms.Label lblRegisterByPhone2;
		private System.Windows.Forms.Label lblRegisterByPhone3;
		private System.Windows.Forms.Label lblRegisterByPhone4;
		private System.Windows.Forms.TextBox txtRegisterByPhone1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label label1;

		public RegisterByPhone(PaletteStarMainForm mainForm, string regCode)
		{
			this.mainForm = mainForm;
			this.regCode = regCode;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This replaces the designer's placeholder text with the scrambled "machineID.regCode"
			// string the user sends.
			this.lblRegisterByPhone3.Text = "Registration Code: " + EncDec.Scramble( mainForm.GetMachineUniqueID() + "." + regCode );
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if ( this.txtRegisterByPhone1.Text == "" ) {
				MessageBox.Show ( "Please fill in your registration code." );
				this.txtRegisterByPhone1.Focus ();
				return;
			}

			try 
			{
				// The reply must unscramble to at least three dot-separated parts. With fewer
				// parts, the indexing below throws, and the catch treats that as an invalid key;
				// any extra parts are ignored.
				string[] decrypted = EncDec.UnScramble ( this.txtRegisterByPhone1.Text ).Split ( '.' );

				string  unscrambledKey      = decrypted [0];
				string  unscrambledMachineID = decrypted [1];

				string dateStr = decrypted [2];

				// Equals is an exact, case-sensitive match, so a key issued for a different
				// machine ID is rejected even when the key itself is valid.
				if ( mainForm.IsValidKey ( unscrambledKey ) && mainForm.GetMachineUniqueID ().Equals ( unscrambledMachineID ) )
				{
					// The licence is written as key|machineID|date with pipe separators before
					// full functionality is switched on.
					mainForm.WriteLicenceKey ( unscrambledKey + "|" + unscrambledMachineID + "|" + dateStr );
					mainForm.SetRegisteredFunctionality ( true );

					MessageBox.Show ( "Thankyou for registering. Palette Star will now have full functionality.",
						"Success",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information );

					this.DialogResult = DialogResult.OK;
				} 
				else
				{
					MessageBox.Show ( "Sorry, but this licence key is invalid.\nPlease visit vendor.example to buy a licence.",
						"Invalid Key",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error );

					// Setting Cancel closes the dialog, so a failed attempt needs the dialog to be
					// opened again.
					this.DialogResult = DialogResult.Cancel;
				}
			} 
			catch(Exception) 
			{
				// Any exception from unscrambling, splitting or indexing ends here with the same
				// message and result as a failed check.
				MessageBox.Show ( "Sorry, but this licence key is invalid.\nPlease visit vendor.example to buy a licence.",
					"Invalid Key",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error );

				this.DialogResult = DialogResult.Cancel;
			}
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
			this.lblRegisterByPhone = new System.Windows.Forms.Label();
			this.lblRegisterByPhone2 = new System.Windows.Forms.Label();
			this.lblRegisterByPhone3 = new System.Windows.Forms.Label();
			this.lblRegisterByPhone4 = new System.Windows.Forms.Label();
			this.txtRegisterByPhone1 = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblRegisterByPhone
			// 
			this.lblRegisterByPhone.AutoSize = true;
			this.lblRegisterByPhone.Location = new System.Drawing.Point(12, 9);
			this.lblRegisterByPhone.Name = "lblRegisterByPhone";
			this.lblRegisterByPhone.Size = new System.Drawing.Size(425, 13);
			this.lblRegisterByPhone.TabIndex = 0;
			this.lblRegisterByPhone.Text = "If you do not have an internet connection, you can register your licence by text " +
				"message.";
			// 
			// lblRegisterByPhone2
			// 
			this.lblRegisterByPhone2.AutoSize = true;
			this.lblRegisterByPhone2.Location = new System.Drawing.Point(12, 34);
			this.lblRegisterByPhone2.Name = "lblRegisterByPhone2";
			this.lblRegisterByPhone2.Size = new System.Drawing.Size(285, 13);
			this.lblRegisterByPhone2.TabIndex = 1;
			this.lblRegisterByPhone2.Text = "Step 1: Text the registration code below to 01632 960 000.";
			// 
			// lblRegisterByPhone3
			// 
			this.lblRegisterByPhone3.AutoSize = true;
			this.lblRegisterByPhone3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRegisterByPhone3.Location = new System.Drawing.Point(53, 60);
			this.lblRegisterByPhone3.Name = "lblRegisterByPhone3";
			this.lblRegisterByPhone3.Size = new System.Drawing.Size(215, 16);
			this.lblRegisterByPhone3.TabIndex = 2;
			this.lblRegisterByPhone3.Text = "Registration Code:  bobahoyd";
			// 
			// lblRegisterByPhone4
			// 
			this.lblRegisterByPhone4.AutoSize = true;
			this.lblRegisterByPhone4.Location = new System.Drawing.Point(12, 90);
			this.lblRegisterByPhone4.Name = "lblRegisterByPhone4";
			this.lblRegisterByPhone4.Size = new System.Drawing.Size(437, 13);
			this.lblRegisterByPhone4.TabIndex = 3;
			this.lblRegisterByPhone4.Text = "Step 2: You will receive a reply containing a licence key. Enter the key below an" +
				"d click OK.";
			// 
			// txtRegisterByPhone1
			// 
			this.txtRegisterByPhone1.Location = new System.Drawing.Point(56, 135);
			this.txtRegisterByPhone1.Name = "txtRegisterByPhone1";
			this.txtRegisterByPhone1.Size = new System.Drawing.Size(519, 20);
			this.txtRegisterByPhone1.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(500, 176);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(407, 176);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(53, 111);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(524, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Take care to type the code exactly, checking that you don\'t mix up the letter o a" +
				"nd the number 0, for example.";
			// 
			// RegisterByPhone
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 211);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtRegisterByPhone1);
			this.Controls.Add(this.lblRegisterByPhone4);
			this.Controls.Add(this.lblRegisterByPhone3);
			this.Controls.Add(this.lblRegisterByPhone2);
			this.Controls.Add(this.lblRegisterByPhone);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RegisterByPhone";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Register By Text Message";
			this.ShowIcon = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
