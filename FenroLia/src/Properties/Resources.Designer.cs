namespace FenroLia.Properties {
    /// <summary>
    ///   The images the designer's forms read, from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("FenroLia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static System.Drawing.Bitmap Image(string name) {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static System.Drawing.Bitmap AlignC => Image("AlignC");
        internal static System.Drawing.Bitmap AlignL => Image("AlignL");
        internal static System.Drawing.Bitmap AlignR => Image("AlignR");
        internal static System.Drawing.Bitmap Align_BC => Image("Align_BC");
        internal static System.Drawing.Bitmap Align_BD => Image("Align_BD");
        internal static System.Drawing.Bitmap Align_BL => Image("Align_BL");
        internal static System.Drawing.Bitmap Align_BR => Image("Align_BR");
        internal static System.Drawing.Bitmap Align_CC => Image("Align_CC");
        internal static System.Drawing.Bitmap Align_CD => Image("Align_CD");
        internal static System.Drawing.Bitmap Align_CL => Image("Align_CL");
        internal static System.Drawing.Bitmap Align_CR => Image("Align_CR");
        internal static System.Drawing.Bitmap Align_TC => Image("Align_TC");
        internal static System.Drawing.Bitmap Align_TD => Image("Align_TD");
        internal static System.Drawing.Bitmap Align_TL => Image("Align_TL");
        internal static System.Drawing.Bitmap Align_TR => Image("Align_TR");
        internal static System.Drawing.Bitmap Barcode_01 => Image("Barcode_01");
        internal static System.Drawing.Bitmap Barcode_2D_Aztec => Image("Barcode_2D_Aztec");
        internal static System.Drawing.Bitmap Barcode_2D_Codablock => Image("Barcode_2D_Codablock");
        internal static System.Drawing.Bitmap Barcode_2D_Composite => Image("Barcode_2D_Composite");
        internal static System.Drawing.Bitmap Barcode_2D_DotCode => Image("Barcode_2D_DotCode");
        internal static System.Drawing.Bitmap Barcode_2D_GS1DataBar => Image("Barcode_2D_GS1DataBar");
        internal static System.Drawing.Bitmap Barcode_2D_HanXin => Image("Barcode_2D_HanXin");
        internal static System.Drawing.Bitmap Barcode_2D_Maxicode => Image("Barcode_2D_Maxicode");
        internal static System.Drawing.Bitmap Barcode_2D_MicroPDF => Image("Barcode_2D_MicroPDF");
        internal static System.Drawing.Bitmap Barcode_2D_PDF417 => Image("Barcode_2D_PDF417");
        internal static System.Drawing.Bitmap GallaRex => Image("GallaRex");
        internal static System.Drawing.Bitmap Gen_4_TextCenter => Image("Gen_4_TextCenter");
        internal static System.Drawing.Bitmap Gen_4_TextLeft => Image("Gen_4_TextLeft");
        internal static System.Drawing.Bitmap Gen_4_TextRight => Image("Gen_4_TextRight");
        internal static System.Drawing.Bitmap Icons_TableForm => Image("Icons_TableForm");
        internal static System.Drawing.Bitmap LineSapceDel => Image("LineSapceDel");
        internal static System.Drawing.Bitmap LineSpaceAdd => Image("LineSpaceAdd");
        internal static System.Drawing.Bitmap LineSpace_Add => Image("LineSpace_Add");
        internal static System.Drawing.Bitmap LineSpace_Del => Image("LineSpace_Del");
        internal static System.Drawing.Bitmap NumOrder1 => Image("NumOrder1");
        internal static System.Drawing.Bitmap NumOrder2 => Image("NumOrder2");
        internal static System.Drawing.Bitmap NumOrder3 => Image("NumOrder3");
        internal static System.Drawing.Bitmap NumOrder4 => Image("NumOrder4");
        internal static System.Drawing.Bitmap Reset => Image("Reset");
        internal static System.Drawing.Bitmap Shape_01 => Image("Shape_01");
        internal static System.Drawing.Bitmap Shape_02 => Image("Shape_02");
        internal static System.Drawing.Bitmap Shape_04 => Image("Shape_04");
        internal static System.Drawing.Bitmap Shape_05 => Image("Shape_05");
        internal static System.Drawing.Bitmap Shape_06 => Image("Shape_06");
        internal static System.Drawing.Bitmap Shape_07 => Image("Shape_07");
        internal static System.Drawing.Bitmap Shape_08 => Image("Shape_08");
        internal static System.Drawing.Bitmap Shape_09 => Image("Shape_09");
        internal static System.Drawing.Bitmap TestOffset_1 => Image("TestOffset_1");
        internal static System.Drawing.Bitmap TestOffset_2 => Image("TestOffset_2");
        internal static System.Drawing.Bitmap TextAdd => Image("TextAdd");
        internal static System.Drawing.Bitmap TextBold => Image("TextBold");
        internal static System.Drawing.Bitmap TextDel => Image("TextDel");
        internal static System.Drawing.Bitmap TextItalic => Image("TextItalic");
        internal static System.Drawing.Bitmap TextStrikeout => Image("TextStrikeout");
        internal static System.Drawing.Bitmap TextUnderline => Image("TextUnderline");
        internal static System.Drawing.Bitmap Text_01 => Image("Text_01");
        internal static System.Drawing.Bitmap Text_04 => Image("Text_04");
        internal static System.Drawing.Bitmap Text_05 => Image("Text_05");
        internal static System.Drawing.Bitmap Text_07 => Image("Text_07");
        internal static System.Drawing.Bitmap anti_clockwise => Image("anti_clockwise");
        internal static System.Drawing.Bitmap clockwise => Image("clockwise");
        internal static System.Drawing.Bitmap database => Image("database");
        internal static System.Drawing.Bitmap down => Image("down");
        internal static System.Drawing.Bitmap download => Image("download");
        internal static System.Drawing.Bitmap export => Image("export");
        internal static System.Drawing.Bitmap import => Image("import");
        internal static System.Drawing.Bitmap left => Image("left");
        internal static System.Drawing.Bitmap right => Image("right");
        internal static System.Drawing.Bitmap serial => Image("serial");
        internal static System.Drawing.Bitmap up => Image("up");
        internal static System.Drawing.Bitmap variable => Image("variable");
    }
}
