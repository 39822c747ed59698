using System;
using System.Drawing;
using Neodynamic.SDK.Barcode;


namespace QLabelSDK 
{
    /// <summary>
    /// Names the two HIBC barcode parts, so callers pick which one a symbol carries.
    /// </summary>
    public enum HIBCBarcode
    {
        Primary,
        Secondary
    }

    /// <summary>
    /// Enum 頁方向
    /// </summary>
    public enum PageDirection
    {
        /// <summary>
        /// Declaration order gives the rotation: value times 90 degrees clockwise steps, so
        /// Portrait is 0 and LandScape180 is 3 for 270 degrees. Reordering would change stored and
        /// printed rotations.
        /// </summary>
        Portrait     , //0度
        LandScape    , //90度
        Portrait180  , //180度
        LandScape180,  //270度
        // Other spellings that callers use for the same values, and members they add.
        Angle_0 = Portrait,
        Normal = Portrait,
        Default = Portrait,
        Feeding = LandScape,
        Stripping = Portrait180,
    }

    /// <summary>
    /// Enum 文字方向
    /// </summary>
    public enum Orientation
    {
        /// <summary>
        /// 水平文字方向從左到右
        /// </summary>
        Angle0,

        /// <summary>
        /// 水平文字方向從下到上
        /// </summary>
        Angle90,

        /// <summary>
        /// 水平文字方向從右到左
        /// </summary>
        Angle180,

        /// <summary>
        /// 水平文字方向從上到下
        /// </summary>
        Angle270,

        /// <summary>
        /// 垂直文字方向從左到右
        /// </summary>
        Angle0_Vertical,

        /// <summary>
        /// 垂直文字方向由下到上
        /// </summary>
        Angle90_Vertical,

        /// <summary>
        /// 垂直文字方向從右到左
        /// </summary>
        Angle180_Vertical,

        /// <summary>
        /// 垂直文字方向由上到下
        /// </summary>
        Angle270_Vertical,
        // Other spellings that callers use for the same values, and members they add.
        NONE = Angle0, Orient_0 = Angle0, Normal = Angle0, Degree_0 = Angle0, North = Angle0, Landscape = Angle0, drDefault = Angle0,
        Clockwise90 = Angle90, Degree_90 = Angle90, Portrait = Angle90, dr90Degree = Angle90,
        Clockwise180 = Angle180, Degree_180 = Angle180, South = Angle180, ReverseLandscape = Angle180, drUpsideDown = Angle180,
        Degree_270 = Angle270, ReversePortrait = Angle270, drWithStand = Angle270,
        // The mirrored spellings are the second set of four directions.
        ReverseAndUpsideDown = Angle0_Vertical, Degree_0_Mirror = Angle0_Vertical, NorthMirror = Angle0_Vertical, RotateLandscape = Angle0_Vertical,
        Clockwise270 = Angle90_Vertical, Degree_90_Mirror = Angle90_Vertical, RotatePortrait = Angle90_Vertical,
        Clockwise360 = Angle180_Vertical, Degree_180_Mirror = Angle180_Vertical, SouthMirror = Angle180_Vertical, ReverseRotateLandscape = Angle180_Vertical,
        Degree_270_Mirror = Angle270_Vertical, ReverseRotatePortrait = Angle270_Vertical,
        // The turns of a VarShape (its ShapeType is the Orientation + 1, see ShapeType), and the diamond.
        Vertical = Angle90, OBLIQUE = Angle180, Horizontal = Angle270,
        Diamond = 8,
    };

    /// <summary>
    /// Enum 字體來源
    /// </summary>
    public enum FontSource
    {
        ///<summary>字庫內建點陣型式字體</summary>
        BuiltIn_Bitmap_Font = 0,               

        ///<summary>Windows TYPE字體</summary>
        TrueType_Font,                                      

        ///<summary>點陣型式字體下載</summary>
        DownLoad_Bitmap_Font,                          

        ///<summary>DownLoadAsia_Font_1字體 (24*24)</summary>
        DownLoad_Asia_Font_1,   

        ///<summary>DownLoadAsia_Font_2字體 (16*16)</summary>
        DownLoad_Asia_Font_2,    

        ///<summary>DownLoadAsia_Font_3字體 (32*32)</summary>
        DownLoad_Asia_Font_3,  

        ///<summary>DownLoad_Asia_Font_4字體 (48*48)</summary>
        DownLoad_Asia_Font_4,    

        ///<summary>DownLoadAsia_Font_5字體 (64*64)</summary>
        DownLoad_Asia_Font_5,

