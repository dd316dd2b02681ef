/*
 * Dialog for picking three printout fonts. The constructor shows the fonts it is given on the
 * sample labels. Each Change button opens a FontDialog seeded with its label's current font. The
 * chosen fonts are kept only on the public sample labels, which can still be read after the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PaletteStar
{
    public partial class PrintoutFontForm : Form
    {
        PaletteStarMainForm mainForm;

        public PrintoutFontForm(Font mainFont, Font minorFont, Font normalFont, PaletteStarMainForm mainForm)
        {
            InitializeComponent();
            lblMainHeadingSample.Font = mainFont;
            lblMinorHeadingSample.Font = minorFont;
            lblNormalTextSample.Font = normalFont;

            this.mainForm = mainForm;

            // mainForm must not be null here. When it is unregistered, the OK button is disabled,
            // so through its buttons the dialog can only end with Cancel.
            if (!mainForm.registered)
            {
                lblUnregistered.Visible = true;
                btnOK.Enabled = false;
            }
        }

        private void btnMainHeading_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = lblMainHeadingSample.Font;

            // Cancelling the font dialog leaves the sample label's font as it was.
            if (DialogResult.OK == fd.ShowDialog())
            {
                lblMainHeadingSample.Font = fd.Font;
            }
        }

        private void btnMinorHeading_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = lblMinorHeadingSample.Font;

            if (DialogResult.OK == fd.ShowDialog())
            {
                lblMinorHeadingSample.Font = fd.Font;
            }
        }

        private void btnNormalText_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = lblNormalTextSample.Font;

            if (DialogResult.OK == fd.ShowDialog())
            {
                lblNormalTextSample.Font = fd.Font;
            }
        }
    }
}
