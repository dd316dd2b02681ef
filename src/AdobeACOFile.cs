/*
 * Converts between ACO swatch bytes and colours. ReadACOData swaps the byte order of every 16-bit
 * word so that the file's big-endian words can be read with little-endian BitConverter. It then
 * reads the unnamed first section and, if enough bytes remain, the named second section.
 * CreateACOData writes both sections little-endian into an ArrayList and swaps every word into
 * big-endian order at the end. The one-argument CreateACOData supplies empty names and hands off
 * to the two-argument form.
 */
namespace PaletteStar
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Drawing;

    class AdobeACOFile
    {
        /// <summary>
        /// Any exception during parsing, such as an index past the end of short data, is caught and
        /// becomes an empty array, so callers see zero colours rather than an error.
        /// </summary>
        public static AdobeColor[] ReadACOData(byte[] data)
        {
            UnicodeEncoding uniEncoding = new UnicodeEncoding();

            try
            {

                // Swap the two bytes of every 16-bit word.
                byte[] convertedData = SwapWordBytes(data);

                // byteCount runs one past the start of each word: convertedData[byteCount] is the
                // word's high byte, and a whole word is read from byteCount - 1.
                int byteCount = 1;
                // Skip version
                byteCount += 2;

                // Get color count
                UInt16 colorCount = BitConverter.ToUInt16(convertedData, byteCount - 1);
                // Each first-section record is five words, or ten bytes: a colour space word and
                // then four 16-bit components. byteCount now sits one past the first record's
                // start at offset 4.
                byteCount += 2;

                // Make result array
                AdobeColor[] result = new AdobeColor[colorCount];

                // Loop through colors
                for (UInt16 count = 0; count < colorCount; count++)
                {
                    // Skip color space
                    byteCount += 2;

                    // Read color values
                    byte red = convertedData[byteCount];
                    // Only the high byte of each 16-bit component is kept as the 8-bit channel, so
                    // a word of 0xFF00 gives 255. The colour space word is skipped without being
                    // checked, so every record is read as RGB.
                    byte green = convertedData[byteCount += 2];
                    byte blue = convertedData[byteCount += 2];
                    // With blue at record start + 7, this step and the one below skip the fourth
                    // component and land one past the next record's start, for example at 15 for
                    // the record that begins at 14.
                    byteCount += 2;

                    AdobeColor color = new AdobeColor(Color.FromArgb(red, green, blue));

                    // Insert result
                    result[count] = color;

                    byteCount += 2;
                }

                // The second section is read only if at least three bytes follow the first one;
                // otherwise the colours come back with empty names.
                if (data.Length < byteCount + 2)
                {
                    return result;
                }

                // This skips the second section's version word and reads its count. Its entries
                // overwrite result at the same indexes, which replaces the unnamed colours, and
                // result keeps the first section's length.
                byteCount += 2;
                colorCount = BitConverter.ToUInt16(convertedData, byteCount - 1);
                byteCount += 2;

                for (UInt16 count = 0; count < colorCount; count++)
                {
                    // Skip color space
                    byteCount += 2;

                    // Read color values
                    byte red = convertedData[byteCount];
                    byte green = convertedData[byteCount += 2];
                    byte blue = convertedData[byteCount += 2];
                    byteCount += 2;
                    // This steps over the fourth component and the zero word after it, so
                    // byteCount - 1 points at the name-length word, 12 bytes after the record's
                    // start.
                    byteCount += 4;

                    // The length counts UTF-16 units including the terminating null, so the null
                    // is dropped and the rest is doubled into bytes: a length of 4 for "Red" gives
                    // (4 - 1) * 2 = 6 bytes.
                    int bytesInNextColorName = (BitConverter.ToUInt16(convertedData, byteCount - 1) - 1) * 2;
                    byteCount += 2;
                    // After the earlier swap, the name's big-endian UTF-16 units are
                    // little-endian, which is what the default UnicodeEncoding decodes.
                    string colorName = new string(uniEncoding.GetChars(convertedData, byteCount - 1, bytesInNextColorName));
                    byteCount += bytesInNextColorName;

                    byteCount += 2;

                    AdobeColor color = new AdobeColor(Color.FromArgb(red, green, blue), colorName);

                    // Insert result
                    result[count] = color;
                }
                return result;
            }
            catch (System.Exception)
            {
                return new AdobeColor[0];
            }
        }

        /// <summary>
        /// Writes version 1 with one unnamed record per colour, then version 2 with the same
        /// colours plus names, so the first section alone already holds every colour.
        /// </summary>
        public static byte[] CreateACOData(Color[] colors, String[] colorNames)
        {
            // When the two arrays differ in length, all names are dropped instead of the call
            // failing.
            if (colors.Length != colorNames.Length)
            {
                return CreateACOData(colors);
            }

            // create a UTF-16 encoding (without BOM)
            UnicodeEncoding uniEncoding = new UnicodeEncoding(false, false);

            ArrayList result = new ArrayList();

            // Version
            result.AddRange(BitConverter.GetBytes((UInt16)1));

            // Count
            result.AddRange(BitConverter.GetBytes((UInt16)colors.Length));

            // Colors version 1
            for (int count = 0; count < colors.Length; count++)
            {
                // Color space RGB
                result.AddRange(BitConverter.GetBytes((UInt16)0));

                // Color values
                result.Add(colors[count].R);
                // Each 8-bit channel is written twice to fill a 16-bit component, so R = 0x80
                // becomes 0x8080. Both bytes match, so the final swap leaves the word unchanged
                // and ReadACOData's high byte gives back 0x80.
                result.Add(colors[count].R);
                result.Add(colors[count].G);
                result.Add(colors[count].G);
                result.Add(colors[count].B);
                result.Add(colors[count].B);

                // Null
                result.AddRange(BitConverter.GetBytes((UInt16)0));
            }

            // Color version 2
            result.AddRange(BitConverter.GetBytes((UInt16)2));

            // Count
            result.AddRange(BitConverter.GetBytes((UInt16)colors.Length));

            for (int count = 0; count < colors.Length; count++)
            {
                // Color space RGB
                result.AddRange(BitConverter.GetBytes((UInt16)0));

                // Color values
                result.Add(colors[count].R);
                result.Add(colors[count].R);
                result.Add(colors[count].G);
                result.Add(colors[count].G);
                result.Add(colors[count].B);
                result.Add(colors[count].B);

                // Padding
                result.AddRange(BitConverter.GetBytes((UInt16)0));

                // Null
                result.AddRange(BitConverter.GetBytes((UInt16)0));

                // Name length with extra nullbyte
                result.AddRange(BitConverter.GetBytes((UInt16)(colorNames[count].Length + 1)));

                // Colorname
                result.AddRange(uniEncoding.GetBytes(colorNames[count]));

                // Nullbyte for the length above
                result.AddRange(BitConverter.GetBytes((UInt16)0));
            }

            // BitConverter builds the data little-endian; swapping every byte pair gives the
            // file's big-endian order.
            byte[] convertedData = new byte[result.Count];
            result.CopyTo(convertedData);
            convertedData = SwapWordBytes(convertedData);


            return convertedData;

        }

        /// <summary>
        /// Swaps the two bytes of every 16-bit word.
        /// </summary>
        private static byte[] SwapWordBytes(byte[] data)
        {
            byte[] swapped = new byte[data.Length];
            // Pairs are taken from offset 0, so the same function serves both directions, and
            // swapping twice restores the input.
            for (int i = 0; i + 1 < data.Length; i += 2)
            {
                swapped[i] = data[i + 1];
                swapped[i + 1] = data[i];
            }
            return swapped;
        }

        /// <summary>
        /// An empty name is written as a name length of 1 followed only by the null word, and
        /// ReadACOData reads it back as an empty string.
        /// </summary>
        public static byte[] CreateACOData(Color[] colors)
        {
            String[] colorNames = new String[colors.Length];
            for (int i = 0; i < colorNames.Length; i++)
            {
                colorNames[i] = "";
            }

            return CreateACOData(colors, colorNames);
        }
    }
}
