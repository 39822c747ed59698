/*
 * Converts hex text to bytes and bytes to uppercase hex text, two characters per byte. It also
 * cuts the hex of received data into pieces that run from StartWord to EndWord and begin and end
 * on byte boundaries.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace StringParser
{
    public class StringParser_Hex : IStringParser
    {
        public byte[] StringToByte(string gData)
        {
            // Odd-length input throws ArgumentOutOfRangeException at the last Substring; for
            // example, "ABC" fails at index 2. Characters other than hex digits, in either case,
            // make Convert.ToByte throw FormatException.
            byte[] SendByteData = new byte[gData.Length / 2];
            for (int cnt = 0; cnt < gData.Length; cnt += 2)
            {
                SendByteData[cnt / 2] = Convert.ToByte(gData.Substring(cnt, 2), 16);
            }
            return SendByteData;
        }

        public List<string> ByteToString(byte[] ByteData, int nLen, string RemoteEndPoint)
        {
            return new List<string>() { ByteToHex(ByteData, nLen) };
        }

        /// <summary>
        /// The data as hex text, cut into the pieces that run from each StartWord to the next EndWord (both hex).
        /// </summary>
        public List<string> ByteToString(byte[] ByteData, int nLen, string RemoteEndPoint, string StartWord, string EndWord)
        {
            List<string> StrAry = new List<string>();
            string tmpReadMessage = ByteToHex(ByteData, nLen);
            int tmpStartPos = tmpReadMessage.IndexOf(StartWord);
            // Scanning stops at the first StartWord match that lies at an odd index, because that
            // match straddles two bytes.
            while (tmpStartPos > -1 && tmpStartPos % 2 == 0)
            {
                int tmpEndPos = tmpReadMessage.IndexOf(EndWord, tmpStartPos + StartWord.Length);
                // EndWord matches at odd indexes straddle bytes and are skipped. For example, in
                // "02303103" with StartWord "02" and EndWord "03", the match at index 3 is passed
                // over and the one at index 6 ends the piece, so the whole string is returned.
                while (tmpEndPos > -1 && tmpEndPos % 2 != 0)
                    tmpEndPos = tmpReadMessage.IndexOf(EndWord, tmpEndPos + 1);
                if (tmpEndPos < 0)
                    break;
                tmpEndPos += EndWord.Length;
                StrAry.Add(tmpReadMessage.Substring(tmpStartPos, tmpEndPos - tmpStartPos));
                tmpStartPos = tmpReadMessage.IndexOf(StartWord, tmpEndPos);
            }
            return StrAry;
        }

        public string ByteToHex(byte[] ByteData, int Len)
        {
            StringBuilder HexString = new StringBuilder();
            for (int cnt = 0; cnt < Len; cnt++)
            {
                // X2 gives two uppercase digits per byte, so the result is 2 × Len characters
                // long.
                HexString.AppendFormat("{0:X2}", ByteData[cnt]);
            }
            return HexString.ToString();
        }

    }
}
