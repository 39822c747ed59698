using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using NPOI.SS.UserModel;
using QLabelSDK;

namespace TelleRo
{
    /// <summary>
    /// Small helpers shared by the suite.
    /// </summary>
    public static partial class Func
    {
        /// <summary>
        /// True when the text is a number: digits with an optional sign and decimal point ("12",
        /// "-3", "2.5"), read with '.' as the decimal point whatever the culture.
        /// </summary>
        public static bool IsNumeric(string Text)
        {
            double n;
            return double.TryParse(Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out n);
        }

        /// <summary>
        /// Printer dots per millimetre at a resolution: 203 (or 200) dpi gives 8, 300 gives 12,
        /// 600 gives 24.
        /// </summary>
        public static int GetDpiZoom(float Dpi)
        {
            return (int)Math.Round(Dpi / 25.4);
        }

        /// <summary>Dots at the resolution as millimetres.</summary>
        public static float DotToMm(float Dpi, float Dot)
        {
            return Dot / GetDpiZoom(Dpi);
        }

        /// <summary>
        /// The value written in the number system whose digits Symbol lists in order ("01" binary,
        /// "0123456789ABCDEF" hexadecimal); a negative value gets a leading '-'.
        /// </summary>
        public static string DecimalToArbitrarySystem(long Value, string Symbol)
        {
            int radix = Symbol.Length;
            if (radix < 2) throw new ArgumentException("At least two digits are needed.", "Symbol");
            if (Value == 0) return Symbol[0].ToString();
            bool negative = Value < 0;
            string ret = "";
            while (Value != 0)
            {
                ret = Symbol[(int)Math.Abs(Value % radix)] + ret;
                Value /= radix;
            }
            return negative ? "-" + ret : ret;
        }

        /// <summary>
        /// The MX printer series (printer models whose name begins with "MX").
        /// </summary>
        public static bool IsMXSeries(string PrinterModel)
        {
            return PrinterModel != null && PrinterModel.Trim().StartsWith("MX", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A Windows printer (driver) of the C690 project: its name holds "C690".</summary>
        public static bool IsC690Printer(string PrinterName)
        {
            return PrinterName != null && PrinterName.ToUpper().Contains("C690");
        }

        /// <summary>Whether the label prints with RFID (the RFID settings' Enable).</summary>
        public static bool IsGoLabelRFIDEnable()
        {
            return TelleRo.DefaultRFID.Enable;
        }

        /// <summary>
        /// Copies every field of Source, those of its base classes included, onto Target (an object
        /// of the same class): an edited copy is committed into the original this way. Reference
        /// fields are shared, not copied.
        /// </summary>
        public static void CloneData(object Source, object Target)
        {
            for (Type t = Source.GetType(); t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(Target, f.GetValue(Source));
        }

        /// <summary>The text a new text object starts with (TelleRo.SampleText).</summary>
        public static string SampleText
        {
            get { return TelleRo.SampleText; }
        }

        /// <summary>TelleRo.MarginOffset_Top.</summary>
        public static float MarginOffset_Top
        {
            get { return TelleRo.MarginOffset_Top; }
        }

        /// <summary>TelleRo.GetType.</summary>
        public static string GetType(string TypeName, string Id)
        {
            return TelleRo.GetType(TypeName, Id);
        }

        /// <summary>TelleRo.CloneGoLabelFont.</summary>
        public static void CloneGoLabelFont(GoLabelFONT Target, GoLabelFONT Source)
        {
            TelleRo.CloneGoLabelFont(Target, Source);
        }

        private static Dictionary<string, string> m_PitchMapping;

        /// <summary>
        /// Each material of the material list (MatTree.xlsx in the company's Mat folder of the
        /// user's data; a sheet a group, from its second row the name in column B and the pitch in
        /// millimetres in column D) with its pitch. Read once; empty without the file.
        /// </summary>
        public static Dictionary<string, string> PitchMapping
        {
            get
            {
                if (m_PitchMapping == null)
                    m_PitchMapping = ReadPitchMapping(Path.Combine(TelleRo.AppDataFolder_AppData, "Mat", "MatTree.xlsx"));
                return m_PitchMapping;
            }
        }

        private static Dictionary<string, string> ReadPitchMapping(string FileName)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            if (!File.Exists(FileName)) return map;
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
            {
                IWorkbook wk = WorkbookFactory.Create(fs);
                for (int i = 0; i < wk.NumberOfSheets; i++)
                {
                    ISheet sheet = wk.GetSheetAt(i);
                    for (int j = 1; j <= sheet.LastRowNum; j++)
                    {
                        IRow row = sheet.GetRow(j);
                        if (row == null || row.GetCell(1) == null || row.GetCell(3) == null) continue;
                        string name = row.GetCell(1).ToString();
                        if (name != "") map[name] = row.GetCell(3).ToString();
                    }
                }
            }
            return map;
        }

        /// <summary>The pitch in millimetres of a material, 0 when it has none.</summary>
        public static float GetPDistance(string ItemName)
        {
            string pitch;
            float value;
            if (ItemName != null && PitchMapping.TryGetValue(ItemName, out pitch)
                && float.TryParse(pitch, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            return 0;
        }
    }
}
