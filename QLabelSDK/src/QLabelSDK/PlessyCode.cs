/*
 * Renders a Plessey barcode bitmap from hex content. encode builds the bar pattern through
 * barDrawPlessy, then may append a text strip sized to the bar width. barDrawPlessy computes an
 * 8-bit CRC over the content's nibbles, inverts it, and appends it as two hex characters, low
 * nibble first. Draw_PlessyCode turns each character into four pairs of entries between start,
 * center and end patterns, filling parallel colour and width arrays that DrawBar3 renders.
 * Content, widths and alignment come from inherited members, so content should pass IsCodeValid
 * before encode is called.
 */
using System;
using System.Drawing;

namespace QLabelSDK
{
    /// <summary>
    ///  Plessey barcode
    /// </summary>
    public class PlessyCode : GallarexBarCode
    {
        /// <summary>
        /// Resolution handed to DrawBarCodeText when the text strip is drawn.
        /// </summary>
        public float DPI = 200;

        /// <summary>
        /// Internal, so instances are created only inside this assembly; text defaults to the
        /// built-in font.
        /// </summary>
        internal PlessyCode()
        {
            x = y = 0;
            bBuiltInFont = true; 
        }

        /// <summary>
        /// Accepts only the digits 0-9 and uppercase A-F; lowercase hex letters make it return
        /// false, and empty content returns true.
        /// </summary>
        public bool IsCodeValid()
        {
            int nLen = content.Length;
            int chCode;
            char[] tempBuffer = content.ToCharArray();
            string str = string.Empty;
            for (int i = 0; i < nLen; i++)
            {
                chCode = Convert.ToInt16(tempBuffer[i]);
                if ((chCode < '0') || (chCode > '9'))
                {
                    if ((chCode < 'A') || (chCode > 'F'))
                    {
                        str = str + Convert.ToChar(chCode);
                    }
                }
            }
            if (str.Length > 0) return false;
            return true;
        }

        public Bitmap encode()
        {
            Bitmap barCode = barDrawPlessy();
            // A textAlign of 0 means bars only; a null text bitmap also falls back to the bare
            // bars.
            if (textAlign == 0) return barCode;

            Bitmap textBitmap = DrawBarCodeText(barCode.Width, bBuiltInFont, DPI);
            if (textBitmap == null) return barCode;

            return combineBarcodeTextBitmap(barCode, textBitmap);
        }

        /// <summary>
        /// Nine taps of the CRC divisor, applied from the lowest index up.
        /// </summary>
        private static readonly byte[] grid = { 1, 1, 1, 1, 0, 1, 0, 0, 1 };

        /// <summary>
        /// Each hex digit becomes four bits, least significant first, followed by eight zero bits;
        /// every set data bit XORs the divisor into the next nine positions, and the last eight
        /// positions form the remainder. For content "1", bits 1000 plus zeros leave trailing bits
        /// 1,1,1,0,1,1,0,0, read as 0x37.
        /// </summary>
        private int Plessey_Check_CRC_8BIT()
        {
            int digit;
            int[] databit;
            int result = 0;
            string txt = content.ToUpper();

            byte[] ASCIICHAR = System.Text.Encoding.ASCII.GetBytes(content);
            databit = new int[txt.Length * 4 + 8];

            for (int i = 0; i < ASCIICHAR.Length; i++)
            {
                if (ASCIICHAR[i] >= Convert.ToByte('0') //0123456789
                && ASCIICHAR[i] <= Convert.ToByte('9'))
                {
                    digit = ASCIICHAR[i] - Convert.ToByte('0');
                }
                else//ABCDEF
                {
                    // Subtracting 55 maps 'A'..'F' to 10..15.
                    digit = ASCIICHAR[i] - 55; //'A' = 65 
                }

                databit[4 * i + 0] = ((digit >> 0) & 1);
                databit[4 * i + 1] = ((digit >> 1) & 1);
                databit[4 * i + 2] = ((digit >> 2) & 1);
                databit[4 * i + 3] = ((digit >> 3) & 1);
            }

            // The loop runs only over data bits, so the remainder is whatever the divisor leaves
            // in the appended zero bits.
            for (int i = 0; i < (4 * txt.Length); i++)
            {
                if (databit[i] != 0)
                {
                    for (int j = 0; j < 9; j++)
                    {
                        databit[i + j] ^= grid[j];
                    }
                }
            }

            for (int i = 0; i < 8; i++)
            {
                // Bit i of the result comes from the i-th trailing position.
                result |= ((databit[txt.Length * 4 + i]) << i);
            }

            return result;
        }

