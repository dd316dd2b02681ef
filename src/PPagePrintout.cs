/*
 * Models a printout page for XML serialization as a list of PColorPalette objects plus one
 * PageSettings. The list is kept in an ArrayList and exposed only through an array property.
 * PageSettings stores its fonts as strings made by the Font type converter, so they can be written
 * as XML attributes.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace PaletteStar
{
	[XmlRoot("PPagePrintout")]
	public class PPagePrintout
	{
		private ArrayList palettes;

		private PageSettings settings;

		public PPagePrintout()
		{
			palettes = new ArrayList();

			settings = new PageSettings();
		}
		

		/// <summary>
		/// Keep our XML property so we can save the settings
		/// </summary>
		[XmlElement("PageSettings")]
		public PageSettings Settings
		{
			get { return settings; }
			set { settings = value; }
		}


		[XmlElement("PColorPalette")]
		public PColorPalette[] PColorPalettes
		{
			get
			{
				// Each get builds a fresh array, so changing the returned array leaves the stored
				// list untouched.
				PColorPalette[] palettes = new PColorPalette[this.palettes.Count];
				this.palettes.CopyTo(palettes);
				return palettes;
			}
			set
			{
				// A null assignment keeps the current palettes instead of clearing them.
				if(value == null) 
					return;
				this.palettes.Clear();
				foreach(PColorPalette palette in value)
					this.palettes.Add(palette);
			}
		}

		public int AddColorPalette(PColorPalette palette)
		{
			// Returns the palette's index in the list, as given by ArrayList.Add.
			return palettes.Add(palette);
		}

	}


	/// <summary>
	/// Settings class added for the "Full" printout page...
	/// </summary>
	public class PageSettings
	{
        [XmlAttribute("Title")]
		public String Title;

		[XmlAttribute("MainHeadingFont")]
		public string MainHeaderFont;

		[XmlAttribute ("MinorHeadingFont")]
		public string MinorHeaderFont;

		[XmlAttribute ("NormalTextFont")]
		public string NormalTextFont;

		public PageSettings()
		{
			Title = "Colour Palette Collection";

			Font mainHeaderFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Font minorHeaderFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			Font normalTextFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

			// Only the converter strings are kept, so the temporary Font objects are disposed once
			// they have been converted.
			TypeConverter stringConverter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
			MainHeaderFont = stringConverter.ConvertToString(mainHeaderFont);
			MinorHeaderFont = stringConverter.ConvertToString(minorHeaderFont);
			NormalTextFont = stringConverter.ConvertToString(normalTextFont);
			mainHeaderFont.Dispose();
			minorHeaderFont.Dispose();
			normalTextFont.Dispose();
		}

		public PageSettings(String title, Font mainHeader, Font minorHeader, Font normalText)
		{
			Title = title;

			TypeConverter stringConverter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
			// The caller's fonts are only read here and stay owned by the caller.
			MainHeaderFont = stringConverter.ConvertToString(mainHeader);
			MinorHeaderFont = stringConverter.ConvertToString(minorHeader);
			NormalTextFont = stringConverter.ConvertToString(normalText);
		}	
	}
}
