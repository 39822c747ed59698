/*
 * Encodes text into PDF417 codewords and, for ZPL macro symbols, works out how many input
 * characters fit in each piece. ModeMap splits the input into runs of text, byte or numeric
 * compaction, and ReMap and ReMap2 then fold short runs into their neighbours.
 * GenPDFCodeSymbol_ZPL walks the resulting (mode, count) pairs and calls TCSymbol, BCSymbol or
 * NCSymbol to write codewords into a TPDFcode, charging each segment against a codeword budget.
 * GetMaxPadSizeForMacroNormalPDF417_ZPL gives that budget, and MacroPDF417_DivideString_ZPL
 * applies it piece by piece. The static LanguageType field decides whether digit runs are
 * classified as numeric.
 */
using System;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QLabelSDK
{
    /// <summary>
    /// Every field and method is static; besides the lookup tables, the only shared state the
    /// encoder reads is LanguageType.
    /// </summary>
    public class PDF417_FW
    {

        #region 常數宣告
        public const string FileID = "111";
        const ePDF417_Data_Compression_Method  DataCompressMethod = ePDF417_Data_Compression_Method.Auto_Encoding;


        /// <summary>
        /// Compaction mode ids stored in the even slots of the run buffer built by ModeMap; ReMap
        /// and ReMap2 test the same values as the literals 0, 1 and 2.
        /// </summary>
        const int TC = 0;
        const int BC = 1;
        const int NC = 2;


        /// <summary>
        /// Text sub-modes, used as the mode argument of TCchar and as the lastmode carried between
        /// text segments; ALPHA, value 0, is the starting sub-mode.
        /// </summary>
        const int ALPHA = 0;
        const int LOWER = 1;
        const int MIXED = 2;
        const int PUNCT = 3;

        /// <summary>
        /// Default row count in GetMaxPadSizeForMacroNormalPDF417_ZPL when zero or fewer rows are
        /// given.
        /// </summary>
        const int MAX_ROW = 90;
        /// <summary>
        /// Default column count in GetMaxPadSizeForMacroNormalPDF417_ZPL, and also the base 30 that
        /// TCSymbol uses to pack two text values into one codeword.
        /// </summary>
        const int MAX_COLUMN = 30;

        const int MAX_MACROPDF_SYMBOL_SIZE = 5;

        /// <summary>
        /// Pad sizes of this value or more are clamped to 927 in
        /// GetMaxPadSizeForMacroNormalPDF417_ZPL.
        /// </summary>
        const int MAX_PAD_SIZE_GZPL = 928;
        /// <summary>
        /// Upper bound on the number of pieces MacroPDF417_DivideString_ZPL records.
        /// </summary>
        const int MACRO_PDF417_MAX_PIECE = 10;
        #endregion

        #region 變數宣告
        /// <summary>
        /// Selects the run classifier in ModeMap: only ZPL sends digits to numeric compaction; any
        /// other value, including the EPL it starts with, treats digits as text.
        /// </summary>
        private static PrinterLanguageType LanguageType = PrinterLanguageType.EPL;
        //Punctuation
        static char[] punct = new char[]{
            ';', '<', '>', '@', '[', '\\', ']', '-', '`', '~',
                '!', '\r', '\t', ',', ':', '\n', '-', '.', '$', '/',
                '"', '|', '*', '(', ')', '?', '{', '}', '\''
        };

        //Mixed (Numeric)
        static char[] mixed = new char[]{
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9',
                '&', '\r', '\t', ',', ':', '#', '-', '.', '$', '/',
                '+', '%', '*', '=', '^',' ',' '
        };
        //Base to 900

        static int[,] BasePara ={
	{1,608,221,686,376},
	{0,5,802,385,796},
	{0,0,20,641,316},
	{0,0,0,72,736},
	{0,0,0,0,256},
	{0,0,0,0,1}
};
        #endregion
        #region Enum
        private enum ePDF417_Data_Compression_Method
        {
            Auto_Encoding = 0
            ,
            Binary_Mode = 1
        }

        #endregion

        #region PDF417 Fun
        /// <summary>
        /// Arithmetic modulo 929; for example GFadd(900, 40) is 940 mod 929 = 11.
        /// </summary>
        static private decimal GFadd(decimal x, decimal y)
        {
            return ((x + y) % 929);
        }

        /// <summary>
        /// Product modulo 929; GFmul(500, 2) gives 1000 mod 929 = 71.
        /// </summary>
        static private decimal GFmul(decimal x, decimal y)
        {
            return ((x * y) % 929);
        }

        /// <summary>
        /// Additive inverse modulo 929: GFcom(10) is 919, and GFcom(0) is 0 rather than 929 because
        /// of the final modulo.
        /// </summary>
        static private decimal GFcom(decimal x)
        {
            return ((929 - x) % 929);
        }

        /// <summary>
        /// Width as 17 units per data column plus a fixed 68, scaled by NarrowWidth; 5 columns at
        /// width 2 give (85 + 68) * 2 = 306.
        /// </summary>
        static private decimal GEPL_UNION_WIDTH(decimal Column, decimal NarrowWidth)
        {
            return ((Column * 17 + 68) * NarrowWidth);
        }
        #endregion
        #region out code table routine

        /// <summary>
        /// Lower sub-mode values: 'a'..'z' map to 0..25 and space maps to 26, so space is held by
        /// both the alpha and the lower tables; -1 means the character is not held.
        /// </summary>
        static int LowerCheck(char a)
        {
            if ((a >= 'a') && (a <= 'z')) return a - 'a';
            if (a == ' ') return 26;
            return -1;
        }

        /// <summary>
        /// Same layout as LowerCheck, for 'A'..'Z'.
        /// </summary>
        static int AlphaCheck(char a)
        {
            if ((a >= 'A') && (a <= 'Z')) return a - 'A';
            if (a == ' ') return 26;
            return -1;
        }

        /// <summary>
        /// Digits return their own value 0..9. The scan covers mixed[10..24] and then tests
        /// mixed[26] by itself, so space maps to 26 and 25 is never returned; for example '#' is
        /// found at index 15.
        /// </summary>
        static int MixedCheck(char a)
        {
            int i;

            if ((a >= '0') && (a <= '9')) return a - '0';
            for (i = 10; i < 25; i++)
            {
                if (a == mixed[i]) return i;
            }
            if (a == mixed[26]) return 26;
            return -1;
        }

        /// <summary>
        /// Linear scan over the 29 punctuation entries. The first match wins, so a character listed
        /// twice gets its lower index, as '-' gets 7.
        /// </summary>
        static int PunctCheck(char a)
        {
            int i;

            for (i = 0; i < 29; i++)
            {
                if (a == punct[i]) return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the character's value in the given sub-mode, or a code that TCMap reads as a
        /// mode change: 27, 28 or 29, whose meaning depends on the sub-mode. The checks run in a
        /// fixed order, so a character held by both mixed and punctuation, such as ',', is reached
        /// through MIXED before PUNCT. From PUNCT only an alpha character has a code (29); a lower
        /// or mixed character gives -1.
        /// </summary>
        static int TCchar(char a, int mode)
        {
            int t;
            switch (mode)
            {
                case ALPHA:
                    if ((t = AlphaCheck(a)) >= 0) return t;
                    if ((t = LowerCheck(a)) >= 0) return 27;
                    if ((t = MixedCheck(a)) >= 0) return 28;
                    if ((t = PunctCheck(a)) >= 0) return 29;
                    return -1;
                case LOWER:
                    if ((t = LowerCheck(a)) >= 0) return t;
                    if ((t = AlphaCheck(a)) >= 0) return 27;
                    if ((t = MixedCheck(a)) >= 0) return 28;
                    if ((t = PunctCheck(a)) >= 0) return 29;
                    return -1;
                case MIXED:
                    if ((t = MixedCheck(a)) >= 0) return t;
                    if ((t = LowerCheck(a)) >= 0) return 27;
                    if ((t = AlphaCheck(a)) >= 0) return 28;
                    if ((t = PunctCheck(a)) >= 0) return 29;
                    return -1;
                case PUNCT:
                    if ((t = PunctCheck(a)) >= 0) return t;
                    if ((t = AlphaCheck(a)) >= 0) return 29;
                    return -1;
            }
            return -1;
        }

        /// <summary>
        /// Maps characters to 0–29 text values, inserting latch and shift values (27, 28, 29) when
        /// the character is not in the current sub-mode. pLastmode is read as the starting sub-mode
        /// and receives the final one. Returns the value count, or -1 for a character no sub-mode
        /// holds. The -1 limit means 4× the input length.
        /// </summary>
        static int TCMap(string UseData, ref int[] OutData, ref int pLastmode, int LimitOutDataSize, ref int pLimitInDataLength)
        {
            int len = UseData.Length;
            int k, last;
            int intmp;
            int inpoint = 0;
            int outpoint = 0;
            int shift = 0;

            // k is the active sub-mode and last is the one to return to after a one-character
            // shift; both start from the caller's sub-mode.
            last = k = pLastmode;
            if (LimitOutDataSize == -1)
            {
                LimitOutDataSize = len << 2;
            }
            // The loop stops at the end of the input or once LimitOutDataSize values have been
            // stored.
            while (inpoint < len && outpoint < LimitOutDataSize)
            {
                // Each pass stores one value and either consumes the character or only changes k.
                // A latch leaves inpoint unchanged, so the same character is looked up again in
                // the new sub-mode. Example from ALPHA on "Ab": 'A' gives 0; 'b' gives 27 and
                // switches to LOWER; 'b' then gives 1. The result is [0, 27, 1] with a final
                // sub-mode of LOWER.
                intmp = OutData[outpoint++] = TCchar(UseData[inpoint], k);
                switch (k)
                {
                    case ALPHA:	/* prev = ALPHA mode */
                        if (intmp < 0) return -1;
                        if (intmp == 27)
                        { /* change to LOWER */ k = LOWER; }
                        else if (intmp == 28)
                        { /* change to MIXED */ k = MIXED; }
                        else if (intmp == 29)
                        { /* change to PUNC, save last */
                            // 29 from alpha is a one-character punctuation shift: last keeps ALPHA
                            // so that the next consumed character switches back.
                            last = k; k = PUNCT; shift = 1;
                        }
                        else
                        { /* stay ALPHA */ inpoint++;
                            // A consumed character ends any pending shift and restores the saved
                            // sub-mode.
                            if (shift > 0) { k = last; shift = 0; }
                        }
                        break;
                    case LOWER:	/* prev = LOWER mode */
                        if (intmp < 0) return -1;
                        if (intmp == 27)
                        { /* change to ALPHA */
                            // 27 from LOWER is a one-character shift to ALPHA, not a latch, so the
                            // mode reverts to LOWER after the next uppercase letter. Starting in
                            // ALPHA, "aBc" gives [27, 0, 27, 1, 2].
                            last = k; k = ALPHA; shift = 1;
                        }
                        else if (intmp == 28)
                        { /* change to MIXED */ k = MIXED; }
                        else if (intmp == 29)
                        { /* change to PUNC, save last */
                            last = k; k = PUNCT; shift = 1;
                        }
                        else
                        { /* stay LOWER */ inpoint++;
                            if (shift > 0) { k = last; shift = 0; }
                        }
                        break;
                    case MIXED:	/* prev = MIXED mode */
                        if (intmp < 0) return -1;
                        if (intmp == 27)
                        { /* change to LOWER */ k = LOWER; }
                        else if (intmp == 28)
                        { /* change to ALPHA */ k = ALPHA; }
                        else if (intmp == 29)
                        { /* change to PUNC, save last */
                            last = k; k = PUNCT; shift = 1;
                        }
                        else
                        { /* stay MIXED */ inpoint++;
                            if (shift > 0) { k = last; shift = 0; }
                        }
                        break;
                    case PUNCT:	/* prev = PUNC mode */
                        // Punctuation is only entered as a shift, so the saved sub-mode is
                        // restored before the value is examined; the else branch consumes the
                        // shifted character.
                        k = last;
                        if (intmp < 0) return -1;
                        if (intmp == 29)
                        { /* change to ALPHA */
                            k = ALPHA;
                        }
                        else
                        { /* change to PUNC */
                            inpoint++;
                            if (shift > 0) { k = last; shift = 0; }
                        }
                        break;
                }
            }
            // If the output cap stops the loop right after a shift code, the saved sub-mode is
            // reported, since no character was consumed under the shift.
            pLastmode = (shift > 0) ? last : k;
            // Characters consumed. This can be fewer than the input when the cap stops the loop;
            // GenPDFCodeSymbol_ZPL uses it as the part of a text run that fits.
            pLimitInDataLength = inpoint;
            return outpoint;
        }
        #endregion

        #region out code routine

        /// <summary>
        /// Divides a decimal digit string by 900 by long division: OutData receives the quotient
        /// digits without leading zeros, and the remainder is returned. Example: "1234" builds t =
        /// 1, 12, 123, 1234, emits quotient digit 1 and keeps 334, so OutData is "1" and 334 is
        /// returned.
        /// </summary>
        static int div900(string UseData, ref string OutData)
        {
            int tt = 900;
            int t = 0;
            char c;

            OutData = "";
            while (UseData.Length != 0)
            {
                t *= 10;
                t += UseData[0] - '0';
                UseData = UseData.Substring(1);
                if (t < tt)
                {
                    // A zero quotient digit is only written after a nonzero one, which drops
                    // leading zeros. When the whole quotient is zero, OutData stays empty, and
                    // that ends the caller's loop.
                    if (OutData.Length != 0)
                        OutData += "0";
                }
                else
                {
                    // t is at most 899 before each new digit is added, so it stays below 9000 and
                    // t / 900 is a single digit 0..9.
                    c = (char)(t / tt + '0');
                    OutData = OutData + c.ToString();
                }
                t %= tt;
            }

            return t;
        }

        //TC = text compaction.
        static int TCSymbol(string UseData, int inCount, ref int[] OutData, int nOffset, ref int pLastmode, int LimitOutDataSize, ref int pLimitInDataLength)
        {
            // Runs the other overload on a copy of OutData starting at nOffset and copies the
            // whole copy back, so the codewords land at nOffset onward.
            int[] tmpOutData = new int[OutData.Length - nOffset];
            Array.Copy(OutData, nOffset, tmpOutData, 0, tmpOutData.Length);
            int ret = TCSymbol(UseData, inCount, ref tmpOutData, ref pLastmode, LimitOutDataSize, ref pLimitInDataLength);
            Array.Copy(tmpOutData, 0, OutData, nOffset, tmpOutData.Length);
            return ret;
        }
        /// <summary>
        /// Maps inCount characters to text values and packs them two per codeword.
        /// </summary>
        static int TCSymbol(string UseData, int inCount, ref int[] OutData, ref int pLastmode, int LimitOutDataSize, ref int pLimitInDataLength)
        {
            if (LimitOutDataSize != -1)
            {
                // The budget is in codewords and each codeword carries two text values, so TCMap
                // is allowed twice as many values.
                LimitOutDataSize <<= 1;
            }
            int tmp = TCMap(UseData.Substring(0, inCount), ref OutData, ref pLastmode, LimitOutDataSize, ref pLimitInDataLength);
            if (tmp == -1) return -1;
            // An odd value count is padded with 29 to complete the last pair; OutData needs a slot
            // after the last value for this.
            if (tmp % 2 > 0)
            {
                OutData[tmp] = 29; /* PUNCT */
            }
            int outl = (tmp + 1) >> 1, i;
            // With a budget, only the codeword count (values halved, rounded up) is returned, and
            // the values stay unpacked in OutData.
            if (LimitOutDataSize != -1)
            {
                return outl;
            }
            int a;
            for (i = 0; i < outl; i++)
            {
                a = i << 1;
                // Pairs are packed in place as high * 30 + low; reading index 2i before writing
                // index i works because 2i >= i. Example: values [0, 27, 1] are padded to [0, 27,
                // 1, 29] and become 27 and 59.
                OutData[i] = OutData[a] * MAX_COLUMN + OutData[a + 1];
            }
            return (outl);
        }


        static int BCSymbol(string UseData, int inCount, ref int[] OutData, int nOffset)
        {
            // Same offset wrapper as the TCSymbol overload above.
            int[] tmpOutData = new int[OutData.Length - nOffset];
            Array.Copy(OutData, nOffset, tmpOutData, 0, tmpOutData.Length);
            int ret = BCSymbol(UseData, inCount, ref tmpOutData);
            Array.Copy(tmpOutData, 0, OutData, nOffset, tmpOutData.Length);
            return ret;
        }
        /// <summary>
        /// Byte compaction: each group of six characters becomes five base-900 codewords, and
        /// leftover characters are written one per codeword.
        /// </summary>
        static int BCSymbol(string UseData, int inCount, ref int[] OutData)
        {
            int i, j, k, m, n, s;
            int[] b = new int[5];

            n = inCount;
            m = n % 6;
            s = n / 6;
            // The leading codeword is 924 when the length is a multiple of six and 901 otherwise;
            // both branches encode full groups the same way.
            if (m == 0)
            {		//=0 : times(6)
                OutData[0] = 924;
                for (i = 0; i < s; i++)
                {
                    for (k = 0; k < 5; k++) b[k] = 0;
                    for (j = 0; j < 6; j++)
                        for (k = 0; k < 5; k++)
                    {
                                // Multiplies each of the six characters by its BasePara row and
                                // adds column by column, giving five per-digit sums before any
                                // carry.
                                b[k] += BasePara[j, k] * UseData[i * 6 + j];
                    }
                    // Carries run from b[4] up to b[0], so each stored digit ends in the range
                    // 0..899.
                    m = b[4] / 900;
                    b[4] = b[4] % 900;
                    b[3] += m;
                    m = b[3] / 900;
                    b[3] = b[3] % 900;
                    b[2] += m;
                    m = b[2] / 900;
                    b[2] = b[2] % 900;
                    b[1] += m;
                    m = b[1] / 900;
                    b[1] = b[1] % 900;
                    b[0] += m;
                    m = b[0] / 900;
                    b[0] = b[0] % 900;
                    for (k = 0; k < 5; k++)
                        OutData[i * 5 + k + 1] = b[k];
                }
                return (s * 5 + 1);
            }
            else
            {
                OutData[0] = 901;
                for (i = 0; i < s; i++)
                {
                    for (k = 0; k < 5; k++) b[k] = 0;
                    for (j = 0; j < 6; j++)
                        for (k = 0; k < 5; k++)
                    {
                                b[k] += BasePara[j, k] * UseData[i * 6 + j];
                    }
                    m = b[4] / 900;
                    b[4] = b[4] % 900;
                    b[3] += m;
                    m = b[3] / 900;
                    b[3] = b[3] % 900;
                    b[2] += m;
                    m = b[2] / 900;
                    b[2] = b[2] % 900;
                    b[1] += m;
                    m = b[1] / 900;
                    b[1] = b[1] % 900;
                    b[0] += m;
                    m = b[0] / 900;
                    b[0] = b[0] % 900;
                    for (k = 0; k < 5; k++)
                        OutData[i * 5 + k + 1] = b[k];
                }
                // Here i equals s, the number of full groups, and the n % 6 remaining characters
                // follow as raw codewords. Example: 8 characters give 901, five codewords, then
                // two raw ones, and 8 is returned; 12 characters give 924 plus ten codewords,
                // returning 11.
                for (k = 0; k < n % 6; k++)
                    OutData[i * 5 + k + 1] = UseData[i * 6 + k];
                return (i * 5 + k + 1);
            }
        }

        static int NCSymbol(string UseData, int count, ref int[] OutData, int nOffset)
        {
            // Same offset wrapper as the TCSymbol overload above.
            int[] tmpOutData = new int[OutData.Length - nOffset];
            Array.Copy(OutData, nOffset, tmpOutData, 0, tmpOutData.Length);
            int ret = NCSymbol(UseData, count, ref tmpOutData);
            Array.Copy(tmpOutData, 0, OutData, nOffset, tmpOutData.Length);
            return ret;
        }
        /// <summary>
        /// Numeric compaction: digits are taken in chunks of at most 44, each prefixed with '1' and
        /// converted to base 900 by repeated div900 calls. The codewords are written most
        /// significant first.
        /// </summary>
        static int NCSymbol(string UseData, int count, ref int[] OutData)
        {
            int i, j, k, m, n, c;
            int[] b = new int[100];
            string t = "", s = "";

            j = 0;
            for (i = 0; i < count;)
            {
                m = 0;
                c = count - i;
                if (c > 44) c = 44;
                // The leading '1' keeps leading zeros in the chunk from disappearing in the
                // conversion.
                t = "1" + UseData.Substring(i, c);
                while (t.Length != 0)
                {
                    n = div900(t, ref s);
                    // Remainders come out least significant first, so each one is inserted at b[0]
                    // after the earlier ones are shifted up. Example: "123" becomes "1123", giving
                    // remainder 223 and then 1, so the output is [1, 223], since 1 * 900 + 223 =
                    // 1123.
                    for (k = m; k > 0; k--)
                    {
                        b[k] = b[k - 1];
                    }
                    b[0] = n;
                    m++;
                    t = s;
                }
                // A 45-digit value below 2 * 10^44 needs at most 15 base-900 digits, which is the
                // 44-to-15 ratio used for the numeric fit in GenPDFCodeSymbol_ZPL.
                for (k = 0; k < m; k++)
                    OutData[j++] = b[k];
                i += c;
            }
            return (j);
        }

        #endregion
        #region mode map

        /// <summary>
        /// Returns TC for any character that a text sub-mode holds, and -1 otherwise.
        /// </summary>
        static int isText(char a)
        {
            return (LowerCheck(a) >= 0 ||
        AlphaCheck(a) >= 0 ||
        MixedCheck(a) >= 0 ||
        PunctCheck(a) >= 0) ? TC : -1;
        }

        static int isNumber(char a)
        {
            return ((a >= '0') && (a <= '9')) ? (a - '0') : -1;
        }

        /// <summary>
        /// Classifier used when LanguageType is not ZPL: digits count as text, so only characters
        /// outside every text table become BC.
        /// </summary>
        static int NextMode(char a)
        {
            return (isNumber(a) >= 0 ?
                    TC : (isText(a) >= 0 ? TC : BC));
        }

        /// <summary>
        /// ZPL classifier: digits go to NC, other text characters to TC, and everything else to BC.
        /// </summary>
        static int NextMode_ZPL(char a)
        {
            return (isNumber(a) >= 0) ?
                    NC : (isText(a) >= 0 ? TC : BC);
        }
        /// <summary>
        /// Splits UseData into runs of one class, writes (mode, count) pairs to OutData[2i] and
        /// OutData[2i + 1], and returns the pair count. Example under ZPL: "AB12" gives (TC, 2) and
        /// (NC, 2).
        /// </summary>
        static int ModeMap(string UseData, ref int[] OutData)
        {
            int s = 0;
            // The run state starts as an empty text run.
            int m = 0;
            int c = 0;
            int i = 0;
            int outp = 0;
            int len = UseData.Length;

            while (i < len)
            {
                if (LanguageType == PrinterLanguageType.ZPL)
                {
                    s = NextMode_ZPL(UseData[i++]);
                }
                else
                {
                    s = NextMode(UseData[i++]);
                }
                switch (m)
                {
                    case TC:
                        if (s == TC) c++;
                        else
                        {
                            if (s == BC || s == NC)
                            {
                                // Only a non-empty text run is flushed, so input that begins with
                                // a BC or NC character does not emit a zero-length TC pair.
                                if (c > 0)
                                {
                                    OutData[outp * 2] = m;
                                    OutData[outp * 2 + 1] = c;
                                    outp++;
                                }
                                c = 1;
                                m = s;
                            }
                        }
                        break;
                    case BC:
                        switch (s)
                        {
                            case BC:
                                c++;
                                break;
                            case TC:
                            case NC:
                                OutData[outp * 2] = m;
                                OutData[outp * 2 + 1] = c;
                                outp++;
                                c = 1;
                                m = s;
                                break;
                        }
                        break;
                    case NC:
                        if (s == TC || s == BC)
                        {
                            OutData[outp * 2] = m;
                            OutData[outp * 2 + 1] = c;
                            outp++;
                            c = 1;
                            m = s;
                        }
                        else if (s == NC) c++;
                        break;
                }
                // More than 248 completed runs fail with -1. Together with the final flush, this
                // keeps at most 249 pairs inside the caller's 500-entry buffer.
                if (outp > 248)
                {
                    return -1;
                }
            }
            // The last run is always flushed, so an empty string yields one (TC, 0) pair and a
            // count of 1.
            OutData[outp * 2] = m;
            OutData[outp * 2 + 1] = c;
            outp++;
            return (outp);
        }

        /// <summary>
        /// Merges the run list in place. outcount is the slot being built and always stays behind
        /// the read index macross, so writes never overwrite runs still to be read. lastMode and
        /// lastCount1 describe that slot, and lastCount is the incoming run's count.
        /// </summary>
        static int ReMap(ref int[] InData, int inCount)
        {
            int a = 0;
            int lastMode = 0;
            int lastCount = 0;
            int lastCount1 = 0;
            int macross = 0;
            int outcount = 0;


            lastMode = InData[macross * 2];
            lastCount1 = InData[macross * 2 + 1];
            macross++;
            while (macross < inCount)
            {
                a = InData[macross * 2];
                lastCount = InData[macross * 2 + 1];
                macross++;
                switch (lastMode)
                {
                    case 0:	/* current mode= TEXT */
                        switch (a)
                        {
                            case 0: /* TEXT */
                                InData[outcount * 2] = 0;
                                InData[outcount * 2 + 1] += lastCount;
                                lastMode = InData[outcount * 2];
                                lastCount1 = InData[outcount * 2 + 1];
                                break;
                            case 1:	/* BIN mode */
                                // A text slot shorter than 5 becomes binary and takes on the
                                // binary run's count. Example: (TC, 3)(BC, 2)(TC, 10) becomes (BC,
                                // 5) followed by (TC, 10), since 10 is not under 5.
                                if (lastCount1 < 5)
                                {
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    outcount++;
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                            case 2: /* NC */
                                // Only digit runs longer than 13 keep numeric compaction; shorter
                                // ones join the text slot. Example: (TC, 4)(NC, 6)(TC, 2)
                                // collapses to (TC, 12).
                                if (lastCount > 13)
                                {
                                    outcount++;
                                    InData[outcount * 2] = 2;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                        }
                        break;
                    case 1: /* current mode= BIN */
                        switch (a)
                        {
                            case 1: /* BIN mode */
                                InData[outcount * 2] = 1;
                                InData[outcount * 2 + 1] += lastCount;
                                lastMode = InData[outcount * 2];
                                lastCount1 = InData[outcount * 2 + 1];
                                break;
                            case 0: /* text */
                                // Here it is the incoming text run, not the slot, that must be
                                // under 5 to be absorbed into the binary slot.
                                if (lastCount < 5)
                                {
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    outcount++;
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                            case 2: /* NC */
                                if (lastCount > 13)
                                {
                                    outcount++;
                                    InData[outcount * 2] = 2;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    // A digit run of 13 or fewer after binary stays in the binary
                                    // slot.
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                        }
                        break;
                    case 2: /* current mode= NC mode */
                        switch (a)
                        {
                            case 0: /* TEXT mode */
                                // In this pass an NC slot of 13 or fewer can only be the first
                                // run, because later short digit runs are merged into text or
                                // binary; such a slot becomes text with the incoming count added.
                                if (lastCount1 > 13)
                                {
                                    outcount++;
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                            case 1: /* BIN mode */
                                // Binary after numeric always opens a new slot.
                                outcount++;
                                InData[outcount * 2] = 1;
                                InData[outcount * 2 + 1] = lastCount;
                                lastMode = InData[outcount * 2];
                                lastCount1 = InData[outcount * 2 + 1];
                                break;
                        }
                        break;
                }
            }
            // outcount indexed the last slot written, so one is added to turn it into a count.
            outcount++;
            return outcount;
        }
        /// <summary>
        /// Second merge pass over ReMap's output, with the same rules except for a short digit run
        /// after binary.
        /// </summary>
        static int ReMap2(ref int[] InData, int inCount)
        {
            int a = 0;
            int lastMode = 0;
            int lastCount = 0;
            int lastCount1 = 0;
            int macross = 0;
            int outcount = 0;


            lastMode = InData[macross * 2];
            lastCount1 = InData[macross * 2 + 1];
            macross++;
            while (macross < inCount)
            {
                a = InData[macross * 2];
                lastCount = InData[macross * 2 + 1];
                macross++;
                switch (lastMode)
                {
                    case 0:	/* current mode= TEXT */
                        switch (a)
                        {
                            case 0: /* TEXT */
                                InData[outcount * 2] = 0;
                                InData[outcount * 2 + 1] += lastCount;
                                lastMode = InData[outcount * 2];
                                lastCount1 = InData[outcount * 2 + 1];
                                break;
                            case 1:	/* BIN mode */
                                if (lastCount1 < 5)
                                {
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    outcount++;
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                            case 2: /* NC */
                                if (lastCount > 13)
                                {
                                    outcount++;
                                    InData[outcount * 2] = 2;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                        }
                        break;
                    case 1: /* current mode= BIN */
                        switch (a)
                        {
                            case 1: /* BIN mode */
                                InData[outcount * 2] = 1;
                                InData[outcount * 2 + 1] += lastCount;
                                lastMode = InData[outcount * 2];
                                lastCount1 = InData[outcount * 2 + 1];
                                break;
                            case 0: /* text */
                                if (lastCount < 5)
                                {
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    outcount++;
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                            case 2: /* NC */
                                if (lastCount > 13)
                                {
                                    outcount++;
                                    InData[outcount * 2] = 2;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else if (lastCount < 4)
                                {
                                    InData[outcount * 2] = 1;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    outcount++;
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                        }
                        break;
                    case 2: /* current mode= NC mode */
                        switch (a)
                        {
                            case 0: /* TEXT mode */
                                if (lastCount1 > 13)
                                {
                                    outcount++;
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] = lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                else
                                {
                                    InData[outcount * 2] = 0;
                                    InData[outcount * 2 + 1] += lastCount;
                                    lastMode = InData[outcount * 2];
                                    lastCount1 = InData[outcount * 2 + 1];
                                }
                                break;
                            case 1: /* BIN mode */
                                outcount++;
                                InData[outcount * 2] = 1;
                                InData[outcount * 2 + 1] = lastCount;
                                lastMode = InData[outcount * 2];
                                lastCount1 = InData[outcount * 2 + 1];
                                break;
                        }
                        break;
                }
            }
            outcount++;
            return outcount;
        }

        /// <summary>
        /// Returns -1 only when ModeMap overflows; otherwise it returns the number of merged (mode,
        /// count) pairs left in OutData.
        /// </summary>
        private static int RunMap(string UseData, ref int[] OutData)
        {
            int count;
            count = ModeMap(UseData, ref OutData);
            if (count < 0) return -1;
            count = ReMap(ref OutData, count);
            if (count < 0) return -1;
            count = ReMap2(ref OutData, count);
            if (count < 0) return -1;
            return (count);
        }

        /***********************************************************/
        /* Get maxdimum padsize for normal pdf417 command          */
        /***********************************************************/
        static public int GetMaxPadSizeForMacroNormalPDF417_ZPL(int ErrorCorrectionLevel, int Columns, int Rows)
        {
            // Zero or negative dimensions fall back to 30 columns and 90 rows.
            int Cols = (Columns > 0) ? Columns : MAX_COLUMN;
            int Rows_ = (Rows > 0) ? Rows : MAX_ROW;
            int MaxPadSize = Cols * Rows_;
            if (MaxPadSize >= MAX_PAD_SIZE_GZPL)
            {
                // Clamped once the product reaches 928; the default 30 x 90 = 2700 becomes 927.
                MaxPadSize = 927;
            }
            // Subtracts 2 << level, which is 2^(level + 1) error correction codewords, plus 5
            // more. Example: 5 columns, 10 rows and level 2 give 50 - (8 + 1 + 4) = 37.
            MaxPadSize -= ((2 << ErrorCorrectionLevel) + 1 + 4);
            return MaxPadSize;
        }

        /// <summary>
        /// Splits UseData into at most MACRO_PDF417_MAX_PIECE pieces, recording each piece's
        /// character count. NarrowWidth and ErrorCorrectionLevel are not used here. A returned
        /// count of 0 would not shorten UseData, and a negative count ends the split.
        /// </summary>
        static public List<int> MacroPDF417_DivideString_ZPL(int MaxPadSize, string UseData, float NarrowWidth, int ErrorCorrectionLevel)
        {
            List<int> NumOfChar = new List<int>();
            int Piece = 0;
            do
            {
                // Each call re-encodes whatever remains and, with bDivideString true, returns how
                // many characters fit the budget.
                int Result = GenPDFCodeSymbol_ZPL(UseData, MaxPadSize, true);
                // A ModeMap overflow on the remaining data ends the split, so an input with too
                // many runs yields an empty list.
                if (Result < 0) break;
                NumOfChar.Add(Result);
                UseData = UseData.Substring(Result);
                if (UseData.Length == 0)
                {
                    break;
                }
                // After MACRO_PDF417_MAX_PIECE pieces the loop ends even if characters remain, and
                // those characters do not appear in the list.
                Piece++;
            }
            while (Piece < MACRO_PDF417_MAX_PIECE);
            return NumOfChar;
        }

        /// <summary>
        /// Charges a binary or numeric segment's codewords against the budget. A segment that
        /// does not fit ends the piece with the FitLen characters of it that do.
        /// </summary>
        private static int ChargeBudget(int MaxPadSize, int Codewords, int SegLen, int FitLen, ref int LimitInData)
        {
            // An unlimited budget (-1) stays unlimited, and LimitInData is left unchanged.
            if (MaxPadSize == -1) return -1;
            // Equal counts take the fitting branch: the result is 0, the full SegLen is recorded,
            // and the caller stops after this segment. Example: a budget of 20 with 12 codewords
            // leaves 8; a budget of 12 with 12 codewords leaves 0 and counts every character.
            if (Codewords > MaxPadSize)
            {
                LimitInData = FitLen;
                return 0;
            }
            LimitInData = SegLen;
            return MaxPadSize - Codewords;
        }

        /// <summary>
        /// Encodes UseData's runs into a TPDFcode from index 1 while spending MaxPadSize codewords.
        /// It returns the codeword count when the budget is unlimited or bDivideString is false,
        /// and otherwise the number of input characters that fit.
        /// </summary>
        private static int GenPDFCodeSymbol_ZPL(String UseData, int MaxPadSize, bool bDivideString)
        {
            int NumOfRetaionData = 0;
            TPDFcode PDFcode = new TPDFcode();
            int tmpchar, IcLen;
            int outnum = 0;
            // Receives RunMap's (mode, count) pairs, up to 250 of them.
            int[] Buf = new int[500];

            int count, tmpnum;
            int lastmode = 0;
            int IcStart = 0;
            int tmplimitindata = 0;

            // tmpnum records the compaction of the previous segment: 0 for text or nothing yet, 1
            // for binary, 2 for numeric. It decides which latch codeword a segment needs, and the
            // first text segment gets none.
            tmpnum = 0;
            /* UseData length and char,code table initialize */

            count = RunMap(UseData, ref Buf);
            if (count < 0) return -1;

            // Zero or negative budgets mean no limit, marked by -1 from here on.
            if (MaxPadSize <= 0)
            {
                MaxPadSize = -1; //Full Padsize!!
            }

            if (bDivideString)
            {
                NumOfRetaionData = 0;
            }
            for (tmpchar = 0; tmpchar < count; tmpchar++)
            {
                tmplimitindata = 0;
                switch (Buf[tmpchar * 2])
                {
                    case TC: /* Code Text Symbol */
                        // Text after a binary or numeric segment needs a 900 latch, which costs
                        // one codeword.
                        if (tmpnum != 0)
                        {
                            PDFcode.Symbol[++outnum] = 900; /* TC */
                            if (MaxPadSize != -1) MaxPadSize--;
                        }
                        // A text run following a binary block or numeric run, rather than a single
                        // shifted byte, restarts in alpha mode. After a 913 shift, the previous text
                        // sub-mode carries on.
                        if (IcStart == 0) lastmode = 0;

                        // The remaining budget is passed as TCSymbol's limit, so a long text run
                        // is cut off there and tmplimitindata receives the number of characters
                        // that fit.
                        IcLen = TCSymbol(UseData, Buf[tmpchar * 2 + 1], ref PDFcode.Symbol, 1 + outnum, ref lastmode, MaxPadSize, ref tmplimitindata);
                        if (IcLen < 0) return IcLen;
                        // UseData always drops the whole run, even when only part of it fit; the
                        // fitted part is reported through tmplimitindata.
                        UseData = UseData.Substring(Buf[tmpchar * 2 + 1]);
                        outnum += IcLen;
                        if (MaxPadSize != -1)
                        {
                            MaxPadSize -= IcLen;
                        }
                        tmpnum = 0;
                        break;
                    case BC: /* Code Binary Symbol */
                        // A single byte right after text uses the 913 shift plus the raw
                        // character, two codewords, and leaves tmpnum at 0, so the following text
                        // needs no 900 latch.
                        if (tmpnum == 0 && Buf[tmpchar * 2 + 1] == 1)
                        {
                            PDFcode.Symbol[++outnum] = 913;  /* BC:Shift */
                            PDFcode.Symbol[++outnum] = UseData[0];
                            IcStart = 1;
                            UseData = UseData.Substring(1);
                            // FitLen is 0, so if two codewords do not fit, the byte is not
                            // counted.
                            MaxPadSize = ChargeBudget(MaxPadSize, 2, 1, 0, ref tmplimitindata);
                        }
                        else
                        {
                            // A longer binary run, or one that follows binary or numeric, goes
                            // through BCSymbol, whose count includes its 901 or 924 lead codeword.
                            IcLen = BCSymbol(UseData, Buf[tmpchar * 2 + 1], ref PDFcode.Symbol, 1 + outnum);
                            if (IcLen < 0) return IcLen;
                            UseData = UseData.Substring(Buf[tmpchar * 2 + 1]);
                            IcStart = 0;
                            outnum += IcLen;
                            // FitLen, computed from the budget before the charge, reserves one
                            // codeword for the lead and counts six characters per five codewords
                            // plus one per leftover codeword. Example: runs (TC, 10)(BC, 20) of
                            // uppercase and bytes with a budget of 12: the text uses 5 codewords
                            // and leaves 7; the binary needs 18, so FitLen is 6 * (6 / 5) + 6 % 5
                            // = 7, and the piece holds 10 + 7 = 17 characters.
                            MaxPadSize = ChargeBudget(MaxPadSize, IcLen, Buf[tmpchar * 2 + 1], 6 * ((MaxPadSize - 1) / 5) + (MaxPadSize - 1) % 5, ref tmplimitindata);
                            tmpnum = 1; /* Code TC or NC or BC.*/
                        }
                        break;
                    case NC: /* Code Number Symbol */
                        // Numeric runs under 5 digits are cheaper in text compaction, against
                        // the same budget as a text run.
                        if (Buf[tmpchar * 2 + 1] < 5)
                        {
                            if (tmpnum != 0)
                            {
                                PDFcode.Symbol[++outnum] = 900; /* TC */
                            }
                            IcLen = TCSymbol(UseData, Buf[tmpchar * 2 + 1], ref PDFcode.Symbol, 1 + outnum,
                                    ref lastmode, MaxPadSize, ref tmplimitindata);
                            if (IcLen < 0) return IcLen;
                            UseData = UseData.Substring(Buf[tmpchar * 2 + 1]);
                            outnum += IcLen;
                            if (MaxPadSize != -1)
                            {
                                MaxPadSize -= IcLen;
                            }
                            tmpnum = 0;

                        }
                        else
                        {
                            if (tmpnum != 2)
                            {
                                // 902 is written only when the previous segment was not numeric;
                                // the charge below adds one codeword in the same case.
                                PDFcode.Symbol[++outnum] = 902; /* Code NC */
                            }
                            IcLen = NCSymbol(UseData, Buf[tmpchar * 2 + 1], ref PDFcode.Symbol, 1 + outnum);
                            if (IcLen < 0) return IcLen;
                            UseData = UseData.Substring(Buf[tmpchar * 2 + 1]);
                            outnum += IcLen;
                            // FitLen counts the whole 44-digit chunks, at 15 codewords each, that
                            // fit after the latch. Example: a budget of 31 with a latch needed
                            // gives 44 * (30 / 15) = 88 digits.
                            MaxPadSize = ChargeBudget(MaxPadSize, IcLen + (tmpnum != 2 ? 1 : 0), Buf[tmpchar * 2 + 1], 44 * ((MaxPadSize - (tmpnum != 2 ? 1 : 0)) / 15), ref tmplimitindata);
                            IcStart = 0;
                            tmpnum = 2; /*Code NC*/
                        }
                        break;
                    default:
                        break;
                }
                // Stops at the first segment that leaves the budget at exactly zero. A binary or
                // long numeric segment that does not fit also sets MaxPadSize to zero.
                if (MaxPadSize == 0)
                {
                    break;
                }
            }
            // With an unlimited budget, the result is the number of codewords written, Symbol[1]
            // through Symbol[outnum].
            if (MaxPadSize == -1)
            {
                return outnum;    //Full Padsize.
            }

            if (!bDivideString)
            {
                return outnum;
            }
            else //MaxPadsize!=-1
            {
                // A budget of exactly zero means the loop stopped at segment tmpchar, and the
                // fitting part of that segment is in tmplimitindata. Otherwise the loop ran past
                // every segment and tmpchar equals count.
                if (MaxPadSize == 0)
                {
                    NumOfRetaionData += tmplimitindata;
                }
            }

            // Adds the full counts of every segment before tmpchar, all of which fit whole.
            for (tmpchar = tmpchar - 1; tmpchar >= 0; tmpchar--)
            {
                NumOfRetaionData += Buf[tmpchar * 2 + 1];
            }
            return NumOfRetaionData;
        }



        #endregion
    }
    /// <summary>
    /// Codeword holder filled by GenPDFCodeSymbol_ZPL; the encoder writes from Symbol[1] on and
    /// never writes Symbol[0].
    /// </summary>
    public class TPDFcode
    {
        public int nLen = 0;
        /// <summary>
        /// Fixed at 3000 codewords; the encoder writes into it without resizing.
        /// </summary>
        public int[] Symbol = new int[3000];
    }
}
