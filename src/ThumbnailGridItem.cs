using System;
using System.Drawing;
using System.Windows.Forms;

namespace PaletteStar
{
    /// <summary>
    /// A control that creates and customizes a thumbnailGridItem containing
    /// a thumb nail image, the image file name, and a delete button.
    /// Inherits from the TableLayoutPanel class.
    /// </summary>
    public class ThumbnailGridItem : TableLayoutPanel
    {
        private Button deleteButton;
        private Image thumbnailImage;
        private PictureBox pictureBox;
        
        public string originalImageName;
        public string shortImageName;
        public Label imageName;
        public Image fullImage;
        public Image originalFullImage;

        private PictureBox tempPictureBox;
        private Label tempLabel;
        private PaletteStarMainForm mainForm;

        public ThumbnailGridItem() 
        {
        }


        /// <summary>
        /// The construction function for ThumbnailGridItem taking an image
        /// and a name from PaletteStarMainForm. The out-of-the-box TableLayoutPanel
        /// is going to be used as the basis for the thumbnail image, so the parameters
        /// are specifically for the image and its file name. 
        /// From these two parameters the individual elements of the Thumbnail are constructed
        /// and added to the TableLayoutPanel.
        /// </summary>
        /// <param name="image">The image shown by this item.</param>
        /// <param name="name">The file name of the image.</param>
        /// <param name="mainForm">The main form that owns the thumbnail grid.</param>
        public ThumbnailGridItem(Image image, string name, PaletteStarMainForm mainForm) 
        {
            this.mainForm = mainForm;

            BackColor = Color.WhiteSmoke;
            AutoSize = true;

            imageName = new Label();
            originalImageName = name;

            // Names longer than 15 characters are cut to their first 15 for the label, so a
            // 20-character name shows only its first 15. originalImageName keeps the full name. A
            // null name throws here.
            if (name.Length > 15)
            {
                shortImageName = name.Substring(0, 15);
            }
            else
            {
                shortImageName = name;
            }

            imageName.Text = shortImageName;
            // Both are separate clones of the passed image, so the caller can dispose its own
            // copy.
            fullImage = (Image)image.Clone();
            originalFullImage = (Image)image.Clone();
                
            // The thumbnail is always 64x64 whatever the aspect ratio, so non-square images are
            // stretched. The abort delegate is needed only because the signature requires one.
            thumbnailImage = originalFullImage.GetThumbnailImage(64, 64,
                                                         new Image.GetThumbnailImageAbort(ThumbnailCallback),
                                                         IntPtr.Zero);
            pictureBox = new PictureBox();
            pictureBox.Image = thumbnailImage;

            deleteButton = new Button();
            deleteButton.BackColor = Color.White;
            deleteButton.BackgroundImage = global::PaletteStar.Properties.Resources.delete;
            deleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            deleteButton.Size = new System.Drawing.Size(20, 20);
            deleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            deleteButton.Text = "";

            // The picture is in column 0, row 0, the label below it, and the delete button to the
            // right of the picture.
            Controls.Add(pictureBox, 0, 0);
            Controls.Add(imageName, 0, 1);
            Controls.Add(deleteButton, 1, 0);

            // The panel, label and picture box share one handler, so a click anywhere but the
            // delete button selects this item.
            MouseClick += new MouseEventHandler(thumbnailGridItem_MouseClick);
            imageName.MouseClick += new MouseEventHandler(thumbnailGridItem_MouseClick);
            pictureBox.MouseClick += new MouseEventHandler(thumbnailGridItem_MouseClick);

            deleteButton.MouseClick += new MouseEventHandler(deleteButton_MouseClick);
        }

        private void deleteButton_MouseClick(object sender, MouseEventArgs e)
        {
            mainForm.RemoveThumbnailFromGrid(this);

            // This check runs after the removal, so a count of zero means the last thumbnail was
            // just deleted.
            if (mainForm.thumbnails.Count == 0)
            {
                mainForm.SetImageTabButtons(false);
            }
        }

        private void thumbnailGridItem_MouseClick(object sender, EventArgs e)
        {
            ThumbnailGridItem item = new ThumbnailGridItem();

            // Exact type matches decide which child raised the click. For the picture box and
            // label, the parent is this item.
            if (sender.GetType().Equals(this.GetType()))
            {
                item = (ThumbnailGridItem)sender;
            }
            else if (sender.GetType().Equals(pictureBox.GetType()))
            {
                tempPictureBox = (PictureBox)sender;
                item = (ThumbnailGridItem)tempPictureBox.Parent;
            }
            else if (sender.GetType().Equals(imageName.GetType()))
            {
                tempLabel = (Label)sender;
                item = (ThumbnailGridItem)tempLabel.Parent;
            }

            // The cast relies on the item sitting exactly four containers below the main form.
            // Changing that nesting breaks it.
            PaletteStarMainForm mainform = (PaletteStarMainForm)item.Parent.Parent.Parent.Parent;
            mainform.changeDisplayedImage(item);
        }

        public bool ThumbnailCallback()
        {
            return true;
        }
    }
}
