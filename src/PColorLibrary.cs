using System;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace PaletteStar
{

    /// <summary>
    /// Each color is written as a Swatch element with R, G and B attributes, without a wrapper
    /// element.
    /// </summary>
    [XmlRootAttribute("PColorLibrary")]
    public class PColorLibrary
    {

        private ArrayList swatches;

        public PColorLibrary() 
        {
            swatches = new ArrayList();
        }

        [XmlElementAttribute("Swatch")]
        public LibColor[] Swatches
        {
            get
            {
                // A copy is returned, so changes to it do not reach the library.
                LibColor[] colorArray = new LibColor[swatches.Count];
                swatches.CopyTo(colorArray);
                return colorArray;
            }
            set
            {
                if (value == null)
                    return;

                swatches.Clear();

                foreach (LibColor color in value)
                    swatches.Add(color);

            }
        }

        /// <summary>
        /// Add a new color to the library.
        /// </summary>
        /// <param name="swatch">The color to be added.</param>
        /// <returns>The index of the newly added color in the library.</returns>
        public int AddSwatch(Color swatch)
        {
            // Only R, G and B are kept, and alpha is dropped. The return value is the ArrayList
            // index.
            return swatches.Add(new LibColor(swatch.R, swatch.G, swatch.B));
        }

        /// <summary>
        /// Removes the first color with the given R, G, B values.
        /// </summary>
        /// <returns>
        /// true if the color is successfully removed. Otherwise, false.
        /// This method also returns false if the color was not found in the library.
        /// </returns>
        public bool RemoveSwatch(int red, int green, int blue)
        {
            // Values outside 0 to 255 can never match a byte field, so such calls return false.
            // Removal inside the loop works only because of the immediate return.
            foreach (LibColor color in swatches)
            {
                if (color.R == red &&
                    color.G == green &&
                    color.B == blue)
                {
                    swatches.Remove(color);
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Container to save color values as XML
    /// </summary>
    public class LibColor
    {

        [XmlAttribute("R")]
        public byte R;
        [XmlAttribute("G")]
        public byte G;
        [XmlAttribute("B")]
        public byte B;

        /// <summary>
        /// Required by XmlSerializer.
        /// </summary>
        public LibColor() { }

        public LibColor(byte red, byte green, byte blue)
        {
            R = red;
            G = green;
            B = blue;
        }
    }
}
