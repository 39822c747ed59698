namespace QLabelSDK
{
    #region CaptionType enum
    /// <summary>
    /// No explicit values, so each member's number is its position: None = 0, TopAndRight = 6,
    /// RightAndTop = 14. Inserting or reordering members renumbers the ones after it.
    /// </summary>
    public enum CaptionType
    {
        None,
        BottomAndLeft,
        TopAndLeft,
        BottomAndCenter,
        TopAndCenter,
        BottomAndRight,
        TopAndRight,
        /// <summary>
        ///to ensure that the text takes up the width of the value as deﬁned by the width parameter
        /// </summary>
        BottomAndJustify,
        /// <summary>
        ///to ensure that the text takes up the width of the value as deﬁned by the width parameter, OK
        /// </summary>
        TopAndJustify,
        LeftAndBottom,
        LeftAndCenter,
        LeftAndTop,
        RightAndBottom,
        RightAndCenter,
        RightAndTop,
        // Other spellings that callers use for the same values, and members they add.
        NoCaption = None,
        CenterOfBarcode = BottomAndCenter,
        Bottom = BottomAndCenter,
        ShowOnTop = TopAndCenter,
        Top = TopAndCenter,
    }
    #endregion

    public enum DitherType
    {
        Default,
        Clustered,
        Dispersed,
        Diffusion,
        // Other spellings that callers use for the same values, and members they add.
        /// <summary>Black where a pixel is darker than the middle grey, white elsewhere.</summary>
        Threshold = 4,
        DT_THRESHOLD = Threshold,
    }

    public enum FontScript
    {
        Default,
        Hebrew,
        // Other spellings that callers use for the same values, and members they add.
        Western = Default,
        normal = Default,
        faLatin = Default,
        hebrew = Hebrew,
        faHebrew = Hebrew,
    }

    public enum CodePages
    {
        CPdefault,
        Windows1250,
        Windows1251,
        Windows1252,
        Windows1253,
        Windows1254,
        Windows1255,
        // Other spellings that callers use for the same values, and members they add.
        Default = CPdefault,
        GB2312 = 7,
        UTF8 = 8,
    }

    public enum CommunicationType
    {
        LPT1,
        COM1,
        COM2,
        COM3,
        COM4,
        LPT2,
        USB,
        Driver,
        Network,
        /// <summary>
        /// PrintToFile = 10 and BLE = 11 follow from position. New members must go at the end to
        /// keep these numbers.
        /// </summary>
        COM,
        /// <summary>
        /// Print to File
        /// </summary>
        PrintToFile,
        /// <summary>
        /// Bluetooth Low Energy
        /// </summary>
        BLE,
        // Other spellings that callers use for the same values, and members they add.
        LPT = LPT1,
        USBNAME = USB,
        NETWORK = Network,
        Ethernet = Network,
        PRINTTOFILE = PrintToFile,
        ToFile = PrintToFile,
    }
    
    #region BarCodeTextAlign enum
    /// <summary>
    /// Defines the alignment of human readable text to corresponding barcode
    /// </summary>
    public enum BarCodeTextAlign
    {        
        /// <summary>
        /// Values are explicit, 0 through 8, so the order of declaration does not affect them.
        /// </summary>
        BarCodeText_None = 0,
        BarCodeText_UL = 1,
        BarCodeText_BL = 2,
        BarCodeText_UM = 3,
        BarCodeText_BM = 4,
        BarCodeText_UR = 5,
        BarCodeText_BR = 6,
        BarCodeText_BD = 7,
        BarCodeText_UD = 8 
    }
    #endregion

    #region BarCodeVersion enum
    public enum BarCodeVersion
    {
        /// <summary>
        /// Each value is a distinct bit and 32 is skipped, so members can be OR-ed into a mask,
        /// e.g. ZEBRA_BARCODE | EPL_BARCODE = 6. There is no [Flags] attribute, so ToString of a
        /// combination gives only the number.
        /// </summary>
        Gallarex_BARCODE = 1,
        ZEBRA_BARCODE = 2,
        EPL_BARCODE = 4,
        POSL_BARCODE = 8,
        TPCL_BARCODE = 16,
        CPCL_BARCODE = 64,

    }
    #endregion

    /// <summary>
    /// Defines the facility to insert a check-digit into the barcode.
    /// </summary>
    #region CheckDigitType enum
    public enum CheckDigitType
    {
        /// <summary>
        /// NONE_CHECK is 0, so default(CheckDigitType) means no check digit.
        /// </summary>
        NONE_CHECK,
        READABLE_CHECK,
        NONREADABLE_CHECK,
        READABLE_CHECK_MODEB,
        READABLE_CHECK_MODEC,
        READABLE_CHECK_MODED,
        NONREADABLE_CHECK_MODEB,
        NONREADABLE_CHECK_MODEC,
        NONREADABLE_CHECK_MODED,
        CHECK_DIGIT_CHECK,
    }
    #endregion

    public enum AcrossType
    {
        Copied,
        LeftToRight,
        TopToButtom
    }

    public enum DataBaseType
    {
        Sql_server,
        Access,
        Oracle,
        Text_CommaDelimited,
        dBase_file,
        Excel,
        ExcelXlsx,
        Xml_file,
        Access2013,
        /// <summary>
        /// None is last, value 9, so default(DataBaseType) is Sql_server, not None.
        /// </summary>
        None
    }
}

namespace GlobalForm
{
    /// <summary>
    /// These enums sit in the GlobalForm namespace, apart from the QLabelSDK ones above.
    /// </summary>
    public enum PromptType
    {
        Serial,
        Variable
    }

    public enum NumericBase
    {
        Base_10,
        Base_16,
        Base_36
    }
}
