using System.Collections.Generic;
using System.Text;

namespace QLabelSDK
{
    /// <summary>
    /// Barcode data helpers of the editors: the sample data of each symbology, the tags that stand
    /// for characters that cannot be typed, and the GS1 and ISBT 128 data rules.
    /// </summary>
    public static class BarcodeGlobal
    {
        /// <summary>The sample data the barcode editor shows for each symbology.</summary>
        public static readonly Dictionary<BarCodeType, string> BarCodeDefault = new Dictionary<BarCodeType, string>
        {
            { BarCodeType.Code128_Auto, "ABC123456" },
            { BarCodeType.Code128A, "ABC123" },
            { BarCodeType.Code128B, "Abc123" },
            { BarCodeType.Code128C, "123456" },
            { BarCodeType.Code128, "Abc123" },
            { BarCodeType.Code39, "ABC123" },
            { BarCodeType.Code93, "ABC123" },
            { BarCodeType.EAN13, "123456789012" },
            { BarCodeType.EAN8, "1234567" },
            { BarCodeType.UPCA, "12345678901" },
            { BarCodeType.UPCE, "0123456" },
            { BarCodeType.Interleaved2of5, "123456" },
            { BarCodeType.Codabar, "A123456A" },
            { BarCodeType.MSI, "123456" },
            { BarCodeType.Plessey, "1234AB" },
            { BarCodeType.ISBT128, "=A999914123456" },
            { BarCodeType.GS1_128, "(01)12345678901231" },
            { BarCodeType.GS1_128_CCA, "(01)12345678901231" },
            { BarCodeType.DataMatrix, "0123456789" },
            { BarCodeType.QRCode, "0123456789" },
            { BarCodeType.Pdf417, "0123456789" },
            { BarCodeType.MicroPDF417, "0123456789" },
            { BarCodeType.Aztec, "0123456789" },
        };

        /// <summary>
        /// The tags of the data editors' special characters and the characters they stand for:
        /// FNC1 to FNC4 and ECI as the barcode encoder's escape characters 0xF1 to 0xF5.
        /// </summary>
        private static readonly Dictionary<string, string> SpecialChars = new Dictionary<string, string>
        {
            { "FNC1", "\u00f1" },
            { "FNC2", "\u00f2" },
            { "FNC3", "\u00f3" },
            { "FNC4", "\u00f4" },
            { "ECI", "\u00f5" },
            { "CR", "\r" },
            { "LF", "\n" },
            { "TAB", "\t" },
            { "SPACE", " " },
        };

        /// <summary>
        /// The data of a barcode object with each tag (e.g. &lt;CR&gt;) replaced by its character;
        /// the data of other objects as it is.
        /// </summary>
        public static string GetDataWithASCII(object obj, string text)
        {
            if (!(obj is BarcodeShape) || string.IsNullOrEmpty(text))
                return text;
            StringBuilder sb = new StringBuilder(text);
            foreach (KeyValuePair<string, string> item in SpecialChars)
                sb.Replace("<" + item.Key + ">", item.Value);
            return sb.ToString();
        }

        /// <summary>
        /// The data of a barcode object with each special character but the space shown as its
        /// tag, the form the data editors show; the data of other objects as it is.
        /// </summary>
        public static string GetDataWithSpecialChar(object obj, string data)
        {
            if (!(obj is BarcodeShape) || string.IsNullOrEmpty(data))
                return data;
            StringBuilder sb = new StringBuilder(data);
            foreach (KeyValuePair<string, string> item in SpecialChars)
                if (item.Key != "SPACE")
                    sb.Replace(item.Value, "<" + item.Key + ">");
            return sb.ToString();
        }

        /// <summary>Two-digit starts of the GS1 AIs whose data has a fixed length.</summary>
        private static readonly string[] FixedLengthAIs = { "00", "01", "02", "03", "04", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "31", "32", "33", "34", "35", "36", "41" };

        /// <summary>
        /// GS1 data written as "(AI)value(AI)value" in the form a symbol encodes it: the AIs without
        /// brackets, FNC1 (0xF1) after each value of variable length that another AI follows. Data
        /// without brackets is taken as encoded already; null for a malformed AI or an empty value.
        /// </summary>
        public static string GS1ToEncoded(string data)
        {
            if (data == null || !data.StartsWith("("))
                return data;
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            while (pos < data.Length)
            {
                int close = data.IndexOf(')', pos);
                if (data[pos] != '(' || close < 0)
                    return null;
                string ai = data.Substring(pos + 1, close - pos - 1);
                if (ai.Length < 2 || ai.Length > 4)
                    return null;
                foreach (char c in ai)
                    if (c < '0' || c > '9')
                        return null;
                int next = data.IndexOf('(', close);
                string value = next < 0 ? data.Substring(close + 1) : data.Substring(close + 1, next - close - 1);
                if (value.Length == 0)
                    return null;
                sb.Append(ai).Append(value);
                if (next >= 0 && System.Array.IndexOf(FixedLengthAIs, ai.Substring(0, 2)) < 0)
                    sb.Append('\u00f1');
                pos = next < 0 ? data.Length : next;
            }
            return sb.ToString();
        }

        private const string Mod37Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ*";

        /// <summary>
        /// The ISO 7064 Mod 37-2 check value (0 to 36) of the letters and digits of ISBT 128 data.
        /// </summary>
        public static int IsbtCheckValue(string data)
        {
            int sum = 0;
            foreach (char c in data.ToUpperInvariant())
            {
                int value = Mod37Chars.IndexOf(c);
                if (value >= 0 && value < 36)
                    sum = (sum + value) * 2 % 37;
            }
            return (38 - sum) % 37;
        }

        /// <summary>The check value as its character: 0 to 9, A to Z, or *.</summary>
        public static char IsbtCheckCharacter(string data)
        {
            return Mod37Chars[IsbtCheckValue(data)];
        }
    }
}
