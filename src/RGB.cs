/*
 * Holds one 8-bit colour as three bytes; the Color property builds an opaque System.Drawing.Color
 * on get and keeps only red, green and blue on set, dropping alpha.
 */
using System.Drawing;

namespace PaletteStar
{
	public class RGB
	{
		public const short R = 2;
		public const short G = 1;
		public const short B = 0;

		public byte Red;
		public byte Green;
		public byte Blue;


		public RGB()
		{
		}

		public RGB(byte red, byte green, byte blue)
		{
			Red = red;
			Green = green;
			Blue = blue;
		}


		public Color Color
		{
			get { return Color.FromArgb(Red, Green, Blue); }
			set 
			{ 
				Red = value.R;
				Green = value.G;
				Blue = value.B;
			}
		}

		
	}
}
