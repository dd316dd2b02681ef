/*
 * A fixed-size dialog whose track bar picks a colour count from 6 to 255 in steps of 8. The
 * read-only text box mirrors the track bar so the caller can read the value after OK.
 */
namespace PaletteStar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for picking a colour count. The caller reads the chosen value from txtColorCount after OK
    /// closes the dialog.
    /// </summary>
    public class ReduceColorForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblColors;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        public System.Windows.Forms.TextBox txtColorCount;

        public ReduceColorForm()
        {
            this.InitializeComponent();
            // Kept in step with the track bar. txtColorCount is read-only, so after this only
            // trackBar_Scroll changes it, always to a value from 6 to 255.
            this.txtColorCount.Text = "128";
            this.trackBar.Value = 128;
        }

        /// <summary>
        /// Fires only on user scrolling, which is why the constructor sets the text and the value
        /// together.
        /// </summary>
        private void trackBar_Scroll(object sender, EventArgs e)
        {
            this.txtColorCount.Text = this.trackBar.Value.ToString();
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblColors = new System.Windows.Forms.Label();
            this.txtColorCount = new System.Windows.Forms.TextBox();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblColors
            // 
            this.lblColors.AutoSize = true;
            this.lblColors.Location = new System.Drawing.Point(12, 9);
            this.lblColors.Name = "lblColors";
            this.lblColors.Size = new System.Drawing.Size(45, 13);
            this.lblColors.TabIndex = 0;
            this.lblColors.Text = "Colours:";
            // 
            // txtColorCount
            // 
            this.txtColorCount.Location = new System.Drawing.Point(77, 6);
            this.txtColorCount.Name = "txtColorCount";
            this.txtColorCount.ReadOnly = true;
            this.txtColorCount.Size = new System.Drawing.Size(100, 20);
            this.txtColorCount.TabIndex = 1;
            // 
            // trackBar
            // 
            this.trackBar.LargeChange = 8;
            this.trackBar.Location = new System.Drawing.Point(15, 41);
            this.trackBar.Maximum = 255;
            this.trackBar.Minimum = 6;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(200, 45);
            this.trackBar.SmallChange = 8;
            this.trackBar.TabIndex = 3;
            this.trackBar.TickFrequency = 8;
            this.trackBar.Value = 128;
            this.trackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(35, 103);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(116, 103);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ReduceColorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(233, 140);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.trackBar);
            this.Controls.Add(this.txtColorCount);
            this.Controls.Add(this.lblColors);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ReduceColorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reduce Colours";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
