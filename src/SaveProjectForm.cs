/*
 * Prompts for a project name in a small modal dialog. Characters that Windows forbids in file
 * names are stripped as they are typed, with a balloon tooltip listing them. The Cancel button
 * closes the dialog through its own DialogResult. OK sets the result only for a non-empty name, so
 * the caller reads txtProjectName only after an OK result.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
#endregion

namespace PaletteStar
{
  public class SaveProjectForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// This container owns the tooltip, so Dispose releases it along with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lblProjectName;
    private System.Windows.Forms.ToolTip ttpInvalidChars;
    public System.Windows.Forms.TextBox txtProjectName;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }


    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lblProjectName = new System.Windows.Forms.Label();
      this.txtProjectName = new System.Windows.Forms.TextBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.ttpInvalidChars = new System.Windows.Forms.ToolTip(this.components);
      this.SuspendLayout();
      this.lblProjectName.AutoSize = true;
      this.lblProjectName.Location = new System.Drawing.Point(12, 9);
      this.lblProjectName.Name = "lblProjectName";
      this.lblProjectName.Size = new System.Drawing.Size(209, 13);
      this.lblProjectName.TabIndex = 0;
      this.lblProjectName.Text = "Enter the name for this Palette Star project.";
      this.txtProjectName.Location = new System.Drawing.Point(12, 25);
      this.txtProjectName.Name = "txtProjectName";
      this.txtProjectName.Size = new System.Drawing.Size(209, 20);
      this.txtProjectName.TabIndex = 1;
      this.btnOK.Location = new System.Drawing.Point(65, 53);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 2;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(146, 53);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.ttpInvalidChars.AutoPopDelay = 5000;
      this.ttpInvalidChars.InitialDelay = 0;
      this.ttpInvalidChars.IsBalloon = true;
      this.ttpInvalidChars.ReshowDelay = 100;
      this.ttpInvalidChars.ShowAlways = true;
      this.ttpInvalidChars.Tag = "";
      this.ttpInvalidChars.UseAnimation = false;
      this.ttpInvalidChars.UseFading = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(241, 88);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.txtProjectName);
      this.Controls.Add(this.lblProjectName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SaveProjectForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Project Name";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    public SaveProjectForm()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
    }

    private void txtProjectName_TextChanged(object sender, System.EventArgs e)
    {
      // Deactivating first hides a balloon left over from an earlier edit.
      this.ttpInvalidChars.Active = false; // Hide it if it is
                                           // already active
      string invalidMsg = "The Project Name cannot contain any of the following characters: \\ / : * ? \" < > |";
      if(this.txtProjectName.Text.Contains("/") ||
        this.txtProjectName.Text.Contains(@"\") ||
        this.txtProjectName.Text.Contains(":") ||
        this.txtProjectName.Text.Contains("*") ||
        this.txtProjectName.Text.Contains("?") ||
        this.txtProjectName.Text.Contains("\"") ||
        this.txtProjectName.Text.Contains("<") ||
        this.txtProjectName.Text.Contains(">") ||
        this.txtProjectName.Text.Contains("|"))
      {
        // What is removed was just typed or pasted before the caret, so the caret keeps its
        // distance from the end of the name.
        int caretFromEnd = this.txtProjectName.TextLength - this.txtProjectName.SelectionStart;
        // An assignment that removes a character raises TextChanged again and re-enters this
        // handler while later characters may still be present. The nested call strips them,
        // leaving nothing for the remaining Replace calls here.
        this.txtProjectName.Text = this.txtProjectName.Text.Replace("/","");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace(@"\",@"");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace(":","");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace("*","");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace("?","");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace("<","");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace("\"","");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace(">","");
        this.txtProjectName.Text = this.txtProjectName.Text.Replace("|","");
        // Example: "ab*c" with the caret at 3 gives caretFromEnd 1, and "abc" puts the caret at 2,
        // after b. With the caret at 0 in "*ab", caretFromEnd is 3, and Math.Max clamps 2 - 3 to
        // 0.
        this.txtProjectName.SelectionStart = Math.Max(0, this.txtProjectName.TextLength - caretFromEnd);

        this.ttpInvalidChars.Active = true;
        // The position is the text box's location in form coordinates. The duration matches
        // AutoPopDelay.
        this.ttpInvalidChars.Show(
          invalidMsg,
          this,
          this.txtProjectName.Location.X,
          this.txtProjectName.Location.Y,
          5000);
      }
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      // Any non-empty name is accepted, including one of only spaces. An empty name leaves
      // DialogResult unset, so the dialog stays open.
      if (this.txtProjectName.Text.Length > 0)
      {
        this.DialogResult = DialogResult.OK;
      }
      else
      {
        MessageBox.Show("Please enter a name for the project.",
            "Enter Name",
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
      }
    }
  }
}
