using System;
using System.Windows.Forms;

namespace PaletteStar
{
    public partial class PrintoutFontForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblSelectFonts;
        private System.Windows.Forms.Label lblMainHeading;
        private System.Windows.Forms.Button btnMainHeading;
        private System.Windows.Forms.Button btnMinorHeading;
        private System.Windows.Forms.Button btnNormalText;
        private System.Windows.Forms.Label lblMinorHeading;
        private System.Windows.Forms.Label lblNormalText;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// The chosen fonts are kept only in these labels' Font, so callers read them back from
        /// here.
        /// </summary>
        public System.Windows.Forms.Label lblMainHeadingSample;
        public System.Windows.Forms.Label lblMinorHeadingSample;
        public System.Windows.Forms.Label lblNormalTextSample;
        /// <summary>
        /// Hidden until the constructor finds an unregistered copy, which also disables OK so fonts
        /// can be previewed but not applied.
        /// </summary>
        private System.Windows.Forms.Label lblUnregistered;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSelectFonts = new System.Windows.Forms.Label();
            this.lblMainHeading = new System.Windows.Forms.Label();
            this.lblMainHeadingSample = new System.Windows.Forms.Label();
            this.btnMainHeading = new System.Windows.Forms.Button();
            this.btnMinorHeading = new System.Windows.Forms.Button();
            this.btnNormalText = new System.Windows.Forms.Button();
            this.lblMinorHeading = new System.Windows.Forms.Label();
            this.lblMinorHeadingSample = new System.Windows.Forms.Label();
            this.lblNormalText = new System.Windows.Forms.Label();
            this.lblNormalTextSample = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblUnregistered = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSelectFonts
            // 
            this.lblSelectFonts.AutoSize = true;
            this.lblSelectFonts.Location = new System.Drawing.Point(12, 9);
            this.lblSelectFonts.Name = "lblSelectFonts";
            this.lblSelectFonts.Size = new System.Drawing.Size(302, 13);
            this.lblSelectFonts.TabIndex = 0;
            this.lblSelectFonts.Text = "Select the fonts you\'d like for the different areas of the printout.";
            // 
            // lblMainHeading
            // 
            this.lblMainHeading.AutoSize = true;
            this.lblMainHeading.Location = new System.Drawing.Point(87, 49);
            this.lblMainHeading.Name = "lblMainHeading";
            this.lblMainHeading.Size = new System.Drawing.Size(73, 13);
            this.lblMainHeading.TabIndex = 1;
            this.lblMainHeading.Text = "Main Heading";
            // 
            // lblMainHeadingSample
            // 
            this.lblMainHeadingSample.AutoSize = true;
            this.lblMainHeadingSample.Location = new System.Drawing.Point(180, 49);
            this.lblMainHeadingSample.Name = "lblMainHeadingSample";
            this.lblMainHeadingSample.Size = new System.Drawing.Size(86, 13);
            this.lblMainHeadingSample.TabIndex = 2;
            this.lblMainHeadingSample.Text = "This Is A Sample";
            // 
            // btnMainHeading
            // 
            this.btnMainHeading.Location = new System.Drawing.Point(12, 44);
            this.btnMainHeading.Name = "btnMainHeading";
            this.btnMainHeading.Size = new System.Drawing.Size(60, 23);
            this.btnMainHeading.TabIndex = 3;
            this.btnMainHeading.Text = "Change";
            this.btnMainHeading.UseVisualStyleBackColor = true;
            this.btnMainHeading.Click += new System.EventHandler(this.btnMainHeading_Click);
            // 
            // btnMinorHeading
            // 
            this.btnMinorHeading.Location = new System.Drawing.Point(12, 97);
            this.btnMinorHeading.Name = "btnMinorHeading";
            this.btnMinorHeading.Size = new System.Drawing.Size(60, 23);
            this.btnMinorHeading.TabIndex = 4;
            this.btnMinorHeading.Text = "Change";
            this.btnMinorHeading.UseVisualStyleBackColor = true;
            this.btnMinorHeading.Click += new System.EventHandler(this.btnMinorHeading_Click);
            // 
            // btnNormalText
            // 
            this.btnNormalText.Location = new System.Drawing.Point(12, 150);
            this.btnNormalText.Name = "btnNormalText";
            this.btnNormalText.Size = new System.Drawing.Size(60, 23);
            this.btnNormalText.TabIndex = 5;
            this.btnNormalText.Text = "Change";
            this.btnNormalText.UseVisualStyleBackColor = true;
            this.btnNormalText.Click += new System.EventHandler(this.btnNormalText_Click);
            // 
            // lblMinorHeading
            // 
            this.lblMinorHeading.AutoSize = true;
            this.lblMinorHeading.Location = new System.Drawing.Point(87, 102);
            this.lblMinorHeading.Name = "lblMinorHeading";
            this.lblMinorHeading.Size = new System.Drawing.Size(76, 13);
            this.lblMinorHeading.TabIndex = 6;
            this.lblMinorHeading.Text = "Minor Heading";
            // 
            // lblMinorHeadingSample
            // 
            this.lblMinorHeadingSample.AutoSize = true;
            this.lblMinorHeadingSample.Location = new System.Drawing.Point(180, 102);
            this.lblMinorHeadingSample.Name = "lblMinorHeadingSample";
            this.lblMinorHeadingSample.Size = new System.Drawing.Size(86, 13);
            this.lblMinorHeadingSample.TabIndex = 7;
            this.lblMinorHeadingSample.Text = "This Is A Sample";
            // 
            // lblNormalText
            // 
            this.lblNormalText.AutoSize = true;
            this.lblNormalText.Location = new System.Drawing.Point(87, 155);
            this.lblNormalText.Name = "lblNormalText";
            this.lblNormalText.Size = new System.Drawing.Size(64, 13);
            this.lblNormalText.TabIndex = 8;
            this.lblNormalText.Text = "Normal Text";
            // 
            // lblNormalTextSample
            // 
            this.lblNormalTextSample.AutoSize = true;
            this.lblNormalTextSample.Location = new System.Drawing.Point(180, 155);
            this.lblNormalTextSample.Name = "lblNormalTextSample";
            this.lblNormalTextSample.Size = new System.Drawing.Size(86, 13);
            this.lblNormalTextSample.TabIndex = 9;
            this.lblNormalTextSample.Text = "This Is A Sample";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(266, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(183, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblUnregistered
            // 
            this.lblUnregistered.AutoSize = true;
            this.lblUnregistered.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnregistered.Location = new System.Drawing.Point(12, 196);
            this.lblUnregistered.Name = "lblUnregistered";
            this.lblUnregistered.Size = new System.Drawing.Size(341, 13);
            this.lblUnregistered.TabIndex = 12;
            this.lblUnregistered.Text = "You cannot apply special fonts in the unregistered version.";
            this.lblUnregistered.Visible = false;
            // 
            // PrintoutFontForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 252);
            this.Controls.Add(this.lblUnregistered);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblNormalTextSample);
            this.Controls.Add(this.lblNormalText);
            this.Controls.Add(this.lblMinorHeadingSample);
            this.Controls.Add(this.lblMinorHeading);
            this.Controls.Add(this.btnNormalText);
            this.Controls.Add(this.btnMinorHeading);
            this.Controls.Add(this.btnMainHeading);
            this.Controls.Add(this.lblMainHeadingSample);
            this.Controls.Add(this.lblMainHeading);
            this.Controls.Add(this.lblSelectFonts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintoutFontForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Printout Fonts";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
