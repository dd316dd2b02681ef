/*
 * Both methods run an OctreeQuantizer. getImageReduced quantizes a clone of the image, disposes
 * the clone and returns the quantized bitmap; getImageColors quantizes to 255 colours and returns
 * only the quantizer's palette.
 */
using System.Drawing;

namespace PaletteStar
{
	public class ImageFunctions
	{
		public ImageFunctions()
		{
		}
		
		public static Bitmap getImageReduced(Bitmap reduceImage, int colors)
		{
			Image bitmap;
			bitmap = (Image) reduceImage.Clone();
			
			OctreeQuantizer quantizer = new OctreeQuantizer(colors,8);
			Bitmap quantized = quantizer.Quantize(bitmap);
			bitmap.Dispose();
			
			return quantized;
		}

		public static Color[] getImageColors(Bitmap image)
		{	
			OctreeQuantizer quantizer = new OctreeQuantizer(255,8);
			quantizer.Quantize(image);
	
			return quantizer.colorPalette;
		}
	}
}
