namespace MyWordArt
{
    /// <summary>
    /// The outlines a WordArt text can be bent into.
    /// </summary>
    public enum WordArtShape
    {
        None,
        Stop,
        Flag,
        TriangleUp,
        TriangleDown,
        FadeLeft,
        FadeRight,
        SlantUp,
        SlantDown,
        CascadeUp,
        CascadeDown,
        WaveUp,
        WaveDown,
        Inflate,
        Deflate,
        InflateTop,
        InflateBottom,
        DeflateTop,
        DeflateBottom,
        CanUp,
        CanDown,
    }
}
