using System;
using System.Xml;
using System.Xml.Serialization;

namespace PaletteStar
{
    /// <summary>
    /// This class is used with an XmlSerializer to store/retrieve information 
    /// about a project on disk
    /// </summary>
    [XmlRootAttribute("PProject")]
    public class PProject
    {
        /// <summary>
        /// XmlSerializer needs the public parameterless constructor and the public get/set
        /// properties below.
        /// </summary>
        private System.Collections.ArrayList palettes;
        private System.Collections.ArrayList printouts;
        private System.Collections.ArrayList images;
        private System.String colorLib;
        private System.String name;

        /// <summary>
        /// Default constructor initialises the member variables
        /// </summary>
        public PProject() 
        {
            // Every list starts empty, so the getters return empty arrays rather than null.
            palettes = new System.Collections.ArrayList();
            printouts = new System.Collections.ArrayList();
            images = new System.Collections.ArrayList();
            colorLib = "";
            name = "";
        }
        /// <summary>
        /// Adds the filename of a palette used by this project to the array
        /// used to hold these filenames
        /// </summary>
        /// <param name="palette">The filename of a palette that this project uses</param>
        public void AddPalette(System.String palette)
        {
            // Duplicates are not checked. The same filename can appear twice.
            palettes.Add(palette);
        }
        /// <summary>
        /// Adds the filename of a printout used by this project to the array
        /// used to hold these filenames
        /// </summary>
        /// <param name="printout">The filename of a printout that this project uses</param>
        public void AddPrintout(System.String printout)
        {
            printouts.Add(printout);
        }
        /// <summary>
        /// Adds the filename of an image used by this project to the array
        /// used to hold these filenames
        /// </summary>
        /// <param name="image">The filename of an image that this project uses</param>
        public void AddImage(System.String image)
        {
            images.Add(image);
        }
        #region Attributes of PProject read and written by the XMLSerializer

        #region the name of the project
        /// <summary>
        /// The name of the project
        /// Displayed as the root of the project tree and as the title of the program
        /// </summary>
        [XmlElement("Name")]
        public System.String Name
        {
            get { return name; }
            // Unlike ColorLib, Name accepts null.
            set { name = value; }
        }

        #endregion
        #region the palettes placed in this project
        /// <summary>
        /// The filenames of the palettes that are involved in this project
        /// </summary>
        [XmlElement("Palettes")]
        public System.String[] Palettes
        {
            get
            {
                // The getter returns a copy. Changing the returned array does not change the
                // project, so use AddPalette instead.
                System.String[] paletteNames = new System.String[palettes.Count];
                palettes.CopyTo(paletteNames);
                return paletteNames;
            }
            set
            {
                // The setter appends to the existing entries instead of replacing them, and null
                // leaves them as they are. Assigning twice doubles the list.
                if(value == null)
                    return;
                foreach(System.String str in value)
                    palettes.Add(str);
            }
        }

        #endregion
        #region the printouts placed in this project
        /// <summary>
        /// The filenames of the printouts that are involved in this project
        /// </summary>
        [XmlElement("Printouts")]
        public System.String[] Printouts
        {
            get
            {
                System.String[] prints = new System.String[printouts.Count];
                printouts.CopyTo(prints);
                return prints;
            }
            set
            {
                if(value == null)
                    return;
                foreach(System.String str in value)
                    printouts.Add(str);
            }
        }

        #endregion
        #region the images placed in this project
        /// <summary>
        /// The filenames of the images that are involved in this project
        /// </summary>
        [XmlElement("Images")]
        public System.String[] Images
        {
            get
            {
                System.String[] imagenames = new System.String[images.Count];
                images.CopyTo(imagenames);
                return imagenames;
            }
            set
            {
                if(value == null)
                    return;
                foreach(System.String str in value)
                    images.Add(str);
            }
        }

        #endregion
        #region the colorlib placed in this project
        /// <summary>
        /// The filename the color library used for this project
        /// </summary>
        [XmlElement("ColorLib")]
        public System.String ColorLib
        {
            get
            {
                return colorLib;
            }
            set
            {
                // Null is ignored, so ColorLib is never null. A file without the element keeps "".
                if(value == null)
                    return;
                colorLib = value;
            }
        }

        #endregion

        #endregion
    }
}
