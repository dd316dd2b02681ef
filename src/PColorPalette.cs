using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace PaletteStar
{
    /// <summary>
    /// A container to save the colors of a palette and the palette's settings
    /// to XML through serialization.
    /// </summary>
    [XmlRootAttribute("PColorPalette")]
    public class PColorPalette
    {

        /// <summary>
        /// Kept as an ArrayList and exposed through Items as a typed array for XmlSerializer. Each
        /// item becomes a repeated ColorItem element with no wrapper element.
        /// </summary>
        private ArrayList colorItems;
        private PaletteSettings settings;

        public PColorPalette() 
        {
            colorItems = new ArrayList();
            settings = new PaletteSettings();
        }

        [XmlElementAttribute("PaletteSettings")]
        public PaletteSettings Settings
        {
            get
            {
                return settings;
            }
            set
            {
                settings = value;
            }
        }


        [XmlElementAttribute("ColorItem")]
        public ColorItem[] Items
        {
            get
            {
                // A fresh copy is returned on every call, so editing the returned array leaves the
                // palette unchanged. Use AddColorItem to add to it.
                ColorItem[] itemArray = new ColorItem[colorItems.Count];
                colorItems.CopyTo(itemArray);
                return itemArray;
            }
            set
            {
                // Assigning null keeps the current items, and any other array replaces them all.
                if (value == null)
                    return;

                colorItems.Clear();

                foreach (ColorItem item in value)
                    colorItems.Add(item);

            }
        }

        /// <summary>
        /// Add a new color item to the palette.
        /// </summary>
        /// <param name="item">The color item to be added.</param>
        /// <returns>The index of the newly added item.</returns>
        public int AddColorItem(ColorItem item)
        {
            return colorItems.Add(item);
        }

        /// <summary>
        /// Removes the first occurence of a color with characteristics identical to
        /// the given parameters.
        /// </summary>
        /// <returns>
        /// true if item is successfully removed. Otherwise, false.
        /// This method also returns false if item was not found in the palette.
        /// </returns>
        public bool RemoveColorItem(byte red, byte green, byte blue, int width, int height)
        {
            // Matching uses color and size only, so ColorID and ColorName are ignored. Removing
            // inside the foreach works only because the method returns right away, since going on
            // would invalidate the enumerator.
            foreach (ColorItem item in colorItems)
            {
                if (item.Red == red &&
                    item.Green == green &&
                    item.Blue == blue &&
                    item.Width == width &&
                    item.Height == height)
                {
                    colorItems.Remove(item);
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// A container to save a palette's settings to XML.
    /// </summary>
    public class PaletteSettings
    {
        [XmlAttribute("Name")]
        public string Name;
        [XmlAttribute("ColorNaming")]
        public string ColorNaming;
        [XmlAttribute("BorderStyle")]
        public string BorderStyle;

        /// <summary>
        /// XmlSerializer needs a parameterless constructor. These placeholders stay only when the
        /// XML lacks the matching attributes.
        /// </summary>
        public PaletteSettings() 
        {
            Name = "New Settings";
            ColorNaming = "Color Naming";
            BorderStyle = "Border Style";
        }

        public PaletteSettings(string name, string colorNaming, string borderStyle)
        {
            Name = name;
            ColorNaming = colorNaming;
            BorderStyle = borderStyle;
        }
    }


    /// <summary>
    /// A container to store attributes of a color for an XML serialized palette.
    /// </summary>
    public class ColorItem
    {
        /// <summary>
        /// Values must be 0 to 255, and XML values outside that range fail to deserialize.
        /// </summary>
        [XmlAttribute("Red")]
        public byte Red;
        [XmlAttribute("Green")]
        public byte Green;
        [XmlAttribute("Blue")]
        public byte Blue;
        [XmlAttribute("Width")]
        public int Width;
        [XmlAttribute("Height")]
        public int Height;
        [XmlAttribute("ColorID")]
        public string ColorID;
        [XmlAttribute("ColorName")]
        public string ColorName;

        /// <summary>
        /// Used by the serializer. ColorID and ColorName stay null when their attributes are
        /// absent.
        /// </summary>
        public ColorItem() { }

        public ColorItem(byte red, byte green, byte blue, int width, int height)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Width = width;
            Height = height;
            // Empty strings rather than null, so both attributes are still written.
            ColorID = "";
            ColorName = "";
        }

        public ColorItem(byte red, byte green, byte blue, int width, int height, 
                                string colorID, string colorName)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Width = width;
            Height = height;
            ColorID = colorID;
            ColorName = colorName;
        }
    }
}