        ///<summary>DownLoad Asia_Font_6字體 (12*12)</summary>
        DownLoad_Asia_Font_6,

        ///<summary>DownLoad Asia_Font_7字體 (16*8)</summary>
        DownLoad_Asia_Font_7,

        ///<summary>DownLoad Asia_Font_8字體 (8*16)</summary>
        DownLoad_Asia_Font_8,
        // Other spellings that callers use for the same values, and members they add.
        PRINTER = BuiltIn_Bitmap_Font,
        WIN = TrueType_Font,
    };

    /// <summary>
    /// Enum Unit 尺寸單位
    /// </summary>
    public enum Unit
    {
        /// <summary>
        /// Members are numbered 0 to 4 in this order, so saved numeric units depend on it; add new
        /// units at the end.
        /// </summary>
        Cm    ,
        Inch  ,
        Mm    ,
        Dot   ,
        Point ,
        // Other spellings that callers use for the same values, and members they add.
        Millimeter = Mm,
        Millimeters = Mm,
        mm_inch = Mm,
        DU_INCH = Inch,
        DOT = Dot,
        /// <summary>A thousandth of an inch.</summary>
        Mil = 5,
    };

    /// <summary>
    /// Enum 直線
    /// </summary>
    public enum LineShape
    {
        /// <summary>
        /// H Scan Direction Line
        /// </summary>
        HLine,
        /// <summary>
        /// Y Scan Direction Line
        /// </summary>
        VLine,
        /// <summary>
        /// Fill Dot
        /// </summary>
        FillRect,
        // Other spellings that callers use for the same values, and members they add.
        TopLeftToBottomRight = HLine,
        VERTICAL = VLine,
        /// <summary>A filled rectangle, which has no border line of its own.</summary>
        NoBorderLine = FillRect,
    }

    /// <summary>
    /// Enum PrinterLanguage 控制語言
    /// </summary>
    public enum PrinterLanguage
    {
        /// <summary>
        /// Numbered 0 and 1; keep this order if the value is saved or sent as a number.
        /// </summary>
        EZPL,
        EPL,
        /// <summary>TSC printers' language (inclusive-corner line commands).</summary>
        Tsc,
        /// <summary>The name some callers give EZPL (its tables in PDF417_FW say GZPL).</summary>
        ZPL = EZPL,
        // Other spellings that callers use for the same values, and members they add.
        PL_EZPL = EZPL,
        Zpl = EZPL,
        Epl = EPL,
        PL_EPL = EPL,
        TSPL = Tsc,
        /// <summary>013's print setup names the language that is not EPL (the job PrintJob prints) so.</summary>
        CPCL = EZPL,
        DPL = 4,
        UseDPL = DPL,
        ESCP = 5,
        ESCPAGE = 6,
        MT = 7,
        NPL = 8,
        PDT = 9,
    }
    /// <summary>
    /// This internal list is separate from the public PrinterLanguage, and the names differ (EZPL
    /// there, ZPL here), so a value must be mapped by name, not cast by number, between the two.
    /// </summary>
    internal enum PrinterLanguageType
    {
        EPL,
        ZPL
    }

    /// <summary>
    /// Enum QREncoding 編碼模式
    /// </summary>
    public enum QREncoding
    {
        /// <summary>
        /// 數字模式
        /// </summary>
        Numeric = 1,

        /// <summary>
        /// 英文加數字模式
        /// </summary>
        AlphaNumeric,

        /// <summary>
        /// ISO-8859-1語系
        /// </summary>
        Byte,

        ///<summary>
        ///日文漢字模式
        /// </summary>
        Kanji,

        ///<summary>
        ///自動模式
        /// </summary>
        Auto,
    };

    /// <summary>
    /// Enum QRErrorCorrectionLevel 修正等級
    /// </summary>
    public enum QRErrorCorrectionLevel
    {
        /// <summary>
        /// Low Level 7% of codewords can be restored. (7%復原率)
        /// </summary>
        L = 0,

        /// <summary>
        /// Middle Level 15% of codewords can be restored. (15%復原率)
        /// </summary>
        M,

        /// <summary>
        /// High Level 25% of codewords can be restored. (25%復原率)
        /// </summary>
        Q,

        /// <summary>
        /// Super High Level 30% of codewords can be restored. (30%復原率)
        /// </summary>
        H,
    }

    /// <summary>
    /// Order matters if values are stored or cast; new kinds belong at the end.
    /// </summary>
    public enum GS1DataBarType
    {
        GS1Omnidir,
        GS1Truncated,
        GS1Stacked,
        GS1StackedOmnidir,
        GS1Limited,
        GS1Expanded,
        GS1ExpandedStacked,
        // Other spellings that callers use for the same values, and members they add.
        Databar14 = GS1Omnidir,
        gs1DataBarExpandedStacked = GS1ExpandedStacked,
        UKPNToken = 7,
        UKPNSerial = 8,
    }

