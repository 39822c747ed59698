using System;
using System.Collections.Generic;

namespace StringParser
{
    public interface IStringParser
    {
        /// <summary>
        /// 將字串經過StringParser String to Byte
        /// </summary>
        /// <param name="gData"></param>
        /// <returns></returns>
        /// 
        byte[] StringToByte(string gData);

        /// <summary>
        /// 將Byte經過StringParser Byte to String
        /// </summary>
        /// <param name="ByteData"></param>
        /// <param name="nLen"></param>
        /// <param name="RemoteEndPoint"></param>
        /// <returns></returns>
        /// 
        List<string> ByteToString(byte[] ByteData, int nLen, string RemoteEndPoint);

        /// <summary>
        /// Each call returns a list, so one received buffer can yield zero or more messages. Only
        /// the first nLen bytes of ByteData are passed as data.
        /// </summary>
        List<string> ByteToString(byte[] ByteData, int nLen, string RemoteEndPoint, string StartWord, string EndWord);
    }
}
