/*
 * Bundles one RGB colour with its CMYK, HSL and hex forms, plus integer copies of the CMYK and HSL
 * values for display. Both constructors route through createColor, which derives everything once
 * from the shared AdobeColors conversions. getColor rebuilds a System.Drawing.Color from R, G and
 * B.
 */
using System;

namespace PaletteStar
{
    class AllColor
    {
        public int R;
        public int G;
        public int B;
        public double H;
        public double S;
        public double L;
        public double C;
        public double M;
        public double Y;
        public double K;
        public int iH;
        public int iS;
        public int iL;
        public int iC;
        public int iM;
        public int iY;
        public int iK;
        public string Hex;

        public AllColor(System.Drawing.Color c)
        {
            createColor(c.R, c.G, c.B);
        }

        public AllColor(int R, int G, int B)
        {
            createColor(R, G, B);
        }

        /// <summary>
        /// Color.FromArgb throws for components outside 0 to 255, and by then R, G and B are
        /// already stored. The public fields are never recomputed, so assigning R later leaves the
        /// other fields unchanged.
        /// </summary>
        private void createColor(int R, int G, int B)
        {
            this.R = R;
            this.G = G;
            this.B = B;

            MainColorPicker.AdobeColors.CMYK cmyk = MainColorPicker.AdobeColors.RGB_to_CMYK(System.Drawing.Color.FromArgb(R, G, B));
            MainColorPicker.AdobeColors.HSL hsl = MainColorPicker.AdobeColors.RGB_to_HSL(System.Drawing.Color.FromArgb(R, G, B));

            C = cmyk.C;
            M = cmyk.M;
            Y = cmyk.Y;
            K = cmyk.K;

            H = hsl.H;
            S = hsl.S;
            L = hsl.L;

            iC = (int)Math.Round(C * 100);
            iM = (int)Math.Round(M * 100);
            iY = (int)Math.Round(Y * 100);
            iK = (int)Math.Round(K * 100);

            // H is scaled by 360 and the others by 100. Math.Round rounds halves to even, so H =
            // 0.5 gives iH = 180, and S = 0.125 gives iS = 12.
            iH = (int)Math.Round(H * 360);
            iS = (int)Math.Round(S * 100);
            iL = (int)Math.Round(L * 100);

            Hex = MainColorPicker.AdobeColors.RGB_to_Hex(System.Drawing.Color.FromArgb(R, G, B));
        }

        public System.Drawing.Color getColor()
        {
            return System.Drawing.Color.FromArgb(R, G, B);
        }
    }
}