    /// <summary>
    /// GS1Truncated here shares its name with a member of GS1DataBarType but not necessarily its
    /// number; convert between the two by name.
    /// </summary>
    public enum GS1CompositeType
    {
        GS1Omnidirectional,
        GS1Truncated,
        GS1Stacked,
        GS1StackedOmnidirectional,
        GS1Limited,
        GS1Expanded,
        GS1ExpandedStacked,
        GS1UpcA, 
        GS1UpcE,
        GS1Ean13,
        GS1Ean8,
        GS1128CCA,
        GS1128CCC,
        // Other spellings that callers use for the same values, and members they add.
        GS1_DataBar_Omnidirectional = GS1Omnidirectional,
        GS1_DataBar_Truncated = GS1Truncated,
        GS1_DataBar_Stacked = GS1Stacked,
        GS1_DataBar_Stacked_Omnidirectional = GS1StackedOmnidirectional,
        GS1_DataBar_Limited = GS1Limited,
        GS1_DataBar_Expanded = GS1Expanded,
        GS1_DataBar_Expanded_Stacked = GS1ExpandedStacked,
        UPC_A = GS1UpcA,
        UPC_E = GS1UpcE,
        EAN_13 = GS1Ean13,
        EAN_8 = GS1Ean8,
        GS1_128_CCAB = GS1128CCA,
        GS1CompositeCCA = GS1128CCA,
        GS1_128_CCC = GS1128CCC,
    }

    /// <summary>
    /// Enum TrimMode_Width 裁切方式
    /// </summary>
    public enum TrimMode_Width
    {
        /// <summary>
        /// no
        /// </summary>
        None,
        /// <summary>
        ///裁切左側
        /// </summary>
        Left,
        /// <summary>
        /// 裁切右側
        /// </summary>
        Right,
        /// <summary>
        /// 裁切兩側
        /// </summary>
        Both,
    };
    /// <summary>
    /// Enum TrimMode_Height 裁切方式
    /// </summary>
    public enum TrimMode_Height
    {
        ///<summary>無裁切</summary>
        None,

         ///<summary>裁切上方空白</summary>
        Top,
        
           ///<summary>裁切下方空白</summary>
        Bottom,

         ///<summary>裁切上下</summary>
        Both,    
    };

    /// <summary>
    /// Default comes first, so a zero or unset field means the default thickness.
    /// </summary>
    public enum FontThick_Mode
    {
        Default,
        Thin,
        Normal,
        Wide
    }

    public enum FontWeight
    {
        /// <summary>
        /// The values step by 100 from 0 to 900, matching the Windows GDI font weight constants, so
        /// they can be passed on as a numeric weight without translation.
        /// </summary>
        FW_DONTCARE=0,
        FW_THIN=100,
        FW_EXTRALIGHT=200,
        FW_LIGHT=300,
        FW_NORMAL=400,
        FW_MEDIUM=500,
        FW_SEMIBOLD=600,
        FW_BOLD=700,
        FW_EXTRABOLD=800,
        FW_HEAVY=900,
    }

    public enum PrintingMode
    {
        /// <summary>
        /// The values behave as bit flags: 4 is the job start, 2 the commands and 1 the job end, so
        /// each member is the sum of the parts it sends (7 = 4 + 2 + 1, 6 = 4 + 2, 5 = 4 + 1, 3 = 2
        /// + 1). A new member must keep to this sum for any code that tests the bits.
        /// </summary>
        Printing_All = 7    ,
        BeginJob_and_Commands = 6, 
        Commands_and_EndJob = 3,    
        Commands_Only = 2   ,
        BeginJob_Only = 4   ,
        EndJob_Only = 1     ,
        BeginJob_Endjob_Only = 5
    }

    /// <summary>
    /// Enum ShapeType 多邊形
    /// </summary>
    public enum ShapeType
    {
        /// <summary>
        /// Diamond
        /// </summary>
        Diamond,
        /// <summary>
        /// Triangle Up
        /// </summary>
        TriangleUp,
        /// <summary>
        /// Triangle Down
        /// </summary>
        TriangleDown,
        /// <summary>
        /// Triangle Left
        /// </summary>
        TriangleLeft,
        /// <summary>
        /// Triangle Right
        /// </summary>
        TriangleRight,
        // Other spellings that callers use for the same values, and members they add.
        /// <summary>No shape chosen: the shape has no turns to choose from.</summary>
        None = -1,
        TRIANGLE = TriangleUp,
        Shape_Diamond = Diamond,
        // A VarShape turned by an Orientation gets the ShapeType of the Orientation + 1: Angle90 (Vertical) 2, Angle180
        // (OBLIQUE) 3, Angle270 (Horizontal) 4.
        Vertical = TriangleDown,
        OBLIQUE = TriangleLeft,
        Horizontal = TriangleRight,
    }

