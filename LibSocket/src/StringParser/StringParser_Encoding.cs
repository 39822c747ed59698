/*
 * Converts between strings and bytes with the Encoding passed to the constructor. One ByteToString
 * returns the decoded text whole; the other logs the text and splits it into pieces, each running
 * from StartWord through the first EndWord after it.
 */
using System.Collections.Generic;
using System.Text;

namespace StringParser
{
    public class StringParser_Encoding : IStringParser
    {
        private Encoding ThisEncoding { get; set; } = null;

        public StringParser_Encoding(Encoding mEncoding)
        {
            ThisEncoding = mEncoding;
        }

        public byte[] StringToByte(string gData)
        {
            return ThisEncoding.GetBytes(gData);
        }

        /// <summary>
        /// Decodes only the first nLen bytes of the buffer and returns them as a single item.
        /// </summary>
        public List<string> ByteToString(byte[] ByteData, int nLen, string RemoteEndPoint)
        {
            string tmpReadMessage = ThisEncoding.GetString(ByteData, 0, nLen);
            return new List<string>() { tmpReadMessage };
        }



        public List<string> ByteToString(byte[] ByteData, int nLen, string RemoteEndPoint, string StartWord, string EndWord)
        {
            List<string> StrAry = new List<string>();
            string tmpReadMessage = ThisEncoding.GetString(ByteData, 0, nLen);
            LibLog.Log.Txn("\r\n" + tmpReadMessage + "\r\n");

            // Text before each StartWord is dropped, and so is a last piece that has no EndWord.
            // For example, with "<" and ">", the text "xx<a>yy<b" gives only "<a>".
            while (tmpReadMessage != "")
            {
                int tmpStartPos = tmpReadMessage.IndexOf(StartWord);
                if (tmpStartPos > -1)
                {
                    tmpReadMessage = tmpReadMessage.Substring(tmpStartPos);
                }
                else
                {
                    tmpReadMessage = "";
                    break;
                }

                // EndWord is searched from the start of the piece, which begins with StartWord, so
                // an EndWord that also occurs inside StartWord matches there.
                int tmpEndPost = tmpReadMessage.IndexOf(EndWord);
                if (tmpEndPost < 0)
                {
                    break;
                }
                tmpEndPost = tmpEndPost + EndWord.Length;
                StrAry.Add(tmpReadMessage.Substring(0, tmpEndPost));

                if (tmpReadMessage.Length == tmpEndPost)
                {
                    tmpReadMessage = "";
                }
                else
                {
                    tmpReadMessage = tmpReadMessage.Substring(tmpEndPost);
                }
            }

            return StrAry;
        }

    }
}
