namespace PaletteStar
{
    /// <summary>
    /// How a palette names its colours on its swatches.
    /// </summary>
    public enum NamingScheme
    {
        None,
        RGB,
        HSB,
        Hex
    }

    /// <summary>
    /// The border a palette draws around each colour swatch.
    /// </summary>
    public enum ColorBorderStyle
    {
        RectangleFlat,
        Rectangle3D,
        RoundedRectangleFlat,
        RoundedRectangle3D,
        OvalFlat,
        Oval3D,
        ZigZagFlat,
        ZigZag3D,
        Stars,
        Heart,
        Flower
    }
}
