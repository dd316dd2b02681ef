/*
 * Pairs a System.Drawing.Color with a name. The name is empty unless one is given, and ReadACOData
 * supplies names only from the file's second section.
 */
namespace PaletteStar
{
    using System.Drawing;

    class AdobeColor
    {
        public Color Color;
        public string ColorName;

        public AdobeColor()
        {
            this.Color = new Color();
            this.ColorName = "";
        }

        public AdobeColor(Color color)
        {
            this.Color = color;
            this.ColorName = "";
        }

        public AdobeColor(Color color, string colorName)
        {
            this.Color = color;
            this.ColorName = colorName;
        }
    }
}
