using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Runtime.InteropServices;

namespace PaletteStar
{
    /// <summary>
    /// A control that creates the picture box for the displayed image,
    /// inheriting from scrollable control to be able to perform
    /// scrolling properly. And zooming, which is the majority of
    /// functionality this class pertains to.
    /// </summary>
    public class ZoomPicBox : ScrollableControl
    {
        private Graphics paintGraphics;
        private Graphics captureGraphics;

        public Bitmap bmp;

        public bool IsImageDisplayed;
        public int currentY;
        public int currentX;

        public int rectX;
        public int rectY;
        public int rectXBeforeTrans;
        public int rectYBeforeTrans;

        /// <summary>
        /// Used in OnPaint to copy the painted pixels into bmp.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth,
                                  int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        private Image _image = null;
            [Description("The image to be displayed")]
            [Category("Appearance")]
            public Image Image
            {
                get
                {
                    return _image;
                }

                set
                {
                    // The last capture is released with the image it was taken from.
                    if (bmp != _image)
                    {
                        bmp.Dispose();
                    }
                    _image = value;
                    // With no image nothing is shown, even before the next paint.
                    if (_image == null)
                    {
                        IsImageDisplayed = false;
                    }
                    // bmp is the same object as the image until the next paint replaces it. An
                    // Image that is not a Bitmap makes this cast throw.
                    bmp = (Bitmap)_image;
                    UpdateScaleFactor();
                    Invalidate();
                }
            }
        

        /// <summary>
        /// The current graphics object. A paintable surface.
        /// Get only because the surface should only be created natively.
        /// </summary>
        public Graphics Graphics
        {
            get
            {
                return paintGraphics;
            }
        }
       

        private float _zoom = 1;
            [Description("The zoom factor. Less than 1 to reduce. More than 1 to magnify.")]
            [Category("Appearance")]
            public float Zoom 
            {
                get
                {
                    return _zoom;
                }
               
                set
                {
                    // No zero or negative zooms.
                    if ((value < 0 || value < 0.00001))
                    {
                        value = 0.00001f;
                    }

                    // Only set the zoom if the image is actually displayed,
                    // and that as a result of the zooming the image will not grow too large.
                    if (IsImageDisplayed && (_image.Width * value) < 3500 && (_image.Height * value) < 3500)
                    {
                        _zoom = value;
                        UpdateScaleFactor();
                        Invalidate();
                    }
                }
            }

        /// <summary>
        /// Updates the scale factor for the picBox.
        /// </summary>
        private void UpdateScaleFactor()
        {
            // If there is no image this is unnecessary.
            if (_image == null)
            {
                // With no image, the scroll area equals the control size, so no scrollbars appear.
                AutoScrollMinSize = this.Size;
                return;
            }

            // Adding 0.5 rounds to the nearest pixel, so 301 px at zoom 1.5 gives 451.5, which
            // becomes 452, but never to less than one. currentX and currentY also bound the bitmap
            // captured in OnPaint.
            currentX = Math.Max(1, (int)((_image.Width * _zoom) + 0.5f));
            currentY = Math.Max(1, (int)((_image.Height * _zoom) + 0.5f));
            AutoScrollMinSize = new Size(currentX, currentY);
        }


        private InterpolationMode _interpolationMode = InterpolationMode.High;
            [Description("The interpolation mode used to smooth the drawing")]
            [Category("Appearance")]
            public InterpolationMode InterpolationMode
            {
                get
                {
                    return _interpolationMode;
                }

                set
                {
                    _interpolationMode = value;
                }
            }

        /// <summary>
        /// Constructor. Set control styles, and make it scrollable.
        /// </summary>
        public ZoomPicBox()
        {
            // All painting happens in OnPaint into a double buffer, and ResizeRedraw repaints on
            // every resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                          ControlStyles.AllPaintingInWmPaint | 
                          ControlStyles.OptimizedDoubleBuffer, true);
            AutoScroll = true;
        }

        /// <summary>
        /// Invalidates the control to force an update.
        /// </summary>
        /// <param name="se"></param>
        protected override void OnScroll(ScrollEventArgs se)
        {
            // The drawing transform depends on AutoScrollPosition, so every scroll needs a
            // repaint.
            Invalidate();
            base.OnScroll(se);
        }

        /// <summary>
        /// Invalidates the control to force an update.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
        }
        
        /// <summary>
        /// Suppresses the default background painting.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
        

        /// <summary>
        /// Overriden to draw the image at the specified zoom level, and display it
        /// to the screen, storing what is shown as a bitmap.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_image == null)
            {
                // Reset so the Zoom setter ignores changes while no image is shown.
                IsImageDisplayed = false;
                base.OnPaintBackground(e);
                return;
            }

            // Translate prepends, so the offset is in image units and has to be divided by the
            // zoom. A scroll of -200 at zoom 2 gives -100 image pixels, which is -200 on screen.
            Matrix matrix = new Matrix(_zoom, 0, 0, _zoom, 0, 0);
            matrix.Translate(AutoScrollPosition.X / _zoom,
                             AutoScrollPosition.Y / _zoom);

            // The paint Graphics is only valid during this paint call, and the Graphics property
            // returns it.
            paintGraphics = e.Graphics;
            paintGraphics.Clear(Color.WhiteSmoke);
            paintGraphics.Transform = matrix;
            matrix.Dispose();

            paintGraphics.InterpolationMode = _interpolationMode;
            // The image is drawn at its own pixel size, and the matrix does the scaling.
            paintGraphics.DrawImage(_image, new Rectangle(
                                 0, 0, _image.Width, _image.Height),
                                 0, 0, _image.Width, _image.Height,
                                 GraphicsUnit.Pixel);

            // The shown part of the zoomed image, at most currentX by currentY pixels and no more
            // than the control, is copied from the top-left of the paint surface into a new bmp, so
            // bmp holds what is shown at each point of the control, scrolled or not. The last
            // capture is released; bmp is the image itself only until a paint.
            if (bmp != _image)
            {
                bmp.Dispose();
            }
            bmp = new Bitmap(Math.Min(currentX, ClientSize.Width), Math.Min(currentY, ClientSize.Height), paintGraphics);
            captureGraphics = Graphics.FromImage(bmp);

            BitBlt(captureGraphics.GetHdc(), 0, 0, bmp.Width, bmp.Height, paintGraphics.GetHdc(),
                    0, 0, 0x00CC0020);

            // Both device contexts must be released before captureGraphics is disposed and before
            // either Graphics is used again.
            paintGraphics.ReleaseHdc();
            captureGraphics.ReleaseHdc();

            captureGraphics.Dispose();

            // This is the only place that sets it to true, which enables the Zoom setter.
            IsImageDisplayed = true;

            base.OnPaint(e);
        }
    }
}
