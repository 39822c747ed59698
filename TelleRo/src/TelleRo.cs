/*
 * Declares the plain data types and delegates that the program's other code shares: UI adjustment
 * records, language and unit codes, font header layouts, file type codes and RFID tag enums.
 * Several enums give more than one name to the same value, so different spellings of a unit or
 * type compare equal as numbers. The UI records nest: a label record holds a page setup record,
 * which holds one change record for the main view and one for each of three tabs. The two static
 * strings at the end start empty.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;

namespace TelleRo
{
    /// <summary>
    /// Being a struct, a new instance has all four change records in their default state, with
    /// every flag false.
    /// </summary>
    public struct stPageSetupUI
    {
        public stChgUI Main;
        public stChgUI Tab_MediaSize;
        public stChgUI Tab_Layout;
        public stChgUI Tab_MediaType;
    }

    public struct stGoLabelUI
    {
        public stPageSetupUI PageSetup;
    }

    #region 語言 Language
    /// <summary>
    /// Default is 0, so an unset LangID field reads as Default. The values run from 0 to 25 with no
    /// gaps.
    /// </summary>
    public enum LangID
    {
        Default = 0,
        zh_TW = 1,
        zh_CN = 2,
        de_DE = 3,
        fr_FR = 4,
        es_ES = 5,
        it_IT = 6,
        ja_JP = 7,
        ko_KR = 8,
        ru_RU = 9,
        tr_TR = 10,
        pt_PT = 11,
        ar = 12,
        hu_HU = 13,
        cs_CZ = 14,
        pl_PL = 15,
        bg_BG = 16,
        ro_RO = 17,
        fi_FI = 18,
        sr = 19,
        sl_SI = 20,
        th_TH = 21,
        hr_HR = 22,
        fa = 23,
        nl_NL = 24,
        pt_BR = 25,
    };
    #endregion

    #region /* solution dimension structures */
    /// <summary>
    /// Numbering starts at 1, so a zero SCALE_UNIT matches no named unit. Because aliases share
    /// values, ToString on UNIT_MM may return any of its five names.
    /// </summary>
    public enum SCALE_UNIT
    {
        UNIT_DOT = 1,
        UNIT_CM = 2,
        UNIT_INCH = 3,
        UNIT_MM = 4,
        // The same units as the dialogs spell them.
        Dot = UNIT_DOT, _PIXEL = UNIT_DOT,
        CM = UNIT_CM, _CM = UNIT_CM,
        INCH = UNIT_INCH, Inch = UNIT_INCH, _INCH = UNIT_INCH,
        MM = UNIT_MM, _MM = UNIT_MM, scMM = UNIT_MM,
    };

    #endregion

    #region "Font Header" structures
    /// <summary>
    /// None is 0, so a zero-initialized field means no Asian font encoding.
    /// </summary>
    enum __ARIA
    {
        None = 0,
        BIG5_FONT = 1,
        GB_FONT = 2,
        JIS_FONT = 3,
        KOREAN_FONT = 4
    }
    /// <summary>
    /// The Name string is null until assigned.
    /// </summary>
    struct __ASIAFONTPARAM
    {
        public char fontType;
        public byte id;
        public string Name;
        public uint fontWidth;
        public uint fontHeight;
        public uint SingleByteOffset;
        public uint TotalSize;
    }
    /// <summary>
    /// The fields are signed 16-bit values, so offsets and deltas may be negative.
    /// </summary>
    struct __EXFONTINFO
    {
        public Int16 widthDot;
        public Int16 charHeight;
        public Int16 xOffset;
        public Int16 yOffset;
        public Int16 deltax;
    }
    /// <summary>
    /// Both arrays are null in a default instance and must be allocated before indexing.
    /// </summary>
    struct __EXFONTINDEX
    {
        public ushort[] Sector;
        public ushort[] Index;
    }
    /// <summary>
    /// font_name is a char array that is null until allocated.
    /// </summary>
    struct __HPFONTHEAD
    {
        public ushort font_size;
        public byte descriptor_format;
        public byte font_type;
        public ushort reservred1;
        public ushort baseline;
        public ushort cell_width;
        public ushort cell_height;
        public byte rotate;
        public char spacing;
        public ushort symbol_set;
        public ushort width;
        public ushort height;
        public ushort xHeight;
        public char width_type;
        public byte style;
        public char stroke_weight;
        public byte typeface_LSB;
        public byte typeface_MSB;
        public byte serif_style;
        public ushort reservred2;
        public char underline_distance;
        public byte underline_height;
        public ushort text_height;
        public ushort text_width;
        public ushort reservred3;
        public ushort reservred4;
        public byte pitch_extended;
        public byte height_extended;
        public ushort cap_height_data;
        public ushort reservred5;
        public ushort reservred6;
        public char[] font_name;
    }
    struct __HPFONTDATA
    {
        public byte format;
        public char continuation;
        public byte descriptoer_size;
        public byte classes;
        public byte orientation;
        public char reserved;
        public __EXFONTINFO DrawInfo;
    }
    #endregion

    #region "File Structures"
    /// <summary>
    /// Codes 0x0000 to 0x0011 are consecutive, while FILE_TYPE_SIZE, WILDCARD_FILETYPE and
    /// UNNKOW_FILETYPE sit outside that range. __FILETYPE_TTF equals TTF, which is 4.
    /// </summary>
    public enum __FILETYPE
    {        
        TXT = 0,
        GRAPHIC = 0x0001,
        FONT = 0x0002,
        TTF_TABLE = 0x0003,
        TTF = 0x0004,
        FORM = 0x0005,
        DBASE = 0x0006,
        FSERIAL = 0x0007,
        FW = 0x0008,
        TTF_AVG_W = 0x0009,
        ASIA_FONT = 0x000A,
        CSV = 0x000B,
        DBTEXT = 0x000C,
        TBARCODE = 0x000D,
        GRAPHIC_BMP = 0x000E,
        GRAPHIC_PCX = 0x000F,
        GRAPHIC_PNG = 0x0010,
        ALL_FILE_TYPE = 0x0011,          
        FILE_TYPE_SIZE = 0x1234,        
        WILDCARD_FILETYPE = 0x1235,        
        UNNKOW_FILETYPE = 0xFFFF,
        __FILETYPE_TTF = TTF,
    }
    #endregion

    #region 改變物件大小及移動是的delegate
    /// <summary>
    /// Both handlers receive only the event arguments and no sender.
    /// </summary>
    public delegate void ScaleChangeHandler(ScaleChangeEventArgs e);
    public delegate void ObjectDataChangeHandler(ObjectDataChangeEventArgs e);
    #endregion

    #region 改UI位置用的
    /// <summary>
    /// A default instance has every flag false, both positions and nDefaultIdx at zero, and the
    /// array and string null.
    /// </summary>
    public struct stChgUI
    {
        public bool bVisible;
        public bool bEnable;
        public bool bMove;
        public bool bRemoveIdx;
        public bool bDefaultIdx;
        public bool bChgText;
        public int nPosX;
        public int nPosY;
        public int nDefaultIdx;
        public string[] strRemoveIdxs;
        public string strChgText;
    }
    #endregion

    

    /// <summary>
    /// PromptAlways is 0, so it is the default. UnPrompt is an alias of Unprompt, and both equal 2.
    /// </summary>
    public enum VariablePromptType
    {
        PromptAlways = 0,
        PromptOnce,
        Unprompt,
        UnPrompt = Unprompt
    };
    
    /// <summary>
    /// The handler takes no arguments, so subscribers must fetch the changed RFID data themselves.
    /// </summary>
    public delegate void RFID_Info_ChangeHandler();


}

namespace RFID
{
    /// <summary>
    /// MEDIA and RIBBON alias the _TAG names, with values 0 and 1.
    /// </summary>
    public enum RFID_TAG_TYPE
    {
        MEDIA_TAG = 0,
        RIBBON_TAG,
        MEDIA = MEDIA_TAG,
        RIBBON = RIBBON_TAG
    };

    /// <summary>
    /// String aliases Type_String (0) and Unsigned aliases Type_UInt (1). Type_Int (2) has no short
    /// alias.
    /// </summary>
    public enum TagFieldType
    {
        Type_String = 0,
        Type_UInt,
        Type_Int,
        String = Type_String,
        Unsigned = Type_UInt
    };
}

namespace TelleRo
{
    /// <summary>
    /// Settings shared by every program of the suite. Each program sets them at its start (007 reads
    /// them from CustomizeUI.ini); the designer (006) and its dialogs (013) use the other members.
    /// </summary>
    public static partial class TelleRo
    {
        /// <summary>
        /// Both fields start as empty strings rather than null.
        /// </summary>
        public static string CompanyName = "";
        public static string ProgramName = "";
    }
}
