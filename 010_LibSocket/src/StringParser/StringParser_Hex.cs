using System;
using System.Collections.Generic;
using System.Text;

namespace StringParser
{
    public class StringParser_Hex : IStringParser
    {
        public byte[] StringToByte(string gData)
        {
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

        public string ByteToHex(byte[] ByteData, int Len)
        {
            StringBuilder HexString = new StringBuilder();
            for (int cnt = 0; cnt < Len; cnt++)
            {
                HexString.AppendFormat("{0:X2}", ByteData[cnt]);
            }
            return HexString.ToString();
        }

    }
}
