/*
 * Read-only event payload that carries one colour as both a ColorHandler.RGB and a
 * ColorHandler.HSV, set only by the constructor.
 */
using System;

public class ColorChangedEventArgs : EventArgs
{

    private ColorHandler.RGB mRGB;
    private ColorHandler.HSV mHSV;

    public ColorChangedEventArgs(ColorHandler.RGB RGB, ColorHandler.HSV HSV)
    {
        mRGB = RGB;
        mHSV = HSV;
    }

    public ColorHandler.RGB RGB
    {
        get { return mRGB; }
    }

    public ColorHandler.HSV HSV
    {
        get { return mHSV; }
    }

}