    /// <summary>
    /// 文字對齊方式
    /// </summary>
    public enum TextAlignment
    {
        /// <summary>
        /// Distributed spreads text across the full width, unlike the three fixed anchors.
        /// </summary>
        Left,
        Center,
        Right,
        Distributed,
        // Other spellings that callers use for the same values, and members they add.
        LEFT = Left, AlignTextLeft = Left, paraAlignLeft = Left,
        CENTER = Center, AlignTextCenter = Center, paraAlignCenter = Center,
        RIGHT = Right, AlignTextRight = Right, paraAlignRight = Right,
        DISTRIBUTED = Distributed,
    };

    /// <summary>
    /// 行距
    /// </summary>
    public enum LineSpacing
    {
        /// <summary>
        /// Exact and Multiple need a separate spacing value; the other members fix the spacing by
        /// name.
        /// </summary>
        Single,
        SingleHalf,
        Double,
        ExactSingle,
        Exact,
        Multiple,
        UpperCase,
        // Other spellings that callers use for the same values, and members they add.
        lsSinle = Single,
        paraLineSpaceSingle = Single,
        OnePointFive = SingleHalf,
        singleAtLeast = ExactSingle,
        Fixed = Exact,
        fixedValue = Exact,
        multiple = Multiple,
    };

    /// <summary>
    /// 物件屬性定義
    /// </summary>
    public enum eObjectDrawMode
    {
        /// <summary>
        /// The numeric values are set explicitly so stored settings keep their meaning if members
        /// are reordered.
        /// </summary>
        FW = 0,
        SW = 1,
        // Other spellings that callers use for the same values, and members they add.
        FixedWidth = FW,
        ScaleWidth = SW,
    };

    /// <summary>
    /// 文字過濾規則
    /// </summary> 
    public enum eCharFilterRule
    {
        /// <summary>
        /// None is zero, so an unset field applies no filter. Custom and RegularExpression need a
        /// rule string supplied elsewhere.
        /// </summary>
        None = 0,
        NumericOnly = 1,
        HexOnly = 2,
        AlphaOnly = 3,
        AlphaNumericOnly = 4,
        Custom = 5,
        RegularExpression = 6
    }

    /// <summary>
    /// 連結文字模式
    /// </summary>
    public enum eLinkMode
    {
        /// <summary>
        /// Chooses whether linked text follows the raw data or the text as shown.
        /// </summary>
        OriginalData = 0,
        DisplayData = 1,
        // Other spellings that callers use for the same values, and members they add.
        ORIGINAL_VALUE = OriginalData,
        DISPLAYED_VALUE = DisplayData,
    };

     /// <summary>
    /// 一維條碼產生CheckSum方式
    /// </summary>
    public enum eCheckDigitType
    {
        /// <summary>
        /// None is zero, so a barcode adds no check digit unless one is chosen.
        /// </summary>
        None = 0,
        MOD_43 = 1,
        UCC_MOD_10 = 2,
        MSI_MOD_10 = 3,
        UNISON_MOD_10 = 4
    }

    /// <summary>
    /// 頁面頂端對齊方式
    /// </summary>
    public enum PageAlignment
    {
        /// <summary>
        /// None is the zero value and leaves the page position unchanged.
        /// </summary>
        None,
        Top,
        Center,
        Bottom,
        // Other spellings that callers use for the same values, and members they add.
        TOP = Top,
        CENTER = Center,
        Middle = Center,
        BOTTOM = Bottom,
    }

    /// <summary>
    /// Pairs a text with the font used to draw it.
    /// </summary>
    struct strKeyWord
    {
        public String Text;
        public Font Font;
    }

}
namespace QLabelSDK.Command
{
    /// <summary>
    /// Each designer action implements both directions; UnExecute must exactly undo the effect of
    /// Execute so the undo and redo stacks stay consistent.
    /// </summary>
    public interface ICommand
    {
        void Execute();
        void UnExecute();
    }
        
    /// <summary>
    /// Records a shape and its stacking position so an undo can put it back at the same depth.
    /// </summary>
    struct State
    {
        public GraphicShape Obj;
        public int Zorder;
    }

}