        private Bitmap barDrawPlessy()
        {
            int nibble;
            int Data_Length;

            // Two extra slots hold the check characters after the content bytes.
            byte[] ASCIICHAR = new byte[content.Length + 2]; //123+CRC8bit=5

            //add source TEXT
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(content), ASCIICHAR, content.Length);

            Data_Length = content.Length;

            // Inverting the remainder gives the check value; for "1", 0x37 becomes 0xC8, so the
            // low nibble 8 is appended as '8' and the high nibble as 'C', giving "18C".
            int CRC8 = Plessey_Check_CRC_8BIT() ^ 0xFF;

            //4bit
            nibble = (CRC8 >> 0) & 0xF;

            // calcl number[16]
            if (nibble <= 9)//0123456789
            {
                ASCIICHAR[Data_Length] = Convert.ToByte((nibble + Convert.ToByte('0')) & 0xFF);
            }
            else//ABCDEF
            {
                ASCIICHAR[Data_Length] = Convert.ToByte((nibble + 55) & 0xFF); //'A' = 65
            }

            nibble = (CRC8 >> 4) & 0xF;

            // calcl number[16]
            if (nibble <= 9)//0123456789
            {
                ASCIICHAR[Data_Length + 1] = Convert.ToByte((nibble + Convert.ToByte('0')) & 0xFF);
            }
            else//ABCDEF
            {
                ASCIICHAR[Data_Length + 1] = Convert.ToByte((nibble + 55) & 0xFF); //'A' = 65
            }


            return Draw_PlessyCode(ASCIICHAR);
        }

        //Real Draw PlessyCode routine
        private Bitmap Draw_PlessyCode(byte[] asciiData)
        {
            // Each character adds eight entries, plus eight for start, two for center and seven
            // for end, so 512 entries hold content of up to 59 characters with its two check
            // characters.
            int[] tempBuffer = new int[512];
            int[] barWidth = new int[512];

            // cNarrow and cWide are the element widths; every character uses one of each per bit.
            int barNarrow = cNarrow;
            int barWide = cWide;

            int count = 0;

            //Start Code
            AddCharacter(11, barNarrow, barWide, ref count, ref tempBuffer, ref barWidth);


            for (int i = 0; i < asciiData.Length; i++)
            {
                byte chCode = asciiData[i];

                // Letters are shifted to 10..15; digits keep their ASCII codes 48..57, whose low
                // four bits already equal the digit, and AddLine tests only those bits.
                if (chCode < Convert.ToByte('0')
                    || chCode > Convert.ToByte('9'))//'A' = 65
                {
                    chCode -= 55;
                }

                AddCharacter(chCode, barNarrow, barWide, ref count, ref tempBuffer, ref barWidth);
            }


            //Center
            tempBuffer[count] = 1;
            barWidth[count++] = barWide + barNarrow;

            tempBuffer[count] = 0;
            barWidth[count++] = barWide;

            //End Code
            AddCharacter(12, barNarrow, barWide, ref count, ref tempBuffer, ref barWidth, true);

            return DrawBar3(tempBuffer, count, barWidth);
        }

        /// <summary>
        /// Emits one pair per bit from the low bit up; only the fourth call receives bEndCode.
        /// </summary>
        private void AddCharacter(byte data, int barNarrow, int barWide, ref int count, ref int[] tempBuffer, ref int[] barWidth, bool bEndCode = false)
        {
            AddLine(data, 1, barNarrow, barWide, ref count, ref tempBuffer, ref barWidth);
            AddLine(data, 2, barNarrow, barWide, ref count, ref tempBuffer, ref barWidth);
            AddLine(data, 4, barNarrow, barWide, ref count, ref tempBuffer, ref barWidth);
            AddLine(data, 8, barNarrow, barWide, ref count, ref tempBuffer, ref barWidth, bEndCode);
        }

        /// <summary>
        /// Writes colour 1 then colour 0 at count; a set bit gives a wide entry then a narrow one,
        /// a clear bit the reverse, so each pair has the same total width. With bEndCode only the
        /// first entry is written and count advances by one instead of two.
        /// </summary>
        private void AddLine(byte data, byte Pos, int barNarrow, int barWide, ref int count, ref int[] Buf_Color, ref int[] Buf_Width, bool bEndCode = false)
        {
            Buf_Color[count] = 1;
            if (!bEndCode)
                Buf_Color[count + 1] = 0;

            if ((data & Pos) == Pos)
            {
                Buf_Width[count++] = barWide;
                if (!bEndCode)
                    Buf_Width[count++] = barNarrow;
            }
            else
            {
                Buf_Width[count++] = barNarrow;
                if (!bEndCode)
                    Buf_Width[count++] = barWide;
            }
        }
    }
}
