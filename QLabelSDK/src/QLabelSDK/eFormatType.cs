namespace QLabelSDK
{
    /// <summary>
    /// How a text object formats its data before it is shown (see WindowText.FormatData); P1 to P4
    /// of the object hold the format's parameters. None has the other spellings the dialogs use.
    /// </summary>
    public enum eFormatType
    {
        None,
        NumericData,
        Date,
        Time,
        DateTime,
        Percentage,
        InsertStr,
        strfmt,
        NONE = None,
        normal = None,
        ftNoFormat = None,
    }

    /// <summary>The kind of a font file the printer is sent.</summary>
    public enum FontType
    {
        TrueType,
        OpenType,
    }

    /// <summary>
    /// The font of a printer-font Text object: font n is the printer's bitmap font with the letter
    /// A + n (IBMXYBold is font A).
    /// </summary>
    public enum FontIDs
    {
        IBMXYBold,
        WinScalableDotMatrix,
    }
}
