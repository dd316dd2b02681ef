/*
 * Converts colours between 8-bit RGB and HSL, with hue held as whole degrees and saturation and
 * luminance as fractions from 0 to 1. RGB2HSL and HSL2RGB write into an object the caller passes
 * in rather than returning a new one. HSL2RGB samples the private Hue_2_RGB helper once per
 * channel, at hue offsets of plus a third, zero and minus a third.
 */
using System;

namespace PaletteStar
{
	public class HSL
	{
		public int Hue;
		public double Saturation;
		public double Luminance;
		
		public HSL()
		{
		}

		public HSL(int hue, double saturation, double luminance)
		{
			Hue = hue;
			Saturation = saturation;
			Luminance = luminance;
		}
	}

	/// <summary>
	/// Converts from RGB to HSL and from HSL to RGB values
	/// </summary>
	public class ColorConverter
	{
		/// <summary>
		/// Example: pure red (255,0,0) gives max 1, min 0, delta 1 and luminance 0.5, so saturation
		/// is 1/(2-1)=1; dr is 0.5 while dg and db are 2/3, so h = db - dg = 0 and Hue is 0.
		/// </summary>
		public static void RGB2HSL(RGB rgb, HSL hsl)
		{
			double r = (rgb.Red / (double)255);
			double g = (rgb.Green / (double)255);
			double b = (rgb.Blue / (double)255);

			double min = System.Math.Min(System.Math.Min(r, g), b);
			double max = System.Math.Max(System.Math.Max(r, g), b);
			double delta = max - min;

			hsl.Luminance = ((max + min) / 2);

			if (delta == 0) 
			{
				hsl.Hue = 0;
				hsl.Saturation = 0.0f;
			}
			else 
			{
				hsl.Saturation = (hsl.Luminance < 0.5) ? (delta / (max + min)) : (delta / (2 - max - min));

				double dr = (((max - r) / 6) + (delta / 2)) / delta;
				double dg = (((max - g) / 6) + (delta / 2)) / delta;
				double db = (((max - b) / 6) + (delta / 2)) / delta;

				double h;

				if (r == max)
					h = db - dg;

				else if (g == max)
					h = (1.0 / 3) + dr - db;

				else
					h = (2.0 / 3) + dg - dr;

				if (h < 0)
					h += 1;
				if (h > 1)
					h -= 1;
				
				// The cast truncates, so fractional degrees are dropped.
				hsl.Hue = (int)(h * 360);

			}
		}

		public static void HSL2RGB(HSL hsl, RGB rgb)
		{
			// With zero saturation all three channels get the same grey, luminance times 255
			// truncated to a byte.
			if (hsl.Saturation == 0)
			{
				rgb.Red = rgb.Green = rgb.Blue = (byte)(hsl.Luminance * 255);
			}
			else
			{
				double t2;
				double h = hsl.Hue / (double)360;

				if (hsl.Luminance < 0.5)
					t2 = hsl.Luminance * (1.0 + hsl.Saturation);
				else
					t2 = (hsl.Luminance + hsl.Saturation) - (hsl.Luminance * hsl.Saturation);

				double t1 = 2.0 * hsl.Luminance - t2;

				rgb.Red = (byte)(255 * Hue_2_RGB(t1, t2, h + 1.0 / 3));
				rgb.Green = (byte)(255 * Hue_2_RGB(t1, t2, h));
				rgb.Blue = (byte)(255 * Hue_2_RGB(t1, t2, h - 1.0 / 3));
			}
		}

		/// <summary>
		/// Wraps vH into 0..1, then rises from v1 to v2 over the first sixth, holds v2 up to one
		/// half, falls back to v1 by two thirds and stays at v1 beyond that.
		/// </summary>
		private static double Hue_2_RGB(double v1, double v2, double vH)
		{
			if (vH < 0)
				vH += 1;
			if (vH > 1)
				vH -= 1;
			if ((6 * vH) < 1)
				return (v1 + (v2 - v1) * 6 * vH);

			if ((2 * vH) < 1)
				return (v2);

			if ((3 * vH) < 2)
				return (v1 + (v2 - v1) * ((double) 2 / 3 - vH) * 6);

			return (v1);
		}

	}
}
