using System.Drawing;
using System.Windows.Forms;

namespace PaletteStar
{
	/// <summary>
	/// The Connecting wait box, shown with Show() while the image palette is worked out and closed
	/// by the main form with Dispose(). Its text is the main form's waitDialogMessage.
	/// </summary>
	public class PaletteWaitMessage : Connecting
	{
		public PaletteWaitMessage(PaletteStarMainForm mainForm)
		{
			this.Text = "Please Wait";
			this.Controls["txtConnecting"].Text = mainForm.waitDialogMessage;
			this.ClientSize = new Size(this.Controls["txtConnecting"].Right + 12, this.ClientSize.Height);
			this.Controls["pgbConnecting"].Width = this.ClientSize.Width - 30;
			// Show() does not centre on the parent, so the box is placed over the main form here.
			this.StartPosition = FormStartPosition.Manual;
			this.Location = new Point(mainForm.Left + (mainForm.Width - this.Width) / 2,
				mainForm.Top + (mainForm.Height - this.Height) / 2);
		}
	}
}
